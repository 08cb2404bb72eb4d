/*
 * Toggles a label view and keeps scene objects in step every frame. While conviewd is set, the
 * main object parent is hidden and either the black or the white label set is shown, depending on
 * the background component's backchange flag. Otherwise both label sets are hidden and the main
 * objects are shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class Label_script : MonoBehaviour
{
    public bool conviewd;
    public GameObject BGcheak;
    public Image iimg;
    public GameObject blackl;
    public GameObject Whitel;
    Color myColor;
    public GameObject MainObjparent;

    public void Start()
    {
        conviewd = false;
        myColor = new Color32(0, 150, 255, 255);
    }
    public void hidek()
    {
        // The toggle is ignored while an active object named helppanel or Search exists, because
        // GameObject.Find returns only active objects.
        if (!(GameObject.Find("helppanel") || GameObject.Find("Search")))
            if (conviewd)
            {

                iimg.color = Color.white;
                conviewd = false;
            }
            else
            {
                myColor = new Color32(0, 150, 255, 255);
                iimg.color = myColor;
                conviewd = true;
                blackl.SetActive(true);
            }
    }
    private void Update()
    {
        if (conviewd == true)
        {

            if (BGcheak.GetComponent<background>().backchange == true)
            {
                blackl.SetActive(true);
                Whitel.SetActive(false);
            }
            else
            {
                blackl.SetActive(false);
                Whitel.SetActive(true);
            }
            MainObjparent.SetActive(false);
        }
        else
        {
            MainObjparent.SetActive(true);
            blackl.SetActive(false);
            Whitel.SetActive(false);
        }
    }
}
