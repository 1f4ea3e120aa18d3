/*
 * Builds a PowerShell launcher that starts a set of services, runs an application, checks every
 * second whether its process is still alive, and stops the same services once it has closed.
 * CreateScript turns the service names into start and stop commands and shows the script in a text
 * box. CreateEXE writes the same script to a .ps1 file from those lists, so CreateScript must run
 * first.
 */
using S2_EnvPrepTool.Output;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace S2_EnvPrepTool
{
    internal class Launch_App_And_Services_Script
    {
        public Global g = new Global();
        public BuildEXE be = new BuildEXE();
        public List<string> startList = new List<string>();
        public List<string> stopList = new List<string>();
        public void CreateScript(TextBox tb, string path, string appName, TextBox serviceListIn)
        {
            foreach (string svc in serviceListIn.Lines)
            {
                // Services are matched by display name, and QuoteEncapsulation adds quotes only
                // when the name has none, so Print Spooler becomes "Print Spooler".
                // SilentlyContinue lets the script go on past a service that is missing.
                startList.Add("Start-Service -DisplayName " + g.QuoteEncapsulation(svc) + " -ErrorAction SilentlyContinue");
                stopList.Add("Stop-Service -DisplayName " + g.QuoteEncapsulation(svc) + " -ErrorAction SilentlyContinue");
            }

            tb.AppendText("$run = 0" + g.nl);
            tb.AppendText("$path = " + g.QuoteEncapsulation(path) + g.nl);
            // ml adds i + 1 newlines, so ml(3) gives four.
            tb.AppendText("$processName = " + g.QuoteEncapsulation(appName) + g.ml(3) + "#Start Services" + g.ml(1));
            foreach (string svcs in startList)
            {
                tb.AppendText(svcs + g.nl);
            }
            tb.AppendText(g.nl + "#Run application" + g.nl + "& $path" + g.ml(2) + "#If application is running" + g.nl);

            // $run becomes 1 only if the process is found right after launch. Otherwise the Do
            // loop body runs once and ends.
            tb.AppendText(@"if(Get-Process $processName){" + g.nl + "$run = 1" + g.nl + "}" + g.ml(2) + "Do{" + g.ml(2) + "Start-Sleep 1" + g.nl);
            tb.AppendText(@"#If application is closed then stop services" + g.nl + "if(-not(Get-Process $processName -ErrorAction SilentlyContinue)){" + g.ml(2));
            foreach (string svcs in stopList)
            {
                tb.AppendText(svcs + g.nl);
            }
            // When the process is gone, the loop stops the services and sets $run to 0, which ends
            // the While.
            tb.AppendText(g.nl + "$run = 0" + g.ml(2) + "}" + g.ml(2) + "}While($run -eq 1)");
        }
        public void CreateEXE(string path, string appName)
        {
            // The writer below appends, so an old file would otherwise keep its previous content.
            if (File.Exists("Launch_Services_And_Application.ps1"))
            {
                File.Delete("Launch_Services_And_Application.ps1");
            }

            using (StreamWriter sw = new StreamWriter("Launch_Services_And_Application.ps1", true))
            {
                sw.WriteLine("$run = 0" + g.nl);
                sw.WriteLine("$path = " + g.QuoteEncapsulation(path) + g.nl);
                // WriteLine adds its own newline after g.nl, so the file has more blank lines than
                // the text box preview.
                sw.WriteLine("$processName = " + g.QuoteEncapsulation(appName) + g.ml(3) + "#Start Services" + g.ml(1));
                foreach (string svcs in startList)
                {
                    sw.WriteLine(svcs + g.nl);
                }
                sw.WriteLine(g.nl + "#Run application" + g.nl + "& $path" + g.ml(2) + "#If application is running" + g.nl);

                sw.WriteLine(@"if(Get-Process $processName){" + g.nl + "$run = 1" + g.nl + "}" + g.ml(2) + "Do{" + g.ml(2) + "Start-Sleep 1" + g.nl);
                sw.WriteLine(@"#If application is closed then stop services" + g.nl + "if(-not(Get-Process $processName -ErrorAction SilentlyContinue)){" + g.ml(2));
                foreach (string svcs in stopList)
                {
                    sw.WriteLine(svcs + g.nl);
                }
                sw.WriteLine(g.nl + "$run = 0" + g.ml(2) + "}" + g.ml(2) + "}While($run -eq 1)");
            }

            be.Build("Launch_Services_And_Application", "Launch_Services_And_Application");
        }
    }
}
