/*
 * Covers setup and the log window. A first start with no saved world opens frmSetup listing the
 * server's worlds. Save stores the choices in Settings for the next poll to use. The log button
 * and the menu item both open frmLog on the static log.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using V1._1.Properties;
using Xunit;

namespace V1._1.Tests
{
    public class StartSetupLogTests : Tracker
    {
        [Fact]
        public void FirstStartShowsTheBossBoxesAndOpensSetupWithTheWorlds()
        {
            // WorldSetState false means no world has been saved, so showing the window is expected
            // to open frmSetup.
            Settings.Default.WorldSetState = false;
            form.Show();

            Assert.Equal(22, form.Controls.OfType<CheckBox>().Count());
            ComboBox worlds = Field<ComboBox>(Opened<frmSetup>(), "cmbWorld");
            Assert.Equal(new[] { "Anvil Rock", "Borlis Pass" }, worlds.Items.Cast<string>());
            Assert.Equal(0, worlds.SelectedIndex);
        }

        [Fact]
        public void SetupSavesWorldAndSoundAndTheNextPollTakesThem()
        {
            Settings.Default.ShowNotification = false;
            StartAndPoll();
            Field<Button>(form, "btnSetup").PerformClick();
            frmSetup setup = Opened<frmSetup>();
            Field<ComboBox>(setup, "cmbWorld").SelectedIndex = 1;
            Field<Label>(setup, "lblAlertPath").Text = "/sounds/alert.wav";
            Field<CheckBox>(setup, "chkPlayAlert").Checked = true;
            Field<Button>(setup, "btnSave").PerformClick();

            // Reload reads the values back from storage, so these asserts show that Save persisted
            // them.
            Settings.Default.Reload();
            Assert.Equal("1002", Settings.Default.WorldID);
            Assert.Equal("Borlis Pass", Settings.Default.WorldName);
            Assert.True(Settings.Default.WorldSetState);
            Assert.Equal("/sounds/alert.wav", Settings.Default.AlertPath);
            Assert.True(Settings.Default.PlayAlert);
            Assert.True(setup.IsDisposed);

            // The next poll uses world 1002, where Tequatl is in Warmup, and it also refreshes the
            // window title and the sound path label.
            Tick();
            Assert.Equal("Tequatl the Sunless : Warmup", Box("TequatltheSunless").Text);
            Assert.Equal("GW2 Events Tracer [BETA] v0.9.2 - Borlis Pass", form.Text);
            Assert.Equal("/sounds/alert.wav", Field<Label>(form, "lblMusicPath").Text);
        }

        [Fact]
        public void LogButtonAndViewLogShowTheLog()
        {
            StartAndPoll();
            frmMain.log = "10:00:\nTequatl the Sunless is now Active.\n";
            // frmLog turns each "\n" into Environment.NewLine.
            string shown = "10:00:" + Environment.NewLine + "Tequatl the Sunless is now Active." + Environment.NewLine;

            Field<Button>(form, "btnLog").PerformClick();
            frmLog log = Opened<frmLog>();
            Assert.Equal(shown, Field<TextBox>(log, "txtLog").Text);
            // Disposing the first log window lets Opened find the second one instead of this one.
            log.Dispose();

            Field<ToolStripMenuItem>(form, "viewLogToolStripMenuItem").PerformClick();
            Assert.Equal(shown, Field<TextBox>(Opened<frmLog>(), "txtLog").Text);
        }
    }
}
