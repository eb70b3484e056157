using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

namespace DORTEVIK
{
    public partial class AircraftSelectionForm : Form
    {
        /// <summary>
        /// Starts as the project passed in and is replaced only when the Select button is clicked;
        /// callers read it back through CurrentProject after the dialog closes.
        /// </summary>
        private AircraftProject currentProject;
        
        private List<FSXAircraft> installedFSXAircraft = new List<FSXAircraft>();

        public AircraftSelectionForm(AircraftProject project, bool trial)
        {
            InitializeComponent();
            currentProject = project;
            trialRun = trial;
        }

        public AircraftProject CurrentProject { get { return currentProject; } }

        /// <summary>
        /// The button's DialogResult is OK, so the form closes after this runs; with nothing picked
        /// the caller still receives a fresh empty project rather than the one passed in.
        /// </summary>
        private void SelectFSXAircraft_Click(object sender, EventArgs e)
        {
            if(comFSXAC.SelectedItem != null)
                currentProject = new AircraftProject(selectedFSX);
            else
                currentProject = new AircraftProject();
        }
        /// <summary>
        /// This function will check the settings for showing in graphic mode
        /// </summary>
        private void MainFormGraphic()
        {
            // Graphic mode hides the caption labels and turns label text white; the other branch
            // makes every label visible again, so switching the setting back restores the
            // captions.
            if (Properties.Settings.Default.GraphicTools)
            {
                BackgroundImage = Properties.Resources.acselection;
                picSelectedThumb.BorderStyle = BorderStyle.None;
                SelectAircraft.Visible = false;
                Manuf.Visible = false;
                Type.Visible = false;
                CreatedBy.Visible = false;
                Engine.Visible = false;
                foreach(Control control in Controls)
                {
                    if (control is Label)
                        control.ForeColor = Color.White;
                }
            } else 
            {
                BackgroundImage = null;
                picSelectedThumb.BorderStyle = BorderStyle.Fixed3D;
                foreach (Control control in Controls)
                {
                    if (control is Label)
                    {
                        control.Visible = true;
                        control.ForeColor = Color.Black;
                    }
                }
            }
            Refresh();
        }

        //Logger for the FSX aircraft module
        private Logger fsxAircraftLog = new Logger(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Aircraft Editor\\fsxaircraft.log");
        //Flag to see if the program is going to use all ac or default non trial
        private bool trialRun = true;

        /// <summary>
        /// This function will remove all references and information for the shown aircraft
        /// </summary>
        private void ResetFSXSelection()
        {
            // Clears both the combo items and the backing list so a reload does not duplicate
            // entries.
            comFSXAC.Items.Clear();
            comFSXAC.Text = string.Empty;
            installedFSXAircraft.Clear();
            picSelectedThumb.Image = null;
            labCreate.Text = String.Empty;
            labManuf.Text = String.Empty;
            labType.Text = String.Empty;
            labEngine.Text = String.Empty;
        }
        /// <summary>
        /// This function will load up stats from the configuration file of the selected aircraft
        /// </summary>
        private void LoadACStats(INIManager ini)
        {
            // All three values come from the first variation section, fltsim.0, of aircraft.cfg.
            labManuf.Text = ini.IniReadValue("fltsim.0", "ui_manufacturer");
            labType.Text = ini.IniReadValue("fltsim.0", "ui_type");
            labCreate.Text = ini.IniReadValue("fltsim.0", "ui_createdby");
            labEngine.Text = selectedFSX.EngineType.ToString();
        }

        /// <summary>
        /// This function will load in all installed aircraft and check for the default if in the trial version
        /// </summary>
        private void LoadFSXAircraft()
        {
            fsxAircraftLog.InfoMsg("Starting to load FSX aircraft list");
            if (Properties.Settings.Default.FSXPath != string.Empty)
            {
                // Aircraft are expected one folder each under SimObjects\Airplanes of the
                // configured simulator folder.
                string ACPath = Properties.Settings.Default.FSXPath + @"\SimObjects\Airplanes\";
                Console.WriteLine(ACPath);
                
                //Check for exception during operation
                try
                {
                    // Reset only when the combo already holds items, so the first load keeps the
                    // list empty without extra work.
                    if (comFSXAC.Items.Count != 0)
                        ResetFSXSelection();

                    // A missing or unreadable folder throws here; the catch below writes the
                    // message to the console and the log and leaves the list empty.
                    String[] dirs = Directory.GetDirectories(ACPath);
                    foreach (String dir in dirs)
                    {
                        FSXAircraft f = new FSXAircraft(dir);
                        installedFSXAircraft.Add(f);
                    }

                    // Every folder is kept in installedFSXAircraft, but in trial mode only entries
                    // flagged as default aircraft reach the combo.
                    foreach (FSXAircraft f in installedFSXAircraft)
                    {
                        if (trialRun)
                        {
                            if (f.DefaultAircraft)
                            {
                                comFSXAC.Items.Add(f);
                                fsxAircraftLog.InfoMsg("Adding aircraft to list: " + f.AircraftName);
                            }
                        }
                        else
                        {
                            comFSXAC.Items.Add(f);
                            fsxAircraftLog.InfoMsg("Adding aircraft to list: " + f.AircraftName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    fsxAircraftLog.ErrorMsg(ex.Message);
                }
            }
            else
            {
                // An empty path shows a prompt in the combo text instead of listing aircraft.
                comFSXAC.Text = "Please set FSX Path";
                fsxAircraftLog.ErrorMsg("FSX path invalid or not set");
            }
        }

        private void OnFSXSelection(object sender, EventArgs e)
        {
            // Runs on every selection change; selectedFSX must be set before LoadACStats, which
            // reads its engine type.
            selectedFSX = (FSXAircraft)comFSXAC.SelectedItem;
            INIManager acCfg = new INIManager(selectedFSX.InstallPath + "\\aircraft.cfg");
            // Image.FromFile keeps the file open while the image is in use, so the previous
            // thumbnail is disposed once the new one is shown. An aircraft without one shows none.
            Image previousThumb = picSelectedThumb.Image;
            picSelectedThumb.Image = File.Exists(selectedFSX.ThumbnailPath) ? Image.FromFile(selectedFSX.ThumbnailPath) : null;
            if (previousThumb != null) previousThumb.Dispose();
            LoadACStats(acCfg);
        }

        private FSXAircraft selectedFSX;

        private void AircraftSelectionForm_Load(object sender, EventArgs e)
        {
            // The list is loaded before the graphic settings are applied.
            LoadFSXAircraft();
            MainFormGraphic();
        }
    }
}
