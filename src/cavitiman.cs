using UnityEngine;

/// <summary>
/// The vertebra view. selectedobj and objeselected say which part is picked.
/// </summary>
public class cavitiman : MonoBehaviour {
	public bool selectedobj;
	public string objeselected;
	public Material cavitinormal;
	public GameObject[] mainvarti;

	/// <summary>
	/// Gives every part in mainvarti the shared cavitinormal material and clears the pick.
	/// </summary>
	public void refesh() {
		for (int ct = 0; ct < mainvarti.Length; ct++) {
			mainvarti[ct].GetComponent<Renderer>().sharedMaterial = cavitinormal;
		}
		selectedobj = false;
		objeselected = string.Empty;
	}
}
