/*
 * Controls text-to-speech playback through EasyTTSUtil, which is initialized for en-US in Start
 * and stopped on quit. play toggles reading of the Content text and tints Audioicon to show the
 * state. play_objectname closes the menus, then either toggles the object-name flag or, when r1 is
 * active, hands off to the Rewaedpanalclick component on Special Ads. The two public bools hold
 * playback state that other components read and reset.
 */
using UnityEngine;
using EasyTTSPlugin;
using UnityEngine.UI;
using UnityEngine.Networking;

[ExecuteInEditMode]
public class TTSDemoSceneManager : MonoBehaviour
{
    #region Member Variables

    private string stringToEdit = "Thank you for purchasing our Easy TTS plugin. Please enjoy!!";

    private string _inputText = "\n\n\n\n";

    public bool Audio_speak;

    public GameObject r1;
    public bool Audio_objectname;
    public Color c;
    private Color colorsel;
    #endregion
    void OnGUI()
    {
    }

    /// <summary>
    /// Works as a toggle: one call reads the current Content text and queues it, and the next call
    /// stops speech. Audio_speak decides which branch runs next and can be reset from outside.
    /// </summary>
    public void play()
    {
        if (Audio_speak == false)
        {
            Audio_speak = true;
            stringToEdit = GameObject.Find("Content").GetComponent<Text>().text;
            GameObject.Find("Audioicon").GetComponent<Image>().color = colorsel;
            EasyTTSUtil.SpeechAdd(stringToEdit);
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
        GameObject.Find("popup menu").GetComponent<Animator>().SetBool("back", false);
        /////////////////////////// To avoid conflict with Obj btns while the help panel open
        GameObject.Find("SideMenuInOut").GetComponent<Animator>().SetBool("back", false);
        GameObject.Find("SideMenuInOut").GetComponent<viewpanhide>().conviewd = false;
        GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 0);
        
        // The readout is toggled only while r1 is inactive. The selection color marks it as on,
        // and turning it off also stops any speech in progress.
        if (r1.active == false)
        {
            if (Audio_objectname == false)
            {
                Audio_objectname = true;
                GameObject.Find("audio_obj").GetComponent<Image>().color = colorsel;
            }
            else
            {
                Audio_objectname = false;
                GameObject.Find("audio_obj").GetComponent<Image>().color = c;
                EasyTTSUtil.StopSpeech();
            }
        }
        else
        {
            GameObject.Find("Special Ads").GetComponent<Rewaedpanalclick>().start1();
            GameObject.Find("Special Ads").GetComponent<Rewaedpanalclick>().remove(r1.name);
        }
    }

    private void Start()
    {
        // colorsel is assigned only here, so a play call before Start would tint the icons with
        // the default Color, which is transparent black.
        colorsel = new Color32(0, 150, 255, 255);
        EasyTTSUtil.Initialize("en-US");
        Audio_speak = false;
        Audio_objectname = false;
    }

    #region App Life-cycle Methods

    private void OnApplicationQuit()
    {
        // Cleanly destroying the EasyTTS bridge
        EasyTTSUtil.Stop();
    }

    #endregion

}
