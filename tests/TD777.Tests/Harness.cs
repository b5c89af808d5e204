using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using BradeDex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TD777.Tests
{
    /// <summary>
    /// The program's window, started as Main starts it, with the page structure it fills on load.
    /// </summary>
    public sealed class App : IDisposable
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly Form1 Form;
        public readonly ProjectForm P;

        // The program finds its own files beside the exe it was started as (Application.StartupPath
        // is the folder of the command line's first argument under Mono), so the tests run as if
        // started by "mono TD777.exe" in their output folder, where the build puts the program.
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        static App()
        {
            mono_runtime_set_main_args(1, new[] { Path.Combine(Folder, "TD777.exe") });
        }

        public App()
        {
            // Each window starts as in a process of its own: the graphic page's first-event flags
            // are static.
            Module1.CtrlSysVar = 0;
            Module1.LockGraphicMode = Module1.LockGraphicColorCtrl = Module1.LockCutLine = false;
            Form = new Form1();
            Application.ThreadException += Fail;
            Form.Show();
            Application.DoEvents();
            P = (ProjectForm)Field(Form, "Project_Struct");
        }

        public void Dispose()
        {
            Form.Dispose();
            Application.DoEvents();
            Application.ThreadException -= Fail;
            Assert.Null(failure);
        }

        // An exception in one of the program's handlers fails the test.
        Exception failure;

        void Fail(object sender, ThreadExceptionEventArgs e)
        {
            failure = failure ?? e.Exception;
        }

        public static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (Type type = target.GetType(); ; type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(Members | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                    return method.Invoke(target, args);
            }
        }

        /// <summary>Raises a control's event the way a user's action does, through its On... method.</summary>
        public static void Raise(Control control, string on, EventArgs e = null)
        {
            Call(control, on, e ?? EventArgs.Empty);
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick");
        }

        /// <summary>
        /// Runs the action while a timer answers each modal dialog in turn: a DialogResult for a
        /// message box (OK once the answers run out), a path for a file dialog (null cancels it).
        /// Returns the texts of the message boxes shown.
        /// </summary>
        public static List<string> Answer(Action action, params object[] answers)
        {
            var shown = new List<string>();
            int next = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        shown.Add((string)Field(open, "msgbox_text"));
                        object answer = next < answers.Length ? answers[next++] : DialogResult.OK;
                        Call(open, answer.Equals(DialogResult.OK) ? "OkClick" : answer + "Click", null, EventArgs.Empty);
                        return;
                    }
                    if (open.GetType().Name == "DialogForm")
                    {
                        object dialog = Field(open, "owner");
                        string path = (string)answers[next++];
                        if (path == null)
                        {
                            Call(dialog, "OnClickCancelButton", null, EventArgs.Empty);
                        }
                        else
                        {
                            ((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
                            Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
                        }
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        public static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// The display stand-in of stubs/display.py on /dev/ttyUSB0, with its state in a folder of
    /// its own. prepare may put files into that folder before it starts.
    /// </summary>
    public sealed class Display : IDisposable
    {
        public const string Port = "/dev/ttyUSB0";
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "td777-display-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Log = new List<string>();
        Process process;

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "stubs", "display.py")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        public Display(Action<string> prepare = null)
        {
            Directory.CreateDirectory(Dir);
            if (prepare != null)
                prepare(Dir);
            Start();
        }

        public void Start()
        {
            lock (Log)
                Log.Clear();
            var info = new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "display.py") + "\" --port " + Port + " --dir \"" + Dir + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(info);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Log) Log.Add(e.Data); };
            process.BeginOutputReadLine();
            App.WaitFor(() => Has("ready"));
        }

        public bool Has(string start)
        {
            lock (Log)
                return Log.Any(line => line.StartsWith(start));
        }

        public string this[string name]
        {
            get { return Path.Combine(Dir, name); }
        }

        public void Stop()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit();
        }

        public void Dispose()
        {
            if (!process.HasExited)
                Stop();
            Directory.Delete(Dir, true);
        }
    }
}
