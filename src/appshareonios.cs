using System.IO;
using UnityEngine;
using System.Collections;
public class appshareonios : MonoBehaviour
{
	public string ScreenshotName = "screenshot.png";
    // Called by your UI Button or any other script.
    public void ShareScreenshotWithText(string text)
    {
    	// The caller's text is replaced; unlike the other share script, no objects are hidden
    	// before the capture.
    	text="www.example-developer.example";
    	string screenShotPath = Application.persistentDataPath + "/" + ScreenshotName;
    	
    	
    	if (File.Exists(screenShotPath)) 
    		File.Delete(screenShotPath);		
    	
    	Application.CaptureScreenshot(ScreenshotName);
    	StartCoroutine(delayedShare(screenShotPath, text));
    }
    
    // It may take it a while to generate the screenshot.
    // Wait until it's generated 'til calling NativeShare 
    IEnumerator delayedShare(string screenShotPath, string text)
    {
    // Polls until the new screenshot file exists; deleting it first keeps an old file from ending
    // the wait early.
    while( !File.Exists(screenShotPath))
    {
    	yield return new WaitForSeconds(.05f);
    }

    NativeShare.Share(text, screenShotPath, string.Empty, string.Empty, string.Empty, true, string.Empty);
    }
}
