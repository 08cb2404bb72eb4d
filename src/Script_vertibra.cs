/*
 * Shows one of two objects at a time: click shows the vertebra object and hides the skeleton, and
 * click_return does the reverse.
 */
using UnityEngine;

public class Script_vertibra : MonoBehaviour
{

    public GameObject vertibrag;
    public GameObject skeleton;

    // Start is called before the first frame update
    void Start()
    {

    }

    public void click()
    {

        vertibrag.SetActive(true);
        skeleton.SetActive(false);

    }

    public void click_return()
    {

        vertibrag.SetActive(false);
        skeleton.SetActive(true);

    }


    void Update()
    {
        
    }
}
