/*
 * Reads each Gstatus object's show/hide status from its layer_show_hide into Gstatus_sta and, in
 * Update_LAYER, tints each entry myColor when its status is true and colorsele otherwise.
 * Gstatus_sta must be at least as long as Gstatus.
 */
using UnityEngine;
using UnityEngine.UI;

public class layer_manage : MonoBehaviour {

    public GameObject[] Gstatus;
    public bool[] Gstatus_sta;
    private Image img;
    public Color myColor;
    private Color colorsele;


    void Start()
    {
        colorsele = new Color(0f, 255f, 255f, 255f);
    }
    /// <summary>
    /// Only records statuses; no colours change here.
    /// </summary>
    public void chek_status()
    {
        for (int i = 0; i < Gstatus.Length; i++)
        {
            Gstatus_sta[i] = Gstatus[i].GetComponent<layer_show_hide>().fstatus_();
        }
    }

    public void Update_LAYER()
    {
        // Nothing happens unless a GameObject named Myapp exists in the scene.
        if(GameObject.Find("Myapp")){
        
           int iiii = 0;
            for (int i = 0; i < Gstatus.Length ; i++)
        {
            Gstatus_sta[i] = Gstatus[i].GetComponent<layer_show_hide>().fstatus_();
                // Index 6 is a Text label whose text colour changes; every other index must carry
                // an Image, which gets tinted instead.
                if (i == 6) {
                    Text label = Gstatus[i].GetComponent<Text>();
                    if (Gstatus_sta[i])
                    {
                        label.color = myColor;
                    }
                    else
                    {
                        if (iiii == 1)
                        {
                            iiii = 0;
                        }
                        label.color = colorsele;
                    }

                }
                else {
                    img = Gstatus[i].GetComponent<Image>();
                    if (Gstatus_sta[i])
                    {
                        img.color = myColor;
                    }
                    else
                    {
                        if (iiii == 1)
                        {
                            iiii = 0;
                        }
                        img.color = colorsele;
                    }
                }
            }
           
        }
    }
}
