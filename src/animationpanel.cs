/*
 * Toggles the skull Animator's "change" flag between a restored state (true) and an expanded state
 * (false) and highlights the matching label: t1 takes colour c when restored and t takes it when
 * expanded, with the other label white. Start sets the camera distance to 5 and begins restored.
 * return3d leaves the expanded state, hides animation_Panel and calls onclick on G_isolet's
 * SmoothOrbitViewchanger12.
 */
using UnityEngine;
using UnityEngine.UI;

public class animationpanel : MonoBehaviour {
	public bool clicked;
	public GameObject animationGameobject;
	public GameObject Sceletonmain;
	Color c;
	public Text t;
	public Text t1;
	Animator outview;
	// Use this for initialization
	void Start () {

		GameObject.Find ("CameraSystem").GetComponent<SmoothOrbitCam>().distance = 5;
		outview = animationGameobject.GetComponent<Animator>();
		clicked = true;
		// The highlight colour c is shared by all three methods below.
		c =new Color32 (0, 150, 255, 255);
		t1.color = c;
		t.color = Color.white;
		outview = animationGameobject.GetComponent<Animator>();
		outview.SetBool ("change", true);
	}
	
	public void restore ()
	{
		// restore and expand fetch the Animator again from the object named Skull, while return3d
		// reuses whichever Animator was fetched last.
		outview =  GameObject.Find ("Skull").GetComponent<Animator> ();
		outview.SetBool ("change", true);
		t.color =Color.white;
		t1.color =c;

		
	}
	
	public void expand ()
	{
		outview =  GameObject.Find ("Skull").GetComponent<Animator> ();
		//expande
		t.color = c;
		t1.color = Color.white;
		outview.SetBool ("change", false);
	}
	public void return3d ()
	{
		//expande
		t.color = c;
		t1.color = Color.white;
		outview.SetBool ("change", false);
		GameObject.Find ("animation_Panel").SetActive (false);
		GameObject.Find ("G_isolet").GetComponent<SmoothOrbitViewchanger12> ().onclick();
	}
	
	// Update is called once per frame
	void Update () {
	}
}
