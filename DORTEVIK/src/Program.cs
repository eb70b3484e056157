using System;
using System.Windows.Forms;
using MBedserv;

namespace DORTEVIK
{
    static class Program
    {
        /// <summary>
        /// Configuration first, then the aircraft selection, then the editor for the chosen aircraft.
        /// </summary>
        [STAThread]
        static void Main()
        {
            new ConfigForm().ShowDialog();
            bool trial = !Protection.DecryptSerial(Protection.Decrypt(Properties.Settings.Default.Serial));
            AircraftSelectionForm selection = new AircraftSelectionForm(new AircraftProject(), trial);
            if (selection.ShowDialog() == DialogResult.OK && selection.CurrentProject.SelectedFSXAircraft != null)
                Application.Run(new DORTEVIK_Form(selection.CurrentProject, Application.StartupPath));
        }
    }
}
