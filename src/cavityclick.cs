using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A part of the vertebra view; its pick is recorded in cavitiman on "Vertibra".
/// </summary>
public class cavityclick : MonoBehaviour {
	public string Info;
	public Material select_m;

	/// <summary>
	/// With nothing picked the touch picks this part at once, and the double-tap guard keeps the
	/// touch's end from undoing it. Otherwise touchman calls backclick when the touch ends.
	/// </summary>
	void OnMouseDown() {
		if (GameObject.Find("Vertibra").GetComponent<cavitiman>().selectedobj == false) {
			GameObject.Find("CameraSystem").GetComponent<touchman>().startdoublezoom();
			backclick();
		} else {
			GameObject.Find("CameraSystem").GetComponent<touchman>().objectname = gameObject.name;
			GameObject.Find("CameraSystem").GetComponent<touchman>().objclickcalltoknow = true;
		}
	}

	/// <summary>
	/// Deselects this part when it is the picked one, else picks it and shows its name and info.
	/// </summary>
	public void backclick() {
		if (GameObject.Find("Vertibra").GetComponent<cavitiman>().objeselected == gameObject.name) {
			GameObject.Find("Vertibra").GetComponent<cavitiman>().refesh();
			GameObject.Find("Objectname").GetComponent<Text>().text = "Select an object";
			GameObject.Find("Content").GetComponent<Text>().text = "Select an object for more information";
		} else {
			// refesh runs before select_m is applied, so this part's new material is set after it.
			GameObject.Find("Vertibra").GetComponent<cavitiman>().refesh();
			GetComponent<Renderer>().material = select_m;
			GameObject.Find("Objectname").GetComponent<Text>().text = gameObject.name;
			GameObject.Find("Content").GetComponent<Text>().text = Info;
			GameObject.Find("Vertibra").GetComponent<cavitiman>().selectedobj = true;
			GameObject.Find("Vertibra").GetComponent<cavitiman>().objeselected = gameObject.name;
		}
	}
}
