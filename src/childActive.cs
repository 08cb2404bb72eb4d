using UnityEngine;

/// <summary>
/// The parts of one group, set in the scene. kmain and layer_show_hide find the group by name and
/// show, hide or fade the parts listed here.
/// </summary>
public class childActive : MonoBehaviour {
	public GameObject[] Childgameobject;
}
