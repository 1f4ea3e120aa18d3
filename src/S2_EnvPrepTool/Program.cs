/*
 * Runs either an unattended environment preparation or the interactive window. Each
 * "--silentenvprep" argument, matched case-insensitively, triggers one silent ApplyChanges run
 * wrapped in log banners, with any exception logged rather than rethrown. After that, unless
 * GlobalStatic.automationMode is set, it requires administrator rights, can offer to install three
 * fonts, and runs Form1 until it closes. Font installation writes embedded font files into a temp
 * folder, writes a VBScript that invokes the shell Install verb on each file, then runs that
 * script and waits for it.
 */
using S2_PackagingTool;
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.Win32;

namespace S2_EnvPrepTool {
    public class Program {
        [STAThread]
        static void Main(string[] args) {
            // These switches are fixed locals, so as set the admin check always applies, while the
            // font offer and the itextsharp.dll deletion are skipped.
            bool requireAdmin = true;
            bool installFonts = false;
            Global g = new Global();
            bool deleteiTextSharp = false;

            // Every argument is checked, so repeating the flag repeats the silent run, and other
            // arguments are ignored.
            foreach (string s in args)
            {
                if (s.ToLower() == "--silentenvprep")
                {
                    g.log.WriteToLog("**************************************************************************", "       ");
                    g.log.WriteToLog("*******************APPLICATION STARTED IN SILENT MODE*********************", "       ");
                    g.log.WriteToLog("**************************************************************************", "       ");

                    ApplyChanges applyWindow = new ApplyChanges(null);
                    try
                    {
                        applyWindow.SilentRun();

                    }
                    catch (Exception e)
                    {
                        g.log.WriteToLog("Error during automated environment preparation : " + e.ToString(), "       ");
                    }

                    g.log.WriteToLog("**************************************************************************", "       ");
                    g.log.WriteToLog("********************************END***************************************", "       ");
                    g.log.WriteToLog("**************************************************************************", "       ");
                }
            }
            // This flag is only read here, not set, so the interactive path after a silent run
            // depends on its value elsewhere.
            if (!GlobalStatic.automationMode)
            {

                // The non-short-circuit & calls IsAdministrator even when requireAdmin is false.
                // Application.Exit comes before any message loop is started, so Main simply
                // returns after the dialog.
                if (!IsAdministrator() & requireAdmin) //Must run as administrator
                {
                    MessageBox.Show("To use this application you must run the application as an Administrator!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Application.Exit();
                }
                else
                {
                    //Fonts
                    string fontKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts\";
                    string fontKey2 = @"Proxima Nova A Cond Black (TrueType)";
                    if (installFonts)
                    {
                        // GetValue returns null when the value or the key is absent, and only this
                        // one font name stands in for all three.
                        if (Registry.GetValue(fontKey, fontKey2, null) == null)//font not installed
                        {
                            DialogResult dialogResult = MessageBox.Show("Would you like to install relevant fonts for a better user experience?", "LANNEVAN - Packaging Tool: Fonts", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResult == DialogResult.Yes)
                            {
                                // The order matters: the script names Font1 to Font3 in the folder
                                // PlaceInstallers fills, and InstallFonts runs that script.
                                PlaceInstallers();
                                CreateFontInstallScript();
                                InstallFonts();
                            }
                            else if (dialogResult == DialogResult.No)
                            {
                                //do nothing
                            }
                        }
                    }


                    //Run the application
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Run blocks until Form1 closes, so the deletion below happens only after the
                    // window is gone.
                    Application.Run(new Form1());

                    
                    if (deleteiTextSharp)
                    {
                        try
                        {
                            File.Delete(g.currentDir + "\\itextsharp.dll");
                        }
                        catch (Exception E)
                        {
                            g.log.WriteToLog("Failed to delete itextsharp.dll : " + E.ToString(), "       ");
                        }
                    }
                    
                }
            }


        }

        /// <summary>
        /// Under UAC, a process that is not elevated gets false here even for an administrator
        /// account.
        /// </summary>
        public static bool IsAdministrator()
        {
            return (new WindowsPrincipal(WindowsIdentity.GetCurrent()))
                   .IsInRole(WindowsBuiltInRole.Administrator);
        }
        private static void PlaceInstallers()
        {
            if (!Directory.Exists(@"C:\Program Files (x86)\LANNEVAN-Temp\Fonts"))
            {
                Directory.CreateDirectory(@"C:\Program Files (x86)\LANNEVAN-Temp\Fonts");
            }
            // Each write has its own empty catch, so one failed font does not stop the others, but
            // the script still names the missing file.
            try
            {
                File.WriteAllBytes(@"C:\Program Files (x86)\LANNEVAN-Temp\Fonts\Font1.otf", S2_PackagingTool.Properties.Resources.Mark_Simonson___Proxima_Nova_A_Cond_Black);
            }
            catch { }
            try
            {
                File.WriteAllBytes(@"C:\Program Files (x86)\LANNEVAN-Temp\Fonts\Font2.otf", S2_PackagingTool.Properties.Resources.Mark_Simonson___Proxima_Nova_A_Cond_Extrabold);
            }
            catch { }
            try
            {
                File.WriteAllBytes(@"C:\Program Files (x86)\LANNEVAN-Temp\Fonts\Font3.otf", S2_PackagingTool.Properties.Resources.Mark_Simonson___Proxima_Nova_A_Light);
            }
            catch { }
        }
        private static void CreateFontInstallScript()
        {

            // The append flag means a script left from an earlier run gets these lines added
            // again, so its install commands can repeat.
            using (StreamWriter sw = new StreamWriter(@"C:\Program Files (x86)\LANNEVAN-Temp\Fonts\InstallFonts.vbs", true))
            {
                sw.WriteLine(@"Set objShell = CreateObject(""Shell.Application"")");
                sw.WriteLine(@"Set objFolder = objShell.Namespace(""C:\Program Files (x86)\LANNEVAN-Temp\Fonts\"")");
                sw.WriteLine(@"Set objFolderItem = objFolder.ParseName(""Font1.otf"")");
                sw.WriteLine(@"objFolderItem.InvokeVerb(""Install"")");
                sw.WriteLine(@"Set objFolderItem = objFolder.ParseName(""Font2.otf"")");
                sw.WriteLine(@"objFolderItem.InvokeVerb(""Install"")");
                sw.WriteLine(@"Set objFolderItem = objFolder.ParseName(""Font3.otf"")");
                sw.WriteLine(@"objFolderItem.InvokeVerb(""Install"")");
            }
        }
        private static void InstallFonts()
        {
            // WaitForExit blocks Main until the script ends, so the form opens only after the
            // install attempts.
            Process proc = Process.Start(@"C:\Program Files (x86)\LANNEVAN-Temp\Fonts\InstallFonts.vbs");
            proc.WaitForExit();
        }
    }
}
