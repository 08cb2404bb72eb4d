/*
 * Language button: applies its ID through maltylanguage, then toggles the language panel through
 * language_seting.
 */
using UnityEngine;

public class languag_btnClick : MonoBehaviour {


    public int ID;

    public void on_click()
    {
        GameObject.Find("Canvas").GetComponent<maltylanguage>().SetLanguage(ID);
        GameObject.Find("language_BG").GetComponent<language_seting>().click_();

    }


}
