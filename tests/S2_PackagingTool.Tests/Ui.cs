using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace S2_PackagingTool.Tests
{
    [CollectionDefinition("Windows", DisableParallelization = true)]
    public class WindowsCollection { }

    /// <summary>
    /// Runs window tests on one shared UI thread, in a fresh working folder, with the
    /// program's saved settings cleared.
    /// </summary>
    static class Ui
    {
        public static string NewWorkingFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "s2test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Elmerix", false);
            GlobalStatic.automationMode = false;
            return dir;
        }

        // One UI thread for every window test: Mono's WinForms posts asynchronous callbacks to
        // the thread that first used it.
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                // As under Application.Run, so that asynchronous work reports back on this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e; }
                    finally
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                        done.Set();
                    }
                });
                Assert.True(done.Wait(TimeSpan.FromMinutes(3)), "the window test did not finish");
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Runs body while a timer closes every message box that it opens; returns how many.
        /// </summary>
        public static int ClosingMessageBoxes(Action body)
        {
            int closed = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        f.Close();
                        closed++;
                    }
                };
                timer.Start();
                body();
            }
            return closed;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Clicks a button of the main window that opens a dialog, and hands that dialog to use
        /// from inside its modal loop once it is shown.
        /// </summary>
        public static void ClickAndUse(Form window, string button, string dialog, Action<Form> use)
        {
            Exception error = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms[dialog];
                    if (f == null || !f.Visible) return;
                    timer.Stop();
                    try { use(f); }
                    catch (Exception ex) { error = ex; f.Close(); }
                };
                timer.Start();
                Find<Button>(window, button).PerformClick();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static object UserValue(string key, string name, string end = "")
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey((@"SOFTWARE\Elmerix\PackagingTool\" + key).TrimEnd('\\') + end))
                return k?.GetValue(name);
        }

        /// <summary>
        /// Mono keeps registry writes in memory for about three seconds; a key opened with a
        /// trailing backslash, as the program's reads do, sees them only once they are on disk.
        /// </summary>
        public static void WaitUntilOnDisk(string key, string name)
        {
            object value = UserValue(key, name);
            for (int i = 0; i < 100 && !Equals(UserValue(key, name, "\\"), value); i++) Thread.Sleep(100);
        }

        public static void SetUserValue(string key, string name, int value)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Elmerix\PackagingTool\" + key))
                k.SetValue(name, value, RegistryValueKind.DWord);
        }
    }
}
