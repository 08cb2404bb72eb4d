// Stand-in for the app store plug-in: a plain lazy singleton and a handler that opens an app's store page.
using UnityEngine;

public class Singleton<T> where T : new()
{
    static T instance;

    static Singleton()
    {
        EngineHost.Resetting += () => instance = default(T);
    }

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new T();
            }
            return instance;
        }
    }
}

public class AppstoreHandler
{
    public void openAppInStore(string appId)
    {
        Application.OpenURL("market://details?id=" + appId);
    }
}
