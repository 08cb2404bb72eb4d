/*
 * Handles taps on a selectable model part and toggles whether it is the selected object.
 * OnMouseDown raycasts from the mouse and ignores presses over UI. While the touchman double-tap
 * flag is off, it starts touchman's double-tap zoom and records this object's name. When that flag
 * is on and kmain already holds this object's name, it hands off to SmoothOrbitViewchanger.
 * backclick reads kmain.objectname and selectedobj: it clears them and restores the material if
 * this object is selected, and otherwise asks kmain to show this object's details.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;



public class knowobjects : MonoBehaviour
{
    public bool parenthide;
    public GameObject parentobject;
    private int kcolor;
    public  bool ACTIVE;
    /// <summary>
    /// Material state read by backclick: 1 keeps the alternate material materials[1] on deselect,
    /// any other value except 3 restores materials[0], and 3 makes backclick skip all selection
    /// changes.
    /// </summary>
    public int knmaterial;
    public float distance;
    public string[] thisobjname;
    public string[] objectinfo;
    /// <summary>
    /// Index 0 is the default material and index 1 the alternate; with knmaterial 1 the array needs
    /// at least two entries.
    /// </summary>
    public Material[] materials;

    private EventSystem eventSystem;
    public bool objfadecolored;

    public Text parntname;
    public Transform damytarget;
    string stringparentname;
    private Transform t;

    public bool candown;
    public bool vertibraGame;
    public GameObject dr_hideothertxtgame;
    public GameObject dr_game;
    public GameObject dr_Objectname;
    public GameObject dr_CameraSystem;
    public GameObject dr_Content;
    public GameObject dr_panentnametxt;

    private bool canclick;


    /// <summary>
    /// Overrides any inspector values, so every object starts active with material state 0.
    /// </summary>
    void Start()
    {
        ACTIVE = true;
        knmaterial = 0;
    }
    IEnumerator Example()
    {
        yield return new WaitForSeconds(1);
    }

    public void search_calltoSmoth()
    {
        GetComponent<SmoothOrbitViewchanger>().onclick();
    }

    float StartTime;
    public float RealTime;
    float CountTime;

    /// <summary>
    /// Unity calls this when this object's collider is pressed; the whole method does nothing while
    /// kmain.smothzoom is true.
    /// </summary>
    private void OnMouseDown()
    {
       
            if ( dr_game.GetComponent<kmain>().smothzoom == false)
            {

                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                // The hit is not compared with this object; the raycast only has to strike some
                // collider.
                if (Physics.Raycast(ray, out hit))
                {
                    if(!(IsPointerOverUIObject()))
                        {
                        // First tap: starts touchman's double-tap zoom, stores this object's name
                        // there and sets objclickcalltoknow.
                        if (!dr_CameraSystem.GetComponent<touchman>().dobletapzom)
                        {
                            dr_CameraSystem.GetComponent<touchman>().startdoublezoom();
                            dr_CameraSystem.GetComponent<touchman>().objectname = gameObject.name;
                            dr_CameraSystem.GetComponent<touchman>().objclickcalltoknow = true;
                            return;
                        }
                        else
                        {
                            // Second tap while the double-tap flag is set: acts only if kmain
                            // already has this object selected, otherwise the tap is ignored.
                            if (dr_game.GetComponent<kmain>().objectname == gameObject.name)
                            {
                                search_calltoSmoth();
                                return;
                            }
                        }
                    }
                    
                }
            }
    }


    public void bvaetibrade()
    {
    }

    public void backclick()
    {
        // Content is pinned to the same fixed y here and again after deselection.
        Transform k = dr_Content.GetComponent<Transform>();
        k.position = new Vector3(k.position.x, -0.1023223f, k.position.z);

        // These fades and the Canvas hide animation run on every call, even when the selection
        // checks below skip the rest.
        GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 1);
        GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 2);
        print("okkkkkkkkkkkkkkkkkkk");
        GameObject.Find("Canvas").GetComponent<Animation_scr>().knowobjlevlhide();

        // No selection change happens when knmaterial is 3 or any GameObject named drawingpanel
        // exists in the scene.
        if ((knmaterial != 3) && !GameObject.Find("drawingpanel"))

        {
            // Deselect branch: this object is the one kmain holds, so kmain's name and selected
            // flag are cleared.
            if (dr_game.GetComponent<kmain>().objectname == gameObject.name)
            {
                GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false, 1, 3);
                dr_game.GetComponent<kmain>().objectname = string.Empty;
                dr_game.GetComponent<kmain>().selectedobj = false;

                // State 1 assigns materials[1] through sharedMaterial, which changes the asset
                // every renderer using it sees; the else branch uses material, which gives this
                // renderer its own instance.
                if (knmaterial == 1)
                {
                    Renderer selfRenderer = gameObject.GetComponent<Renderer>();
                    selfRenderer.enabled = true;
                    selfRenderer.sharedMaterial = gameObject.GetComponent<knowobjects>().materials[1];
                    dr_game.GetComponent<kmain>().objectname = string.Empty;
                    dr_game.GetComponent<kmain>().selectedobj = false;
                    knmaterial = 1;

                }
                else
                {
                    GetComponent<Renderer>().enabled = true;
                    GetComponent<Renderer>().material = materials[0];
                    knmaterial = 0;
                }

                dr_Content.GetComponent<Text>().text = "Select an object for more information                                              \n\n\nThe information of this application were obtained from www.wikipedia.orglicence: https://creativecommons.org/licenses/by-sa/3.0/legalcode";

                GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false, 0, 1);
                GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false, 1, 2);


                k.position = new Vector3(k.position.x, -0.1023223f, k.position.z);

            }
            else
            {
                // Select branch: shows the parent object's name in white and lets kmain load this
                // object's details by name.
                parntname.text = parentobject.name;
                parntname.color = Color.white;

                dr_game.GetComponent<kmain>().setobjdetails(gameObject.name);
                dr_game.GetComponent<kmain>().selectedobj = true;
                return;
            }
        }
    }

    /// <summary>
    /// Touch entry point; does exactly what backclick does.
    /// </summary>
    public void onclick_touch()
    {
        backclick();
    }



    /// <summary>
    /// Returns true when any UI raycaster reports a hit at the current mouse position;
    /// EventSystem.current must exist.
    /// </summary>
    private bool IsPointerOverUIObject()
    {
        PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
        eventDataCurrentPosition.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventDataCurrentPosition, results);
        return results.Count > 0;
    }




   
}
