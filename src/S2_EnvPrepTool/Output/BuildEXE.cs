using Microsoft.CSharp;
using System;
using System.CodeDom.Compiler;
using System.IO;

namespace S2_EnvPrepTool.Output
{
    /// <summary>
    /// Compiles a launcher EXE that carries a PowerShell script inside it. When run, the EXE
    /// writes the script to a temporary .ps1, runs it with powershell.exe and waits for it.
    /// </summary>
    internal class BuildEXE
    {
        private Global g = new Global();

        // %SCRIPT% is replaced by the script's text, with its quotes doubled for the verbatim
        // string.
        private const string launcherSource = @"
using System;
using System.Diagnostics;
using System.IO;

static class Launcher
{
    static int Main()
    {
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + "".ps1"");
        File.WriteAllText(file, @""%SCRIPT%"");
        ProcessStartInfo info = new ProcessStartInfo(""powershell.exe"", ""-NoProfile -ExecutionPolicy Bypass -File \"""" + file + ""\"""");
        info.UseShellExecute = false;
        using (Process ps = Process.Start(info))
        {
            ps.WaitForExit();
            File.Delete(file);
            return ps.ExitCode;
        }
    }
}";

        /// <summary>
        /// Builds exeName.exe in the current folder from scriptName.ps1 in the same folder.
        /// </summary>
        public void Build(string scriptName, string exeName)
        {
            string exeFile = exeName + ".exe";
            g.log.WriteToLog(string.Format("Attempting to build {0} from {1}.ps1", exeFile, scriptName), @"       ");
            g.Con(string.Format("Attempting to build {0} from {1}.ps1", exeFile, scriptName));
            try
            {
                string script = File.ReadAllText(scriptName + ".ps1");
                CompilerParameters options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.GetFullPath(exeFile) };
                options.ReferencedAssemblies.Add("System.dll");
                CompilerResults results;
                using (CSharpCodeProvider compiler = new CSharpCodeProvider())
                {
                    results = compiler.CompileAssemblyFromSource(options, launcherSource.Replace("%SCRIPT%", script.Replace("\"", "\"\"")));
                }

                if (results.Errors.HasErrors)
                {
                    foreach (CompilerError error in results.Errors)
                    {
                        g.log.WriteToLog(string.Format("Failed to build {0}: {1}", exeFile, error.ToString()), @"       ");
                    }
                    g.Con(string.Format("Failed to build {0} please refer to the logs for further details.", exeFile));
                }
                else
                {
                    g.log.WriteToLog("Successfully built: " + exeFile, @"       ");
                    g.Con("Successfully built: " + exeFile);
                }
            }
            catch (Exception ex)
            {
                g.log.WriteToLog(string.Format("Failed to build {0} Error: {1}", exeFile, ex.ToString()), @"       ");
                g.Con(string.Format("Failed to build {0} please refer to the logs for further details.", exeFile));
            }
        }
    }
}
