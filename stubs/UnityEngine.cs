// Stand-in for the Unity engine: only the members that src/Generator.cs calls, so the script builds and runs without Unity.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        // Like Unity's int overload: from min up to max, max excluded.
        public static int Range(int min, int max)
        {
            return source.Next(min, max);
        }
    }

    // Keeps each value as a "key<tab>value" line in a file in the program's output folder; a later line wins.
    public static class PlayerPrefs
    {
        static readonly string path = Path.Combine(System.AppContext.BaseDirectory, "PlayerPrefs.txt");

        static Dictionary<string, string> Load()
        {
            var prefs = new Dictionary<string, string>();
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int tab = line.IndexOf('\t');
                    prefs[line.Substring(0, tab)] = line.Substring(tab + 1);
                }
            }
            return prefs;
        }

        public static bool HasKey(string key)
        {
            return Load().ContainsKey(key);
        }

        public static string GetString(string key)
        {
            return Load()[key];
        }

        public static void SetString(string key, string value)
        {
            File.AppendAllText(path, key + "\t" + value + "\n");
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            System.Environment.Exit(0);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}
