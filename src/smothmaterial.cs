using UnityEngine;
 
public class smothmaterial : MonoBehaviour {
	public Material material1;
	public Material material2;
	private float duration = 4f; 
	Renderer rend;
	public bool ok;
	// Use this for initialization
	void Start () {
		rend = GetComponent<Renderer>();
		// Reading rend.material gives this renderer its own material instance, so the lerp affects
		// only this object.
		rend.material = material1;
	}
	
	// Update is called once per frame
	void Update () {
		if (ok) {
			// Goes 0 to 1 over 4 seconds and back; at Time.time 5, PingPong gives 3, so lerp is
			// 0.75.
			float lerp = Mathf.PingPong(Time.time, duration) / duration;
			rend.material.Lerp (material1, material2, lerp);
		}
	}
}
