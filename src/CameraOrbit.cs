/*
 * Steps a camera around a target by a fixed angle per call: horizontally about world up, and
 * vertically about the camera's own right axis.
 */
using UnityEngine;

public class CameraOrbit : MonoBehaviour
{
    public Transform target;
    public float horizentalMove = 45;
    public float vertMove = 15;

    public void MoveHorizental(bool left)
    {
        float dir = 1;
        if (!left)
            dir *= -1;
        // Example: with the default 45, left rotates +45 degrees and right rotates -45 degrees
        // about the target's world position.
        transform.RotateAround(target.position, Vector3.up, dir * horizentalMove);
    }

    public void MoveVertical(bool up)
    {
        float dir = 1f;
        if (!up)
            dir *= -1;
        transform.RotateAround(target.position, transform.TransformDirection(Vector3.right), dir * vertMove);
    }
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
