/*
 * Fills a search list with the part names from kmain's Brain array and filters it as the user
 * types. Start and changelist each copy every part's name into partNames and into the Text under
 * the items slot with the same index, so items needs at least as many entries as Brain. On each
 * input change the text gets its first letter capitalised, and only the parts whose names start
 * with it stay visible.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
public class bo : MonoBehaviour {
	public GameObject[] brain;
	public GameObject[] items ;
	public InputField mainInputField;
	List<string> partNames;
	public Vector3 transformlist;
	public void Start()
	{

		brain = GameObject.Find ("Game").GetComponent<kmain> ().Brain;
		mainInputField.onValueChange.AddListener(delegate {
				ValueChangeCheck();
			});
			print(this.transform.childCount);
		partNames = new List<string>();
		for(int i=0; i<brain.Length; i++)
		{
			
			string t1 = brain[i].name;
			partNames.Add(t1);
			
			Text temp = items[i].GetComponentInChildren<Text>();
			temp.text = t1;
		}
	}
	public void changelist()
	{
		brain = GameObject.Find ("Game").GetComponent<kmain> ().Brain;
		mainInputField.onValueChange.AddListener(delegate {
				ValueChangeCheck();
			});
			print(this.transform.childCount);
		partNames = new List<string>();
		for(int i=0; i<brain.Length; i++)
		{
			
			string t1 = brain[i].name;
			partNames.Add(t1);
			
			Text temp = items[i].GetComponentInChildren<Text>();
			temp.text = t1;
		}
	}
	private void ValueChangeCheck()
	{
		// For example, typing "cere" becomes "Cere", and the case-sensitive prefix match then
		// finds names beginning with "Cere".
		string st = FirstLetterToUpper (mainInputField.text);
		int i = 0;
		// Matches fill slots from index 0; slots past the match count are hidden.
		foreach (string t3 in GetPossibleMatches(st))
		{
			if (string.IsNullOrEmpty (t3)) {
			} else {
			items[i].SetActive(true);
				Text temp = items[i].GetComponentInChildren<Text>();
			temp.text = t3;
			Debug.Log (t3);
			
			i++;
			}
		}
		// For example, 3 matches and 10 slots leave slots 3 to 9 hidden.
		for (; i < items.Length; i++)
			items[i].SetActive(false);
		Debug.Log("Value Changed");
	}
	/// <summary>
	/// Returns null for null, uppercases a one-character string, and uppercases only the first
	/// letter of a longer one, leaving the rest unchanged.
	/// </summary>
	public string FirstLetterToUpper(string str)
	{
		if (str == null)
			return null;
		
		if (str.Length > 1)
			return char.ToUpper(str[0]) + str.Substring(1);
		return str.ToUpper();
	}
	private List<string> GetPossibleMatches(string typedCharacters)
	{
		var possibleMatches =		new List<string>(); 
		// Empty input gives l = 0, so every name matches and the whole list shows; names shorter
		// than the input fail the length check before Substring runs.
		int l = typedCharacters.Length;
		foreach (var item in partNames)
		{
			if (item.Length >= l && item.Substring(0,l).Equals(typedCharacters))
			{
				possibleMatches.Add(item);
				
			}
		}
		return possibleMatches;
	}
	
}
