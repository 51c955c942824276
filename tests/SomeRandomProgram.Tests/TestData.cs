using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SomeRandomProgram.Tests
{
    /// <summary>
    /// Gives each test its own AppData folder (XDG_CONFIG_HOME), so the user's Data.json is left
    /// alone, and puts back Data/Settings.json of the test's output folder afterwards.
    /// </summary>
    public class TestData : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "qpc-test-" + Guid.NewGuid().ToString("N"));
        public static readonly string SettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Settings.json");
        readonly string shippedSettings = File.ReadAllText(SettingsPath);

        public TestData()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
        }

        public string DataPath => Path.Combine(Folder, "QPC", "Data.json");

        public void SetSetting(string name, JToken value)
        {
            JObject settings = JObject.Parse(File.ReadAllText(SettingsPath));
            settings[name] = value;
            File.WriteAllText(SettingsPath, settings.ToString());
        }

        /// <summary>A file in the test's folder; an .exe is a shell script that leaves "name.ran" beside it when run.</summary>
        public string MakeFile(string name)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, "#!/bin/sh\ntouch \"$0.ran\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + path).WaitForExit();
            return path;
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            File.WriteAllText(SettingsPath, shippedSettings);
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// Runs the action on this thread, closing every message box that it shows; returns their
        /// captions.
        /// </summary>
        public static List<string> Answering(Action action)
        {
            List<string> captions = new List<string>();
            bool done = false;
            Thread closer = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                        {
                            captions.Add(f.Text);
                            f.Invoke(new Action(f.Close));
                        }
                    }
                    Thread.Sleep(50);
                }
            });
            closer.Start();
            try { action(); }
            finally { Volatile.Write(ref done, true); closer.Join(); }
            return captions;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }

    /// <summary>
    /// Serves Published as main/OV.txt over HTTP on 127.0.0.1, as the version server stand-in in
    /// stubs/ does, and points the VersionServer setting at it.
    /// </summary>
    public class ServedVersion : IDisposable
    {
        public string Published = "";
        readonly HttpListener listener = new HttpListener();

        public ServedVersion(TestData data)
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add(address + "/main/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            data.SetSetting("VersionServer", address);
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                byte[] body = System.Text.Encoding.UTF8.GetBytes(Published + "\n");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
