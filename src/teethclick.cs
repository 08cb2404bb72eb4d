/*
 * Handles taps on a tooth mesh, using the selection name stored on TEETH_CUT to choose between
 * selecting this object and releasing it.
 */
using UnityEngine;
using UnityEngine.UI;
public class teethclick : MonoBehaviour {
	bool i;
	public string Info;
	public Material select_m;
	// Use this for initialization
	void Start () {
		i=true;
	}
	
	void OnMouseDown()	{
		// A second tap on the selected object replaces the stored name, so the next tap selects
		// again, and hands off to the view changer.
		if ( GameObject.Find( "TEETH_CUT").GetComponent<script_teeth_cutmain>().objeselected ==gameObject.name)   {
			GameObject.Find("TEETH_CUT").GetComponent<script_teeth_cutmain>().refesh();
			 GameObject.Find( "TEETH_CUT").GetComponent<script_teeth_cutmain>().objeselected ="xyz";

			GetComponent<SmoothOrbitViewchanger>().onclick();


		} else {
			GameObject.Find( "TEETH_CUT").GetComponent<script_teeth_cutmain>().refesh();
			if (GameObject.Find("Canvas").GetComponent<TTSDemoSceneManager>().Audio_objectname==true) {
				GameObject.Find("Canvas").GetComponent<TTSDemoSceneManager>().play_obj(gameObject.name);
			}
			// Selecting applies select_m and shows this object's name and Info; refesh runs before
			// the new selection is stored.
			GetComponent<Renderer>().material= select_m ;

			GameObject.Find("Objectname").GetComponent<Text>().text=gameObject.name;
			GameObject.Find("Content").GetComponent<Text>().text=Info;
			GameObject.Find("TEETH_CUT").GetComponent<script_teeth_cutmain>().objeselected=gameObject.name;


		}
	}


}
