// Stand-in for the EasyTTS plug-in: a plain phone speech engine that prints what it is asked to say and keeps it.
using System.Collections.Generic;
using UnityEngine;

namespace EasyTTSPlugin
{
    public static class EasyTTSUtil
    {
        public static readonly List<string> Spoken = new List<string>();
        public static string Locale;

        static EasyTTSUtil()
        {
            EngineHost.Resetting += () =>
            {
                Spoken.Clear();
                Locale = null;
            };
        }

        public static void Initialize(string locale)
        {
            Initialize(locale, null);
        }

        public static void Initialize(string locale, string voice)
        {
            Locale = locale;
        }

        public static void SpeechAdd(string text)
        {
            Spoken.Add(text);
            Debug.Log("[tts] say: " + text);
        }

        public static void StopSpeech()
        {
            Debug.Log("[tts] stop");
        }

        public static void Stop()
        {
            Locale = null;
            Debug.Log("[tts] stop");
        }
    }
}
