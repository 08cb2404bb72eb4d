/*
 * Clears the selected part when the user double-taps on a 3D object. Update times the first touch,
 * and a touch ending within 0.2 seconds starts singleOrDouble, which waits 0.3 seconds before
 * reading the tap count. On a double tap whose ray hits a collider and is not over UI, the part
 * named in Game's kmain gets materials[0] back, its name and flag are cleared and the info texts
 * are reset.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class bgtouchdeselect : MonoBehaviour {
	float touchDuration=0;
	Touch touch;
	// Use this for initialization
	void Start () {
		
	}
	void Update()
	{
		
		if (Input.touchCount > 0) {
			// The duration grows while any finger is down and resets only when none is; for
			// example, a 0.15-second tap passes the 0.2 check.
			touchDuration += Time.deltaTime;
			touch = Input.GetTouch(0);
			if(touch.phase == TouchPhase.Ended)
			{
				if(touchDuration < 0.2f)
					StartCoroutine("singleOrDouble");
			}
		}
		else {
			touchDuration = 0.0f;
		}

	}
	/// <summary>
	/// Reads the touch stored in Update, so tapCount comes from the frame it ended; a second quick
	/// tap ends with tapCount 2.
	/// </summary>
	IEnumerator singleOrDouble()
	{
		yield return new WaitForSeconds(0.3f);
		if (touch.tapCount == 1) {
			Debug.Log ("Single");
		}
		else if(touch.tapCount == 2)
		{
			StopCoroutine("singleOrDouble");
			Debug.Log("Double");
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;  
			if (Physics.Raycast (ray, out hit)) {
				if (!IsPointerOverUIObject ()) {
					if (GameObject.Find ("Game").GetComponent<kmain> ().selectedobj) {
						// The name is copied before objectname is emptied, because the lookups
						// below still need it.
						string name = GameObject.Find ("Game").GetComponent<kmain> ().objectname;
						GameObject.Find (name).GetComponent<Renderer>().material = GameObject.Find(name).GetComponent<knowobjects>().materials[0];
						GameObject.Find ("Game").GetComponent<kmain> ().objectname = string.Empty;
						GameObject.Find ("Game").GetComponent<kmain> ().selectedobj = false;
						// knmaterial 1 puts the deselected part back on its faded materials[1].
						if (GameObject.Find (name).GetComponent<knowobjects> ().knmaterial == 1) {
							
							Renderer r = GameObject.Find (name).GetComponent<Renderer> ();
							r.enabled = true;
							r.sharedMaterial = GameObject.Find (name).GetComponent<knowobjects> ().materials[1];
							GameObject.Find ("Game").GetComponent<kmain> ().objectname = string.Empty;
							GameObject.Find ("Game").GetComponent<kmain> ().selectedobj = false;
						}
						GameObject.Find ("Objectname").GetComponent<Text> ().text = "Select an object";
						GameObject.Find ("Content").GetComponent<Text> ().text = "Select an object for more information";
					}
				}

			}

		}
	}
	void OnMouseDown()
	{
		
	}


	/// <summary>
	/// Returns true when the EventSystem raycast at the mouse position hits any UI element, which
	/// stops a tap on a button from clearing the selection.
	/// </summary>
	private bool IsPointerOverUIObject() {
		PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
		eventDataCurrentPosition.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
		List<RaycastResult> results = new List<RaycastResult>();
		EventSystem.current.RaycastAll(eventDataCurrentPosition, results);
		return results.Count > 0;
	}
}
