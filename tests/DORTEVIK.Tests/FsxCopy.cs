/*
 * Gives each test its own copy of the FSX folder that sits beside the test assembly, points the
 * in-memory FSX path setting at that copy, and deletes the copy when xUnit disposes the test. The
 * helpers reach the forms' private controls by reflection to type, click and read lists. They also
 * chain the selection form into an editor for the sample jet. Parallel runs are turned off because
 * every test writes the same static Settings instance and may change the process-wide culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORTEVIK;
using DORTEVIK.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORTEVIK.Tests
{
    /// <summary>
    /// Each test works on its own copy of the stand-in simulator folder, which the settings point at.
    /// </summary>
    public abstract class FsxCopy : IDisposable
    {
        /// <summary>
        /// A new GUID-named folder for each instance, so leftovers from one test don't collide with
        /// the next one's files.
        /// </summary>
        protected readonly string FsxPath = Path.Combine(Path.GetTempPath(), "fsx-" + Guid.NewGuid().ToString("N"));
        protected readonly INIManager JetIni;

        protected FsxCopy()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FSX");
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                // Keeping the path relative to the source folder rebuilds the FSX tree under the
                // copy exactly as it is laid out.
                string target = FsxPath + file.Substring(source.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            // This is the copied jet's aircraft.cfg, which the tests read back after saves and
            // restores.
            JetIni = new INIManager(Path.Combine(FsxPath, "SimObjects", "Airplanes", "Sample_Jet", "aircraft.cfg"));
            // Only the in-memory value changes here, because Save is not called.
            Settings.Default.FSXPath = FsxPath;
        }

        public void Dispose()
        {
            Directory.Delete(FsxPath, true);
        }

        protected static T Field<T>(object owner, string name)
        {
            // Only private instance fields are found. A wrong name makes GetField return null, and
            // the call then throws a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        protected static void Type(Form form, string textBox, string text)
        {
            Field<TextBox>(form, textBox).Text = text;
        }

        protected static string[] Items(Form form, string comboBox)
        {
            // The items are sorted by their text, so the asserts don't depend on the order in
            // which folders are listed.
            return Field<ComboBox>(form, comboBox).Items.Cast<object>().Select(item => item.ToString()).OrderBy(name => name).ToArray();
        }

        protected static AircraftSelectionForm ShowSelection(bool trial)
        {
            AircraftSelectionForm selection = new AircraftSelectionForm(new AircraftProject(), trial);
            selection.Show();
            return selection;
        }

        /// <summary>
        /// Picks the first listed aircraft, the default jet in trial, and presses Select.
        /// </summary>
        protected static AircraftProject OpenJet()
        {
            using (AircraftSelectionForm selection = ShowSelection(true))
            {
                Field<ComboBox>(selection, "comFSXAC").SelectedIndex = 0;
                Click(selection, "SelectFSXAircraft");
                // The project is read before the using block disposes the form.
                return selection.CurrentProject;
            }
        }

        protected static DORTEVIK_Form ShowEditor()
        {
            DORTEVIK_Form editor = new DORTEVIK_Form(OpenJet(), AppDomain.CurrentDomain.BaseDirectory);
            editor.Show();
            return editor;
        }

        /// <summary>
        /// Runs the body under a decimal comma locale, then puts the culture back.
        /// </summary>
        protected static void UnderDecimalComma(Action body)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE uses a comma as its decimal separator. Any parsing or formatting that follows
            // the current culture therefore shows up in the tests that run under it.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                body();
            }
            finally
            {
                // The culture is restored in finally, so a failed assert doesn't leave later tests
                // running under de-DE.
                CultureInfo.CurrentCulture = culture;
            }
        }

        protected static void Calculate(DORTEVIK_Form editor, string span, string length, string bow)
        {
            Type(editor, "txtWingSpan", span);
            Type(editor, "txtLength", length);
            Type(editor, "txtBOW", bow);
            // All three boxes are filled before Calculate is pressed, because the click reads them
            // as they stand.
            Click(editor, "DORTEVIKCalculate");
        }
    }
}
