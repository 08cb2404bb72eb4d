/*
 * Four view presets switch between a single-colour brain pair (Brain_color, GameBrain_color) and a
 * multi-colour pair (Brainmulty_color, GameBrainmulty_color). Each preset also sets the ii image
 * to white, hides paneleview and calls M on the MF object's Malefemalescript. Presets 3 and 4
 * additionally hide named parts after activating their set: 3 hides Leftbrain and Left cerebellum,
 * and 4 hides Leftbrain and Rightbrain.
 */
using UnityEngine;
using UnityEngine.UI;
public class Viewscene_Script : MonoBehaviour {
	public string Scenename;
	public GameObject Brain_color;
	public GameObject GameBrain_color;
	public GameObject paneleview;
	public GameObject Brainmulty_color;
	public GameObject GameBrainmulty_color;
	public GameObject ii;
	Color c;

	// Use this for initialization
	void Start () {
	
	}
	public void lodescene1()
	{
		Brain_color.SetActive (true);
		GameBrain_color.SetActive (true);
		Brainmulty_color.SetActive (false);
		GameBrainmulty_color.SetActive (false);
		paneleview.SetActive(false);
		ii.GetComponent<Image> ().color = Color.white;
		GameObject.Find ("MF").GetComponent<Malefemalescript> ().M ();
	}
	public void lodescene2()
	{
		Brain_color.SetActive (false);
		GameBrain_color.SetActive (false);
		Brainmulty_color.SetActive (true);
		GameBrainmulty_color.SetActive (true);
		ii.GetComponent<Image> ().color = Color.white;
		paneleview.SetActive(false);
		GameObject.Find ("MF").GetComponent<Malefemalescript> ().M ();
	}


	public void lodescene3()
	{
		// The pair is activated before the Find calls below, because Find can reach only active
		// objects, so the parts to hide would not be found otherwise.
		Brain_color.SetActive (true);
		GameBrain_color.SetActive (true);
		Brainmulty_color.SetActive (false);
		GameBrainmulty_color.SetActive (false);
		ii.GetComponent<Image> ().color = Color.white;
		// GameObject.Find only returns active objects, so a second call skips parts already hidden.
		if (GameObject.Find ("Leftbrain")) GameObject.Find ("Leftbrain").SetActive (false);
		if (GameObject.Find ("Left cerebellum")) GameObject.Find ("Left cerebellum").SetActive (false);
		GameObject.Find ("MF").GetComponent<Malefemalescript> ().M ();
		paneleview.SetActive(false);
	}
	public void lodescene4()
	{
		Brain_color.SetActive (false);
		GameBrain_color.SetActive (false);
		Brainmulty_color.SetActive (true);
		GameBrainmulty_color.SetActive (true);
		// Here the multi-colour set was just activated, so these names resolve to its parts; each
		// Find is tested first so a part already hidden is skipped.
		if (GameObject.Find ("Leftbrain")) GameObject.Find ("Leftbrain").SetActive (false);
		if (GameObject.Find ("Rightbrain")) GameObject.Find ("Rightbrain").SetActive (false);
		ii.GetComponent<Image> ().color = Color.white;
		paneleview.SetActive(false);
		GameObject.Find ("MF").GetComponent<Malefemalescript> ().M ();
	}
}
