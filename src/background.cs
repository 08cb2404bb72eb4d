using UnityEngine;

/// <summary>
/// backchange is true while the dark background is on; Label_script reads it to pick the label set.
/// </summary>
public class background : MonoBehaviour {
	public bool backchange;
}
