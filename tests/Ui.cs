/*
 * Reflection helpers read private fields and call private or static methods on the programs'
 * forms, rethrowing the called method's own exception. PumpUntil and Answering keep modal UI
 * moving: one pumps messages until a condition holds, the other answers message boxes from a
 * background thread. Run launches a built executable under mono and returns its output, and
 * TempDir gives it a fresh working directory. Tests run one at a time because these helpers share
 * the process's open forms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>Helpers that drive the programs' forms and executables from the tests.</summary>
    static class Ui
    {
        /// <summary>
        /// Covers private and static members, so one lookup reaches any handler or field.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object target, string name) =>
            (T)target.GetType().GetField(name, Any).GetValue(target);

        public static object Call(object target, string name, params object[] args) =>
            Invoke(target.GetType(), target, name, args);

        public static object CallStatic(Type type, string name, params object[] args) =>
            Invoke(type, null, name, args);

        static object Invoke(Type type, object target, string name, object[] args)
        {
            // The name must match exactly one method of the type, since overloads are not told
            // apart by argument types.
            try { return type.GetMethod(name, Any).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Processes window messages on this thread until condition holds; fails after timeout.</summary>
        public static void PumpUntil(Func<bool> condition, int timeoutMs = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "timed out");
                // DoEvents runs queued UI work, which may be what makes the condition true; with
                // the defaults that is about 1500 passes of 20 ms.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Handlers get sender null and EventArgs.Empty, matching the (object, EventArgs)
        /// signature.
        /// </summary>
        public static object Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

        /// <summary>Runs action while every message box it opens is answered with answer; returns their texts.</summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var answered = new HashSet<Form>();
            var done = false;
            var closer = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    Thread.Sleep(50);
                    try
                    {
                        foreach (Form form in Application.OpenForms)
                        {
                            // A box stays in OpenForms until its close is processed, so the set
                            // keeps it from being recorded or answered twice.
                            if (form.GetType().Name != "MessageBoxForm" || !answered.Add(form)) continue;
                            lock (texts) texts.Add(Get<string>(form, "msgbox_text"));
                            // Setting DialogResult has to happen on the form's own thread, and
                            // doing so closes the modal box.
                            form.BeginInvoke(new MethodInvoker(() => form.DialogResult = answer));
                        }
                    }
                    catch (InvalidOperationException) { }
                }
            }) { IsBackground = true };
            closer.Start();
            try { action(); }
            finally { Volatile.Write(ref done, true); closer.Join(); }
            return texts;
        }

        /// <summary>Runs a program of the solution under Mono with no input and returns what it printed.</summary>
        public static string Run(string exe, string workDir, params string[] args)
        {
            // Each argument is quoted so that spaces stay inside one argument.
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = workDir,
            };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(info))
            {
                // Closing input lets a program that reads it see end of input at once.
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        public static string TempDir()
        {
            var dir = Path.Combine(Path.GetTempPath(), "security-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
