/*
 * Toggles text-to-speech for a scroll view's content and for spoken object names, and tints the
 * matching icon while each mode is on. Audio_speak and Audio_objectname hold the two modes, and
 * turning either one off stops current speech.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class tts_forscroll : MonoBehaviour
{
 
 
	public bool Audio_speak=false;
	public bool Audio_objectname=false;

	public GameObject Audioicon1;
	public GameObject Audioiobj;
	public GameObject contant;
	public Color c;
	Color colorsel;
	private string stringToEdit = "T";
	private string _inputText = "\n\n\n\n";  

  void OnGUI()	{


	 // OnGUI can run several times a frame and replaces the color set in Start, so the icons use
	 // this value once GUI events have run.
	 colorsel = new Color(0f, 255f, 255f, 255f);
  }

	public void play() {
		if (Audio_speak==false) {

			 

			Audio_speak=true;
			// The content text is read at the moment speaking starts.
			stringToEdit=contant.GetComponent<Text>().text;
 
			Audioicon1.GetComponent<Image>().color=colorsel;
			EasyTTSUtil.SpeechAdd(stringToEdit);
		} else {
			Audio_speak=false;

			Audioicon1.GetComponent<Image>().color=c;
			EasyTTSUtil.StopSpeech();

		}
	}

	public void play_obj(string obj_inputText) {
	
			EasyTTSUtil.StopSpeech();
			EasyTTSUtil.SpeechAdd(obj_inputText);

 
	}

 




	 public void play_objectname() {
		if (Audio_objectname==false) {
			Audio_objectname=true;
 
			Audioiobj.GetComponent<Image>().color=colorsel;
			 
		} else {
			Audio_objectname=false;
			 
			Audioiobj.GetComponent<Image>().color=c;
			EasyTTSUtil.StopSpeech();
		}
	}

    // Use this for initialization
    void Start()
    {
		EasyTTSUtil.Initialize("en-US", null) ;
	
		Audio_speak=false;
		Audio_objectname=false;

   stringToEdit=contant.GetComponent<Text>().text;
		colorsel = new Color(0f, 150f, 255f, 255f);
		// Object-name speaking ends Start enabled, after both flags were first cleared.
		Audio_objectname=true;
	}
	void OnApplicationQuit() {
		EasyTTSUtil.Stop();
	}
}
