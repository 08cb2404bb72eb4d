/*
 * Opens and closes the search panel from a button, with clicked recording whether it is slid out.
 * Every click_ first sets kmain.selectedobj, closes the popup and side menus and runs a camera
 * fade, then toggles the panel. Anim_moveput closes the panel without those first steps.
 */
using UnityEngine;
using UnityEngine.UI;
 

public class search_ : MonoBehaviour {

	public bool clicked;
	public GameObject SearchG;
	public GameObject ii;
	Animator m_animator;
	public Color c;
	Color colordesel;
	public ScrollRect myScrollRect;
	public InputField inputf;
	void Start() {
		
		clicked=false;
		colordesel = new Color32(0, 150, 255, 255);
		m_animator = SearchG.GetComponent<Animator>();
	}

	public void click_(){
		
		// The animator is looked up again from the object named Search on each click, replacing
		// the one cached in Start.
		SearchG=GameObject.Find("Search");
		m_animator = SearchG.GetComponent<Animator>();

		GameObject.Find("Game").GetComponent<kmain>().selectedobj=true;

		GameObject.Find("popup menu").GetComponent<Animator>().SetBool("back", false);
		GameObject.Find("SideMenuInOut").GetComponent<Animator>().SetBool("back", false);

		GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd=false;
			 
		GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true,1,0);
 
		if (clicked==false) {


			// Opening is refused while another panel is on screen or an animation_Panel exists, so
			// the click then changes only the menus and camera.
			if ((GameObject.Find("Game").GetComponent<kmain>().Get_panel_on_screen()==false) && (GameObject.Find("animation_Panel") == null)) {
			
				
					inputf.text=string.Empty;
			
				GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd=false;

				myScrollRect.verticalNormalizedPosition = 1.0f;
			
				m_animator.SetBool("SlideOut", true);

				ii.GetComponent<Image>().color=colordesel;
				clicked=true;

					GameObject.Find("Game").GetComponent<kmain>().panel_on_screenin();



					GameObject.Find("Game").GetComponent<kmain>().refresh_for_search();

			} 
		} else {

			GameObject.Find("Game").GetComponent<kmain>().panel_on_screenout();

			ii.GetComponent<Image>().color=c;
			clicked=false;
			m_animator.SetBool("SlideOut", false);
		}
		
		
	}
	/// <summary>
	/// Same closing steps as the else branch of click_, so the panel can be dismissed directly.
	/// </summary>
	public void Anim_moveput() {

		GameObject.Find("Game").GetComponent<kmain>().panel_on_screenout();

		ii.GetComponent<Image>().color=c;
		clicked=false;
		m_animator.SetBool("SlideOut", false);
	}

}
