/*
 * Tests the lower-level rules under the jobs. INIManager matches names without regard to case,
 * reads missing entries as empty, replaces lines in place and inserts new ones where they belong.
 * Reopening a project keeps the first backup. Calculate marks bad input, a missing FSX path is
 * asked for, and GraphicTools changes the selection form. Each test uses files in its own copied
 * folder.
 */
using System.IO;
using System.Windows.Forms;
using DORTEVIK.Properties;
using Xunit;

namespace DORTEVIK.Tests
{
    /// <summary>
    /// The rules and error paths the jobs rest on.
    /// </summary>
    public class RuleTests : FsxCopy
    {
        [Fact]
        public void IniReadsWithoutRegardToCaseAndEmptyWhenMissing()
        {
            string path = Path.Combine(FsxPath, "read.ini");
            // The spaces around the key and the value are trimmed on reading, and the section
            // matches whatever its case.
            File.WriteAllText(path, "[Sec]\r\nKey = value \r\n");
            INIManager ini = new INIManager(path);
            Assert.Equal("value", ini.IniReadValue("sEC", "KEY"));
            Assert.Equal(string.Empty, ini.IniReadValue("Sec", "other"));
            Assert.Equal(string.Empty, ini.IniReadValue("other", "Key"));
            // A missing file gives an empty line list, so every key in it reads as empty.
            Assert.Equal(string.Empty, new INIManager(Path.Combine(FsxPath, "missing.ini")).IniReadValue("Sec", "Key"));
        }

        [Fact]
        public void IniWritesInPlaceAddsKeysToTheirSectionAndKeepsOtherLines()
        {
            string path = Path.Combine(FsxPath, "write.ini");
            // [A] is matched as a, so its x line becomes X=3 with the key written as given. z goes
            // right after x=1, ahead of the blank line, because blank lines don't move insertAt.
            // [C] is missing, so it is added at the end, and the note line is kept.
            File.WriteAllText(path, "; note\r\n[A]\r\nx=1\r\n\r\n[B]\r\ny=2\r\n");
            INIManager ini = new INIManager(path);
            ini.IniWriteValue("a", "X", "3");
            ini.IniWriteValue("A", "z", string.Empty);
            ini.IniWriteValue("C", "w", "4");
            Assert.Equal("; note\r\n[A]\r\nX=3\r\nz=\r\n\r\n[B]\r\ny=2\r\n[C]\r\nw=4\r\n", File.ReadAllText(path));
        }

        [Fact]
        public void BackupKeepsTheFirstValuesWhenReopened()
        {
            AircraftProject project = OpenJet();
            project.Wingspan = 40;
            project.AircraftLength = 30;
            project.BasicOperatingWeight = 1000;
            project.CalculateDORTEVIK();
            Assert.True(project.SaveDORTEVIKData());
            // Reopening is expected to read the saved roll as current while keeping the first
            // backup: original roll 100000 and span 60, not 40.
            AircraftProject reopened = new AircraftProject(project.SelectedFSXAircraft);
            Assert.Equal(project.CalculatedRoll, reopened.CurrentRoll);
            Assert.Equal(100000, reopened.OriginalRoll);
            Assert.Equal("60", JetIni.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_span"));
        }

        [Fact]
        public void CalculateMarksMissingAndZeroInput()
        {
            using (DORTEVIK_Form editor = ShowEditor())
            {
                // An empty span and a zero length are both marked, while the operating weight of
                // 1000 is not.
                Calculate(editor, string.Empty, "0", "1000");
                ErrorProvider errors = Field<ErrorProvider>(editor, "errorProvider1");
                Assert.Equal("Requires value", errors.GetError(Field<TextBox>(editor, "txtWingSpan")));
                Assert.Equal("Requires value", errors.GetError(Field<TextBox>(editor, "txtLength")));
                Assert.Equal(string.Empty, errors.GetError(Field<TextBox>(editor, "txtBOW")));
                Assert.Equal("Invalid or zero aircraft data input", Field<ToolStripStatusLabel>(editor, "ProgressLabel").Text);
            }
        }

        [Fact]
        public void SelectionWithoutPathAsksForIt()
        {
            // This changes only the in-memory value. The next test's constructor sets the path
            // again.
            Settings.Default.FSXPath = string.Empty;
            using (AircraftSelectionForm selection = ShowSelection(false))
            {
                Assert.Equal("Please set FSX Path", Field<ComboBox>(selection, "comFSXAC").Text);
                Assert.Empty(Items(selection, "comFSXAC"));
            }
        }

        [Fact]
        public void GraphicToolsHideTheSelectionCaptions()
        {
            // The flag is reset in finally without saving, so later tests see it off.
            Settings.Default.GraphicTools = true;
            try
            {
                using (AircraftSelectionForm selection = ShowSelection(true))
                {
                    Assert.NotNull(selection.BackgroundImage);
                    // With GraphicTools on, the form is expected to carry a background image and
                    // to hide the Manuf caption.
                    Assert.False(Field<Label>(selection, "Manuf").Visible);
                }
            }
            finally
            {
                Settings.Default.GraphicTools = false;
            }
        }
    }
}
