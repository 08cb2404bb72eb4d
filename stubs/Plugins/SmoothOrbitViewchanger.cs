// Stand-in for the SmoothOrbitCam asset's view changer: onclick eases CameraSystem to the view it holds (rotation, distance).
using UnityEngine;

public class SmoothOrbitViewchanger : MonoBehaviour
{
    public Vector3 viewRotation;
    public float viewDistance = 5f;
    public float duration = 1.2f;
    public bool moving;

    Transform pivot;
    SmoothOrbitCam orbit;
    Quaternion fromRotation;
    float fromDistance;
    float startTime;

    public void onclick()
    {
        GameObject system = GameObject.Find("CameraSystem");
        if (!system)
        {
            return;
        }
        pivot = system.transform;
        orbit = system.GetComponent<SmoothOrbitCam>();
        fromRotation = pivot.rotation;
        fromDistance = orbit ? orbit.distance : viewDistance;
        startTime = Time.time;
        moving = true;
    }

    void Update()
    {
        if (!moving || !pivot)
        {
            return;
        }
        float t = duration > 0 ? Mathf.Clamp01((Time.time - startTime) / duration) : 1f;
        float s = Mathf.SmoothStep(0f, 1f, t);
        pivot.rotation = Quaternion.Slerp(fromRotation, Quaternion.Euler(viewRotation), s);
        if (orbit)
        {
            orbit.distance = Mathf.Lerp(fromDistance, viewDistance, s);
        }
        if (t >= 1f)
        {
            moving = false;
        }
    }
}
