/*
 * Flips audi on each active() call and shows the new state on the cached Image: white after
 * turning off, red after turning on.
 */
using UnityEngine;
using UnityEngine.UI;

public class audio : MonoBehaviour {

	Image i;
	public bool audi = true;
	// Use this for initialization
	void Start () {
		i =gameObject.GetComponent<Image> ();
	}
	public void active(){

		if (audi) {
			audi = false;
			i.color = Color.white;
		} else {
			audi = true;
			i.color = Color.red;
		}

	}
}
