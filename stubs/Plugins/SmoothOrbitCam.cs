// Stand-in for the SmoothOrbitCam camera asset, with the project's additions (viweclickon, fadeval): sits on CameraSystem, whose child holds the Camera.
using UnityEngine;

public class SmoothOrbitCam : MonoBehaviour
{
    public bool enableAutomaticOrbiting;
    public float automaticOrbitingSpeed = 10f;
    public float distance = 5f;
    public float panSpeed = 0.05f;
    public bool viweclickon;
    public CanvasGroup[] canvasGroups;

    void Update()
    {
        if (enableAutomaticOrbiting)
        {
            transform.RotateAround(transform.position, Vector3.up, automaticOrbitingSpeed * Time.deltaTime);
        }
    }

    void LateUpdate()
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (child.GetComponent<Camera>())
            {
                child.localPosition = new Vector3(0, 0, -distance);
            }
        }
    }

    public void fadeval(bool interactable, int alpha, int index)
    {
        if (canvasGroups == null || index < 0 || index >= canvasGroups.Length || !canvasGroups[index])
        {
            return;
        }
        CanvasGroup group = canvasGroups[index];
        group.alpha = alpha;
        group.interactable = interactable;
        group.blocksRaycasts = interactable;
    }
}
