/*
 * Every frame sets this RectTransform's height to the Text's preferred height and keeps its width,
 * so the box grows with its content.
 */
using UnityEngine;
using UnityEngine.UI;
public class textsisefixinfo : MonoBehaviour {
	RectTransform rt;
	Text txt;
	void Start () {
		rt = gameObject.GetComponent<RectTransform>();
		txt = gameObject.GetComponent<Text>();
	}
	// Update is called once per frame
	void Update () {
		rt.sizeDelta = new Vector2(rt.rect.width, txt.preferredHeight);

	}
}
