using UnityEngine;

/// <summary>
/// The info panel. conview is true while it is out; hidek slides it in or out through the
/// Animator bool "back" on this object.
/// </summary>
public class conhide : MonoBehaviour {
	public bool conview;
	public bool isVertibra;
	public GameObject panelbutton;

	public void hidek() {
		conview = !conview;
		GetComponent<Animator>().SetBool("back", conview);
	}

	/// <summary>
	/// Only closes the panel; when it is already in this does nothing.
	/// </summary>
	public void hidek_forinfoclick() {
		if (conview == true) {
			hidek();
		}
	}

	public void panlbuth() {
		panelbutton.SetActive(true);
	}

	/// <summary>
	/// Hides the panel's button for the vertebra view.
	/// </summary>
	public void panlbuths() {
		panelbutton.SetActive(false);
	}
}
