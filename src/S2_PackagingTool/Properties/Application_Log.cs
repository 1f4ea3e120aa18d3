/*
 * Appends timestamped, single-line entries to a log file, marking lines that mention errors or
 * exceptions with an error tag. CreateLogFile makes an empty file if none exists, while WriteToLog
 * opens, appends to and closes the file on each call. Any I/O failure in either method is silently
 * swallowed.
 */
using System;
using System.IO;
using System.Management.Automation;
using System.Windows.Forms;

namespace S2_PackagingTool.Properties
{
    class Application_Log
    {
        /// <summary>
        /// Relative path, so it resolves against the process's current directory.
        /// </summary>
        public string logFile = "Elmerix_Packaging_Tool_Log.log";
        private const string errCode = "[ERROR]";
        /// <summary>
        /// Seven spaces, the same width as errCode, so the message columns line up.
        /// </summary>
        private const string normCode = "       ";

        public void CreateLogFile()
        {
            if (!File.Exists(logFile))
            {
                try
                {
                    // Disposing releases the handle that File.Create returns, so later writers can
                    // open the file.
                    File.Create(logFile).Dispose();
                }
                catch
                {
                    
                }
            }
        }

        public void WriteToLog(string s, string logtype = normCode)
        {
            // Removing line breaks and tabs keeps each entry on one line, so "a\r\nb" is logged as
            // "ab".
            s = s.Replace("\n", string.Empty);
            s = s.Replace("\r", string.Empty);
            s = s.Replace("\t", string.Empty);
            try
            {

                // Append mode adds to the end and creates the file if it is missing.
                using (StreamWriter write = new StreamWriter(logFile, true))
                {
                    // A line that contains "-ErrorAction" is a command, not an error, so it is
                    // never flagged.
                    if ((s.Contains("Error") || s.Contains("error") || s.Contains("Exception") || s.Contains("EventArgs e")) && !s.Contains("-ErrorAction"))
                    {
                        // Messages containing "customErrorMsg" keep the caller's logtype instead
                        // of being forced to [ERROR].
                        if (!s.Contains("customErrorMsg"))
                            write.WriteLine(string.Format("{0}  - {1} - {2}", DateTime.Now, errCode, s));
                            
                        else
                            write.WriteLine(string.Format("{0}  - {1} - {2}", DateTime.Now, logtype, s));
                    }
                    else
                    {
                        write.WriteLine(string.Format("{0}  - {1} - {2}", DateTime.Now, logtype, s));
                    }

                    write.Close(); 
                }
            }
            catch
            {
                //do nothing 
            }
        }

    }
}
