using UnityEngine;

/// <summary>
/// Sets the app's language and, while a part is selected, shows its name and info in it.
/// </summary>
public class maltylanguage : MonoBehaviour {

	public void SetLanguage(int id) {
		kmain k = GameObject.Find("Game").GetComponent<kmain>();
		k.Languageid = id;
		if (k.selectedobj == true) {
			knowobjects o = k.Brain[k.Objid].GetComponent<knowobjects>();
			k.Objtital.text = o.thisobjname[id];
			k.imfotextpanel.text = o.objectinfo[id];
		}
	}
}
