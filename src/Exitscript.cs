/*
 * Handles the exit prompt, the slide panel and its text-to-speech state, and links out to external
 * pages. Pressing Escape and calling exit_app take the same path: activating g and calling
 * return3d on the animationpanel component. start_slidpan and exit_slidepan open and close Gslide.
 * Both stop speech and reset the speaking flags on the TTS components, so the panel always opens
 * and closes with audio off.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public class Exitscript : MonoBehaviour
{
    public GameObject g;
    public GameObject animation_Panel_exit;
    public GameObject Gslide;
    public GameObject Gmainpanl;
    public GameObject audio1;
    void Start()
    {
        
    }
    public void exit_app()
    {
        g.SetActive(true);
        animation_Panel_exit.GetComponent<animationpanel>().return3d();
    }

    // Update is called once per frame
    void Update()
    {
        // Unity maps the Android back button to Escape, so pressing back runs the same steps as
        // exit_app.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            g.SetActive(true);
            animation_Panel_exit.GetComponent<animationpanel>().return3d();
        }
    }

    public void exit_slidepan()
    {
        GameObject.Find("Audioicon").GetComponent<Image>().color = Color.white;
        EasyTTSPlugin.EasyTTSUtil.StopSpeech();
        GameObject.Find("Canvas").GetComponent<tts_forscroll>().Audio_speak = false;
        Gslide.SetActive(false);
    }

    public void start_slidpan()
    {
        // If an object-name readout is active, play_objectname runs first, so its toggle happens
        // before the later lines force both speech flags off.
        if (audio1.GetComponent<TTSDemoSceneManagerinfo>().Audio_objectname == true)
        {
            audio1.GetComponent<TTSDemoSceneManagerinfo>().play_objectname();
        }

        // Speech is stopped and both flags are cleared right after play, so the panel opens silent
        // whatever play toggled.
        audio1.GetComponent<TTSDemoSceneManagerinfo>().play();
        GameObject.Find("audio_obj").GetComponent<Image>().color = this.GetComponent<search_>().c;
        EasyTTSPlugin.EasyTTSUtil.StopSpeech();
        audio1.GetComponent<TTSDemoSceneManagerinfo>().Audio_speak = false;
        audio1.GetComponent<TTSDemoSceneManagerinfo>().Audio_objectname = false;
        Gslide.SetActive(true);
    }

    public void moreapp()
    {
        Application.OpenURL("https://play.google.com/store/search?q=valdezo");
    }

    public void Facebook()
    {
        if (checkPackageAppIsPresent("com.facebook.katana"))
        {
            Application.OpenURL("fb://page/YOUR_PAGE_ID");
        }
        else
        {
            Application.OpenURL("https://www.facebook.com/sysanix");
        }
    }
    /// <summary>
    /// Walks the installed-package list from the current activity's PackageManager through Java
    /// interop. Returns true on the first name that compares equal, and false once the list is
    /// exhausted.
    /// </summary>
    bool checkPackageAppIsPresent(string package)
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject packageManager = activity.Call<AndroidJavaObject>("getPackageManager");
        AndroidJavaObject installedPackages = packageManager.Call<AndroidJavaObject>("getInstalledPackages", 0);

        int size = installedPackages.Call<int>("size");
        for (int i = 0; i < size; i++)
        {
            AndroidJavaObject packageInfo = installedPackages.Call<AndroidJavaObject>("get", i);
            string packageName = packageInfo.Get<string>("packageName");
            if (packageName.CompareTo(package) == 0)
            {
                return true;
            }
        }
        return false;
    }

    public void cancle()
    {
        g.SetActive(false);
    }
    public void exit()
    {
        Application.Quit();
    }
    public void visitus()
    {
        Application.OpenURL("http://www.valdezo.example/");
    }
}
