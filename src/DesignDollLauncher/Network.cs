/*
 * Downloads a version list from an update server on a background task and keeps the lines that
 * parse as versions in a static list. On the window's UI thread it then passes each one to
 * AddVersionBox and calls ControlEnableUpdate. Lines marked "test" are kept, with the mark
 * removed, only if Left Ctrl+Left Shift or Left Alt is held when UpdateCheck is called. A download
 * failure is written to the console, and the continuation still runs with whatever was collected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace DesignDollLauncher
{
    class Network
    {
        static List<Version> VersionNameList;

        public static void UpdateCheck(MainWindow w)
        {
            // The key state is read once, at call time, before the background work starts.
            bool テストバージョン読み込みモード =
                ((Keyboard.GetKeyStates(Key.LeftCtrl) & KeyStates.Down) == KeyStates.Down &&
                (Keyboard.GetKeyStates(Key.LeftShift) & KeyStates.Down) == KeyStates.Down) ||
                ((Keyboard.GetKeyStates(Key.LeftAlt) & KeyStates.Down) == KeyStates.Down);
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Replaced on each call; after a failure it may be empty or only partly
                    // filled.
                    VersionNameList = new List<Version>();
                    WebClient wc = new WebClient();
                    using (System.IO.StringReader sr = new System.IO.StringReader(wc.DownloadString(new Uri("https://updates.example/designdoll/dd.ver"))))
                    {
                        while (sr.Peek() > -1)
                        {
                            string line = sr.ReadLine();
                            if (line.Contains("test"))
                            {
                                if (テストバージョン読み込みモード == false)
                                {
                                    continue;
                                }
                                // "1.2.3test" becomes "1.2.3"; Version.TryParse then rejects lines
                                // with fewer than two parts, such as "1", and they are skipped.
                                line = line.Replace("test", "");
                            }
                            if (Version.TryParse(line, out Version v) == true)
                            {
                                VersionNameList.Add(v);
                            }
                        }
                    }
                }
                catch
                {
                    Console.WriteLine("network error 1");
                }
            }).ContinueWith(x =>
            {
                // The continuation runs whether or not the download succeeded, and Invoke moves
                // the UI updates onto the window's thread.
                w.Dispatcher.Invoke(() =>
                {
                    try
                    {
                        foreach (Version item in VersionNameList)
                        {
                            w.AddVersionBox(item);
                        }
                        w.ControlEnableUpdate();
                    }
                    catch
                    {
                        Console.WriteLine("network error 2");
                    }
                });
            });
        }
    }
}
