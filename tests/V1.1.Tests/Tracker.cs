using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using V1._1.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace V1._1.Tests
{
    /// <summary>
    /// Opens frmMain as Program does, against the event API stand-in that tests/run.sh starts over
    /// the copy of its data in EVENT_API_DATA. Each test begins with the default settings, world
    /// 1001 chosen, today's reset date and the stand-in's data as shipped.
    /// </summary>
    public abstract class Tracker : IDisposable
    {
        static readonly string data = Path.Combine(Environment.GetEnvironmentVariable("EVENT_API_DATA"), "events.json");
        static readonly string shipped = File.ReadAllText(data);
        protected frmMain form;

        static Tracker()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        protected Tracker()
        {
            Settings.Default.Reset();
            Settings.Default.WorldSetState = true;
            Settings.Default.WorldID = "1001";
            Settings.Default.WorldName = "Anvil Rock";
            Settings.Default.CurrentDate = DateTime.UtcNow;
            File.WriteAllText(data, shipped);
            frmMain.updateCount = 0;
            frmMain.log = null;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Open();
        }

        /// <summary>A new main window, its timer stopped: the tests tick it themselves.</summary>
        protected void Open()
        {
            form = new frmMain();
            Field<System.Windows.Forms.Timer>(form, "timerUpdateEvents").Stop();
        }

        /// <summary>Shows the window and waits for the poll that its Load starts.</summary>
        protected void StartAndPoll()
        {
            form.Show();
            WaitFor(() => !Box("ModniirUlgoth").Text.EndsWith("N/A"));
        }

        /// <summary>
        /// One timer tick, waiting until its poll has come back: Modniir Ulgoth's label, which every
        /// poll rewrites, is blanked first.
        /// </summary>
        protected void Tick()
        {
            Box("ModniirUlgoth").Text = "";
            Call("timerUpdateEvents_Tick", null, EventArgs.Empty);
            WaitFor(() => Box("ModniirUlgoth").Text != "");
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected CheckBox Box(string boss)
        {
            return Field<CheckBox>(form, "chk" + boss);
        }

        protected void Call(string method, params object[] args)
        {
            typeof(frmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>Every event id of world 1001 in the stand-in's data, all Inactive.</summary>
        protected static Dictionary<string, string> AllInactive()
        {
            return ((JArray)JObject.Parse(shipped)["events"]).Where(e => (string)e["world_id"] == "1001")
                .ToDictionary(e => (string)e["event_id"], e => "Inactive");
        }

        /// <summary>Changes an event's state for world 1001 in the stand-in's data.</summary>
        protected static void SetState(string eventId, string state)
        {
            JObject events = JObject.Parse(File.ReadAllText(data));
            events["events"].First(e => (string)e["world_id"] == "1001" && (string)e["event_id"] == eventId)["state"] = state;
            File.WriteAllText(data, events.ToString());
        }

        protected static void WaitFor(Func<bool> condition)
        {
            DateTime until = DateTime.UtcNow.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static T Opened<T>() where T : Form
        {
            T opened = null;
            WaitFor(() => (opened = Application.OpenForms.OfType<T>().FirstOrDefault()) != null);
            return opened;
        }

        public void Dispose()
        {
            foreach (Form open in Application.OpenForms.OfType<Form>().Where(f => f is frmSetup || f is frmLog).ToList())
            {
                open.Dispose();
            }
            form.Dispose();
        }
    }
}
