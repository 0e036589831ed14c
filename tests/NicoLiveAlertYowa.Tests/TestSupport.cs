using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NicoLiveAlertYowa;
using Xunit;

// The tests share Configure.Instance, the INI file and the stand-in, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NicoLiveAlertYowa.Tests
{
    /// <summary>
    /// Resets the shared settings before each test and helps tests wait on the stand-in.
    /// Tests run under stubs/with-stubs, which sets http_proxy to the Niconico stand-in.
    /// </summary>
    public abstract class TestSupport : IDisposable
    {
        protected static readonly string iniPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NicoLiveAlertYowa.ini");
        protected static readonly string stubs = findStubs();
        private MainForm mainForm;

        protected TestSupport()
        {
            Configure config = Configure.Instance;
            config.communityList.Clear();
            config.notifySettings = new NotifySettings();
            config.windowPosition = new WindowPosition();
            // Drops the handlers a MainForm of an earlier test attached to the shared settings.
            foreach (string name in new[] { "CommunityListChanged", "CommunityCheckRequested", "NotifySettingsChanged" })
            {
                typeof(Configure).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(config, null);
            }
            File.Delete(iniPath);
        }

        /// <summary>
        /// Starts a MainForm as Program.Main does and waits until it has been shown.
        /// </summary>
        protected MainForm startMainForm()
        {
            mainForm = new MainForm();
            mainForm.Show();
            waitFor(() => field<object>(mainForm, "liveNico") != null, 5000);
            return mainForm;
        }

        public void Dispose()
        {
            if (mainForm != null)
            {
                field<LiveNicoAPI.LiveNico>(mainForm, "liveNico").Stop();
                mainForm.Dispose();
            }
        }

        protected static T field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        protected static T control<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Pumps window messages until condition holds or the time runs out; returns the condition.
        /// </summary>
        protected static bool waitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>
        /// Has the stand-in announce the start of broadcast lv.
        /// </summary>
        protected static void announce(string lv)
        {
            Assert.True(new LiveNicoAPI.HTTPGet().Get(Environment.GetEnvironmentVariable("http_proxy") + "/announce/" + lv, 5000).ok);
        }

        private static string findStubs()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
            {
                dir = dir.Parent;
            }
            return Path.Combine(dir.FullName, "stubs");
        }
    }
}
