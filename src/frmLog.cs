using System;
using System.Windows.Forms;

namespace V1._1
{
    public partial class frmLog : Form
    {
        /// <summary>
        /// log is frmMain's alert log, newest first, with "\n" between lines; null before the
        /// first alert.
        /// </summary>
        public frmLog(string log)
        {
            InitializeComponent();
            txtLog.Text = log?.Replace("\n", Environment.NewLine);
        }
    }
}
