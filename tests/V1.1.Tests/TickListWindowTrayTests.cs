/*
 * Covers the tick boxes, the window and the tray menu. Ticks load locked from Settings, unlock for
 * editing and relock on Save, persist through Exit, and clear once the UTC day changes. The tray,
 * the menu and the popup each bring a hidden window back, and the tray's switch items write all
 * five notification settings.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NotificationWindow;
using V1._1.Properties;
using Xunit;

namespace V1._1.Tests
{
    public class TickListWindowTrayTests : Tracker
    {
        [Fact]
        public void EditUnlocksTheTicksAndSaveRelocksThem()
        {
            Settings.Default.GolemMarkII = true;
            StartAndPoll();
            Button edit = Field<Button>(form, "btnEdit");
            Assert.True(Box("GolemMarkII").Checked);
            // A box ticked in Settings loads checked and locked.
            Assert.False(Box("GolemMarkII").Enabled);

            edit.PerformClick();
            // The tick in between checks that a poll does not relock the boxes while editing.
            Tick();
            Assert.Equal("Save", edit.Text);
            Assert.True(Box("GolemMarkII").Enabled);

            Box("FireShaman").Checked = true;
            edit.PerformClick();
            Assert.Equal("Edit", edit.Text);
            Assert.False(Box("GolemMarkII").Enabled);
            Assert.False(Box("FireShaman").Enabled);
            // Save relocks only ticked boxes; Mega Destroyer, never ticked, stays enabled.
            Assert.True(Box("MegaDestroyer").Enabled);
        }

        [Fact]
        public void ExitSavesTheTicksAndTheNextStartLoadsThem()
        {
            StartAndPoll();
            Box("TheShatterer").Checked = true;
            Field<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
            Assert.True(form.IsDisposed);

            Settings.Default.Reload();
            // A new window reads the reloaded settings, as a restart would.
            Open();
            StartAndPoll();
            Assert.True(Box("TheShatterer").Checked);
            Assert.False(Box("TheShatterer").Enabled);
        }

        [Fact]
        public void TheTicksAreClearedOncePastMidnightAfterTheStoredDay()
        {
            // One hour before today's UTC midnight falls on yesterday, so the start clears the
            // ticks and stores today's date.
            Settings.Default.CurrentDate = DateTime.UtcNow.Date.AddHours(-1);
            Settings.Default.FireShaman = true;
            StartAndPoll();
            Assert.False(Box("FireShaman").Checked);
            Assert.True(Box("FireShaman").Enabled);
            Assert.Equal(DateTime.UtcNow.Date, Settings.Default.CurrentDate.Date);

            Box("FireShaman").Checked = true;
            // A later tick keeps the new tick, so the clearing happens once per day rather than on
            // every poll.
            Tick();
            Assert.True(Box("FireShaman").Checked);
        }

        [Fact]
        public void HiddenWindowComesBackFromTheTrayAndThePopup()
        {
            StartAndPoll();
            Field<Button>(form, "btnHide").PerformClick();
            Assert.False(form.Visible);
            // Calls the tray icon's double-click handler directly, in place of a real click on the
            // icon.
            Call("taskbarIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(form.Visible);

            form.Hide();
            Field<ToolStripMenuItem>(form, "trackerToolStripMenuItem").PerformClick();
            Assert.True(form.Visible);
            Assert.True(form.TopMost);

            form.Hide();
            PopupNotifier popup = Field<PopupNotifier>(form, "popupNotifier");
            popup.Popup();
            // Popup has just shown its window, so that window is the last of the open forms.
            Form window = Application.OpenForms.OfType<Form>().Last();
            // OnClick is protected, so reflection raises the window's Click, which the popup
            // forwards as its own Click event.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { EventArgs.Empty });
            Assert.True(form.Visible);
            // Closing the window also disposes its close timer.
            window.Close();
        }

        [Fact]
        public void TrayMenuSwitchesAllNotificationsAsItsItemsSay()
        {
            ToolStripItemCollection items = Field<ContextMenuStrip>(form, "taskbarMenuStrip").Items;
            Func<bool[]> notifications = () =>
            {
                // Reload makes each check read the saved values, not only the ones held in memory.
                Settings.Default.Reload();
                return new[] { Settings.Default.ShowNotification, Settings.Default.TrackEvent, Settings.Default.TrackPreEvent,
                    Settings.Default.TrackCompletedEvents, Settings.Default.EarlyWarningEvent };
            };

            items.Cast<ToolStripItem>().Single(item => item.Text == "Disable All Notifications").PerformClick();
            Assert.All(notifications(), Assert.False);
            items.Cast<ToolStripItem>().Single(item => item.Text == "Enable All Notifications").PerformClick();
            Assert.All(notifications(), Assert.True);
        }
    }
}
