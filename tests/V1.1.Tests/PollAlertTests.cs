/*
 * Drives frmMain's polling and alerting. PollAlertTests shows the window against the local event
 * API, edits that server's events.json with SetState and calls Tick. LabelRuleTests and
 * AlertRuleTests instead call updateWorldEvents with an id-to-state dictionary and read the box
 * labels or popupQueue. Each test gets a fresh window and default settings from Tracker's
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NotificationWindow;
using V1._1.Properties;
using Xunit;

namespace V1._1.Tests
{
    public class PollAlertTests : Tracker
    {
        [Fact]
        public void PollLabelsTheBossesFromTheStandIn()
        {
            StartAndPoll();

            Assert.Equal("Claw of Jormag : Pre-Event Active", Box("ClawofJormag").Text);
            // The stage count of a pre-event is kept in AccessibleDescription, not in the label
            // text: stage 2 of 2 here.
            Assert.Equal("(2/2)", Box("ClawofJormag").AccessibleDescription);
            Assert.Equal("Dredge Commissar : Fail", Box("DredgeCommissar").Text);
            Assert.Equal("Karka Queen : Preparation", Box("KarkaQueen").Text);
            Assert.DoesNotContain(form.Controls.OfType<CheckBox>(), box => box.Text.EndsWith("N/A"));
            Assert.Equal("Reset: " + DateTime.UtcNow.Date.AddDays(1), Field<Label>(form, "lblResetDate").Text);

            // Tracker resets updateCount to 0, so two ticks after the Load poll are expected to
            // show a count of 1.
            Tick();
            Tick();
            Assert.Equal("Update: 1", Field<Label>(form, "lblUpdate").Text);
        }

        [Fact]
        public void ChangesAfterTheFirstTickArePoppedUpAndLoggedNewestFirst()
        {
            Settings.Default.PlayAlert = true;
            StartAndPoll();
            // One tick is spent first, because nothing is queued while updateCount is 0.
            Tick();

            // The server rereads events.json on each request, so the next poll sees this edit.
            SetState("C876757A-EF3E-4FBE-A484-07FF790D9B05", "Active");
            Tick();
            PopupNotifier popup = Field<PopupNotifier>(form, "popupNotifier");
            Assert.Equal("Mega Destroyer is now Active.\n", popup.ContentText);
            Assert.Equal(new Size(300, 31), popup.Size);

            SetState("95CA969B-0CC6-4604-B166-DBCCE125864F", "Preparation");
            SetState("E87A021D-4E7C-4A50-BEDB-6F5A54C90A9A", "Active");
            Tick();
            // Both changes of one tick share one popup, one line each, and Dredge Commissar's line
            // keeps a space before its newline.
            string batch = "Dredge Commissar is about to start. \nGates of Arah's Pre-Event has started. (3/4)\n";
            Assert.Equal(batch, popup.ContentText);
            // One alert line gives a height of 31 and two lines give 47, so each line adds 16
            // pixels.
            Assert.Equal(new Size(300, 47), popup.Size);
            // The log lists batches newest first, each under a line ending in a colon. The
            // parentheses are escaped so that the regex matches them literally.
            Assert.Matches("^[^\n]+:\n" + batch.Replace("(", "\\(").Replace(")", "\\)") + "[^\n]+:\nMega Destroyer is now Active.\n$", frmMain.log);
        }

        [Fact]
        public void AMissingAlertSoundStillPopsUpAndLogs()
        {
            // Tracker's ThrowException mode makes an unhandled error in a UI event fail the test.
            // This test therefore passes only if a sound file that does not exist lets no error
            // out.
            Settings.Default.PlayAlert = true;
            Settings.Default.AlertPath = Path.Combine(Path.GetTempPath(), "missing-alert.wav");
            StartAndPoll();
            Tick();

            SetState("C876757A-EF3E-4FBE-A484-07FF790D9B05", "Active");
            Tick();
            Assert.Equal("Mega Destroyer is now Active.\n", Field<PopupNotifier>(form, "popupNotifier").ContentText);
            Assert.EndsWith(":\nMega Destroyer is now Active.\n", frmMain.log);
        }

        [Fact]
        public void TesterButtonsRaiseKarkaQueensAlerts()
        {
            StartAndPoll();
            Tick();

            // Both tester buttons queue Karka Queen lines in click order, and the popup shown on
            // the next tick carries them.
            Field<Button>(form, "btnTestActive").PerformClick();
            Field<Button>(form, "btnTestPreparation").PerformClick();
            Tick();
            Assert.Equal("Karka Queen is now Active.\nKarka Queen is about to start. \n", Field<PopupNotifier>(form, "popupNotifier").ContentText);
        }
    }

    public class LabelRuleTests : Tracker
    {
        /// <summary>
        /// xUnit builds one instance per test, so each test starts with every world 1001 id
        /// Inactive.
        /// </summary>
        Dictionary<string, string> events = AllInactive();

        [Fact]
        public void TheLowestActivePreEventStageIsShown()
        {
            // Two Gates of Arah pre-event stages are Active, and the lower one, stage 1 of 4, is
            // expected.
            events["5761F5A5-48D2-484B-BE21-22096E84E845"] = "Active";
            events["E87A021D-4E7C-4A50-BEDB-6F5A54C90A9A"] = "Active";
            Call("updateWorldEvents", events);

            Assert.Equal("Gates of Arah : Pre-Event Active", Box("GatesofArah").Text);
            Assert.Equal("(1/4)", Box("GatesofArah").AccessibleDescription);
        }

        [Fact]
        public void TempleOfLyssasActivePreEventIsShownAsPreEventActive()
        {
            events["590364E0-0053-4933-945E-21D396B10B20"] = "Active";
            Call("updateWorldEvents", events);

            Assert.Equal("Temple of Lyssa : Pre-Event Active", Box("TempleofLyssa").Text);
        }

        [Fact]
        public void DisabledIsShownAsInactive()
        {
            events["295E8D3B-8823-4960-A627-23E07575ED96"] = "Disabled";
            Call("updateWorldEvents", events);

            Assert.Equal("Fire Shaman : Inactive", Box("FireShaman").Text);
        }

        [Fact]
        public void KarkaQueenIsActiveOverPreparationElseTheFirstIdsState()
        {
            // Karka Queen has two ids, and Active in either one wins over Preparation. Otherwise
            // the first id's state shows, as with Warmup and Success below.
            events["E1CC6E63-EFFE-4986-A321-95C89EA58C07"] = "Preparation";
            events["4CF7AA6E-4D84-48A6-A3D1-A91B94CCAD56"] = "Active";
            Call("updateWorldEvents", events);
            Assert.Equal("Karka Queen : Active", Box("KarkaQueen").Text);

            events["E1CC6E63-EFFE-4986-A321-95C89EA58C07"] = "Warmup";
            events["4CF7AA6E-4D84-48A6-A3D1-A91B94CCAD56"] = "Success";
            Call("updateWorldEvents", events);
            Assert.Equal("Karka Queen : Warmup", Box("KarkaQueen").Text);
        }

        [Fact]
        public void AMissingIdLeavesTheLaterBossesAsTheyWere()
        {
            Call("updateWorldEvents", events);
            events["C876757A-EF3E-4FBE-A484-07FF790D9B05"] = "Fail";
            events["568A30CF-8512-462F-9D67-647D69BEFAED"] = "Active";
            // 568A30CF, Tequatl's id according to AlertRuleTests, is set Active but is expected to
            // stay Inactive. Bosses from the missing id on keep the labels of the first call.
            events.Remove("E6872A86-E434-4FC1-B803-89921FF0F6D6");
            Call("updateWorldEvents", events);

            Assert.Equal("Mega Destroyer : Fail", Box("MegaDestroyer").Text);
            Assert.Equal("Modniir Ulgoth : Inactive", Box("ModniirUlgoth").Text);
            Assert.Equal("Tequatl the Sunless : Inactive", Box("TequatltheSunless").Text);
        }
    }

    public class AlertRuleTests : Tracker
    {
        Dictionary<string, string> events = AllInactive();

        public AlertRuleTests()
        {
            // This first call is the baseline, so 568A30CF turned Active afterwards counts as a
            // change: Tequatl the Sunless going Active.
            Call("updateWorldEvents", events);
            events["568A30CF-8512-462F-9D67-647D69BEFAED"] = "Active";
        }

        List<string> Queued()
        {
            return Field<List<string>>(form, "popupQueue");
        }

        [Fact]
        public void NothingIsQueuedBeforeTheFirstTick()
        {
            Call("updateWorldEvents", events);

            Assert.Empty(Queued());
        }

        [Fact]
        public void ATickedBossAlertsOnlyWithTrackCompletedEvents()
        {
            // Past the first tick, a ticked boss's change is dropped unless TrackCompletedEvents
            // is on.
            frmMain.updateCount = 1;
            Box("TequatltheSunless").Checked = true;
            Call("updateWorldEvents", events);
            Assert.Empty(Queued());

            Settings.Default.TrackCompletedEvents = true;
            // The label already reads Active; blanking it makes the same state count as a change
            // again.
            Box("TequatltheSunless").Text = "";
            Call("updateWorldEvents", events);
            Assert.Equal(new[] { "Tequatl the Sunless is now Active." }, Queued());
        }

        [Fact]
        public void AlertsAreLoggedWithPopupsOff()
        {
            // With popups off, showPopups is expected to log the line but leave popupNotifier
            // unsized, at Size.Empty.
            Settings.Default.ShowNotification = false;
            frmMain.updateCount = 1;
            Call("updateWorldEvents", events);
            Call("showPopups");

            Assert.EndsWith(":\nTequatl the Sunless is now Active.\n", frmMain.log);
            Assert.Equal(Size.Empty, Field<PopupNotifier>(form, "popupNotifier").Size);
        }
    }
}
