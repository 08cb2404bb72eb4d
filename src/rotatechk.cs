/*
 * Toggles this object's Image between red and white on each hidek call, with conview true exactly
 * while the color is red.
 */
using UnityEngine;
using UnityEngine.UI;
public class rotatechk : MonoBehaviour {

	public bool conview;
	Image i;
	 public void Start () {
		 i=this.gameObject.GetComponent<Image>();
		conview=true;
		 i.color = Color.red;
	 }

	 public void hidek() {
		if (conview==true) {

			i.color = Color.white;
			conview=false;
		} else {
			i.color = Color.red;
			 
			conview=true;
		}
	 }

}
