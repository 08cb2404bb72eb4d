/*
 * Toggles m_f on and off from a button and mirrors the state in the button's Image. click is 1
 * with the highlight color while m_f is shown, and 0 with white while it is hidden. refresh
 * restores the same shown state that Start sets.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using EnhancedUI.EnhancedScroller;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;

public class male_femaleLavel : MonoBehaviour
{
    public GameObject m_f;
    public int click;
    public Image i;
    private Color myColor;
    // Use this for initialization
    void Start()
    {
        m_f.SetActive(true);
        click = 1;
        i = GetComponent<Image>();
        myColor = new Color32(0, 150, 255, 255);
        i.color = myColor;
    }

    /// <summary>
    /// Also fetches the Image and sets the color itself, so it works even if called before Start.
    /// </summary>
    public void refresh()
    {
        m_f.SetActive(true);
        click = 1;
        i = GetComponent<Image>();
        myColor = new Color32(0, 150, 255, 255);
        i.color = myColor;
    }
    public void _click()
    {
        if (click == 1)
        {
            m_f.SetActive(false);
            click = 0;
            i.color = Color.white;
        }
        else
        {
            m_f.SetActive(true);
            click = 1;
            i.color = myColor;
        }
    }
}
