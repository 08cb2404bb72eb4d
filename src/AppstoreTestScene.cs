/*
 * On a device, opens the configured Android app ID in the store through the AppstoreHandler
 * singleton; in the Editor it only logs a message. buttonName is not used.
 */
using UnityEngine;

public class AppstoreTestScene : MonoBehaviour
{

    public string m_appID_Android = "com.valdezo.eyepro";

    public void OnButtonClick(string buttonName)
    {

        if (!Application.isEditor)
        {

            Singleton<AppstoreHandler>.Instance.openAppInStore(m_appID_Android);

        }
        else
        {

            Debug.Log("AppstoreTestScene:: Cannot view app in Editor.");

        }

    }

}
