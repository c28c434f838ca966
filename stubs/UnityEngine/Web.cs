// Stand-in of the Unity engine: PlayerPrefs in a plain text file, WWW as a real HTTP GET, and the
// waits that a coroutine yields.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// One "key=value" line a pref, in the file that PLAYERPREFS names, else PlayerPrefs.txt in the
    /// working folder; read on first use and written on each change.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> prefs;

        static string Path => Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt";

        static Dictionary<string, int> Prefs
        {
            get
            {
                if (prefs == null)
                {
                    string[] lines = File.Exists(Path) ? File.ReadAllLines(Path) : new string[0];
                    prefs = lines.Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => int.Parse(p[1]));
                }
                return prefs;
            }
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Prefs.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Prefs[key] = value;
            File.WriteAllLines(Path, prefs.Select(p => p.Key + "=" + p.Value));
        }

        public static void DeleteAll()
        {
            prefs = new Dictionary<string, int>();
            File.Delete(Path);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// A GET through HttpClient, which follows the http_proxy setting. error is null on a 2xx answer,
    /// else the failure's text.
    /// </summary>
    public class WWW
    {
        readonly Task<string> request;

        public WWW(string url)
        {
            request = Get(url);
        }

        internal bool isDone => request.IsCompleted;

        public string error => isDone ? request.Result : null;

        static async Task<string> Get(string url)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                using (HttpResponseMessage response = await client.GetAsync(url))
                {
                    return response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }
}
