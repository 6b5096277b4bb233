using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace netRadio.Tests
{
    /// <summary>
    /// Starts the stand-in programme server once for all tests and points http_proxy at it, as
    /// the README's start command does. Every request line it logs is kept in Requests.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public static readonly List<string> Requests = new List<string>();
        private readonly Process _server;

        public ServerFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "programme_server.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            _server = Process.Start(new ProcessStartInfo("python3", "-u \"" + Path.Combine(dir, "stubs", "programme_server.py") + "\" 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            _server.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (Requests) Requests.Add(e.Data); };
            _server.BeginErrorReadLine();
            string port = _server.StandardOutput.ReadLine().Split(' ')[1];
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            _server.Kill();
        }
    }

    [CollectionDefinition("ui")]
    public class UiCollection : ICollectionFixture<ServerFixture> { }

    /// <summary>
    /// Drives the program's windows as a user would: buttons by name, handlers that only a mouse
    /// reaches by reflection, and modal windows through a timer that acts once they are shown.
    /// </summary>
    public static class UI
    {
        /// <summary>
        /// Opens the main window on a new, empty database.
        /// </summary>
        public static Form1 start()
        {
            db.handle.db_file = Path.Combine(Path.GetTempPath(), "netRadio-test-" + Guid.NewGuid().ToString("N") + ".db");
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        public static T find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void click(Form form, string name)
        {
            find<Button>(form, name).PerformClick();
        }

        public static void check(Form form, string list, params string[] texts)
        {
            foreach (ListViewItem item in find<ListView>(form, list).Items)
            {
                item.Checked = texts.Contains(item.Text);
            }
        }

        public static string[] column(Form form, string list, int index)
        {
            return find<ListView>(form, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[index].Text).ToArray();
        }

        public static void select(Form form, string list, string text)
        {
            find<ListView>(form, list).Items.Cast<ListViewItem>().First(i => i.Text == text).Selected = true;
        }

        /// <summary>
        /// Calls a private event handler, e.g. a double-click that only the mouse raises.
        /// </summary>
        public static object invoke(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static object field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static readonly MouseEventArgs double_click = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);

        /// <summary>
        /// Runs act on the next window that opens (a modal dialog or a message box) and returns
        /// a function that gives its title afterwards ("" if none opened).
        /// </summary>
        public static Func<string> when_shown(Action<Form> act)
        {
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            string title = "";
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (shown == null) return;
                timer.Stop();
                title = shown.Text;
                act(shown);
            };
            timer.Start();
            return () => { timer.Stop(); return title; };
        }

        /// <summary>
        /// Closes the next message box and returns its title.
        /// </summary>
        public static Func<string> close_message_box()
        {
            return when_shown(f => f.Close());
        }

        /// <summary>
        /// Request lines the stand-in server logged while action ran.
        /// </summary>
        public static List<string> requests_during(Action action)
        {
            int start;
            lock (ServerFixture.Requests) start = ServerFixture.Requests.Count;
            action();
            Thread.Sleep(200);
            lock (ServerFixture.Requests) return ServerFixture.Requests.Skip(start).Where(l => l.Contains("GET ")).ToList();
        }
    }
}
