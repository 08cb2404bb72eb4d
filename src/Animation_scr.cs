/*
 * Drives side-menu slide animations through Animator "back" bools, and shows or hides an info
 * panel by setting its CanvasGroup alpha. cheak copies the menu and level animators' state into
 * their flip counterparts. viewclickflip and knowobjlevlhide both clear "back" on the
 * SideMenuInOut object, which they look up by name in the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.Purchasing;

public class Animation_scr : MonoBehaviour
{
    public Animator slidemenu;
    public Animator slidelevel;
    public Animator slidemenuflip;
    public Animator slidelevelflip;
    public Animator info;
    public Animator psarent;
    public GameObject parentpan;
    public GameObject infopan;
    public GameObject homepan;

    // Start is called before the first frame update
    void Start()
    {
        

    }

    /// <summary>
    /// A flip animator is only ever set to true here. When the source animator already has back
    /// set, the flip's bool is left as it was rather than reset.
    /// </summary>
    public void cheak()
    {
        if (!slidemenu.GetBool("back"))
            slidemenuflip.SetBool("back", true);

        if (!slidelevel.GetBool("back"))
            slidelevelflip.SetBool("back", true);


    }

    public void infopanhide()
    {
        // Alpha changes only visibility; the panel stays active and its interactable and raycast
        // settings are untouched.
        infopan.GetComponent<CanvasGroup>().alpha = 0;
    }
    public void infopanshow()
    {
        infopan.GetComponent<CanvasGroup>().alpha = 1;
    }
    public void viewclickflip()
    {
        GameObject.Find("SideMenuInOut").GetComponent<Animator>().SetBool("back", false);
        infopanhide();
    }
    public void knowobjlevlhide()
    {
        GameObject.Find("SideMenuInOut").GetComponent<Animator>().SetBool("back", false);
        if (GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd)
        {
            GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().hidek();
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
