using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using MEKM3;
using Xunit;

// The program's settings, language and error classes keep static state: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    /// <summary>
    /// Points the program's user and common application folders (Branding's per-program cache) at
    /// one temporary folder per test run, so no test writes into the real profile.
    /// </summary>
    internal static class TestFolders
    {
        private static readonly object sync = new object();
        private static string root;

        public static string Root
        {
            get
            {
                lock (sync)
                {
                    if (root == null)
                    {
                        root = Path.Combine(Path.GetTempPath(), "enterprise-tests-" + Guid.NewGuid().ToString("N"));
                        string made = root;
                        AppDomain.CurrentDomain.DomainUnload += (s, e) => { try { Directory.Delete(made, true); } catch { } };
                        string user = Directory.CreateDirectory(Path.Combine(root, "user")).FullName;
                        string common = Directory.CreateDirectory(Path.Combine(root, "common")).FullName;
                        foreach (string key in new[] { Path.GetFileNameWithoutExtension(Application.ExecutablePath).ToLowerInvariant(), "mekm" })
                        {
                            Branding.applicationFolders[key] = user;
                            Branding.commonApplicationFolders[key] = common;
                        }
                    }
                    return root;
                }
            }
        }

        public static string User => Path.Combine(Root, "user");
        public static string Common => Path.Combine(Root, "common");
    }

    /// <summary>
    /// Closes every modal window (message box, error box) that opens while it lives and keeps its
    /// caption, so that a test fails on it instead of waiting for input. The licence reminder, which
    /// an unlicensed database shows again every minute, is kept apart (Reminders); a window that the
    /// test's Answer keeps open for a minute is closed as well, so a missed click fails instead of hanging.
    /// </summary>
    internal sealed class DialogGuard : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 200 };
        private readonly Dictionary<Form, DateTime> shown = new Dictionary<Form, DateTime>();
        public readonly List<string> Closed = new List<string>();
        public readonly List<string> Reminders = new List<string>();
        /// <summary>Answers a window itself (true) instead of closing it; called once the window shows.</summary>
        public Func<Form, bool> Answer;

        public DialogGuard()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    bool reminder = f.GetType().Name == "frmLicenseExpired";
                    if (!shown.ContainsKey(f))
                        shown[f] = DateTime.Now;
                    if (!reminder && Answer != null && DateTime.Now - shown[f] < TimeSpan.FromMinutes(1) && Answer(f))
                        continue;
                    (reminder ? Reminders : Closed).Add(f.GetType().Name + ": " + f.Text);
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>A main window that a failed test left open is closed here, so its timers end with the test.</summary>
        public void Dispose()
        {
            foreach (frmMain main in Application.OpenForms.OfType<frmMain>().ToList())
            {
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// What the tests reach inside the program's screens and workers: fields (also of a base class),
    /// methods by name and argument count, and a free loopback port for a test's own peer.
    /// </summary>
    internal static class TestReflection
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        private static FieldInfo FindField(Type type, string name) =>
            type.GetField(name, Any | BindingFlags.DeclaredOnly) ?? FindField(type.BaseType ?? throw new MissingFieldException(name), name);

        public static T Field<T>(object owner, string name) => (T)FindField(owner.GetType(), name).GetValue(owner);

        public static void SetField(object owner, string name, object value) => FindField(owner.GetType(), name).SetValue(owner, value);

        public static object Call(object owner, string name, params object[] args) =>
            owner.GetType().GetMethods(Any).Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
