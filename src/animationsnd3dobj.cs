/*
 * One button toggles the camera's automatic orbiting. Each press first closes the popup and side
 * menus, clears conviewd and calls fadeval(true, 1, 0) on the camera. Then clicked decides: true
 * turns orbiting on and tints the icon, false turns it off and restores colour c.
 */
using UnityEngine;
using UnityEngine.UI;
public class animationsnd3dobj : MonoBehaviour {
	public bool clicked;
	public GameObject playicon;
	public Color c;
	// Use this for initialization
	void Start () {
		clicked = true;
	}
	public void click_ ()
	{
		
		GameObject.Find ("popup menu").GetComponent<Animator> ().SetBool ("back", false);
		GameObject.Find ("SideMenuInOut").GetComponent<Animator> ().SetBool ("back", false);
		GameObject.Find ("SideMenuInOut").GetComponent<viewpanhide>().conviewd = false;
		GameObject.Find ("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true,1,0);
		// clicked starts true, so the first press turns orbiting on.
		if (clicked) {
			playicon.GetComponent<Image>().color = new Color(0f,255f,255f,255f);
			GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().enableAutomaticOrbiting = true;
			clicked = false;
		} else {

			GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().enableAutomaticOrbiting = false;
			playicon.GetComponent<Image>().color = c;
			clicked = true;
		}


	}
	// Update is called once per frame
	void Update () {
		
	}
}
