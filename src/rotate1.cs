using UnityEngine;


public class rotate1 : MonoBehaviour {
    public Transform target;
    Vector3 point;
    float speedMod = 10.0f;

    
    void Start()
    {
        // point is copied once here, so later movement of target is not followed by the orbit.
        point = target.transform.position;//get target's coordinates, 
        //this just casts what you drag and drop as target into a Vector3


        transform.LookAt(point);//my camera looks at the point
    }


    void Update()
    {
        // Turns 20 * speedMod = 200 degrees per second about a vertical axis through point.
        transform.RotateAround(point, new Vector3(0.0f, 75.0f, 0.0f), 20 * Time.deltaTime * speedMod);
        //rotate the camera around the point we are looking at, by the given speed and time.


    }
}
