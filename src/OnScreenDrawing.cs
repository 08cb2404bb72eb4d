using UnityEngine;
using System.Collections.Generic;
using ContinuousLine;

/// <summary>
/// Lets the user draw freehand lines over the 3D view; lines are only collected and rendered while
/// canwrite is true.
/// </summary>
public class OnScreenDrawing : MonoBehaviour {
	[Range(-1, 20)]
	public int lineSize = 5;
	public GameObject watermark;
	public Color lineColor;
	public GameObject maingameobject;
	private Material lineMaterial;
	private Vector2 prevPos = Vector2.zero;
	private Vector2 currPos = Vector2.zero;

	private List<Line> lines;
	private Line currLine;
	public GameObject drowpanel;
	public GameObject mainpanel;
	public bool canwrite;
	//first load
	void Start()
	{
		drowpanel.SetActive(false);
		canwrite = false;
		//initialize the line list
		lines = new List<Line>();
		
	}
	public void hidek(){
		
		
		// Drawing mode is entered only when no "whiteLabel" object exists, kmain reports no panel
		// on screen, and no "animation_Panel" is active; otherwise the call does nothing.
		if(!GameObject.Find("whiteLabel")){
			if(!GameObject.Find("Game").GetComponent<kmain>().Get_panel_on_screen())
			{
				if(!GameObject.Find("animation_Panel"))
				{
					watermark.SetActive (true);
					mainpanel.SetActive (false);
					drowpanel.SetActive (true);
					canwrite = true;
					// Orbit camera input is switched off so touches used for drawing do not also
					// rotate the view.
					GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam> ().enabled = false;
					// Marks a panel as on screen so other panels refuse to open while drawing.
					GameObject.Find("Game").GetComponent<kmain>().panel_on_screenin();
				}
			}
		}
	}
	// Update is called once per frame
	void Update () {
		
		if (canwrite) {
			
				//on mouse click, add Vector2 of mousePos to a new Line
				if (Input.GetButtonDown ("Fire1")) {
					prevPos = Input.mousePosition;
					currLine = new Line (lineColor, lineSize, prevPos);
					lines.Add (currLine);
				}
				//on mouse hold, add Vector2 of mousePos to the current Line.
				else if (Input.GetButton ("Fire1")) {
					currPos = Input.mousePosition;
			
					// Skips duplicate points while the pointer holds still, so a held press adds
					// nothing to the line.
					if (currPos != prevPos) {
						currLine.AddPoint (currPos);
						prevPos = currPos;
					}
				}
				else if (Input.GetButtonUp ("Fire1")) {
                   
				} 
				//clear lines
				else if (Input.GetKeyDown (KeyCode.Space)) {
					for (int j = 0; j < lines.Count; j++) {
						lines [j].ClearPoints ();
					}
					lines.Clear ();
				}
				//sets the line size to 1
				else if (Input.GetKeyDown ("1")) {
					lineSize = 1;
				}
				//sets the line size to 5
				else if (Input.GetKeyDown ("2")) {
					lineSize = 5;
				}
				//sets the line size to 15
				else if (Input.GetKeyDown ("3")) {
					lineSize = 15;
				}
				else if (Input.GetKeyDown (KeyCode.Q)) {

					// Color components are given in 0-255 and divided by 255 to get Unity's 0-1
					// range, e.g. 112/255 is about 0.44.
					lineColor = new  Color (9, 112, 84)/255;
				}
				else if (Input.GetKeyDown (KeyCode.W)) {

				}
				else if (Input.GetKeyDown (KeyCode.E)) {
					lineColor = new Color (101, 153, 255)/255;
				}
				else if (Input.GetKeyDown (KeyCode.A)) {

					lineColor = new Color (255, 153, 0)/255;
				}
				else if (Input.GetKeyDown (KeyCode.S)) {

					lineColor = new Color (255, 0, 250)/255;
				}
				else if (Input.GetKeyDown (KeyCode.D)) {
				
					lineColor = new Color (0, 0, 0)/255;
				}


			
		}

    }
	public void colororange()
	{
		lineColor = new Color (255, 130, 0) / 255;
	}
	public void colorogreen()
	{
		lineColor = new Color (200, 255, 0) / 255;
	}
	public void colorpink()
	{
		lineColor = new Color (255, 0, 250) / 255;
	}
	/// <summary>
	/// ClearPoints runs on every line before the list is emptied; emptying the list alone would
	/// leave each line's points in place.
	/// </summary>
	public void clarescren(){
		for (int j = 0; j < lines.Count; j++) {
			lines [j].ClearPoints ();
		}
		lines.Clear ();
	}
	void OnGUI()
	{
		
	}
	//this function is called after everything else is rendered in the scene.
	void OnPostRender()
	{
		// OnPostRender only fires on a component attached to a camera, so this script must sit on
		// the rendering camera.
		if (canwrite) {
			
			//must set the material before rendering
			Line.AssignLineMaterial (ref lineMaterial);
			// The material pass must be set before any GL drawing, or the lines draw with whatever
			// material was last bound.
			lineMaterial.SetPass (0);
			
			// Push and Pop must stay paired so the pixel matrix does not leak into later
			// rendering.
			GL.PushMatrix ();
			//set the projection matrix to pixel coordinates
			GL.LoadPixelMatrix ();
			//set the view area of the window space; (x,y) to (width, height)
			GL.Viewport (new Rect (0,0, Screen.width, Screen.height));
			
			//render all the lines in the list of lines.
			for (int j = 0; j < lines.Count; j++) {
				lines [j].Draw ();
			}
			
			GL.PopMatrix ();
		}
	}
	/// <summary>
	/// Undoes hidek: re-enables orbiting, clears the drawing, restores the main panel and releases
	/// the panel-on-screen flag.
	/// </summary>
	public void ExitDroing(){
		
		GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam> ().enabled = true;
		canwrite = false;
		clarescren ();
		mainpanel.SetActive (true);
		watermark.SetActive (false);
		drowpanel.SetActive (false);
		clarescren ();
		GameObject.Find("Game").GetComponent<kmain>().panel_on_screenout();
		GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd = false;
	}
}
