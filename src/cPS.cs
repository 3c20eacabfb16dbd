using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace ZenneNia.Baseball_Stats
{
	/// <summary>
	/// Helper routines that deal with application technical stuff.
	/// </summary>
    public class cPS
    {
        public cPS()
        {}

        /// <summary>
        /// Returns the path to the application
        /// </summary>
        internal string GetAppPath()
        {
            // Scans from the end for the last backslash and keeps everything up to and including
            // it. For example, "C:\Apps\bs.exe" gives "C:\Apps\".
            string sLongPath = Application.ExecutablePath;
            int iLen = sLongPath.Length;
            String sTemp = "";
            String sPath = "";

            // The loop stops before index 0. If no backslash is found after that point, an empty
            // string is returned.
            for (int iCnt = iLen - 1; iCnt > 0; iCnt--)
            {
                sTemp = sLongPath.Substring(iCnt, 1);
                if (sTemp == "\\")
                {
                    int iR = iLen - iCnt + 1;
                    sPath = sLongPath.Substring(0, iCnt + 1);
                    return sPath;
                }
            }
            return sPath;
        }

        /// <summary>
        /// Attempts to create a new process to open the website in the browser
        /// </summary>
        internal void ConnectToWebsite()
        {
            // Any failure, such as no browser being registered, is swallowed. The user gets no
            // message.
            try
            {
                Process.Start("http://www.zennenia.example");
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Attempts to create a new process to open the program's webpage in the browser
        /// </summary>
        internal void ConnectToBaseballStats()
        {
            // Same as ConnectToWebsite: errors are ignored and nothing is reported.
            try
            {
                Process.Start("http://www.zennenia.example/baseballstats.htm");
            }
            catch (Exception)
            {}
        }
    }
}
