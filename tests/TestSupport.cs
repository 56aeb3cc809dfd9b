/*
 * Provides the shared fixtures for these tests: a temporary target folder saved as the program's
 * settings, reflection helpers for private members, and a loop that answers modal dialogs. Test
 * parallelization is turned off for the whole assembly because every test shares the one settings
 * file beside the program, the static fake-login flag and the process PATH.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolbeLio.Tests
{
    /// <summary>
    /// A fresh target folder saved as the program's settings; removed again, with the settings file.
    /// </summary>
    public class TargetFolder : IDisposable
    {
        public TargetFolder()
        {
            // A random name under the temp path keeps each test's folder apart from earlier runs.
            this.Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            Directory.CreateDirectory(this.Path);
            this.Setup = new Setup() { TargetFolder = this.Path };
            SolbeLio.Setup.SaveFile(this.Setup);
            // The static fake-login flag is reset so that a decoy login made in an earlier test
            // does not carry over into this one.
            SolbeLio.Setup.IsFackLogin = false;
        }

        public string Path { get; private set; }
        public Setup Setup { get; private set; }

        /// <summary>
        /// Writes one memo page in the table shape the parser reads, with the date written as
        /// yyyy-MM-dd HH:mm:ss under a random .html name in the target folder.
        /// </summary>
        public void WriteMemo(string writer, string takers, string refers, DateTime sent, string content)
        {
            string file = System.IO.Path.Combine(this.Path, System.IO.Path.GetRandomFileName() + ".html");
            File.WriteAllText(file, string.Format(
                "<html><body><table><tr><td>보낸사람</td><td>{0}</td></tr><tr><td>받는사람</td><td>{1}</td></tr>" +
                "<tr><td>참조</td><td>{2}</td></tr><tr><td>보낸시간</td><td>{3:yyyy-MM-dd HH:mm:ss}</td></tr>" +
                "<tr><td>내용</td><td>{4}</td></tr></table></body></html>", writer, takers, refers, sent, content));
        }

        public void Dispose()
        {
            // Removes the settings file as well as the folder, so the next test starts from its
            // own saved settings.
            File.Delete(System.IO.Path.Combine(Application.StartupPath, "Setup.xml"));
            Directory.Delete(this.Path, true);
        }
    }

    internal static class Private
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Reads a field by its exact name; a misspelled name makes GetField return null, which
        /// then throws NullReferenceException.
        /// </summary>
        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Flags).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Flags).Invoke(target, args);
        }
    }

    internal static class Ui
    {
        /// <summary>
        /// Runs the action while a timer hands every modal dialog that opens to answer, which closes it.
        /// Returns the dialogs answered.
        /// </summary>
        public static Form[] Answering(Action action, Action<Form> answer)
        {
            var answered = new System.Collections.Generic.List<Form>();
            using (var timer = new System.Windows.Forms.Timer() { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The modal forms are copied with ToList before any are answered, because
                    // answering closes forms and so changes Application.OpenForms. Each form is
                    // recorded before its answer runs, so a later tick that fires while the answer
                    // is still working never answers the same dialog twice.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal && !answered.Contains(form)).ToList())
                    {
                        answered.Add(form);
                        answer(form);
                    }
                };
                timer.Start();
                // The action blocks while a dialog's modal loop runs; that loop still delivers the
                // timer's ticks, and the answer closes the dialog so the action can return. If no
                // dialog opens, the action returns at once and the result is empty.
                action();
            }
            return answered.ToArray();
        }

        public static void Pump(Func<bool> done, int seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // Returns quietly when time runs out, leaving the caller's next assertion to report
            // it; with 10 seconds and 50 ms sleeps the loop runs at most about 200 times.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }
    }
}
