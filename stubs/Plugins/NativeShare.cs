// Stand-in for the NativeShare plug-in: opens no share sheet, prints what it would share.
using UnityEngine;

public static class NativeShare
{
    public static void Share(string body, string filePath, string url, string subject, string mimeType)
    {
        Share(body, filePath, url, subject, mimeType, false, string.Empty);
    }

    public static void Share(string body, string filePath, string url, string subject, string mimeType, bool chooser, string chooserText)
    {
        string line = "[share] " + body;
        if (!string.IsNullOrEmpty(filePath))
        {
            line += " file: " + filePath;
        }
        if (!string.IsNullOrEmpty(url))
        {
            line += " url: " + url;
        }
        if (!string.IsNullOrEmpty(subject))
        {
            line += " subject: " + subject;
        }
        Debug.Log(line);
    }
}
