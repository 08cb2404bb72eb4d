/*
 * Keeps one of two object sets active based on mf, which M and F set to 1 or 2 and save under the
 * MF PlayerPrefs key. Update reapplies the choice every frame: it activates the matching masal
 * object and sets the two layer_show_hide flags to opposite values.
 */
using UnityEngine;
using UnityEngine.UI;

public class Malefemalescript : MonoBehaviour
{
    public GameObject Male;
    public GameObject FeMale;
    public GameObject Malemasal;
    public GameObject FeMalemasal;
    public GameObject masuls;
    public int mf;
    public Image mi;
    public Image fi;
    Color myColor;
    // Use this for initialization
    void Start()
    {
        myColor = new Color32(0, 150, 255, 255);
        Male.SetActive(true);
        FeMale.SetActive(false);
        mi.color = myColor;
        fi.color = Color.white;
        // Start always selects 1 and does not read the saved MF value, so the stored choice is
        // written but not restored here.
        mf = 1;
    }

    public void M()
    {
        mf = 1;
        mi.color = myColor;
        fi.color = Color.white;
        Male.SetActive(true);
        FeMale.SetActive(false);
        PlayerPrefs.SetInt("MF", 1);
    }
    public void F()
    {
        mf = 2;
        Male.SetActive(false);
        FeMale.SetActive(true);
        fi.color = myColor;
        mi.color = Color.white;
        PlayerPrefs.SetInt("MF", 2);
    }
    void Update()
    {

        if (mf == 1)
        {
            masuls.GetComponent<layer_show_hide>().onjname_2_ = false;
            masuls.GetComponent<layer_show_hide>().onjname_3_ = true;
            Malemasal.SetActive(true);
            FeMalemasal.SetActive(false);
        }

        if (mf == 2)
        {
            Malemasal.SetActive(false);
            FeMalemasal.SetActive(true);
            masuls.GetComponent<layer_show_hide>().onjname_2_ = true;
            masuls.GetComponent<layer_show_hide>().onjname_3_ = false;
        }
    }
}
