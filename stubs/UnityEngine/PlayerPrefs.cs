// Stand-in for Unity 3's UnityEngine.PlayerPrefs: integer preferences kept in a file that the player
// names ("key=value" lines), so they last between runs.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class PlayerPrefs
    {
        private static Dictionary<string, int> ms_kValues = new Dictionary<string, int>();
        private static string ms_sPath;

        internal static void load(string sPath)
        {
            ms_sPath = sPath;
            ms_kValues.Clear();
            if (!File.Exists(sPath))
                return;
            foreach (string sLine in File.ReadAllLines(sPath))
            {
                string[] pPair = sLine.Split('=');
                ms_kValues[pPair[0]] = int.Parse(pPair[1]);
            }
        }

        public static bool HasKey(string sKey)
        {
            return ms_kValues.ContainsKey(sKey);
        }

        public static int GetInt(string sKey)
        {
            int iValue;
            ms_kValues.TryGetValue(sKey, out iValue);
            return iValue;
        }

        /// <summary>
        /// The whole file is rewritten on every call, whereas Unity keeps changes in memory and
        /// writes preferences to disk when the application quits.
        /// </summary>
        public static void SetInt(string sKey, int iValue)
        {
            ms_kValues[sKey] = iValue;
            List<string> kLines = new List<string>();
            foreach (KeyValuePair<string, int> kPair in ms_kValues)
                kLines.Add(kPair.Key + "=" + kPair.Value);
            File.WriteAllLines(ms_sPath, kLines);
        }
    }
}
