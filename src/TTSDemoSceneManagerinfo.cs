using UnityEngine;
#if UNITY_EDITOR  && UNITY_5_4_OR_NEWER
using UnityEditor;
#endif
using UnityEngine.UI;

[ExecuteInEditMode()]
public class TTSDemoSceneManagerinfo : MonoBehaviour
{
    public bool Audio_speak;
    public bool Audio_objectname;
    public Color c;
    private Color colorsel;
    string stringToEdit ="Thank you for purchasing our Easy TTS plugin. Please enjoy!!";
     string _inputText="\n\n\n\n";

    void OnGUI()
    {
       
    }
    public void play()
    {
        if (Audio_speak == false)
        {
            Audio_speak = true;
            stringToEdit = GameObject.Find("Content").GetComponent<Text>().text;
            GameObject.Find("Audioicon").GetComponent<Image>().color = colorsel;
            EasyTTSUtil.SpeechAdd (stringToEdit);
        }
        else
        {
            Audio_speak = false;
            GameObject.Find("Audioicon").GetComponent<Image>().color = c;
            EasyTTSUtil.StopSpeech();
        }

    }
    public void play_obj(string obj_inputText)
    {
        EasyTTSUtil.StopSpeech();
        EasyTTSUtil.SpeechAdd(obj_inputText);
    }
    public void play_objectname()
    {
        if (Audio_objectname == false)
        {
            Audio_objectname = true;
            GameObject.Find("audio_obj").GetComponent<Image>().color = colorsel;
        }
        else
        {
            Audio_objectname = false;
            GameObject.Find("audio_obj").GetComponent<Image>().color =c;
            EasyTTSUtil.StopSpeech();
        }

    }
    void Start()
    {
       colorsel = new Color32(0, 150, 255, 255);
        EasyTTSUtil.Initialize("en-US", null);
        Audio_speak = false;
        Audio_objectname = false;
    }

    void OnApplicationQuit()
    {
        EasyTTSUtil.Stop();
    }
}
