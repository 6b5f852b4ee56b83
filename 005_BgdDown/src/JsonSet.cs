/*
 * Reads and writes single settings in a JSON file beside the program (for example CommonSet.json):
 * GetJson returns a key's text or null, WriteJson sets a key and saves the whole file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace BgdDown.Galleza
{
    public class JsonSet
    {
        private static string FilePath(string file)
        {
            return Path.Combine(Application.StartupPath, file);
        }

        public static string GetJson(string file, string key)
        {
            string path = FilePath(file);
            if (!File.Exists(path)) return null;
            JToken token = JObject.Parse(File.ReadAllText(path))[key];
            return token == null ? null : token.ToString();
        }

        public static void WriteJson(string file, string key, string value)
        {
            string path = FilePath(file);
            JObject json = File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : new JObject();
            json[key] = value;
            File.WriteAllText(path, json.ToString());
        }
    }
}
