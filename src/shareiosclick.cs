/*
 * Hides three assigned objects when clickshare is called; Start does nothing.
 */
using UnityEngine;

public class shareiosclick : MonoBehaviour {
	public GameObject g1;
	public GameObject g2;
	public GameObject g3;
	// Use this for initialization
	void Start () {
	
	}
	
	public void clickshare(){

		g1.SetActive(false);
		g2.SetActive(false);
		g3.SetActive(false);

	}
	
}
