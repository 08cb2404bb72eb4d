/*
 * Turns the first touch into a short-tap signal that can trigger a click armed by getclick. Each
 * frame it notes when the touch began or last moved. While the touch is stationary, it sets
 * kstatus if no more than 0.5 seconds have passed since then. A short tap that meets an armed
 * click calls onclick_touch on the named object's knowobjects component. A longer hold instead
 * writes "long" and the start time to the infotext label.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class TOUCHTIMING : MonoBehaviour
{
    private float TouchTime;
    public bool kstatus;
    public bool click;
    public string selectobjname;

    void Start()
    {
        kstatus = false;
        click = false;
    }    
    /// <summary>
    /// Arms a click for the named object; it fires only in a later Update that sees a short
    /// stationary touch.
    /// </summary>
    public void getclick(string name)
    {
        selectobjname = name;
        click = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount == 0)
        {
            return;
        }
        var touch = Input.touches[0];
        // Cleared every frame, so kstatus is true only in a frame where the stationary check
        // passes.
        kstatus = false;
        if (touch.phase == TouchPhase.Began)
        {
            TouchTime = Time.time;
        }
        
        if(touch.phase == TouchPhase.Moved)
        {
            // Moving restarts the timer, so the 0.5 s window counts from the last movement.
            TouchTime = Time.time;
            kstatus = false;
        }

        if(touch.phase == TouchPhase.Ended)
        {
            // The end of the touch clears the flag set by getclick.
            click = false;
        } 

        if(touch.phase == TouchPhase.Stationary)
        {
            // For example, a touch starting at 2.0 s and stationary at 2.3 s gives 0.3, a short
            // tap; at 2.7 s it gives 0.7, a long hold.
            if ((Time.time - TouchTime) <= 0.5)
            {
                 kstatus = true;
            }
            else 
            {
                 kstatus = false;
                GameObject.Find("infotext").GetComponent<UnityEngine.UI.Text>().text = "long"+TouchTime;
            }  
               
        }
        
        // Only a part named by getclick is clicked, once a touch.
        if (kstatus && click)
        {
            click = false;
            kstatus = false;
            GameObject.Find(selectobjname).GetComponent<knowobjects>().onclick_touch();
        }
    }

    bool IsPointerOverUIObject()
    {
        PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
        eventDataCurrentPosition.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventDataCurrentPosition, results);
        return results.Count > 0;
    }
}
