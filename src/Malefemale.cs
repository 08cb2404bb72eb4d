/*
 * On click, hides hideobject and turns its Image black, then shows ActivateObject and tints this
 * object's own Image yellow.
 */
using UnityEngine;
using UnityEngine.UI;

public class Malefemale : MonoBehaviour
{
    public GameObject hideobject;
    public GameObject ActivateObject;
    Image i;
    public void getclick()
    {
        hideobject.SetActive(false);
        i = hideobject.GetComponent<Image>();
        i.color = Color.black;
        ActivateObject.SetActive(true);
        i = this.gameObject.GetComponent<Image>();
        i.color = Color.yellow;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
