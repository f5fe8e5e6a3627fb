// Unity engine stand-in: the members src/ calls, in a console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void StartCoroutine(System.Collections.IEnumerator routine)
        {
            // Runs the whole coroutine at once before returning, unlike Unity, which advances it
            // once per frame.
            while (routine.MoveNext())
            {
            }
        }
    }

    public enum KeyCode { Escape = 27 }

    public class Input
    {
        public static KeyCode pressedKey;

        public static bool GetKeyDown(KeyCode key) => pressedKey == key;
    }

    public class Application
    {
        public static void Quit()
        {
            Console.WriteLine("Quit");
            Environment.Exit(0);
        }
    }

    public class PlayerPrefs
    {
        public static string GetString(string key) => File.Exists(key) ? File.ReadAllText(key) : "";

        public static void SetString(string key, string value) => File.WriteAllText(key, value);
    }

    public class WWWForm : Dictionary<string, string>
    {
        public void AddField(string fieldName, string value) => this[fieldName] = value;
    }

    public class WWW : HttpClient
    {
        public string text, error;

        // WWW_HOST replaces the url's scheme and host.
        public WWW(string url, WWWForm form)
        {
            url = Environment.GetEnvironmentVariable("WWW_HOST") + new Uri(url).AbsolutePath;
            // Blocks until the response arrives, and never sets error, unlike Unity's WWW, which
            // loads in the background.
            text = PostAsync(url, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("Scene " + sceneName);
            Environment.Exit(0);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text { set => Console.WriteLine(value); }
    }

    public class InputField
    {
        public string text = "";
    }
}
