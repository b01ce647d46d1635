// Stand-in for Unity 3's UnityEngine.Resources: loads a WAV under the resources folder as an AudioClip,
// its length read from the header; null when there is none.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class Resources
    {
        public static Object Load(string sPath)
        {
            string sFile = Path.Combine(Engine.ms_sResourcesPath, sPath + ".wav");
            if (!File.Exists(sFile))
                return null;
            byte[] pData = File.ReadAllBytes(sFile);
            int iBytesPerSecond = 0;
            int iDataBytes = 0;
            for (int iChunk = 12; iChunk + 8 <= pData.Length; iChunk += 8 + ((BitConverter.ToInt32(pData, iChunk + 4) + 1) & ~1))
            {
                string sChunkId = Encoding.ASCII.GetString(pData, iChunk, 4);
                if (sChunkId == "fmt ")
                    iBytesPerSecond = BitConverter.ToInt32(pData, iChunk + 16);
                else if (sChunkId == "data")
                    iDataBytes = BitConverter.ToInt32(pData, iChunk + 4);
            }
            AudioClip kClip = new AudioClip();
            kClip.name = Path.GetFileName(sPath);
            kClip.length = (float)iDataBytes / iBytesPerSecond;
            return kClip;
        }
    }
}
