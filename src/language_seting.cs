/*
 * Toggles the language panel. Each click_ first resets the popup and side menu animators and
 * starts a camera fade, then either slides the panel out and highlights the button or slides it
 * back and restores the button colour. The clicked field decides which way the next call goes.
 */
using UnityEngine;
using UnityEngine.UI;

public class language_seting : MonoBehaviour {

    /// <summary>
    /// True means the next click_ tries to open the panel.
    /// </summary>
    public bool clicked;
    public GameObject Language_g;
    public GameObject ii;
    private Animator m_animator;
    public Color c;
    private Color colorsel;

    void Start()
    {
        clicked = true;
        colorsel = new Color32(0, 150, 255, 255);
        m_animator = Language_g.GetComponent<Animator>();
    }

    public void click_()
    {
		GameObject.Find("popup menu").GetComponent<Animator>().SetBool("back",false);
		GameObject.Find("SideMenuInOut").GetComponent<Animator> ().SetBool ("back", false);
		GameObject.Find ("SideMenuInOut").GetComponent<viewpanhide> ().conviewd = false;

        GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 0);


        if (clicked)
        {



            // Opening is refused while a whiteLabel object exists or kmain reports a panel on
            // screen; clicked then stays true.
            if (!GameObject.Find("whiteLabel") && !GameObject.Find("Game").GetComponent<kmain>().Get_panel_on_screen())
            {
                ii.GetComponent<Image>().color = colorsel;

                clicked = false;
                GameObject.Find("Game").GetComponent<kmain>().panel_on_screenin();
                m_animator.SetBool("SlideOut", true);
                ii.GetComponent<Image>().color = colorsel;

            }
        }
        else
        {

            GameObject.Find("Game").GetComponent<kmain>().panel_on_screenout();
            // Restores the button to the inspector colour c.
            ii.GetComponent<Image>().color = c;
            clicked = true;
            m_animator.SetBool("SlideOut", false);

        }
    }
}
