/*
 * Polls the configured API for the saved world's event states and shows one checkbox per boss
 * whose text carries that boss's current state. The designer's timer calls updateEvents every 8000
 * ms; each call fetches events.json, builds an event-id-to-state dictionary, and updateWorldEvents
 * rewrites the checkbox texts. Each text change raises EventStatusChange, which queues a message
 * in popupQueue; showPopups shows and logs the batch, and clearPopups empties it. Checked boxes
 * mark bosses done: they are loaded from settings, disabled outside edit mode, saved on close, and
 * cleared after the stored UTC day ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NotificationWindow;

namespace V1._1
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Alert history kept newest first: updateLog puts each batch in front of it under a
        /// timestamp line, and btnLog_Click passes it to frmLog. It starts as null, which the
        /// string concatenation in updateLog treats as empty.
        /// </summary>
        public static string log;
        /// <summary>
        /// Counts timer ticks. EventStatusChange queues nothing while it is 0, and lblUpdate shows
        /// its value before the increment, so the tick that starts the first fetch shows 0.
        /// </summary>
        public static int updateCount = 0;
        /// <summary>
        /// Holds the messages queued by EventStatusChange during one updateWorldEvents pass.
        /// showPopups joins them into one popup and clearPopups empties the list after each fetch,
        /// so a batch holds only the changes from that fetch.
        /// </summary>
        List<string> popupQueue = new List<string>();


        private void frmMain_Load(object sender, EventArgs e)
        {
            // Without a saved world, only the setup form is opened and no fetch starts here. The
            // designer's timer is still enabled, though, so its ticks call updateEvents with
            // whatever WorldID is stored.
            if (!Properties.Settings.Default.WorldSetState)
            {
                launchSetup();
            }
            else
            {
                // loadEvents must come before updateCheckBoxes so that the restored checks are the
                // ones that get disabled.
                loadEvents();
                updateCheckBoxes();
                // Starts the first fetch at once instead of waiting 8000 ms for the timer's first
                // tick.
                updateEvents();
            }
           
            // The title is the Version setting with the WorldName setting appended directly; no
            // separator is added here.
            this.Text = Properties.Settings.Default.Version + Properties.Settings.Default.WorldName;          
            lblMusicPath.Text = Properties.Settings.Default.AlertPath;
           
        }

        /// <summary>
        /// This is async void, so an exception from the download is not caught here and goes to the
        /// UI synchronization context. The setup form is shown modeless and topmost, and this form
        /// keeps polling while it is open.
        /// </summary>
        async void launchSetup()
        {
            var client = new WebClient();
            // ApiUrl must already end with the path separator, because file names are appended to
            // it directly.
            string worldNames = await client.DownloadStringTaskAsync(Properties.Settings.Default.ApiUrl + "world_names.json");

            // frmSetup receives the downloaded JSON text unparsed.
            frmSetup setup = new frmSetup(worldNames);
            setup.TopMost = true;
            setup.Show();
        }

        private void setupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            launchSetup();           
        }

        /// <summary>
        /// Runs one refresh cycle: day-rollover check, edit-mode guard, title refresh, download,
        /// then state mapping and popups. Everything after the await resumes on the UI thread and
        /// runs without further awaits. So if a download takes longer than a tick and calls
        /// overlap, each reply still runs its own updateWorldEvents, showPopups and clearPopups
        /// sequence without interleaving. A failed download or a failed parse escapes this async
        /// void method uncaught.
        /// </summary>
        async void updateEvents()
        {
           
                // resetEvents runs before CurrentDate is moved to now, so the next reset comes at
                // the UTC midnight that ends today.
                if (checkDate())
                {
                    resetEvents();
                    Properties.Settings.Default.CurrentDate = DateTime.UtcNow;
                    Properties.Settings.Default.Save();
                }

                

                // The button text also serves as the mode flag. While it reads Save the user is
                // editing, and the checkboxes are left enabled instead of being disabled again.
                if (btnEdit.Text.Equals("Edit"))
                {
                    updateCheckBoxes();
                }

                this.Text = Properties.Settings.Default.Version + Properties.Settings.Default.WorldName;
                lblMusicPath.Text = Properties.Settings.Default.AlertPath;

                var client = new WebClient();
                // The world_id query comes from the WorldID setting. The reply must hold an events
                // array whose items carry event_id and state strings.
                String reply = await client.DownloadStringTaskAsync(Properties.Settings.Default.ApiUrl + "events.json?world_id=" + Properties.Settings.Default.WorldID);

                var jsonObjectEvents = JsonConvert.DeserializeObject<classEvents>(reply);

                // The dictionary below is built from this dynamic parse of the same reply.
                var dynObj = JObject.Parse(reply);

                var events = (JArray)dynObj["events"];

                // If the reply repeats an event_id, ToDictionary throws and this refresh stops
                // before any checkbox text changes.
                Dictionary<string, string> dictEvents = events.ToDictionary(x => (string)x["event_id"], x => (string)x["state"]);
                // Must run before showPopups. The text changes it makes raise EventStatusChange
                // synchronously, and that handler fills popupQueue, which the next two calls show
                // and then empty.
                updateWorldEvents(dictEvents);
                showPopups();
                clearPopups();
            

        }

        /// <summary>
        /// Sets each boss checkbox's text to Tag + " : " + a state; EventStatusChange later matches
        /// that exact format. For most bosses, if any of a group of listed events is Active, the
        /// text becomes "Pre-Event Active" and AccessibleDescription records the stage as (n/m).
        /// Otherwise the text takes a separate event's state as it is. Setting Text to the value it
        /// already has raises no TextChanged, so an unchanged state does not queue the same popup
        /// again.
        /// </summary>
        private void updateWorldEvents(Dictionary<string, string> eventsDictionary)
        {
            // Every lookup uses the indexer, so an id missing from the reply throws
            // KeyNotFoundException. The empty catch swallows it, and that boss and every boss
            // after it keep their previous text for this cycle.
            try{
            //Claw of Jormag
            if (eventsDictionary["429D6F3E-079C-4DE0-8F9D-8F75A222DB36"].Equals("Active") ||
                eventsDictionary["C957AD99-25E1-4DB0-9938-F54D9F23587B"].Equals("Active") ||
                eventsDictionary["96D736C4-D2C6-4392-982F-AC6B8EF3B1C8"].Equals("Active") ||
                eventsDictionary["0CA3A7E3-5F66-4651-B0CB-C45D3F0CAD95"].Equals("Active") ||
                eventsDictionary["BFD87D5B-6419-4637-AFC5-35357932AD2C"].Equals("Active"))
            {
                // Only the fifth id gives (2/2); any of the first four gives (1/2). If the fifth
                // and an earlier id are both Active, (2/2) is set.
                if (eventsDictionary["BFD87D5B-6419-4637-AFC5-35357932AD2C"].Equals("Active"))
                {
                    chkClawofJormag.AccessibleDescription = "(2/2)";
                }
                else
                {
                    chkClawofJormag.AccessibleDescription = "(1/2)";
                }

                // Pre-Event Active replaces the main event's state for as long as any listed event
                // stays Active.
                chkClawofJormag.Text = chkClawofJormag.Tag + " : Pre-Event Active";
            }
            else
            {
                // The main event's state is shown as it is, so an Active main event produces the "
                // : Active" text that queues the now-Active popup. AccessibleDescription is not
                // touched here and keeps the last stage it was given.
                chkClawofJormag.Text = chkClawofJormag.Tag + " : " + eventsDictionary["0464CB9E-1848-4AAA-BA31-4779A959DD71"];
            }

            //Dredge Commissar
            if (eventsDictionary["95CA969B-0CC6-4604-B166-DBCCE125864F"].Equals("Disabled"))
            {
                // This boss has no pre-event check. A Disabled state is shown as Inactive, and any
                // other state is shown as it is.
                chkDredgeCommissar.Text = chkDredgeCommissar.Tag + " : Inactive";
            }
            else
            {
                chkDredgeCommissar.Text = chkDredgeCommissar.Tag + " : " + eventsDictionary["95CA969B-0CC6-4604-B166-DBCCE125864F"];
            }


            //Eye of Zhaitan
            if (eventsDictionary["42884028-C274-4DFA-A493-E750B8E1B353"].Equals("Active"))
            {
                // Bosses with a single pre-event always get (1/1).
                chkEyeofZhaitan.AccessibleDescription = "(1/1)";
                chkEyeofZhaitan.Text = chkEyeofZhaitan.Tag + " : Pre-Event Active";
            }
            else
            {
                chkEyeofZhaitan.Text = chkEyeofZhaitan.Tag + " : " + eventsDictionary["A0796EC5-191D-4389-9C09-E48829D1FDB2"];
            }

            //Fire Elemental
            if (eventsDictionary["2C833C11-5CD5-4D96-A4CE-A74C04C9A278"].Equals("Active"))
            {
                chkFireElemental.AccessibleDescription = "(1/1)";
                chkFireElemental.Text = chkFireElemental.Tag + " : Pre-Event Active";
            }
            else
            {
                chkFireElemental.Text = chkFireElemental.Tag + " : " + eventsDictionary["33F76E9E-0BB6-46D0-A3A9-BE4CDFC4A3A4"];
            }

            //Fire Shaman
            if (eventsDictionary["295E8D3B-8823-4960-A627-23E07575ED96"].Equals("Disabled"))
            {
                chkFireShaman.Text = chkFireShaman.Tag + " : Inactive";
            }
            else
            {
                chkFireShaman.Text = chkFireShaman.Tag + " : " + eventsDictionary["295E8D3B-8823-4960-A627-23E07575ED96"];
            }

            //Foulbear Chieftan       
            if (eventsDictionary["D9F1CF48-B1CB-49F5-BFAF-4CEC5E68C9CF"].Equals("Active") ||
                eventsDictionary["4B478454-8CD2-4B44-808C-A35918FA86AA"].Equals("Active"))
            {
                // Here the first id takes precedence: if both are Active, the stage is (1/2).
                if(eventsDictionary["D9F1CF48-B1CB-49F5-BFAF-4CEC5E68C9CF"].Equals("Active"))
                {
                    chkFoulbearChieftan.AccessibleDescription = "(1/2)";
                }
                else
                {
                    chkFoulbearChieftan.AccessibleDescription = "(2/2)";
                }

                chkFoulbearChieftan.Text = chkFoulbearChieftan.Tag + " : Pre-Event Active";
            }
            else
            {
                chkFoulbearChieftan.Text = chkFoulbearChieftan.Tag + " : " + eventsDictionary["B4E6588F-232C-4F68-9D58-8803D67E564D"];
            }

            //Gates of Arah
            if (eventsDictionary["5761F5A5-48D2-484B-BE21-22096E84E845"].Equals("Active") ||
                eventsDictionary["9DA0E1E8-1A44-4A3C-9FCC-257350978CE9"].Equals("Active") ||
                eventsDictionary["6B5C8659-F3AF-4DFC-A6F5-CD6620E3BE11"].Equals("Active") ||
                eventsDictionary["7EA1BE90-C3CB-4598-A2DD-D56764785F7D"].Equals("Active") ||
                eventsDictionary["E87A021D-4E7C-4A50-BEDB-6F5A54C90A9A"].Equals("Active") ||
                eventsDictionary["B1B94EFD-4F67-4716-97C2-880CD16F1297"].Equals("Active"))
            {

                // Six ids map to four stages, tested in order so the earliest stage wins: the
                // first id gives 1, the next three give 2, the fifth gives 3, and the sixth gives
                // 4. For example, if only the sixth id is Active, the stage is (4/4).
                if (eventsDictionary["5761F5A5-48D2-484B-BE21-22096E84E845"].Equals("Active"))
                {
                    chkGatesofArah.AccessibleDescription = "(1/4)";
                }
                else if(eventsDictionary["9DA0E1E8-1A44-4A3C-9FCC-257350978CE9"].Equals("Active") ||
                        eventsDictionary["6B5C8659-F3AF-4DFC-A6F5-CD6620E3BE11"].Equals("Active") ||
                        eventsDictionary["7EA1BE90-C3CB-4598-A2DD-D56764785F7D"].Equals("Active"))
                {
                    chkGatesofArah.AccessibleDescription = "(2/4)";
                }
                else if(eventsDictionary["E87A021D-4E7C-4A50-BEDB-6F5A54C90A9A"].Equals("Active"))
                {
                    chkGatesofArah.AccessibleDescription = "(3/4)";
                }
                else
                {
                    chkGatesofArah.AccessibleDescription = "(4/4)";
                }

                chkGatesofArah.Text = chkGatesofArah.Tag + " : Pre-Event Active";
            }
            else
            {
                chkGatesofArah.Text = chkGatesofArah.Tag + " : " + eventsDictionary["02DECBE6-A0BA-47CC-9256-A6D59881D92A"];
            }

            //Golem Mark II
            if (eventsDictionary["3ED4FEB4-A976-4597-94E8-8BFD9053522F"].Equals("Active"))
            {
                chkGolemMarkII.AccessibleDescription = "(1/1)";
                chkGolemMarkII.Text = chkGolemMarkII.Tag + " : Pre-Event Active";
            }
            else
            {
                chkGolemMarkII.Text = chkGolemMarkII.Tag + " : " + eventsDictionary["9AA133DC-F630-4A0E-BB5D-EE34A2B306C2"];
            }

            //Great Jungle Wurm
            if (eventsDictionary["613A7660-8F3A-4897-8FAC-8747C12E42F8"].Equals("Active") ||
                eventsDictionary["CF6F0BB2-BD6C-4210-9216-F0A9810AA2BD"].Equals("Active") ||
                eventsDictionary["456DD563-9FDA-4411-B8C7-4525F0AC4A6F"].Equals("Active") ||
                eventsDictionary["1DCFE4AA-A2BD-44AC-8655-BBD508C505D1"].Equals("Active") ||
                eventsDictionary["61BA7299-6213-4569-948B-864100F35E16"].Equals("Active"))
            {
                // Five ids map to three stages, earliest first: the first id gives 1, the next
                // three give 2, and only the fifth gives 3.
                if (eventsDictionary["613A7660-8F3A-4897-8FAC-8747C12E42F8"].Equals("Active"))
                {
                    chkGreatJungleWurm.AccessibleDescription = "(1/3)";
                }
                else if (eventsDictionary["CF6F0BB2-BD6C-4210-9216-F0A9810AA2BD"].Equals("Active") ||
                        eventsDictionary["456DD563-9FDA-4411-B8C7-4525F0AC4A6F"].Equals("Active") ||
                        eventsDictionary["1DCFE4AA-A2BD-44AC-8655-BBD508C505D1"].Equals("Active"))
                {
                    chkGreatJungleWurm.AccessibleDescription = "(2/3)";
                }
                else{
                    chkGreatJungleWurm.AccessibleDescription = "(3/3)";
                }

                chkGreatJungleWurm.Text = chkGreatJungleWurm.Tag + " : Pre-Event Active";
            }
            else
            {
                chkGreatJungleWurm.Text = chkGreatJungleWurm.Tag + " : " + eventsDictionary["C5972F64-B894-45B4-BC31-2DEEA6B7C033"];
            }

            //Mega Destroyer
            if (eventsDictionary["36E81760-7D92-458E-AA22-7CDE94112B8F"].Equals("Active"))
            {
                chkMegaDestroyer.AccessibleDescription = "(1/1)";
                chkMegaDestroyer.Text = chkMegaDestroyer.Tag + " : Pre-Event Active";
            }
            else
            {
                chkMegaDestroyer.Text = chkMegaDestroyer.Tag + " : " + eventsDictionary["C876757A-EF3E-4FBE-A484-07FF790D9B05"];
            }

            //Modniir Ulgoth
            chkModniirUlgoth.Text = chkModniirUlgoth.Tag + " : " + eventsDictionary["E6872A86-E434-4FC1-B803-89921FF0F6D6"];


            //Shadow Behemoth
            if (eventsDictionary["CFBC4A8C-2917-478A-9063-1A8B43CC8C38"].Equals("Active") ||
                eventsDictionary["E539A5E3-A33B-4D5F-AEED-197D2716F79B"].Equals("Active") ||
                eventsDictionary["AFCF031A-F71D-4CEA-85E1-957179414B25"].Equals("Active") ||
                eventsDictionary["36330140-7A61-4708-99EB-010B10420E39"].Equals("Active"))
            {
                // Any of the first three ids gives (1/2); only the fourth id alone gives (2/2).
                if (eventsDictionary["CFBC4A8C-2917-478A-9063-1A8B43CC8C38"].Equals("Active") ||
                    eventsDictionary["E539A5E3-A33B-4D5F-AEED-197D2716F79B"].Equals("Active") ||
                    eventsDictionary["AFCF031A-F71D-4CEA-85E1-957179414B25"].Equals("Active"))
                {
                    chkShadowBehemoth.AccessibleDescription = "(1/2)";
                }
                else
                {
                    chkShadowBehemoth.AccessibleDescription = "(2/2)";
                }

                chkShadowBehemoth.Text = chkShadowBehemoth.Tag + " : Pre-Event Active";
            }
            else
            {
                chkShadowBehemoth.Text = chkShadowBehemoth.Tag + " : " + eventsDictionary["31CEBA08-E44D-472F-81B0-7143D73797F5"];
            }

            //Taidha Convington
            if (eventsDictionary["189E7ABE-1413-4F47-858E-4612D40BF711"].Equals("Active") ||
                eventsDictionary["0E0801AF-28CF-4FF7-8064-BB2F4A816D23"].Equals("Active"))
            {
                // The first id wins when both are Active. The three temples with two ids below use
                // the same rule.
                if (eventsDictionary["189E7ABE-1413-4F47-858E-4612D40BF711"].Equals("Active"))
                {
                    chkTaidhaConvington.AccessibleDescription = "(1/2)";
                }
                else
                {
                    chkTaidhaConvington.AccessibleDescription = "(2/2)";
                }

                chkTaidhaConvington.Text = chkTaidhaConvington.Tag + " : Pre-Event Active";
            }
            else
            {
                chkTaidhaConvington.Text = chkTaidhaConvington.Tag + " : " + eventsDictionary["242BD241-E360-48F1-A8D9-57180E146789"];
            }

            //Temple of Balthazar
            if (eventsDictionary["D0ECDACE-41F8-46BD-BB17-8762EF29868C"].Equals("Active") ||
            eventsDictionary["7B7D6D27-67A0-44EF-85EA-7460FFA621A1"].Equals("Active"))
            {
                if (eventsDictionary["D0ECDACE-41F8-46BD-BB17-8762EF29868C"].Equals("Active"))
                {
                    chkTempleofBalthazar.AccessibleDescription = "(1/2)";
                }
                else
                {
                    chkTempleofBalthazar.AccessibleDescription = "(2/2)";
                }

                chkTempleofBalthazar.Text = chkTempleofBalthazar.Tag + " : Pre-Event Active";
            }
            else
            {
                chkTempleofBalthazar.Text = chkTempleofBalthazar.Tag + " : " + eventsDictionary["2555EFCB-2927-4589-AB61-1957D9CC70C8"];
            }

            //Temple of Dwayna
            if (eventsDictionary["526732A0-E7F2-4E7E-84C9-7CDED1962000"].Equals("Active"))
            {
                chkTempleofDwayna.AccessibleDescription = "(1/1)";
                chkTempleofDwayna.Text = chkTempleofDwayna.Tag + " : Pre-Event Active";
            }
            else
            {
                chkTempleofDwayna.Text = chkTempleofDwayna.Tag + " : " + eventsDictionary["6A6FD312-E75C-4ABF-8EA1-7AE31E469ABA"];
            }

            //Temple of Grenth
            if (eventsDictionary["C8139970-BE46-419B-B026-485A14002D44"].Equals("Active") ||
                eventsDictionary["E16113B1-CE68-45BB-9C24-91523A663BCB"].Equals("Active"))
            {
                if (eventsDictionary["C8139970-BE46-419B-B026-485A14002D44"].Equals("Active"))
                {
                    chkTempleofGrenth.AccessibleDescription = "(1/2)";
                }
                else
                {
                    chkTempleofGrenth.AccessibleDescription = "(2/2)";
                }

                chkTempleofGrenth.Text = chkTempleofGrenth.Tag + " : Pre-Event Active";
            }            
            else
            {
                chkTempleofGrenth.Text = chkTempleofGrenth.Tag + " : " + eventsDictionary["99254BA6-F5AE-4B07-91F1-61A9E7C51A51"];
            }

            //Temple of Lyssa
            if (eventsDictionary["F66922B5-B4BD-461F-8EC5-03327BD2B558"].Equals("Active") ||
                eventsDictionary["35997B10-179B-4E39-AD7F-54E131ECDD57"].Equals("Active") ||
                eventsDictionary["590364E0-0053-4933-945E-21D396B10B20"].Equals("Active"))
            {
                // Any of the three ids gives (1/1); no stage is told apart.
                chkTempleofLyssa.AccessibleDescription = "(1/1)";
                chkTempleofLyssa.Text = chkTempleofLyssa.Tag + " : Pre-Event Active";
            }
            else
            {
                chkTempleofLyssa.Text = chkTempleofLyssa.Tag + " : " + eventsDictionary["0372874E-59B7-4A8F-B535-2CF57B8E67E4"];
            }

            //Temple of Melandru
            if (eventsDictionary["351F7480-2B1C-4846-B03B-ED1B8556F3D7"].Equals("Active") ||
                eventsDictionary["7E24F244-52AF-49D8-A1D7-8A1EE18265E0"].Equals("Active"))
            {
                if (eventsDictionary["351F7480-2B1C-4846-B03B-ED1B8556F3D7"].Equals("Active"))
                {
                    chkTempleofMelandru.AccessibleDescription = "(1/2)";
                }
                else
                {
                    chkTempleofMelandru.AccessibleDescription = "(2/2)";
                }

                chkTempleofMelandru.Text = chkTempleofMelandru.Tag + " : Pre-Event Active";
            }
            else
            {
                chkTempleofMelandru.Text = chkTempleofMelandru.Tag + " : " + eventsDictionary["A5B5C2AF-22B1-4619-884D-F231A0EE0877"];
            }

            //Tequatl the Sunless
            chkTequatltheSunless.Text = chkTequatltheSunless.Tag + " : " + eventsDictionary["568A30CF-8512-462F-9D67-647D69BEFAED"];  

            //The Frozen Maw
            if (eventsDictionary["6F516B2C-BD87-41A9-9197-A209538BB9DF"].Equals("Active") ||
                eventsDictionary["D5F31E0B-E0E3-42E3-87EC-337B3037F437"].Equals("Active") ||
                eventsDictionary["6565EFD4-6E37-4C26-A3EA-F47B368C866D"].Equals("Active") ||
                eventsDictionary["90B241F5-9E59-46E8-B608-2507F8810E00"].Equals("Active") ||
                eventsDictionary["DB83ABB7-E5FE-4ACB-8916-9876B87D300D"].Equals("Active") ||
                eventsDictionary["374FC8CB-7AB7-4381-AC71-14BFB30D3019"].Equals("Active"))
            {
                // The outer test covers six ids, but only the first three have stages of their
                // own. The fourth, fifth or sixth id alone gives (4/4).
                if (eventsDictionary["6F516B2C-BD87-41A9-9197-A209538BB9DF"].Equals("Active"))
                {
                    chkTheFrozenMaw.AccessibleDescription = "(1/4)";
                }
                else if (eventsDictionary["D5F31E0B-E0E3-42E3-87EC-337B3037F437"].Equals("Active"))
                {
                    chkTheFrozenMaw.AccessibleDescription = "(2/4)";
                }
                else if(eventsDictionary["6565EFD4-6E37-4C26-A3EA-F47B368C866D"].Equals("Active"))
                {
                    chkTheFrozenMaw.AccessibleDescription = "(3/4)";
                }
                else
                {
                    chkTheFrozenMaw.AccessibleDescription = "(4/4)";
                }

                chkTheFrozenMaw.Text = chkTheFrozenMaw.Tag + " : Pre-Event Active";
            }
            else
            {
                chkTheFrozenMaw.Text = chkTheFrozenMaw.Tag + " : " + eventsDictionary["F7D9D427-5E54-4F12-977A-9809B23FBA99"];
            }

            //The Shatterer
            if (eventsDictionary["580A44EE-BAED-429A-B8BE-907A18E36189"].Equals("Active"))
            {

                // The inner test matches the outer one, so (1/1) is always set on this path.
                if (eventsDictionary["580A44EE-BAED-429A-B8BE-907A18E36189"].Equals("Active"))
                {
                    chkTheShatterer.AccessibleDescription = "(1/1)";
                }
                chkTheShatterer.Text = chkTheShatterer.Tag + " : Pre-Event Active";
            }
            else
            {
                chkTheShatterer.Text = chkTheShatterer.Tag + " : " + eventsDictionary["03BF176A-D59F-49CA-A311-39FC6F533F2F"];
            }
            //Karka Queen

           if(eventsDictionary["E1CC6E63-EFFE-4986-A321-95C89EA58C07"].Equals("Active") ||
               eventsDictionary["F479B4CF-2E11-457A-B279-90822511B53B"].Equals("Active") ||
               eventsDictionary["5282B66A-126F-4DA4-8E9D-0D9802227B6D"].Equals("Active") ||
               eventsDictionary["4CF7AA6E-4D84-48A6-A3D1-A91B94CCAD56"].Equals("Active"))
           {
               // This boss has no pre-event stage. Any of the four ids Active gives Active, and
               // Active wins over Preparation. For example, if one id is Active and another is in
               // Preparation, the text is Active.
               chkKarkaQueen.Text = chkKarkaQueen.Tag + " : Active";
           }
           else if(eventsDictionary["E1CC6E63-EFFE-4986-A321-95C89EA58C07"].Equals("Preparation") ||
              eventsDictionary["F479B4CF-2E11-457A-B279-90822511B53B"].Equals("Preparation") ||
              eventsDictionary["5282B66A-126F-4DA4-8E9D-0D9802227B6D"].Equals("Preparation") ||
              eventsDictionary["4CF7AA6E-4D84-48A6-A3D1-A91B94CCAD56"].Equals("Preparation"))
           {
               chkKarkaQueen.Text = chkKarkaQueen.Tag + " : Preparation";
           }
           else
           {
               // When none of the four ids is Active or in Preparation, only the first id's state
               // is shown, whatever the other three hold.
               chkKarkaQueen.Text = chkKarkaQueen.Tag + " : " + eventsDictionary["E1CC6E63-EFFE-4986-A321-95C89EA58C07"];
           }

          
            
            }
            catch
            {}
            }

        private void timerUpdateEvents_Tick(object sender, EventArgs e)
        {
            // The label is set before the increment, so on the nth tick, counting from 0, the
            // label shows n.
            lblUpdate.Text = "Update: " + updateCount.ToString();
            updateEvents();
            updateCount++;
        }

        private void EventStatusChange(object sender, EventArgs e)
        {
            // In the designer, the TextChanged event of each boss checkbox is wired to this
            // handler, so Tag holds the boss's display name.
            CheckBox cb = (CheckBox)sender;

            // updateCount counts timer ticks and is still 0 while the fetch started from
            // frmMain_Load runs. If that fetch finishes before the first tick, the labels it fills
            // on startup raise no popups. After the first tick, updateCount is already 1 by the time
            // a fetch's continuation sets the texts, because the tick increments it as soon as
            // updateEvents reaches its await.
            if (updateCount > 0)
            {
                // A checked box (boss marked done) queues popups only when TrackCompletedEvents is
                // on; an unchecked box always goes on to the state tests. Both branches use the
                // same tests: Active needs TrackEvent, Pre-Event Active needs TrackPreEvent, and
                // Preparation needs EarlyWarningEvent. A checked box with TrackCompletedEvents off
                // matches neither branch and queues nothing.
                if (cb.Checked && Properties.Settings.Default.TrackCompletedEvents)
                {
                    // Matching depends on the exact text format built by updateWorldEvents. Any
                    // other state text, such as Inactive, queues nothing.
                    if (cb.Text.Equals(cb.Tag + " : Active") && Properties.Settings.Default.TrackEvent)
                    {
                        if (Properties.Settings.Default.TrackEvent)
                        {
                            popupQueue.Add(cb.Tag.ToString() + " is now Active.");
                        }
                    }

                    if (cb.Text.Equals(cb.Tag + " : " + "Pre-Event Active"))
                    {
                        if (Properties.Settings.Default.TrackPreEvent)
                        {                           
                            // The stage is appended from AccessibleDescription. For example, Text
                            // "Gates of Arah : Pre-Event Active" with "(2/4)" queues "Gates of
                            // Arah's Pre-Event has started. (2/4)".
                            popupQueue.Add(cb.Tag.ToString() + "'s Pre-Event has started. " + cb.AccessibleDescription);
                        }
                    }

                    if (cb.Text.Equals(cb.Tag + " : " + "Preparation"))
                    {
                        if (Properties.Settings.Default.EarlyWarningEvent)
                        {
                            popupQueue.Add(cb.Tag.ToString() + " is about to start. ");
                        }
                    }
                }
                else if (!cb.Checked)
                {
                    // These are the same three state tests as above, for bosses not marked done.
                    if (cb.Text.Equals(cb.Tag + " : " + "Active") && Properties.Settings.Default.TrackEvent)
                    {
                        if (Properties.Settings.Default.TrackEvent)
                        {
                            popupQueue.Add(cb.Tag.ToString() + " is now Active.");
                        }
                    }
                    if (cb.Text.Equals(cb.Tag + " : " + "Pre-Event Active"))
                    {
                        if (Properties.Settings.Default.TrackPreEvent)
                        {
                            popupQueue.Add(cb.Tag.ToString() + "'s Pre-Event has started. " + cb.AccessibleDescription);
                        }
                    }

                    if (cb.Text.Equals(cb.Tag + " : " + "Preparation"))
                    {
                        if (Properties.Settings.Default.EarlyWarningEvent)
                        {
                            popupQueue.Add(cb.Tag.ToString() + " is about to start. ");
                        }
                    }
                }
            }
        }

        private void CheckBoxChanged(object sender, EventArgs e)
        {
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Enters edit mode. Every checkbox is enabled, and this button's Click handler is
            // swapped to btnSave_Click. The click in progress already has its handler list, so
            // btnSave_Click first runs on the next click.
            Button btn = (Button)sender;
            enableCheckBoxes();
            btnEdit.Click -= btnEdit_Click;
            btnEdit.Click += btnSave_Click;
            btn.Text = "Save";
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            // Only hides the window. The timer keeps polling, and the tray icon's double-click or
            // its Tracker item brings the window back.
            Hide();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Leaves edit mode by disabling checked boxes again and restoring btnEdit_Click.
            // Nothing is written to settings here; checks are saved only when the form closes.
            Button btn = (Button)sender;
            updateCheckBoxes();
            btnEdit.Click += btnEdit_Click;
            btnEdit.Click -= btnSave_Click;
            btn.Text = "Edit";
        }

        private void eventsTrackerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();
        }

        private void loadEvents()
        {
            // Restores the per-boss done flags from settings. Changing Checked does not change
            // Text, so no popups are queued here.
            chkClawofJormag.Checked = Properties.Settings.Default.ClawofJormag;
            chkDredgeCommissar.Checked = Properties.Settings.Default.DredgeCommissar;
            chkEyeofZhaitan.Checked = Properties.Settings.Default.EyeofZhaitan;
            chkFireElemental.Checked = Properties.Settings.Default.FireElemental;
            chkFireShaman.Checked = Properties.Settings.Default.FireShaman;
            chkFoulbearChieftan.Checked = Properties.Settings.Default.FoulbearChieftan;
            chkGatesofArah.Checked = Properties.Settings.Default.GatesofArah;
            chkGolemMarkII.Checked = Properties.Settings.Default.GolemMarkII;
            chkGreatJungleWurm.Checked = Properties.Settings.Default.GreatJungleWurm;
            chkMegaDestroyer.Checked = Properties.Settings.Default.MegaDestroyer;
            chkModniirUlgoth.Checked = Properties.Settings.Default.ModniirUlgoth;
            chkShadowBehemoth.Checked = Properties.Settings.Default.ShadowBehemoth;
            chkTaidhaConvington.Checked = Properties.Settings.Default.TaidhaConvington;
            chkTempleofBalthazar.Checked = Properties.Settings.Default.TempleofBalthazar;
            chkTempleofDwayna.Checked = Properties.Settings.Default.TempleofDwayna;
            chkTempleofGrenth.Checked = Properties.Settings.Default.TempleofGrenth;
            chkTempleofLyssa.Checked = Properties.Settings.Default.TempleofLyssa;
            chkTempleofMelandru.Checked = Properties.Settings.Default.TempleofMelandru;
            chkTequatltheSunless.Checked = Properties.Settings.Default.TequatltheSunless;
            chkTheFrozenMaw.Checked = Properties.Settings.Default.TheFrozenMaw;
            chkTheShatterer.Checked = Properties.Settings.Default.TheShatterer;
            chkKarkaQueen.Checked = Properties.Settings.Default.KarkaQueen;
        }

        private void saveEvents()
        {
            // Writes the same 22 flags back and saves them. These pairs must match loadEvents
            // whenever a boss checkbox is added.
            Properties.Settings.Default.ClawofJormag = chkClawofJormag.Checked;
            Properties.Settings.Default.DredgeCommissar = chkDredgeCommissar.Checked;
            Properties.Settings.Default.EyeofZhaitan = chkEyeofZhaitan.Checked;
            Properties.Settings.Default.FireElemental = chkFireElemental.Checked;
            Properties.Settings.Default.FireShaman = chkFireShaman.Checked;
            Properties.Settings.Default.FoulbearChieftan = chkFoulbearChieftan.Checked;
            Properties.Settings.Default.GatesofArah = chkGatesofArah.Checked;
            Properties.Settings.Default.GolemMarkII = chkGolemMarkII.Checked;
            Properties.Settings.Default.GreatJungleWurm = chkGreatJungleWurm.Checked;
            Properties.Settings.Default.MegaDestroyer = chkMegaDestroyer.Checked;
            Properties.Settings.Default.ModniirUlgoth = chkModniirUlgoth.Checked;
            Properties.Settings.Default.ShadowBehemoth = chkShadowBehemoth.Checked;
            Properties.Settings.Default.TaidhaConvington = chkTaidhaConvington.Checked;
            Properties.Settings.Default.TempleofBalthazar = chkTempleofBalthazar.Checked;
            Properties.Settings.Default.TempleofDwayna = chkTempleofDwayna.Checked;
            Properties.Settings.Default.TempleofGrenth = chkTempleofGrenth.Checked;
            Properties.Settings.Default.TempleofLyssa = chkTempleofLyssa.Checked;
            Properties.Settings.Default.TempleofMelandru = chkTempleofMelandru.Checked;
            Properties.Settings.Default.TequatltheSunless = chkTequatltheSunless.Checked;
            Properties.Settings.Default.TheFrozenMaw = chkTheFrozenMaw.Checked;
            Properties.Settings.Default.TheShatterer = chkTheShatterer.Checked;
            Properties.Settings.Default.KarkaQueen = chkKarkaQueen.Checked;
            Properties.Settings.Default.Save();
        }


        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Checked states reach settings only here, on close; resetEvents and edits in between
            // are held in memory until then.
            saveEvents();
        }

        private void resetEvents()
        {
            // Visits only the form's direct controls. All boss checkboxes are direct children, so
            // each one is unchecked and enabled again for the new day.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox check = (CheckBox)ctrl;
                    check.Checked = false;
                    check.Enabled = true;
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            // Downloads the world list again on every click before showing setup.
            launchSetup();
        }

        private void taskbarIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
        }

        private bool checkDate()
        {
            DateTime currentDate = DateTime.UtcNow;
            // The reset point is midnight at the end of the stored date's day. For example, a date
            // stored at 14:00 gives 00:00 of the next day. The comparison is strict, so exactly
            // midnight still returns false, and the first tick after it returns true.
            DateTime resetDate = Properties.Settings.Default.CurrentDate.Date.AddDays(1);

            // These labels only display the two times; the decision below does not depend on them.
            lblCurrentDate.Text = "Current: " + currentDate.ToString();
            lblResetDate.Text = "Reset: " + resetDate.ToString();

            if (currentDate > resetDate)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        private void enableCheckBoxes()
        {
            // Enables every direct child checkbox, checked or not, so the user can change any mark
            // while editing.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is CheckBox)
                {
                    ctrl.Enabled = true;
                }
            }
        }
        private void updateCheckBoxes()
        {
            // Disables only checked boxes. Unchecked ones keep their current Enabled value and so
            // stay enabled.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox check = (CheckBox)ctrl;
                    if (check.Checked)
                    {
                        check.Enabled = false;
                    }
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void trackerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In the designer, the popup's Click event is also wired to this handler, so clicking
            // an alert brings this form back as topmost.
            this.MaximizeBox = false;
            this.TopMost = true;
            this.Show();
        }

        private void showPopups()
        {            
            // Joins the queued messages with a newline after each one, so a non-empty queue always
            // gives a non-empty string.
            string popups = "";

            foreach(string popup in popupQueue)
            {
                popups += popup + "\n";
            }

            if (!popups.Equals(""))
            {
              popupNotifier.TitleText = "Alert";
              popupNotifier.ContentText = popups;

                if (Properties.Settings.Default.ShowNotification)
                {
                    // Height grows 16 px per message plus 15. For example, three messages give a
                    // 300 by 63 popup.
                    popupNotifier.Size = new Size(300, popupQueue.Count * 16 + 15);
                    popupNotifier.Popup();
                    if (Properties.Settings.Default.PlayAlert)
                    {
                        // The sound plays only when the popup is shown. The log below is updated
                        // even when ShowNotification is off.
                        playAlert(Properties.Settings.Default.AlertPath);
                    }
                }
                // Must run before clearPopups, because it reads popupQueue.
                updateLog();

            }
        }

        void updateLog()
        {
            string oldLog = log;
            log = "";
            // Puts this batch in front of the older log under a local short-time line, so the
            // newest alerts come first.
            log += DateTime.Now.ToShortTimeString() + ":" + "\n";
            foreach (string alert in popupQueue)
            {
                log += alert + "\n";
            }
            log += oldLog;
        }

        private void clearPopups()
        {
            // Runs last in each refresh so that the next fetch starts with an empty batch.
            popupQueue.Clear();
        }

        private void disableNotificationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turns all five alert settings off and saves at once. PlayAlert is not changed, but
            // with ShowNotification off no sound plays.
            Properties.Settings.Default.ShowNotification = false;
            Properties.Settings.Default.TrackEvent = false;
            Properties.Settings.Default.TrackPreEvent = false;
            Properties.Settings.Default.TrackCompletedEvents = false;
            Properties.Settings.Default.EarlyWarningEvent = false;
            Properties.Settings.Default.Save();
        }

        private void enableNotificationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turns the same five settings on and saves them. PlayAlert and AlertPath are not
            // changed.
            Properties.Settings.Default.ShowNotification = true;
            Properties.Settings.Default.TrackEvent = true;
            Properties.Settings.Default.TrackPreEvent = true;
            Properties.Settings.Default.TrackCompletedEvents = true;
            Properties.Settings.Default.EarlyWarningEvent = true;
            Properties.Settings.Default.Save();
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            // Passes the current log text, which is still null if no batch has been logged yet.
            frmLog frm = new frmLog(log);
            frm.Show();
        }

        /// <summary>
        /// An empty path falls back to the system beep. Otherwise Load reads the whole file
        /// synchronously on the UI thread before Play starts. A missing or non-WAV file throws from
        /// Load, and the system beep plays instead.
        /// </summary>
        void playAlert(string path)
        {
            if (path.Equals(""))
            {
                System.Media.SystemSounds.Beep.Play();
            }
            else
            {
                SoundPlayer alert = new SoundPlayer();
                alert.SoundLocation = path;
                try
                {
                    alert.Load();
                    // Play returns at once and the sound plays on another thread, so the popup and
                    // the sound run together.
                    alert.Play();
                }
                catch (Exception)
                {
                    System.Media.SystemSounds.Beep.Play();
                }
            }
        }

        private void btnTestActive_Click(object sender, EventArgs e)
        {
            // Setting the text directly raises EventStatusChange the same way a fetch does. With
            // updateCount above 0 and TrackEvent on, the Active message is queued if the box is
            // unchecked, or if it is checked and TrackCompletedEvents is on. It is shown only when
            // the next updateEvents reaches showPopups; that same fetch may then overwrite the
            // text with the real state.
            chkKarkaQueen.Text = chkKarkaQueen.Tag + " : Active";
        }

        private void btnTestPreparation_Click(object sender, EventArgs e)
        {
            // This works like the Active test but queues the about-to-start message, which needs
            // EarlyWarningEvent.
            chkKarkaQueen.Text = chkKarkaQueen.Tag + " : Preparation";
        }

        /// <summary>
        /// Copies the boss's last stored pre-event stage text to the clipboard, if it has one.
        /// </summary>
        private void chkChampion_MouseClick(object sender, MouseEventArgs e)
        {
            // The sender is cast to CheckBox, so this handler only works when it is attached to a
            // checkbox.
            CheckBox chk = (CheckBox)sender;
            if (!String.IsNullOrEmpty(chk.AccessibleDescription))
            {
                Clipboard.SetText(chk.AccessibleDescription);
            }
        }

    }

}
