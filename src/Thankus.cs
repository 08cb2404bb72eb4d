/*
 * Slides a message in by setting the animator's slidein flag. After three seconds a coroutine
 * slides it out again and requests a video ad from the Addvertise object's admobdemo component;
 * msgout hides it at once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Thankus : MonoBehaviour {
    private Animator m_animator;
    
    // Use this for initialization
    void Start () {
        m_animator = gameObject.GetComponent<Animator>();
    }

    public void msgin() {
        m_animator.SetBool("slidein", true);
        StartCoroutine(SlideOutAndRequestAd());
    }
    public void msgout() {
        m_animator.SetBool("slidein", false);
    }
    IEnumerator SlideOutAndRequestAd()
    {
        print(Time.time);
        yield return new WaitForSeconds(3);
        m_animator.SetBool("slidein", false);
        GameObject.Find("Addvertise").GetComponent<admobdemo>().REQvidioadd();
    }
}
