/*
 * Opens and closes the view menu through animator back flags, with conviewd tracking whether it is
 * open. hidek toggles the menu and drives camera fades, but only while neither a Vertibra nor an
 * animation_Panel object is active. hidek_forinfoclick and getbackviewmenu only close it, and
 * getbackviewmenu also closes the info panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class viewpanhide : MonoBehaviour {
	public bool conviewd;
	public GameObject Canvasob;
	public Animator outview;
	public Transform t;
	public GameObject slidemenuout;
	public GameObject infoslid;
	public float speed=1;
	public void Start () {
		conviewd=false;
		outview = Canvasob.GetComponent<Animator>();
		t=slidemenuout.GetComponent<Transform>();
		 
	}

	public void hidek_forinfoclick() {
		if (conviewd==true) {

			outview.SetBool("back", false);
			
			conviewd=false;
		}
	}
	public void getbackviewmenu(){
		outview.SetBool("back", false);
		 
		GameObject.Find("SideMenuInOut").GetComponent<Animator>().SetBool("back", false);
		conviewd=false;
		if (infoslid.GetComponent<conhide>().conview==true) {
			infoslid.GetComponent<conhide>().hidek_forinfoclick();
		}
	}

	 public void hidek() {
		 // GameObject.Find sees only active objects, so while either of these is shown hidek does
		 // nothing.
		 if ( (GameObject.Find("Vertibra") == null) && (GameObject.Find("animation_Panel") == null)) {


			 // The info panel is closed before either branch runs, so opening the menu leaves it
			 // closed.
			 if (infoslid.GetComponent<conhide>().conview==true) {
				 infoslid.GetComponent<conhide>().hidek_forinfoclick();
			 }




			
			if (conviewd == true) {


				outview.SetBool("back", false);
				
				GameObject.Find("SideMenuInOut").GetComponent<Animator>().SetBool("back", false);
				GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 0, 0);
				GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 2);
				GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false, 1, 3);


				conviewd = false;


				 

			} else {

				outview.SetBool("back", true);
				// Only the opening branch sets seetstop and this object's own animator.
				outview.SetBool("seetstop", true);
				gameObject.GetComponent<Animator>().SetBool("back", true);
				 
		
			conviewd=true;

				GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false, 0, 1);
				GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false, 0, 0);
				GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false, 1, 2);
			


			}


		 
		 }
	 }
}
