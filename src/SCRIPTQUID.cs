/*
 * Each click on this object switches between a skeleton view and a vertebra view, and clic records
 * which view is showing. Opening the vertebra view does several things: it closes the layer side
 * menu if it is open, hides the side menu, sets conhide's vertebra flag and shows the second
 * sprite. Going back restores the panels and the first sprite. It also hides conhide's content if
 * that is visible and calls onclick on G_cyvefen's orbit script.
 */
using UnityEngine;
using UnityEngine.UI;

public class SCRIPTQUID : MonoBehaviour
{
    public GameObject vertibrag;
    public GameObject skeleton;
    public GameObject question;
    public Sprite m1;
    public Sprite m2;
    Material m;
    public GameObject toppanel;
    public GameObject infopan;
    /// <summary>
    /// A value of true means the vertebra view is showing, so the next click goes back to the
    /// skeleton.
    /// </summary>
    bool clic;
    private Renderer rend;


    void start()
    {
        clic = false;

    }


    public void ma_vertibra()
    {
        gameObject.GetComponent<Image>().sprite = m1;

    }


    public void maskeleton()
    {
        gameObject.GetComponent<Image>().sprite = m2;
    }


    public void OnMouseDown()
    {

        if (clic)
        {
            // Faqaya
            question.SetActive(true);
            ma_vertibra();
            vertibrag.SetActive(false);
            toppanel.SetActive(true);
            skeleton.SetActive(true);
            infopan.GetComponent<conhide>().isVertibra = false;
            infopan.GetComponent<conhide>().panlbuth();
            if (infopan.GetComponent<conhide>().conview)
            {
                infopan.GetComponent<conhide>().hidek();
            }

            // This runs after the panels are restored, so the orbit view changes once the skeleton
            // is visible again.
            GameObject.Find("G_cyvefen").GetComponent<SmoothOrbitViewchanger12>().onclick();

            clic = false;
        }

        else
        {
            // Elfakraa
            if (GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().conviewd)
            {
                GameObject.Find("layerSideMenuInOut").GetComponent<layermenu_script>().hidek();
            }
            infopan.GetComponent<conhide>().isVertibra = true;
            infopan.GetComponent<conhide>().panlbuths();
            GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().hidek_forinfoclick();
            question.SetActive(false);
            toppanel.SetActive(false);
            vertibrag.SetActive(true);
            skeleton.SetActive(false);
            // The flag is set before the sprite swap, so the next click takes the return branch.
            clic = true;
            maskeleton();

        }

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
