/*
 * Edits the application settings that hold the FSX folder, the serial and two display flags. Load
 * copies each stored setting into its control, and the control handlers write changes back into
 * Properties.Settings.Default in memory. Only Save_Click writes them to disk. Setting
 * txtSerial.Text during Load raises TextChanged, so OnPress rechecks the stored serial before the
 * user types anything.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Microsoft.Win32;
using MBedserv;

namespace DORTEVIK
{
    public partial class ConfigForm : Form
    {
        public ConfigForm()
        {
            InitializeComponent();
        }

        private void Folder_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // A folder is accepted only when FSX.exe sits directly inside it. On rejection the
                // box is cleared, but the stored FSXPath keeps its earlier value.
                if (File.Exists(folderBrowserDialog1.SelectedPath + "\\FSX.exe"))
                {
                    txtFSXFolder.Text = folderBrowserDialog1.SelectedPath;
                    DORTEVIK.Properties.Settings.Default.FSXPath = txtFSXFolder.Text;
                }
                else
                {
                    MessageBox.Show("Chosen folder does not contain FSX.EXE", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtFSXFolder.Text = string.Empty;
                }
            }
        }

        private void ConfigForm_Load(object sender, EventArgs e)
        {
            txtFSXFolder.Text = Properties.Settings.Default.FSXPath;
            txtSerial.Text = Protection.Decrypt(Properties.Settings.Default.Serial);
            cbxDesignerGraphic.Checked = Properties.Settings.Default.DesignGraphic;
            cbxGraphicTools.Checked = Properties.Settings.Default.GraphicTools;
        }

        private void OnPress(object sender, EventArgs e)
        {
            // MaskCompleted becomes true only once all sixteen required characters are entered. A
            // complete serial that fails DecryptSerial leaves both the label and the stored serial
            // as they were.
            if(txtSerial.MaskCompleted == true)
            {
                if(Protection.DecryptSerial(txtSerial.Text))
                {
                    labTrialMessage.Text = "Valid serial";
                    Properties.Settings.Default.Serial = Protection.Encrypt(txtSerial.Text);
                }
            }
            else
            {
                labTrialMessage.Text = "Program running in trial mode";
                Properties.Settings.Default.Serial = string.Empty;
            } 
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Save();
        }

        private void DesignerGraphic_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DesignGraphic = cbxDesignerGraphic.Checked;
        }

        private void GraphicTools_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.GraphicTools = cbxGraphicTools.Checked;
        }
    }
}
