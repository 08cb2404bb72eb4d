using System.IO;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Naviveshare : MonoBehaviour
{

    public GameObject g1;
    public GameObject g2;
    public GameObject g3;
    // Optionally specify the name of the screenshot to be saved.
    public string ScreenshotName = "creenshot.png";

    public void ShareScreenshotWithText(string text)
    {
        text = "https://play.google.com/store/apps/developer?id=Sample+Developer";
        g1.SetActive(false);
        g2.SetActive(false);
        g3.SetActive(false);
        // On device, CaptureScreenshot writes a bare file name under persistentDataPath, so this
        // is where the capture appears.
        string screenShotPath = Application.persistentDataPath + "/" + ScreenshotName;    
        // The old file is deleted first, so the wait below waits for the new capture instead of
        // finding the old one.
        if (File.Exists(screenShotPath))
            File.Delete(screenShotPath);

        Application.CaptureScreenshot(ScreenshotName);
        StartCoroutine(delayedShare(screenShotPath, text));
    }

    /// <summary>
    /// Polls every 0.05 s until the file exists and never times out; the hidden objects come back
    /// once the capture is written.
    /// </summary>
    IEnumerator delayedShare(string screenShotPath, string text)
    {
        while (!File.Exists(screenShotPath))
        {
            yield return new WaitForSeconds(.05f);
        }
        g1.SetActive(true);
        g2.SetActive(true);
        g3.SetActive(true);
        NativeShare.Share(text, screenShotPath, string.Empty, string.Empty, string.Empty);
    }
}
