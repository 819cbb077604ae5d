using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace V1._1
{
    public partial class frmSetup : Form
    {
        JArray worlds;

        /// <summary>
        /// worldNames is the raw reply of world_names.json, an array of {"id", "name"}. The stored
        /// world is chosen when it is listed, else the first one, so Save always has a world.
        /// </summary>
        public frmSetup(string worldNames)
        {
            InitializeComponent();

            worlds = JArray.Parse(worldNames);
            foreach (JToken world in worlds)
            {
                cmbWorld.Items.Add((string)world["name"]);
                if (((string)world["id"]).Equals(Properties.Settings.Default.WorldID))
                {
                    cmbWorld.SelectedIndex = cmbWorld.Items.Count - 1;
                }
            }
            if (cmbWorld.SelectedIndex < 0 && cmbWorld.Items.Count > 0)
            {
                cmbWorld.SelectedIndex = 0;
            }

            lblAlertPath.Text = Properties.Settings.Default.AlertPath;
            chkPlayAlert.Checked = Properties.Settings.Default.PlayAlert;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (dlgAlert.ShowDialog() == DialogResult.OK)
            {
                lblAlertPath.Text = dlgAlert.FileName;
            }
        }

        /// <summary>
        /// An empty alert path means the system beep. The main window reads the new world, title
        /// and sound path on its next poll.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            JToken world = worlds[cmbWorld.SelectedIndex];
            Properties.Settings.Default.WorldID = (string)world["id"];
            Properties.Settings.Default.WorldName = (string)world["name"];
            Properties.Settings.Default.WorldSetState = true;
            Properties.Settings.Default.AlertPath = lblAlertPath.Text;
            Properties.Settings.Default.PlayAlert = chkPlayAlert.Checked;
            Properties.Settings.Default.Save();
            this.Close();
        }
    }
}
