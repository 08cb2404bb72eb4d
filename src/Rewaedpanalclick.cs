using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;



public class Rewaedpanalclick : MonoBehaviour
{
    private string objname;

    public GameObject r1;
    public GameObject r0;
    public GameObject sucessmessage;  // انيمشن عرض النجاح

    private Animator m_animator;

    public Image imag;

    private string trak;

    public Sprite[] i;


    // Start is called before the first frame update
    void Start()
    {
        m_animator = gameObject.GetComponent<Animator>();
    }


    // لعرض البنل الخاصة بنجاح الافلة من الاعلان 

    public void start1()
    {
        m_animator.SetBool("slidein", true);
    }

    public void  x()
    {
        m_animator.SetBool("slidein", false);
    }


    /// <summary>
    /// Records which reward this panel is for; Sucsessful reads it later, so this must run first.
    /// Only "0" and "1" change the sprite.
    /// </summary>
    public void remove( string objname1)
    {
        objname = objname1;
        if(objname == "0")
        {
            imag.sprite = i[0];
        }
            
        if (objname == "1")
        {
            imag.sprite = i[1];

        }
        


    }

    // التعامل مع الرسايا عند نجاجها من الأعلان 
     public void Sucsessful()
    {

        // The reward id itself is the PlayerPrefs key, so each reward is stored under its own
        // entry.
        PlayerPrefs.SetString("" + objname, "0");

        if(objname == "0")
        {
            r0.SetActive(false);

        }



        // Ids other than "0" and "1" are still saved and show the success message, but hide no
        // button.
        if (objname == "1")
        {
            r1.SetActive(false);
        }

        sucessmessage.GetComponent<Animator>().SetBool("slidein", true);

        StartCoroutine(HideSuccessAndRequestAd());

    }
    public void showad()
    {
        GameObject.Find("Addvertise").GetComponent<admobdemo>().vidioadd();

    }


    // شغل الانيمش مع المررور ثلاثة ثواني بعدها يرجع الاعلان مره اخرى 
    IEnumerator HideSuccessAndRequestAd()
    {
        print(Time.time);
        // Keeps the success animation on screen for three seconds before sliding it out.
        yield return new WaitForSeconds(3);

        sucessmessage.GetComponent<Animator>().SetBool("slidein", false);

        GameObject.Find("Addvertise").GetComponent<admobdemo>().REQvidioadd();



    }

}
