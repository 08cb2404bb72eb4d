/*
 * Switches the scene between the eye and skull models and drives the sliding view panel through
 * its Animator's SlideOut flag. The eye and skull handlers act only while the camera's viweclickon
 * flag is false. Each one refreshes the kmain on "Game", copies the chosen model's Brain array
 * into gm's kmain, toggles the model and search objects, closes the popup and side menus, clears
 * SlideOut and resets Objid to 0. Skull is also gated by reward2: while that object is active, the
 * press goes to the reward panel instead. in_Anim and out_Anim pair the slide with kmain's
 * panel-on-screen calls.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public class View_select : MonoBehaviour {
	/// <summary>
	/// Set to true only by hidek and cleared by every other handler, so it records whether hidek
	/// has already slid the panel since the last reset.
	/// </summary>
	public bool conview;
	public GameObject G_view_buton;
	public GameObject G_main;
	public GameObject eyeGame;
	public GameObject reward2;
	public GameObject gm;
	public GameObject skullGame;
	public GameObject eyeG;
	public GameObject skullG;
	public GameObject eyesearch;
	public GameObject skullsearch;
	public Material selectionmaterial;
	public Material selectionmaterial_White;
    public GameObject Gamem;

	private Animator m_animator;
	public GameObject Gameobj_Animation_movetransform;
	Color myColor;

	void Start () {
		conview = false;
		m_animator = GetComponent<Animator> ();
		// The panel starts with SlideOut set, the same state in_Anim produces.
		gameObject.GetComponent<Animator>().SetBool("SlideOut", true);
		print("in if");
	}
	/// <summary>
	/// Clearing viweclickon re-enables eye and skull, whose bodies are skipped while it is true.
	/// </summary>
	public void viewselectdouble () {
		Gamem.GetComponent<SmoothOrbitCam>().viweclickon = false;
	}
	/// <summary>
	/// Tells kmain the panel has left the screen, then clears SlideOut; in_Anim does the reverse
	/// pair.
	/// </summary>
	public void out_Anim()
	{
        GameObject.Find("Game").GetComponent<kmain>().panel_on_screenout();
		conview = false;
		m_animator = GetComponent<Animator> ();
		gameObject.GetComponent<Animator>().SetBool("SlideOut", false);
        print("inif");

	}
	public void in_Anim()
	{
		conview = false;
        GameObject.Find("Game").GetComponent<kmain>().panel_on_screenin();
        m_animator = GetComponent<Animator> ();
		gameObject.GetComponent<Animator>().SetBool("SlideOut", true);
		print("in if");
	}
	//change brai eyes n skull and back 
	public void eyes()
	{
		GameObject.Find("G_isolet1").GetComponent<SmoothOrbitViewchanger>().onclick();
	}

	public void skl()
	{
		GameObject.Find("G_isolet").GetComponent<SmoothOrbitViewchanger>().onclick();
	}

	public void eye () {

		if (!Gamem.GetComponent<SmoothOrbitCam> ().viweclickon) {
			
			GameObject.Find("Game").GetComponent<kmain>().refresh();
                 
			
        
                G_main.SetActive(true);
			    eyeG.SetActive (true);

			    skullG.SetActive (false);

			    GameObject.Find ("Search").GetComponent<bo> ().enabled = true;
			    // From here gm's kmain works on the eye model's part array instead of whichever
			    // model was set before.
			    gm.GetComponent<kmain> ().Brain = eyeGame.GetComponent<kmain> ().Brain;
			    GameObject.Find ("popup menu").GetComponent<Animator> ().SetBool ("back", false);
                GameObject.Find ("Canvas").GetComponent<viewscript> ().click_();
			    GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd = false;
			    m_animator.SetBool ("SlideOut", false);
			    conview = false;

			    eyesearch.SetActive (true);
			    skullsearch.SetActive (false);
			
			    G_main.SetActive (true);
			    GameObject.Find("Game").GetComponent<kmain>().Objid = 0;
		}
	}

	public void skull () {
		if (!Gamem.GetComponent<SmoothOrbitCam> ().viweclickon) {
			// While reward2 is active the skull view stays locked; the else branch calls start1
			// and removes the entry named after reward2 instead of switching.
			if (!reward2.active) {
				GameObject.Find("Game").GetComponent<kmain>().refresh(); 
				// Unlike eye, this path also reports the panel as off screen before switching.
				GameObject.Find("Game").GetComponent<kmain>().panel_on_screenout();
                
				gm.GetComponent<kmain>().Brain = skullGame.GetComponent<kmain>().Brain;
                
                eyeG.SetActive(false);
				skullG.SetActive(true);
				G_main.SetActive(true);
                eyesearch.SetActive(false);
				skullsearch.SetActive(true);
				GameObject.Find ("Search").GetComponent<bo> ().enabled = true;
                GameObject.Find("popup menu").GetComponent<Animator> ().SetBool ("back", false);
                GameObject.Find("Canvas").GetComponent<viewscript> ().click_();
				GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd = false;
				m_animator.SetBool ("SlideOut", false);
                conview = false;

			    GameObject.Find("Game").GetComponent<kmain>().Objid = 0;
               

			} else {
				GameObject.Find("Special Ads").GetComponent<Rewaedpanalclick>().start1();
				GameObject.Find("Special Ads").GetComponent<Rewaedpanalclick>().remove (reward2.name);
			}

		}

	}
	/// <summary>
	/// Logs the current time, then yields a 1.2-second wait with nothing after it.
	/// </summary>
	IEnumerator Example() 
	{
		print (Time.time);
		yield return new WaitForSeconds(1.2f);
	}
	/// <summary>
	/// Only the first call after conview is cleared has any effect: it clears SlideOut and sets
	/// conview, so repeat calls do nothing until another handler resets the flag.
	/// </summary>
	public void hidek()
	{
		
		if (conview) {
		} else {
			print ("in else");
			m_animator.SetBool ("SlideOut", false);
			conview = true;
		}
	}

}
