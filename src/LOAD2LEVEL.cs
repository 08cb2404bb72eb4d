/*
 * Waits for the first touch after Start, then leaves the intro state: ANIM is hidden, OBJ is
 * shown, the prompt texts are set, and automatic orbiting on the camera system is turned off. The
 * first flag makes this run only once.
 */
using UnityEngine;
using UnityEngine.UI;


public class LOAD2LEVEL : MonoBehaviour
{
    bool first;
    public GameObject ANIM;
    public GameObject OBJ;
    public Text objname;
    public Text Content;
   private void Start()
    {
        first = true;
        OBJ.SetActive(true);
    }
    void Update()
    {
        if (Input.touchCount > 0 && first)
        {

            objname.text = "Select An Object";
            Content.text = "Select An Object for More information";
            ANIM.SetActive(false);
            OBJ.SetActive(true);
            GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().enableAutomaticOrbiting = false;
            first = false;
        }
    }

}
