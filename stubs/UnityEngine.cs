// A plain stand-in for the Unity engine: the members this game calls, printing what they do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine.SocialPlatforms
{
    public class LocalUser
    {
        public void Authenticate(Action<bool> callback) { callback(Environment.GetEnvironmentVariable("SIGNIN") != "refuse"); }
    }
}

namespace UnityEngine
{
    public static class Social
    {
        public static SocialPlatforms.LocalUser localUser = new();
        public static void ReportScore(long score, string board, Action<bool> callback) { Debug.Log("ReportScore " + score + " " + board); callback(true); }
    }

    public class MonoBehaviour
    {
        static List<IEnumerator> routines = new();

        /// <summary>
        /// Builds a fresh T on every call, unlike Unity, which returns the component already
        /// attached.
        /// </summary>
        public T GetComponent<T>() where T : new() { return new T(); }

        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                routines.Add(routine);
            }
        }

        /// <summary>
        /// Advances each coroutine one step per call whatever it yielded, unlike Unity, which waits
        /// on yielded instructions such as an AsyncOperation.
        /// </summary>
        public static void RunFrame() { routines.RemoveAll(routine => !routine.MoveNext()); }

        public void SendMessage(string name) { GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null); }
    }

    public class GameObject
    {
        public bool activeSelf = true;
        public void SetActive(bool value) { activeSelf = value; }
    }

    public class AudioSource
    {
        public void PlayOneShot(AudioClip clip) { Debug.Log("PlayOneShot " + clip.name); }
    }

    public class AudioClip
    {
        public string name;
    }

    public class AsyncOperation
    {
    }

    public static class Application
    {
        public static string bundleIdentifier = "com.example.game";
        public static AsyncOperation LoadLevelAsync(string name) { Debug.Log("LoadLevelAsync " + name); return new AsyncOperation(); }
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
        public static void Quit() { Debug.Log("Quit"); }
    }

    public static class PlayerPrefs
    {
        public static int GetInt(string key) { int.TryParse(Environment.GetEnvironmentVariable(key), out int value); return value; }
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }
}
