using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using valvivo.fsettings;
using valvivo.objects;

namespace Resin.Tests
{
    /// <summary>Reaches the private parts of the forms and controls under test.</summary>
    internal static class TestHelpers
    {
        internal static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        internal static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>Empties the scene: no models, no picked dots, no steps to take back and no changes counted.</summary>
        internal static void ClearScene()
        {
            CameraState.Models.Clear();
            CameraState.SelectedDots.Clear();
            CameraState.History.Clear();
            CameraState.Changes = new ChangeTracker(null);
        }

        /// <summary>The main window at 640 by 480 in the screen's top left corner, not yet shown.</summary>
        internal static MainForm Window() =>
            new MainForm(new string[0]) { StartPosition = FormStartPosition.Manual, Location = Point.Empty, ClientSize = new Size(640, 480) };

        /// <summary>Lets the window go and empties the scene; no machine is current after it.</summary>
        internal static void CloseWindow(MainForm form)
        {
            // Closing would end the application (HandleFormClosed), and with it the next test's window.
            form.Dispose();
            CameraState.Models.Clear();
            App.Config.Instance = null;
        }
    }

    /// <summary>A new folder in the temporary folder for the settings file, with the settings at their defaults; deleted with all it holds when disposed.</summary>
    internal sealed class SettingsFolder : IDisposable
    {
        internal readonly string Folder;

        internal SettingsFolder(string name)
        {
            Folder = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            App.Config.SettingsFile = Path.Combine(Folder, "settings.bin");
            App.Config.User = new UserSettings();
        }

        public void Dispose()
        {
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }
    }

    /// <summary>Answers every modal dialog and message box the code under test opens, noting their types.</summary>
    internal sealed class ModalCloser : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        internal readonly List<string> Seen = new List<string>();

        internal ModalCloser(Func<Form, DialogResult> answer = null)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    Seen.Add(form.GetType().Name);
                    form.DialogResult = answer?.Invoke(form) ?? DialogResult.OK;
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }

    /// <summary>Keeps what is posted to it until Pump runs it on the pumping thread.</summary>
    internal sealed class PumpedContext : System.Threading.SynchronizationContext
    {
        private readonly System.Collections.Concurrent.ConcurrentQueue<Action> posts = new System.Collections.Concurrent.ConcurrentQueue<Action>();

        public override void Post(System.Threading.SendOrPostCallback callback, object state) => posts.Enqueue(() => callback(state));

        public void Pump()
        {
            while (posts.TryDequeue(out Action post))
                post();
        }
    }

    /// <summary>A registered user with one machine, so the window's start-up asks nothing.</summary>
    internal static class StartUp
    {
        internal static Machine RegisteredUserWithMachine()
        {
            var machine = new Machine(MachineType.DLP, "view") { SizeX = 100, SizeY = 60, SizeZ = 80 };
            App.Config.User = new UserSettings { Registered = true };
            App.Config.User.Machines.Add(machine);
            return machine;
        }
    }
}
