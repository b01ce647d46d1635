// Stand-in for the Unity player's start: plays the game in a terminal. A number on a line clicks that
// choice, an empty line is a tap (tap twice to skip a scene). Options: --fast (frames as fast as they
// run, not in real time), --platform <WindowsPlayer|OSXPlayer|Android>, --prefs <PlayerPrefs file>.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

public class Program
{
    public static void Main(string[] pArgs)
    {
        bool bFast = false;
        RuntimePlatform ePlatform = RuntimePlatform.WindowsPlayer;
        string sPlayerPrefsPath = "PlayerPrefs.txt";
        for (int i = 0; i < pArgs.Length; ++i)
        {
            if (pArgs[i] == "--fast")
                bFast = true;
            else if (pArgs[i] == "--platform")
                ePlatform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), pArgs[++i]);
            else if (pArgs[i] == "--prefs")
                sPlayerPrefsPath = pArgs[++i];
        }

        ConcurrentQueue<string> kLines = new ConcurrentQueue<string>();
        bool bInputEnded = false;
        Thread kReader = new Thread(delegate()
        {
            string sLine;
            while ((sLine = Console.ReadLine()) != null)
                kLines.Enqueue(sLine.Trim());
            bInputEnded = true;
        });
        kReader.IsBackground = true;
        kReader.Start();

        Player kPlayer = new Player(sPlayerPrefsPath, ePlatform, Console.Out);
        Stopwatch kClock = Stopwatch.StartNew();
        for (int iFrame = 1; !kPlayer.quit; ++iFrame)
        {
            string sLine;
            bool bChoicesWait = kPlayer.choices().Count > 0;
            if (kLines.TryPeek(out sLine) && (sLine == "" || bChoicesWait))
            {
                kLines.TryDequeue(out sLine);
                int iChoice;
                if (sLine == "")
                    kPlayer.tap();
                else if (int.TryParse(sLine, out iChoice))
                    kPlayer.click(iChoice);
            }
            else if (bInputEnded && kLines.IsEmpty && bChoicesWait)
                break;
            kPlayer.step();
            if (!bFast)
                Thread.Sleep(Math.Max(0, (int)(iFrame * Player.ms_fFrameTime * 1000 - kClock.ElapsedMilliseconds)));
        }
    }
}
