using UnityEngine;
using UnityEngine.UI;

public class male_femaleorg_icon : MonoBehaviour {

    public Sprite s1;
    public Sprite s2;

    private Image i;
    // Use this for initialization
    void Start () {
        // Caches this object's Image; it stays null when none is attached.
        i = GetComponent<Image>();
	}

    // Update is called once per frame
    void Update () {
	}
}
