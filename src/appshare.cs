using System.IO;
using UnityEngine;
using System.Collections;
public class appshare : MonoBehaviour
{
	public GameObject g1;
	public GameObject g2;
	public GameObject g3;
	public string ScreenshotName = "screenshot.png";
    // Called by your UI Button or any other script.
    public void ShareScreenshotWithText(string text)
    {
    	// The text argument is always overwritten, so the caller's value is ignored.
    	text="https://play.google.com/store/apps/developer?id=Example+Developer";
    	// The three objects stay hidden until the end-of-frame capture is written.
    	g1.SetActive (false);
		g2.SetActive(false);
		g3.SetActive(false);
    	string screenShotPath = Application.persistentDataPath + "/" + ScreenshotName;
    	
    	
    	// The old file is deleted first so the wait loop below cannot pick up a stale screenshot.
    	if (File.Exists(screenShotPath)) 
    		File.Delete(screenShotPath);		
    	
    	Application.CaptureScreenshot(ScreenshotName);
    	StartCoroutine(delayedShare(screenShotPath, text));
    	
    	
    	
    }
    
    // It may take it a while to generate the screenshot.
    // Wait until it's generated 'til calling NativeShare 
    IEnumerator delayedShare(string screenShotPath, string text)
    {
    // CaptureScreenshot writes asynchronously; polling every 0.05 s waits for the file, and loops
    // forever if it never appears.
    while( !File.Exists(screenShotPath))
    {
    	yield return new WaitForSeconds(.05f);
    }
    g1.SetActive(true);
    g2.SetActive(true);
    g3.SetActive(true);

    NativeShare.Share(text, screenShotPath, string.Empty, string.Empty, string.Empty, true, string.Empty);
    }
}
