/*
 * Treats the first touch as a tap or a drag and acts when it is released. Began records whether
 * the touch started over UI, and Moved marks it as a drag. Ended releases the picked object when
 * objclickcalltoknow is set, or, for a tap on empty space, closes open menus and deselects. All
 * flags are then reset. A double-tap window suppresses the empty-space deselect, and a two-finger
 * touch sets the orbit camera's pan speed from the zoom level.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
 
public class touchman : MonoBehaviour {
	public bool uiBlockingforallmenu;
	public bool objclickcalltoknow;
	public bool allhidetap;
	public bool dobletapzom;
	public GameObject Gameo;
	public GameObject slidemenu;
	public GameObject layermenu;
	public GameObject infoh;
	public GameObject c;
	public GameObject cp;
	public string objectname;
	public string cut;
	public bool objectcanselect=true;
	// Use this for initialization
	void Start () {
	
		dobletapzom=false;
		objectcanselect=true;

		c=GameObject.Find("Main Camera");
		cp=GameObject.Find("CameraSystem");
		cut="Vertibra";
 
	}

	/// <summary>
	/// Opens a 0.5 second window in which a tap release does not deselect. A call during an open
	/// window does not extend it, because the earlier coroutine still clears the flag on its own
	/// schedule.
	/// </summary>
	public void startdoublezoom() {
		dobletapzom=true;
		StartCoroutine(EndDoubleTapZoom());
	}
	public void refresh(){
		if ( (GameObject.Find(cut) != null) )   {

			GameObject.Find(cut).GetComponent<cavitiman>().refesh ();
		}
	}

	IEnumerator EndDoubleTapZoom(){
		yield return new WaitForSeconds(0.5f);
		dobletapzom=false;
		 
	}


	// Update is called once per frame
	void Update () {
		

 

	}


	void LateUpdate(){

		// Guards the touches[0] reads below.
		if (Input.touchCount == 0) return;
		
		if (Input.touches[0].phase == TouchPhase.Began ) {


			objectcanselect =true;		

			// The UI check is made once at touch start and kept until release.
			if (EventSystem.current.IsPointerOverGameObject(Input.touches[0].fingerId)) {
				uiBlockingforallmenu = true;
			} else {
				uiBlockingforallmenu = false;
			}


		}

		if (Input.touches[0].phase == TouchPhase.Ended) {




			// A drag, which clears objectcanselect in Moved, cancels the release. If the cut
			// object exists but nothing on it is selected, nothing happens here.
			if ((objectcanselect==true) && (objclickcalltoknow==true)) {

				if ((GameObject.Find(cut) != null)) {
				
					if (GameObject.Find (cut).GetComponent<cavitiman> ().selectedobj == true) {
						GameObject.Find (objectname).GetComponent<cavityclick> ().backclick (); 
						print (" seelect obj backclick");
					}

					} else {
				
					GameObject.Find(objectname).GetComponent<knowobjects>().backclick();
				} 
			}
//this is for when clicked on vertebra but not picked up any curve or vertebra.

 
			if ((objclickcalltoknow==false) && (allhidetap==false) && (uiBlockingforallmenu==false)) {
				if (slidemenu.GetComponent<viewpanhide> ().conviewd == true) {
					slidemenu.GetComponent<viewpanhide> ().hidek ();
				}

				// GameObject.Find returns only active objects, so this checks that the layer menu
				// is shown before reading its state.
				if ((GameObject.Find(layermenu.name) != null) && (layermenu.GetComponent<layermenu_script>().conviewd == true)) {
					layermenu.GetComponent<layermenu_script>().hidek();
				}


				if ((GameObject.Find(cut) != null) && (dobletapzom == false)) {
 
					// While a cut object exists, only its own selection is released, and the kmain
					// branch below is never reached.
					if (GameObject.Find (cut).GetComponent<cavitiman> ().selectedobj == true) {


						if (slidemenu.GetComponent<viewpanhide> ().conviewd == true) {
							slidemenu.GetComponent<viewpanhide> ().hidek ();
						}
	
						GameObject.Find (GameObject.Find (cut).GetComponent<cavitiman> ().objeselected).GetComponent<cavityclick> ().backclick ();  


						GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false,1,1);
						 GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false,1,2);
					}


				} else if ((Gameo.GetComponent<kmain> ().selectedobj == true) && (dobletapzom == false)) {
 
					GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false,1,1);
					if (infoh.GetComponent<conhide> ().conview == true) {
						infoh.GetComponent<conhide> ().hidek ();
					}
					GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false,1,2);
					GameObject.Find(Gameo.GetComponent<kmain> ().objectname).GetComponent<knowobjects> ().backclick (); 
				 
				 

				}

			}




			// Reset on every release so the next touch starts as a possible tap with no object
			// click pending.
			objectcanselect =true;		
			objclickcalltoknow=false;
			allhidetap=false;
			uiBlockingforallmenu=false;



		}

		if (Input.touches[0].phase == TouchPhase.Moved) {
				  
					 objectcanselect =false;	
			allhidetap=true;
		}

 


 // Pan speed is tiered by orthographic size: 9 or more gives 0.1, above 6 and below 9 gives 0.08,
 // 3 to 6 gives 0.05, and below 3 gives 0.02. For example, 7 gives 0.08 and exactly 6 gives 0.05.
 if (Input.touchCount == 2) {
			if (c.GetComponent<Camera>().orthographicSize >= 9) {
				cp.GetComponent<SmoothOrbitCam>().panSpeed = 0.1f;
			} else if ((c.GetComponent<Camera>().orthographicSize > 6) && (c.GetComponent<Camera>().orthographicSize<9)) {
				cp.GetComponent<SmoothOrbitCam>().panSpeed = 0.08f;
			} else if ((c.GetComponent<Camera>().orthographicSize >= 3) && (c.GetComponent<Camera>().orthographicSize<=6)) {
				cp.GetComponent<SmoothOrbitCam>().panSpeed = 0.05f;
			} else {
				cp.GetComponent<SmoothOrbitCam>().panSpeed = 0.02f;
			}
			 

		}

	}





}
