using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;

namespace S2_EnvPrepTool

{
    /// <summary>
    /// Shared helper for registry writes, file creation, process and service control, PowerShell
    /// runs and version tracking. Every operation logs its outcome and, outside automation mode,
    /// echoes it to the main form's console; most failures are caught and logged rather than
    /// thrown.
    /// </summary>
    internal class Global
    {
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "GetWindowText")]
        public static extern int GetWindowText(System.IntPtr hWnd, System.Text.StringBuilder lpString, int nMaxCount);

        public S2_PackagingTool.Properties.Application_Log log = new S2_PackagingTool.Properties.Application_Log();
        public string nl = Environment.NewLine;
        public string currentDir = Environment.CurrentDirectory;
        public bool disableViaBat = true;
        private string logType = "[RUNPS]";

        /// <summary>
        /// What it does: Displays a message in the console tb with an * for identification
        /// Parameters: s = message to be displayed
        /// </summary>
        public void Con(string s)
        {
            // In automation mode no form is assumed to exist, so console output is skipped and
            // only the log records the step.
            if (!S2_PackagingTool.GlobalStatic.automationMode)
            {
                // The lookup is by form name; if no open form is called "Form1", f1 is null and
                // the append throws.
                Form1 f1 = (Form1)Application.OpenForms["Form1"];
                // The format places the message first and the newline after it, so "abc" becomes
                // "* abc" followed by a line break.
                f1.console_tb.AppendText(string.Format("* {1}{0}", nl, s));
            }
        }

        /// <summary>
        /// What it does: Adds a registry key to HKLM
        /// Parameters:
        /// -keyLocation = Location of the key e.g SOFTWARE
        /// -keyName = name of the key to be added
        /// -keyData = Data to be added to the key
        /// -keyType = Data type: Multi-string, string, dword etc.
        /// </summary>
        public void AddRegKeyHKLM(string keyLocation, string keyName, string keyData, RegistryValueKind keyType)
        {
            try
            {
                // CreateSubKey opens the key if it exists and creates the whole path if it
                // doesn't, so a missing parent such as SOFTWARE\A\B is made in one call. Writing
                // under HKLM needs elevation; without it the catch below only logs the failure.
                using (RegistryKey regKey = Registry.LocalMachine.CreateSubKey(keyLocation))
                {
                    // keyData is always a string, so the RegistryValueKind must be one the string
                    // can be converted to; a DWord with non-numeric data throws and lands in the
                    // catch.
                    regKey.SetValue(keyName, keyData, keyType);
                }
                Con("Successfully added the following registry key:" + nl + "   -Key Location = HKLM\\" + keyLocation + nl + "   -Key Name = " + keyName + nl + "   -Key Type = " + keyType.ToString() + nl + "   -Key Data = " + keyData + nl);
                log.WriteToLog("Successfully added the following registry key:" + nl + "   -Key Location = HKLM\\" + keyLocation + nl + "   -Key Name = " + keyName + nl + "   -Key Type = " + keyType.ToString() + nl + "   -Key Data = " + keyData + nl, @"[HKLM+]");
            }
            catch (Exception ex)
            {
                Con("Failed to add the following registry key: " + keyName);
                // The full exception goes to the log while the console shows only the key name.
                log.WriteToLog(string.Format("Failed to add the following registry key: {0} Error: {1}", keyName, ex.ToString()), @"       ");
            }
        }

        /// <summary>
        /// What it does: Adds a registry key to HKCU
        /// Parameters:
        /// -keyLocation = Location of the key e.g SOFTWARE
        /// -keyName = name of the key to be added
        /// -keyData = Data to be added to the key
        /// -keyType = Data type: Multi or just string
        /// </summary>
        public void AddRegKeyHKCU(string keyLocation, string keyName, string keyData, RegistryValueKind keyType)
        {
            try
            {
                using (RegistryKey regKeyHKCU = Registry.CurrentUser.CreateSubKey(keyLocation))
                    regKeyHKCU.SetValue(keyName, keyData, keyType);

                // Short pause between the write and the report; the rest of the method does not
                // depend on it.
                Thread.Sleep(50);
                Con("Successfully added the following registry key:" + nl + "   -Key Location = HKCU\\" + keyLocation + nl + "   -Key Name = " + keyName + nl + "   -Key Type = " + keyType.ToString() + nl + "   -Key Data = " + keyData + nl);

                log.WriteToLog("Successfully added the following registry key:" + nl + "   -Key Location = HKCU\\" + keyLocation + nl + "   -Key Name = " + keyName + nl + "   -Key Type = " + keyType.ToString() + nl + "   -Key Data = " + keyData + nl, @"[HKCU+]");
            }
            catch (Exception ex)
            {
                Con("Failed to add HKCU key: " + keyName + " Please refer to logs for more information.");
                log.WriteToLog("Failed to add HKCU key: " + keyName + " :" + ex.ToString(), @"       ");
            }
        }

        /// <summary>
        /// What it does: Adds an entry to the log file containing the control that was clicked
        /// Parameters:
        /// -handle = The handle of the left or right click event it is provided the control name which was clicked
        /// -clickButton = left or right click?
        /// </summary>
        public void ClickInfo(System.IntPtr handle, string clickButton)
        {
            string buttonClicked;
            // The window text is read but not included in the logged line.
            System.Text.StringBuilder getClicked = new System.Text.StringBuilder(256);
            GetWindowText(handle, getClicked, getClicked.Capacity);

            // Any value other than "left", including null or a different case, is logged as a
            // right click.
            if (clickButton == "left")
            {
                buttonClicked = "Left Click";
            }
            else
            {
                buttonClicked = "Right Click";
            }

            string s = string.Format("{0} on ", buttonClicked);

            log.WriteToLog(s, @"       ");
        }

        /// <summary>
        /// What it does: Displays a custom error message to the user
        /// Parameters:
        /// -msgIn = The message to be displayed to the user
        /// </summary>
        public void customErrorMsg(string msgIn)
        {
            // The dialog has only an OK button, so the call just blocks until the user dismisses
            // it.
            MessageBox.Show(msgIn, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            log.WriteToLog(string.Format("Displaying customErrorMsg -> \"{0}\"", msgIn), @"       ");
        }

        /// <summary>
        /// What it does: Displays a custom info message to the user
        /// Parameters:
        /// -msgIn = The message to be displayed to the user
        /// </summary>
        public void customInfoMsg(string msgIn)
        {
            MessageBox.Show(msgIn, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            log.WriteToLog(string.Format("Displaying customErrorMsg -> \"{0}\"", msgIn), @"       ");
        }

        /// <summary>
        /// What it does: Displays a message to the user with the option to choose yes or no. If the user confirms the return is yes which can then be used in a conditional.
        /// Parameters:
        /// -title = The title of the message box
        /// -message = The message to be displayed to the user
        /// Return: The return value is the result of the message i.e pressing no
        /// </summary>
        public bool confirmMessage(string title, string message)
        {
            // Stays false for any result other than Yes, including the dialog being closed.
            bool confirmReturn = false;
            DialogResult result = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                log.WriteToLog("User selected Yes.", @"       ");
                confirmReturn = true;
            }
            else if (result == DialogResult.No)
            {
                confirmReturn = false;
            }
            log.WriteToLog(string.Format("Prompted user with: \"{0}\" User selected: \"{1}\"", message, result.ToString()), @"       ");
            return confirmReturn;
        }

        /// <summary>
        /// What it does: Create a new text file with the desired content
        /// Parameters:
        /// -title = The name of the file including the extension if needed e,g file.txt
        /// -content = The contents of the file
        /// -multiLine = This can be used as an alternative to content. If the contents of the file will be great with new lines then use this. The result will be that there are multiple lines. 
        /// Important: If no params are sent then no file will be written.
        /// </summary>
        public void CreateFile(string title, string content = "", string[] multiLine = null)
        {
            // Used to display in diagnostic -.- for logging.
            string lines = "";
            // The joined list is only used for logging; "a", "b" becomes "a, b" once the trailing
            // ", " is trimmed.
            if (multiLine != null)
            {
                foreach (string line in multiLine)
                {
                    lines += string.Format("{0}, ", line);
                }
                // The guard keeps Substring from going negative when the array is empty and lines
                // is still "".
                if (lines.Length >= 2)
                {
                    lines = lines.Substring(0, lines.Length - 2);
                }
            }

            log.WriteToLog(string.Format("Attempting to create: {0} With the following content: {1}{2}", title, content, lines), @"       ");
            Con(string.Format("Attempting to create: {0} With the following content: {1}{2}", title, content, lines));

            // Checking for the contents of the file or multi lines.
            if (content == "" && multiLine == null)
            {
                log.WriteToLog(@"No parameters were provided to the Global.CreateFile() method ", @"       ");
            }
            else
            {
                // Check if the file exists first
                if (File.Exists(title))
                {
                    try
                    {
                        log.WriteToLog(string.Format("Attempting to delete the following file: {0}", title), @"       ");
                        File.Delete(title);
                        log.WriteToLog("Successfully deleted: " + title, @"       ");
                        Con("Successfully deleted: " + title);
                    }
                    catch (Exception ex)
                    {
                        log.WriteToLog(string.Format("Failed to delete the following file: {0} Error: {1}", title, ex.ToString()), @"       ");
                        Con(string.Format("Failed to delete the following file: {0}", title));
                    }
                }
                try
                {
                    // The append flag only matters when the delete above failed; otherwise the
                    // file is new.
                    using (StreamWriter sw = new StreamWriter(title, true))
                    {
                        // If the content isn't empty just write it.
                        if (content != "")
                        {
                            sw.WriteLine(content);
                        }

                        // If the multi line string isn't null write all the lines in the array to the StreaWriter
                        if (multiLine != null)
                        {
                            foreach (string line in multiLine)
                            {
                                sw.WriteLine(line);
                            }
                        }

                        log.WriteToLog(string.Format("Successfully finished writing: {0}", title), @"       ");
                        Con(string.Format("Successfully finished writing: {0}", title));
                        // The using block disposes the writer anyway; this explicit Close is
                        // redundant but harmless.
                        sw.Close();
                    }
                }
                catch (Exception ex)
                {
                    log.WriteToLog(string.Format("Failed to create the following file: {0} Error: {1}", title, ex.ToString()), @"       ");
                    Con(string.Format("Failed to create the following file: {0}", title));
                }
            }
        }

        /// <summary>
        /// What it does: Deletes a file
        /// Parameters:
        /// -title = The name of the file to be deleted.
        /// </summary>
        public void DeleteFile(string title)
        {
            log.WriteToLog(string.Format("Attempting to delete the following file : {0}", title), @"       ");
            Con(string.Format("Attempting to delete the following file : {0}", title));
            try
            {
                // File.Delete does not throw for a file that doesn't exist, so a missing file is
                // still reported as successfully deleted.
                File.Delete(title);
                log.WriteToLog(string.Format("Successfully delete the following file: {0}", title), @"       ");
                Con(string.Format("Successfully deleted: {0}", title));
            }
            catch (Exception ex)
            {
                Con(string.Format("Failed to delete the following file: {0}", title));
                log.WriteToLog(string.Format("Failed to delete the following file: {0} Error: {1}", title, ex.ToString()), @"       ");
            }
        }
        /// <summary>
        /// What it does: Disables a service without stopping it
        /// Parameters:
        /// -svcName = Actual name of the service to be disabled
        /// -sleepTime = how long the service should sleep between commands.
        /// </summary>
        public void DisableService(string svcName, int sleepTime)
        {
            // This config command has spaces in it for a reeeeason ye.
            // Don't remove them.
            try
            {
                // sc.exe requires "start=" to be followed by a space before the value;
                // "start=disabled" is rejected. Process.Start does not wait, so success here only
                // means sc.exe was launched, not that it finished or worked.
                Process.Start("sc.exe", "config " + QuoteEncapsulation(QuoteEncapsulationFilter(svcName)) + " start= disabled");
                Con("Successfully disabled the " + svcName + " service.");
                log.WriteToLog("Successfully disabled the " + svcName + " service.", @"       ");
            }
            catch (Exception ex)
            {
                Con("Failed to disable the " + svcName + " service!");
                log.WriteToLog(string.Format("Failed to disable the following service: {0} Error: {1}", svcName, ex.ToString()), @"       ");
            }
            // Gives the launched sc.exe time to run before the next step, since its exit is never
            // awaited.
            Thread.Sleep(sleepTime);

            // Check if disable services via BAT has been selected.
            if (disableViaBat == true)
            {
                log.WriteToLog(string.Format("Disable bat = True -> DisableService - {0}", svcName), @"       ");
                try
                {
                    // The file name comes from the service name as given, and it is opened in
                    // append mode, so any leftover file from an earlier run gains a second line.
                    using (StreamWriter sw = new StreamWriter(string.Format("Disable_{0}.bat", svcName), true))
                    {
                        sw.WriteLine("sc config " + QuoteEncapsulation(QuoteEncapsulationFilter(svcName)) + " start= disabled");
                        sw.Close();
                    }
                }
                catch (Exception ex)
                {
                    log.WriteToLog(@"Failed to create Disable_" + svcName + ".bat Error: " + ex.ToString(), @"       ");
                }

                // StartProcess waits for the batch to exit, and the extra sleep follows before the
                // file is removed.
                StartProcess(string.Format(@"Disable_{0}.bat", svcName), @"");
                Thread.Sleep(500);
                try
                {
                    File.Delete(string.Format(@"Disable_{0}.bat", svcName));
                }
                catch (Exception ex)
                {
                    log.WriteToLog(@"Failed to delete Disable_" + svcName + ".bat Error: " + ex.ToString(), @"       ");
                }
            }
        }

        /// <summary>
        /// What it does: Redraws the label
        /// Parameters:
        /// -lb = Label control that needs updating
        /// </summary>
        public void LabelUpdate(Label lb)
        {
            // Invalidate, Update and Refresh force an immediate repaint, and DoEvents pumps
            // pending messages so the change shows during long work on the UI thread.
            lb.Invalidate();
            lb.Update();
            lb.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// What it does: Shortens the amount of code needed for new lines
        /// Parameters:
        /// -i = adds i + 1 new lines.
        /// </summary>
        public string ml(int i)
        {
            string newLines = "";
            // The loop is inclusive, so ml(0) gives one newline and ml(3) gives four.
            for (int j = 0; j <= i; j++)
                newLines += nl;
            return newLines;
        }

        /// <summary>
        /// What it does: Redraw a progressbar
        /// Parameters:
        /// -pb = Progress bar control that needs updating.
        /// </summary>
        public void ProgressbarUpdate(ProgressBar pb)
        {
            pb.Invalidate();
            pb.Update();
            pb.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// What it does: Starts a process/executable without the displaying the window of the process
        /// Parameters:
        /// process = The name of the process to start: EG: "CMD.EXE"
        /// command = Parameters to add: EG: "dir"
        /// After this runs you'll have a dir listing of the path your exe runs in.
        /// </summary>
        public int StartProcess(string process, string command)
        {
            // The process name and "Command:" have no space between them in this log line.
            log.WriteToLog(string.Format("Attempting to run the following process : {0}", command.Length > 0 ? (process + "Command: " + command) : process), @"       ");
            Con(string.Format("Attempting to run the following process: {0}", process));
            try
            {
                // Output is redirected, and read below so that a process that writes more than
                // the pipe buffer does not block.
                ProcessStartInfo startInfo = new ProcessStartInfo()
                {
                    FileName = process,
                    Arguments = command,
                    RedirectStandardError = true,
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,

                };
                Process proc = new Process();
                proc.StartInfo = startInfo;
                proc.Start();
                proc.BeginOutputReadLine();
                proc.BeginErrorReadLine();
                // This blocks the calling thread, which freezes the UI if called from it, until
                // the process exits. Its exit code is not checked; 0 only means it started and
                // ended.
                proc.WaitForExit();
                log.WriteToLog(string.Format("Successfully finished running: {0} ", command.Length > 0 ? (process + "Command: " + command) : process), @"       ");
                Con(string.Format("Successfully finished running {0}", process));
                return 0;
            }
            catch (Exception ex)
            {
                // Get the stack trace info for more targeted error information.
                log.WriteToLog(string.Format("Error running {0} with command {1} ... Error: {2}", process, command, ex), @"       ");

                Con(string.Format("Failed to run {0} please refer to the logs for further details.", process));
                // A return of 1 means the process could not be started at all.
                return 1;
            }
        }
        /// <summary>
        /// What it does: Starts a process/executable (With the process window displayed)
        /// Parameters:
        /// process = The name of the process to start: EG: "CMD.EXE"
        /// command = Parameters to add: EG: "dir"
        /// After this runs you'll have a dir listing of the path your exe runs in.
        /// </summary>
        public void StartProcessWithWindow(string process, string command)
        {
            log.WriteToLog(string.Format("Attempting to run the following process : {0} Command: {1}", process, command), @"       ");
            Con(string.Format("Attempting to start: {0}", process));
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo()
                {
                    FileName = process,
                    Arguments = command,
                    RedirectStandardError = false,
                    RedirectStandardOutput = false,
                    UseShellExecute = false,

                };

                // This does not wait, so the "finished" messages below only mean the process was
                // launched.
                Process.Start(startInfo).Dispose();

                log.WriteToLog(string.Format("Successfully finished running: {0}", process), @"       ");
                Con(string.Format("Successfully finished running: {0}", process));
            }
            catch (Exception ex)
            {
                // Get the stack trace info for more targeted error information.
                log.WriteToLog(string.Format("Error running {0} with command {1} ... Error: {2}", process, command, ex), @"       ");
                Con(string.Format("Failed to run: {0} Please check the logs for more information.", process));
            }
        }

        /// <summary>
        /// What it does : Adds quotations to start and end if not present.
        /// Params: s = string to check for and add quotations to.
        /// Return: String with quotations at start and end
        /// </summary>
        public string QuoteEncapsulation(string s)
        {
            // Any quote anywhere in s counts as already quoted. A null s throws here.
            if (!s.Contains("\""))
            {
                s = '\"' + s + '\"';
            }
            return s;
        }

        /// <summary>
        /// What it does: Removes quotations from a string if they exist. 
        /// Params: s = string to be filtered.
        /// Return: String is filtered and returned
        /// </summary>
        public string QuoteEncapsulationFilter(string s)
        {
            // Strips line breaks, tabs and quotes so the value can be safely re-quoted as a single
            // argument.
            s = s.Replace("\n", string.Empty);
            s = s.Replace("\r", string.Empty);
            s = s.Replace("\t", string.Empty);
            s = s.Replace("\"", string.Empty);
            return s;
        }

        /// <summary>
        /// What it does: Restarts the explorer
        /// </summary>
        public void RefreshExplorer()
        {
            // This will kill the process/desktop
            foreach (System.Diagnostics.Process clsProcess in System.Diagnostics.Process.GetProcesses())
            {
                try
                {
                    // MainModule throws for processes of other bitness or access levels; the empty
                    // catch skips those. Only the first matching explorer is killed.
                    if (clsProcess.MainModule.FileName.ToLower().EndsWith(@":\windows\explorer.exe"))
                    {
                        clsProcess.Kill();
                        break;
                    }
                }
                catch
                {
                }
            }
            // And this will start the process/desktop again
            System.Diagnostics.Process.Start("explorer.exe");
        }

        /// <summary>
        /// What it does : Saves an item to the specified path with name given by user.
        /// Params: 
        ///        filterList = what file types should be filtered when Save dialog is displayed.
        ///        title = The title of the save dialog window. 
        ///        defaultFileName = the file name that will be displayed in the System.Windows.Forms.SaveFileDialog()
        /// Return: String with directory where file will be saved + Filename + File extension
        /// </summary>
        public string SaveItem(string filterList, string title, string defaultFileName)
        {
            log.WriteToLog(@"Save dialog displayed", @"       ");
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = filterList;
            saveDialog.Title = title;
            saveDialog.FileName = defaultFileName;
            // On Cancel FileName still holds defaultFileName, so only OK returns a name.
            DialogResult result = saveDialog.ShowDialog();

            if (result == DialogResult.OK && saveDialog.FileName != "")
            {
                log.WriteToLog(@"File name: " + saveDialog.FileName, @"       ");
                Con("Saving - File name: " + saveDialog.FileName);
                return saveDialog.FileName;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// What it does: This is used to check if the provided service exist on the PC.
        /// Params: serviceName = The name of the service without the extension
        /// Return: Returns true if it finds a service if not returns false
        /// </summary>
        public bool ServiceExists(string serviceName)
        {
            // The match is case-sensitive on the service's key name, not its display name.
            bool result = ServiceController.GetServices().Any(serviceController => serviceController.ServiceName.Equals(serviceName));
            log.WriteToLog(string.Format("Checking if {0} exists Result -> {1}", serviceName, result), @"       ");
            Con(string.Format("Checking if {0} exits Result -> {1}", serviceName, result));

            return result;
        }
        /// <Summary>
        /// What it does: Stops a provided system service
        /// Params:
        ///     svcName = Name of service to stop (Not display name of service)
        ///     tb = Console to output success or failure's
        ///     sleepTime = Pause system between starting next service to start.
        /// </Summary>
        public void StopService(string svcName, TextBox tb, int sleepTime)
        {
            // The controller is lazy; a missing service only fails when Status is read, which is
            // why existence is checked first.
            ServiceController svc = new ServiceController { ServiceName = svcName };

            log.WriteToLog(@"Attempting to stop the following service: " + svcName, @"       ");
            Con(@"Attempting to stop the following service: " + svcName);
            if (ServiceExists(svcName) == true)
            {
                // Only Running is handled. A service that is paused or in a pending state is
                // reported as not running.
                if (svc.Status == ServiceControllerStatus.Running)
                {
                    try
                    {
                        // Stop only sends the request and does not wait for the Stopped state; the
                        // trailing sleep is the only delay.
                        svc.Stop();
                        log.WriteToLog("Successfully stopped the " + svcName + " service.", @"       ");
                        Con("Successfully stopped the " + svcName + " service.");
                    }
                    catch (Exception ex)
                    {
                        Con("Failed to stop the " + svcName + " service!");
                        log.WriteToLog(string.Format("Failed to stop the {0} service! Error: {1}", svcName, ex.ToString()), @"       ");
                    }

                    // Only logs this message; no disable call is made here.
                    Con("Attempting to disable the " + svcName + " service.");
                    log.WriteToLog("Attempting to disable the " + svcName + " service.", @"       ");
                }
                else
                {
                    Con("The " + svcName + " service is not running!");
                    log.WriteToLog("The " + svcName + " service is not running!", @"       ");
                }
            }
            else
            {
                Con("The " + svcName + " service could not be found on your machine!");
                log.WriteToLog("The " + svcName + " service could not be found on your machine!", @"       ");
            }
            svc.Dispose();
            Thread.Sleep(sleepTime);
        }
        /// <Summary>
        /// What it does: Starts a provided system service
        /// Params:
        ///     svcName = Name of service to start (Not display name of service)
        ///     tb = Console to output success or failure's
        ///     sleepTime = Pause system between starting next service to start.
        /// </Summary>
        public void StartService(string svcName, TextBox tb, int sleepTime)
        {
            // This is the magic thats going to start the service after its created.
            ServiceController svc = new ServiceController { ServiceName = svcName };
            Con("Attempting to start the following service: " + svcName);
            log.WriteToLog(@"Attempting to start the following service: " + svcName, @"       ");
            if (ServiceExists(svcName) == true)
            {
                // Only Stopped triggers a start. Any other state, pending states included, is
                // reported as already running.
                if (svc.Status == ServiceControllerStatus.Stopped)
                {
                    try
                    {
                        svc.Start();
                        Con("Successfully started the " + svcName + " service.");
                        log.WriteToLog("Successfully started the " + svcName + " service.", @"       ");
                    }
                    catch (Exception ex)
                    {
                        Con("Failed to start the following service: " + svcName);
                        log.WriteToLog(string.Format("Failed to start the {0} service! Error: {1}", svcName, ex.ToString()), @"       ");
                    }
                }
                else
                {
                    Con("The " + svcName + " service is already running!");
                    log.WriteToLog("The " + svcName + " service is already running!", @"       ");
                }
            }
            else
            {
                Con("The " + svcName + " service could not be found on your machine!");
                log.WriteToLog("The " + svcName + " service could not be found on your machine!", @"       ");
            }
            svc.Dispose();
            Thread.Sleep(sleepTime);
        }
        /// <summary>
        /// Run commands/script via powershell method call.
        /// </summary>
        /// <param name="script">Script or command to execute </param>
        /// <returns>(bool True) If no errors in PowerShell window, (bool False) If an error.</returns>
        public bool RunPSScript(string script)
        {
            // create Powershell runspace
            try
            {
                bool psRunReturn = false;
                using (PowerShell ps = PowerShell.Create())
                {
                    // specify the script code to run.
                    ps.AddScript(script);
                    log.WriteToLog(@"Executing the following command: " + script, logType);

                    // execute the script and await the result.
                    System.Collections.ObjectModel.Collection<PSObject> pSOutput = ps.Invoke();

                    // Only non-terminating errors land in this stream; terminating ones throw and
                    // are caught below, and both cases return false.
                    if (ps.Streams.Error.Count > 0)
                    {
                        foreach (ErrorRecord errorOut in ps.Streams.Error)
                        {
                            log.WriteToLog(errorOut.ToString(), logType);
                            Con(errorOut.ToString());
                        }
                        psRunReturn = false;
                    }
                    else
                    {
                        psRunReturn = true;
                    }

                    foreach (PSObject result in pSOutput)
                    {
                        if (result != null)
                        {
                            // A result is logged as its type name followed by its text.
                            log.WriteToLog(result.BaseObject.GetType().FullName, logType);
                            log.WriteToLog(result.BaseObject.ToString() + "\n", logType);
                        }
                    }
                }
                return psRunReturn;
            }
            catch (Exception ex)
            {
                log.WriteToLog(@"Failed to run PS script. Error: " + ex.ToString(), @"       ");
                return false;
            }
        }
        /// <summary>
        /// Runs one cmdlet with named parameters and prints each result's ProcessName and Id to the
        /// console, so it assumes the results carry those members.
        /// </summary>
        public void RunPowerShellCommand(string command, Dictionary<string, object> parameters)
        {
            // Parameter logging
            string paramForlogging = "";
            foreach (KeyValuePair<string, object> pair in parameters)
            {
                paramForlogging += string.Format(" -{0} {1}", pair.Key, pair.Value);
            }
            log.WriteToLog(@"Attempting to execute the following PS command: " + command + paramForlogging, @"       ");

            PowerShell powerShell = PowerShell.Create();

            // This is using the commandlet function command of powershell
            powerShell.AddCommand(command);

            // Process each passed in parameter
            foreach (KeyValuePair<string, object> pair in parameters)
            {
                powerShell.AddParameter(pair.Key, pair.Value);
            }

            // Blocking call to ensure command completes before the method returns.
            IAsyncResult asyncResult = powerShell.BeginInvoke();

            // Display each returned object
            foreach (PSObject returnedObject in powerShell.EndInvoke(asyncResult))
            {
                Console.WriteLine("{0,-20}{1}", returnedObject.Members["ProcessName"].Value, returnedObject.Members["Id"].Value);
            }
            powerShell.Dispose();
            Console.WriteLine("Hit any key to exit.");
            // ReadKey waits on the console; with no console attached, as in a Forms app, it
            // throws, and the .NET Framework counts that as redirected input.
            if (!Console.IsInputRedirected) Console.ReadKey();
        }

        /// <summary>
        /// This value is compared with the one stored under HKCU by AppVersionCheck.
        /// </summary>
        public string APP_VERSION = @"1.5.0.2";

        /// <summary>
        /// Returns true only when the stored version equals APP_VERSION. On a mismatch or a missing
        /// value, it writes the current version and returns false, so the next call returns true.
        /// </summary>
        public bool AppVersionCheck()
        {
            string versionGrabbed;

            // "Not Found" acts as a sentinel for a missing key or value.
            GetCurrentUserKeyValue("APP_VERSION", @"SOFTWARE\Elmerix\PackagingTool\", out versionGrabbed);

            if (versionGrabbed != "Not Found")
            {
                if (versionGrabbed != APP_VERSION)
                {
                    PutDownAppVersion();
                    return false;
                }
                else
                {
                    Debug.Print("The app version matches whats listed in the registry. Additional reg keys will not be put down.");
                    return true; // Don't need to put down more stuff because they match.
                }
            }
            else
            {
                PutDownAppVersion();
                return false;
            }
        }

        public void PutDownAppVersion()
        {
            AddRegKeyHKCU(@"SOFTWARE\Elmerix\PackagingTool", @"APP_VERSION", APP_VERSION, RegistryValueKind.String);
            // Printed on every write, a version mismatch included.
            Debug.Print("Couldn't find APP_VERSION Reg Key");
        }

        public void GetCurrentUserKeyValue(string keyToCheck, string regPath, out string dataReturned)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regPath))
            {
                if (key != null)
                {
                    Object o = key.GetValue(keyToCheck);
                    // A stored value of the text "Not Found" is indistinguishable from a missing
                    // one.
                    if (o != null) { dataReturned = o.ToString(); } else { dataReturned = "Not Found"; }
                }
                else
                {
                    dataReturned = "Not Found";
                }
            }
        }
    }
}
