/*
 * Toggles the views selector and the 3D skeleton from a button, with clicked true after out_Anim
 * has run and while skeleton3d is active. Each click first hides vartibrapan, closes the popup and
 * side menus and fades the camera. Closing is refused while whiteLabel exists or a panel is on
 * screen.
 */
using UnityEngine;
using UnityEngine.UI;
public class viewscript : MonoBehaviour {
	public bool clicked;
	public GameObject viewG;
	public GameObject skeleton3d;
	public GameObject ii;
	public Color c;
	Color colordesel;
	void Start() {

		
	    clicked=false;
		colordesel = new Color32(0, 150, 255, 255);
		   ii.GetComponent<Image>().color=colordesel;
	}

	public void click_() {

		if (GameObject.Find("vartibrapan") != null) {
			GameObject.Find("vartibrapan").SetActive(false);
		}


		GameObject.Find("popup menu").GetComponent<Animator>().SetBool("back", false);
		GameObject.Find("SideMenuInOut").GetComponent<Animator>().SetBool("back", false);

		GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd=false;
	 

		GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true,1,0);
 
		if (clicked==true) {


			// When refused, clicked stays true and only the steps above take effect.
			if ((GameObject.Find("whiteLabel") == null) && ( GameObject.Find("Game").GetComponent<kmain>().Get_panel_on_screen()==false)) {

				ii.GetComponent<Image>().color=colordesel;

				GameObject.Find("Views_select").GetComponent<View_select>().in_Anim();
				clicked=false;
				skeleton3d.SetActive(false);
			}
		} else {


			 
			GameObject.Find("Views_select").GetComponent<View_select>().out_Anim();


			ii.GetComponent<Image>().color=c;
			clicked=true;
			skeleton3d.SetActive(true);
		}


	}

	/// <summary>
	/// Forces the open state, like the else branch of click_, without its menu and camera steps.
	/// </summary>
	public void search_click_hide() {


		GameObject.Find("Views_select").GetComponent<View_select>().out_Anim();
		ii.GetComponent<Image>().color=c;


		clicked=true;

			skeleton3d.SetActive(true);

					 



			 
			 
	}
}
