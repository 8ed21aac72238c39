using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRGNational.Tests
{
    /// <summary>
    /// Runs every piece of form code on one long-lived STA thread, as the program's own UI thread would.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private static readonly Thread thread = StartThread();

        private static Thread StartThread()
        {
            CopyProgramFolders();
            var t = new Thread(() => { foreach (var action in queue.GetConsumingEnumerable()) action(); });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            return t;
        }

        /// <summary>
        /// The program finds its templates and logs under Application.StartupPath, which in a test run is the
        /// test host's folder: the folders the build puts beside the program are copied there.
        /// </summary>
        private static void CopyProgramFolders()
        {
            string from = AppDomain.CurrentDomain.BaseDirectory, to = Application.StartupPath;
            foreach (string folder in new[] { "Export", "Import" })
            {
                string source = Path.Combine(from, folder);
                if (!Directory.Exists(source) || Path.GetFullPath(from) == Path.GetFullPath(to)) continue;
                foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
                {
                    string target = Path.Combine(to, file.Substring(from.Length).TrimStart(Path.DirectorySeparatorChar));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target, true);
                }
            }
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                if (!done.Wait(TimeSpan.FromMinutes(3)))
                    throw new TimeoutException("The UI action did not finish.");
            }
            if (error != null)
                throw new Exception("UI action failed: " + error.Message, error);
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>Lets queued window messages (Load, Shown, timers) run.</summary>
        public static void Pump(int times = 5)
        {
            for (int i = 0; i < times; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    public static class Fisiere
    {
        /// <summary>Whether this process still holds <paramref name="fisier"/> open (Linux: /proc/self/fd).</summary>
        public static bool Deschis(string fisier)
        {
            var ls = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("ls", "-l /proc/" + System.Diagnostics.Process.GetCurrentProcess().Id + "/fd")
                { RedirectStandardOutput = true, UseShellExecute = false });
            string iesire = ls.StandardOutput.ReadToEnd();
            ls.WaitForExit();
            return iesire.Contains(Path.GetFullPath(fisier));
        }
    }

    /// <summary>
    /// Answers the modal dialogs (message boxes, file dialogs, forms opened with ShowDialog) that the code
    /// under test opens, while it is in scope. Create it on the UI thread.
    /// </summary>
    public sealed class DialogAnswerer : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 };
        private readonly HashSet<Form> known;
        public readonly List<string> Seen = new List<string>();
        /// <summary>Decides what to do with a dialog; by default it is closed with OK/Yes.</summary>
        public Func<Form, DialogResult> Answer = f => DialogResult.OK;

        public DialogAnswerer()
        {
            known = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => f.Modal));
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || known.Contains(f) || !f.Visible) continue;
                    known.Add(f);
                    Seen.Add(TextOf(f));
                    DialogResult answer = Answer(f);
                    if (answer != DialogResult.None)
                    {
                        f.DialogResult = answer;
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>The caption and the message of a message box, or the caption of any other form.</summary>
        public static string TextOf(Form f)
        {
            var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string text = field != null ? field.GetValue(f) as string : null;
            return f.Text + (text != null ? ": " + text : string.Empty);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
