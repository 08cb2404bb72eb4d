/*
 * On start it triggers onclick on this object's SmoothOrbitViewchanger. refesh makes every
 * mainvarti renderer visible again and assigns teathcut as its shared material, so no per-renderer
 * material copy is made.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class script_teeth_cutmain : MonoBehaviour 
{
    public string objeselected;

    public Renderer rend;
    public Material teathcut;
    public GameObject[] mainvarti;

    // Use this for initialization
    void Start () {
        gameObject.GetComponent<SmoothOrbitViewchanger>().onclick();
    }
    public void refesh()
    {
        for (int ct = 0; ct < mainvarti.Length; ct++)
        {
            rend = mainvarti[ct].GetComponent<Renderer>();
            rend.enabled = true;
            rend.sharedMaterial = teathcut;
        }
    }    
    void Update () {
	}
}
