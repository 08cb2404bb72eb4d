/*
 * Shows one of two objects depending on whether the AdFree key exists in PlayerPrefs;
 * prchsae_active switches to the purchased state without writing that key.
 */
using UnityEngine;

public class seting_add_purchsed : MonoBehaviour {
	public GameObject one;
	public GameObject two;
	// Use this for initialization
	void Start () {
		
		if (PlayerPrefs.HasKey ("AdFree")) {
			one.SetActive(false);
			two.SetActive(true);
		} else {
			one.SetActive(true);
			two.SetActive(false);
		}
	}

	public void prchsae_active(){
 
			 
			one.SetActive(false);
			two.SetActive(true);

	}

	void Update () {
	}
	
}
