/*
 * Runs the program's jobs end to end: the start sequence through Main, saving in the configuration
 * form, listing and details in the selection form, and calculating, saving and restoring in the
 * editor. Results are checked in the copied jet's aircraft.cfg. Controls are found by their
 * private field names, so renaming such a field breaks these tests. Where no form is needed,
 * AircraftProject is called directly. The expected numbers are the values of the sample aircraft
 * files in the copied folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORTEVIK.Properties;
using Xunit;

namespace DORTEVIK.Tests
{
    /// <summary>
    /// One test a job of shared/JOBS.md, through the forms as the start joins them.
    /// </summary>
    public class JobTests : FsxCopy
    {
        [Fact]
        public void StartGoesFromConfigurationThroughSelectionToTheEditor()
        {
            // Main shows modal dialogs and then runs a message loop. A WinForms timer on this
            // thread therefore keeps ticking inside each of those loops and plays the user, acting
            // on whichever form is newest at each tick.
            string editorTitle = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // OpenForms lists forms in the order they opened, so the last one is the dialog
                // currently waiting.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault();
                // After 100 ticks of 100 ms, about ten seconds, every open form is closed so a
                // stuck dialog can't hang the run. ToArray copies the list first because closing a
                // form changes OpenForms.
                if (++ticks > 100)
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                        open.Close();
                else if (form is ConfigForm)
                    Click(form, "butSave");
                else if (form is AircraftSelectionForm)
                {
                    Field<ComboBox>(form, "comFSXAC").SelectedIndex = 0;
                    Click(form, "SelectFSXAircraft");
                }
                else if (form is DORTEVIK_Form)
                {
                    editorTitle = form.Text;
                    form.Close();
                }
            };
            timer.Start();
            // Main is a private static method of the program's Program class, so it is called by
            // reflection. Invoke returns only once the editor's Application.Run has ended.
            typeof(ConfigForm).Assembly.GetType("DORTEVIK.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            timer.Dispose();
            // The title is set only if the whole chain reached the editor, so a null here means
            // the start stopped earlier.
            Assert.Equal("Inertia Editor : Sample Jet", editorTitle);
        }

        [Fact]
        public void ConfigurationSavesItsSettingsAndKeepsTrialForAnySerial()
        {
            // The finally block puts both flags back and saves, because the form saved them to the
            // user settings that later tests and starts read.
            try
            {
                using (ConfigForm config = new ConfigForm())
                {
                    config.Show();
                    Field<CheckBox>(config, "cbxDesignerGraphic").Checked = true;
                    Field<CheckBox>(config, "cbxGraphicTools").Checked = true;
                    // Any serial ends in trial, since Protection.DecryptSerial returns false for
                    // every input.
                    Field<MaskedTextBox>(config, "txtSerial").Text = "ABCD-EFGH-IJKL-MNOP";
                    Click(config, "butSave");
                    Assert.Equal("Program running in trial mode", Field<Label>(config, "labTrialMessage").Text);
                }
                // Reload drops in-memory values and reads what was saved, so the asserts below
                // check what the form persisted.
                Settings.Default.Reload();
                // The base constructor set FSXPath only in memory, so finding it after Reload
                // shows that the form's save wrote it.
                Assert.Equal(FsxPath, Settings.Default.FSXPath);
                Assert.True(Settings.Default.DesignGraphic);
                Assert.True(Settings.Default.GraphicTools);
                // A serial that doesn't validate is expected not to be stored.
                Assert.Equal(string.Empty, Settings.Default.Serial);
            }
            finally
            {
                Settings.Default.DesignGraphic = false;
                Settings.Default.GraphicTools = false;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void SelectionListsOnlyDefaultAircraftInTrial()
        {
            // Trial is expected to list the jet alone, and full mode both samples, compared in the
            // sorted order that Items gives.
            using (AircraftSelectionForm trial = ShowSelection(true))
                Assert.Equal(new[] { "Sample Jet" }, Items(trial, "comFSXAC"));
            using (AircraftSelectionForm full = ShowSelection(false))
                Assert.Equal(new[] { "Sample Jet", "Sample Piston" }, Items(full, "comFSXAC"));
        }

        [Fact]
        public void SelectionShowsTheChosenAircraft()
        {
            using (AircraftSelectionForm selection = ShowSelection(false))
            {
                ComboBox list = Field<ComboBox>(selection, "comFSXAC");
                // Setting SelectedItem is enough to raise the selection change that fills the
                // thumbnail and the labels.
                list.SelectedItem = list.Items.Cast<FSXAircraft>().Single(aircraft => aircraft.AircraftName == "Sample Piston");
                Assert.NotNull(Field<PictureBox>(selection, "picSelectedThumb").Image);
                Assert.Equal("Sample Works", Field<Label>(selection, "labManuf").Text);
                Assert.Equal("Single Piston", Field<Label>(selection, "labType").Text);
                Assert.Equal("Sample Designer", Field<Label>(selection, "labCreate").Text);
                // Piston is the name FSXAircraft.EngineType gives for engine_type 0.
                Assert.Equal("Piston", Field<Label>(selection, "labEngine").Text);

                // Deleting the jet's thumbnail checks that a missing image leaves the picture
                // empty instead of failing the selection change.
                File.Delete(list.Items.Cast<FSXAircraft>().Single(aircraft => aircraft.AircraftName == "Sample Jet").ThumbnailPath);
                list.SelectedItem = list.Items.Cast<FSXAircraft>().Single(aircraft => aircraft.AircraftName == "Sample Jet");
                Assert.Null(Field<PictureBox>(selection, "picSelectedThumb").Image);
                Assert.Equal("Twin Jet", Field<Label>(selection, "labType").Text);
            }
        }

        [Fact]
        public void SelectOpensTheAircraftAndBacksUpItsValues()
        {
            // OpenJet presses Select, which loads the jet's current values and writes their backup
            // before the project is returned.
            AircraftProject project = OpenJet();
            Assert.Equal("Sample Jet", project.SelectedFSXAircraft.AircraftName);
            // Roll 100000 and yaw 300000 are the values in the jet's copied file, and the original
            // yaw is kept beside the current values.
            Assert.Equal(100000, project.CurrentRoll);
            Assert.Equal(300000, project.OriginalYaw);
            Assert.Equal(12.5, project.CurrentJetInletArea);
            Assert.Equal(1, project.CurrentWingletsFlag);
            Assert.Equal(10, project.CurrentWingletsArea);
            // The backup is written into the same aircraft.cfg under its own section, as plain
            // text with a decimal point.
            Assert.Equal("200000", JetIni.IniReadValue("DORTEVIK_EDITOR_SECTION", "empty_weight_pitch_DORTEVIK"));
            Assert.Equal("600", JetIni.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_area"));
            Assert.Equal("12.5", JetIni.IniReadValue("DORTEVIK_EDITOR_SECTION", "inlet_area"));
        }

        [Fact]
        public void EmptyWeightAndCrewGiveTheOperatingWeight()
        {
            using (DORTEVIK_Form editor = ShowEditor())
            {
                TextBox bow = Field<TextBox>(editor, "txtBOW");
                // An empty weight of 1000 with 2 crew is expected to give 1430 and to lock the
                // box, since the weight is then derived.
                Type(editor, "txtACEmpty", "1000");
                Field<NumericUpDown>(editor, "numCrew").Value = 2;
                Assert.Equal("1430", bow.Text);
                Assert.True(bow.ReadOnly);
                // Clearing the empty weight clears the operating weight and unlocks it, so one can
                // be typed in directly.
                Type(editor, "txtACEmpty", string.Empty);
                Assert.Equal(string.Empty, bow.Text);
                Assert.False(bow.ReadOnly);
            }
        }

        [Fact]
        public void CalculateGivesRollPitchAndYaw()
        {
            using (DORTEVIK_Form editor = ShowEditor())
            {
                Calculate(editor, "40", "30", "1000");
                // Each result is shown rounded to six decimals, for a span of 40, a length of 30
                // and an operating weight of 1000.
                Assert.Equal("855.614973", Field<TextBox>(editor, "txtOutIX").Text);
                Assert.Equal("1111.111111", Field<TextBox>(editor, "txtOutIY").Text);
                Assert.Equal("1590.909091", Field<TextBox>(editor, "txtOutIZ").Text);
                Assert.Equal("Inertia calculated with formula [1]", Field<ToolStripStatusLabel>(editor, "ProgressLabel").Text);
            }
        }

        [Fact]
        public void SaveWritesInertiaAndWingAreaOnlyWhenGiven()
        {
            using (DORTEVIK_Form editor = ShowEditor())
            {
                Calculate(editor, "40", "30", "1000");
                // Save writes roll and yaw to WEIGHT_AND_BALANCE and the span to
                // airplane_geometry. With no wing area typed, the file's 600 is kept, and the
                // current roll box takes the new value.
                Click(editor, "SaveInertia");
                Assert.Equal("855.614973", JetIni.IniReadValue("WEIGHT_AND_BALANCE", "empty_weight_roll_DORTEVIK"));
                Assert.Equal("1590.909091", JetIni.IniReadValue("WEIGHT_AND_BALANCE", "empty_weight_yaw_DORTEVIK"));
                Assert.Equal("40", JetIni.IniReadValue("airplane_geometry", "wing_span"));
                Assert.Equal("600", JetIni.IniReadValue("airplane_geometry", "wing_area"));
                Assert.Equal("6", JetIni.IniReadValue("airplane_geometry", "wing_aspect_ratio"));
                Assert.Equal("855.614973", Field<TextBox>(editor, "txtCurrRoll").Text);

                // With an area of 200 typed, that area is saved, and the ratio 8 equals 40 squared
                // over 200.
                Type(editor, "txtWingArea", "200");
                Click(editor, "DORTEVIKCalculate");
                Click(editor, "SaveInertia");
                Assert.Equal("200", JetIni.IniReadValue("airplane_geometry", "wing_area"));
                Assert.Equal("8", JetIni.IniReadValue("airplane_geometry", "wing_aspect_ratio"));

                // The boxes take a decimal point and the file keeps one under a decimal comma locale.
                UnderDecimalComma(() =>
                {
                    // The expected ratio 8.20125 equals 40.5 squared over 200, so it holds only if
                    // the span was read as 40.5 despite the comma locale.
                    Type(editor, "txtWingSpan", "40.5");
                    Click(editor, "DORTEVIKCalculate");
                    Click(editor, "SaveInertia");
                });
                Assert.Equal("40.5", JetIni.IniReadValue("airplane_geometry", "wing_span"));
                Assert.Equal("8.20125", JetIni.IniReadValue("airplane_geometry", "wing_aspect_ratio"));
            }
        }

        [Fact]
        public void RestoreWritesTheOriginalsBack()
        {
            using (DORTEVIK_Form editor = ShowEditor())
            {
                Calculate(editor, "40", "30", "1000");
                Click(editor, "SaveInertia");
                // Restore writes the backed-up values over the saved ones, including the span of
                // 60.
                Click(editor, "RestoreInertia");
                Assert.Equal("100000", JetIni.IniReadValue("WEIGHT_AND_BALANCE", "empty_weight_roll_DORTEVIK"));
                Assert.Equal("300000", JetIni.IniReadValue("WEIGHT_AND_BALANCE", "empty_weight_yaw_DORTEVIK"));
                Assert.Equal("60", JetIni.IniReadValue("airplane_geometry", "wing_span"));
                // The file keeps the original text 100000, while the box shows the value formatted
                // with six decimals.
                Assert.Equal("100000.000000", Field<TextBox>(editor, "txtCurrRoll").Text);
                Assert.Equal("Inertia values restored", Field<ToolStripStatusLabel>(editor, "ProgressLabel").Text);
            }
        }

        [Fact]
        public void EditorListsTheAircraftTypesOfItsFolder()
        {
            // The editor was given the test's base directory, so its list comes from the types
            // file there, with each item shown by its TypeName.
            using (DORTEVIK_Form editor = ShowEditor())
                Assert.Equal(new[] { "Standard" }, Items(editor, "comAircraftType"));
        }

        [Fact]
        public void JetInletIsCalculatedSavedAndRestored()
        {
            // Under a decimal comma locale the file's decimal points are still read and written.
            UnderDecimalComma(() =>
            {
                // OpenJet runs inside the locale change, so the file's 12.5 is parsed while the
                // decimal separator is a comma.
                AircraftProject project = OpenJet();
                Assert.Equal(12.5, project.CurrentJetInletArea);
                // A fan diameter of 2 gives a circle of area π. It is kept rounded to six places
                // and written with a point.
                project.JetFanDiameter = 2;
                Assert.True(project.CalculateJetInlet());
                Assert.True(project.SaveJetData());
                Assert.Equal(Math.Round(Math.PI, 6), project.CurrentJetInletArea);
                Assert.Equal("3.141593", JetIni.IniReadValue("TurbineEngineData", "inlet_area"));
                Assert.True(project.RestoreJetData());
                Assert.Equal("12.5", JetIni.IniReadValue("TurbineEngineData", "inlet_area"));
            });
        }

        [Fact]
        public void WingletsAreSavedAndTheirFlagRestored()
        {
            AircraftProject project = OpenJet();
            // Only the flag and the area are set, so the sweep in the file is expected to stay 30.
            project.NewWingletsFlag = 0;
            project.NewWingletsArea = 12;
            Assert.True(project.SaveWingletsData());
            Assert.Equal(12, project.CurrentWingletsArea);
            Assert.Equal("0", JetIni.IniReadValue("airplane_geometry", "wing_winglets_flag"));
            Assert.Equal("12", JetIni.IniReadValue("airplane_geometry", "wing_winglets_area"));
            Assert.Equal("30", JetIni.IniReadValue("airplane_geometry", "wing_winglets_sweep"));
            // Restore brings back the flag 1 and area 10 from the backup that was taken when the
            // jet was opened.
            Assert.True(project.RestoreWingletsData());
            Assert.Equal("1", JetIni.IniReadValue("airplane_geometry", "wing_winglets_flag"));
            Assert.Equal("10", JetIni.IniReadValue("airplane_geometry", "wing_winglets_area"));
        }

        [Fact]
        public void FormulasGiveTheirValues()
        {
            // Assert.Equal on doubles is exact, so each formula must give these values with no
            // rounding error. For example, ComputeInletArea(2) must equal Math.PI exactly.
            Assert.Equal(50, Compute.Compute.ComputeIX(4, 10, 2, 0));
            Assert.Equal(50, Compute.Compute.ComputeIY(4, 10, 2, 0));
            Assert.Equal(50, Compute.Compute.ComputeIZ(4, 10, 2, 0));
            Assert.Equal(5, Compute.Compute.AspectRatio(10, 20));
            Assert.Equal(1430, Compute.Compute.ComputeBOW(1000, 2));
            Assert.Equal(Math.PI, Compute.Compute.ComputeInletArea(2));
            Assert.Equal(3, Compute.Compute.CorrectRollPitch(2, 4));
        }

        [Fact]
        public void SelectionLogsTheAircraftItLists()
        {
            // The log sits in the user's roaming application data and grows across runs, so only
            // the text written after the earlier length is checked.
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Aircraft Editor", "fsxaircraft.log");
            int before = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            // Creating and showing the selection form is enough to write the log. The form is
            // disposed at once.
            using (ShowSelection(true)) { }
            string added = File.ReadAllText(log).Substring(before);
            Assert.Contains("Adding aircraft to list: Sample Jet", added);
            Assert.DoesNotContain("Sample Piston", added);
        }
    }
}
