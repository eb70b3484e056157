/*
 * Provides a dialog for editing one aircraft project's inertia values. It loads aircraft types
 * from an XML file into a list, then shows the project's original, current and calculated roll,
 * pitch and yaw. The user's wingspan, length, operating weight and optional wing area are copied
 * into the project before CalculateDORTEVIK runs. Empty weight and crew count feed
 * Compute.ComputeBOW, which fills in the operating weight. The constructor must receive the
 * project and resource directory, because the Load event reads both. Save and restore hand the
 * work to the project and then redraw every value box from it.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using DORTEVIK.Properties;
using Compute;

namespace DORTEVIK {
    public class DORTEVIK_Form : Form {
        #region Constants

        /// <summary>
        /// Joined to resourceDirectory with a backslash in LoadAircraftTypes.
        /// </summary>
        private const string AircraftTypeXMLFileName = "aircrafttypes.xml";

        #endregion

        #region Class Members

        /// <summary>
        /// Filled by LoadAircraftTypes. Each entry is also added to the combo box, which shows each
        /// item's ToString text.
        /// </summary>
        private List<AircraftType> aircraftTypes = new List<AircraftType>();
        /// <summary>
        /// The project whose values this form reads and changes. If it is null, UpdateGUI throws
        /// during Load.
        /// </summary>
        private AircraftProject currentProject;
        /// <summary>
        /// The folder searched for the aircraft type file. It is set in the constructor before Load
        /// runs.
        /// </summary>
        private string resourceDirectory;

        #endregion

        #region Designer Members

        private IContainer components;
        private Button RestoreInertia;
        private Button SaveInertia;
        private TextBox txtCurrRoll;
        private TextBox txtCurrPitch;
        private TextBox txtCurrYaw;
        private TextBox txtOrigYaw;
        private TextBox txtOrigPitch;
        private TextBox txtOrigRoll;
        private TextBox txtWingArea;
        private NumericUpDown numCrew;
        private TextBox txtACEmpty;
        private Button DORTEVIKCalculate;
        private ComboBox comAircraftType;
        private TextBox txtWingSpan;
        private TextBox txtLength;
        private TextBox txtBOW;
        private TextBox txtOutIX;
        private TextBox txtOutIY;
        private TextBox txtOutIZ;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel ProgressLabel;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private PictureBox pictureBox1;
        private ErrorProvider errorProvider1;
        private Label label1;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent builds the controls first. The fields are assigned afterwards but
        /// are not read until the Load event.
        /// </summary>
        public DORTEVIK_Form(AircraftProject project, string directory) {
            InitializeComponent();
            resourceDirectory = directory;
            currentProject = project;
        }

        /// <summary>
        /// Hides every top-level Label, including the title, when the background graphic is used,
        /// and shows them again otherwise.
        /// </summary>
        private void MainFormGraphic()
        {
            //Set background graphic and label visibility
            if(Settings.Default.GraphicTools)
            {
                this.BackgroundImage = Resources.dortevik_background;
                pictureBox1.Visible = false;

                // Only direct children of the form are checked. ProgressLabel is a ToolStripItem
                // inside the status strip, not a Label control, so it stays visible in both
                // branches.
                foreach (Control control in this.Controls)
                {
                    if (control is Label)
                    {
                        control.Visible = false;
                    }
                }
            }
            else
            {
                this.BackgroundImage = null;
                pictureBox1.Visible = true;

                foreach(Control control in this.Controls)
                {
                    if(control is Label)
                    {
                        control.Visible = true;
                    }
                }
            }

            // Repaints right away so the new background and visibility show at once.
            this.Refresh();
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Lets through control keys such as backspace, digits and a single decimal point. A second
        /// '.' is rejected whenever the box already holds one, even if that text is selected and
        /// would be replaced. Pasted text is not filtered here.
        /// </summary>
        private void NumKeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.') {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The one status line shared by Calculate, Save and Restore. Each call replaces the
        /// previous message.
        /// </summary>
        private void UpdateProgressMessage(string message) {
            this.ProgressLabel.Text = message;
        }

        /// <summary>
        /// Reads aircraft types from the resource directory and adds them to the type list. Only
        /// XmlException is caught and shown; other load or conversion errors propagate to the
        /// caller.
        /// </summary>
        private void LoadAircraftTypes() {
            // For example, directory "C:\Res" gives "C:\Res\aircrafttypes.xml".
            string path = string.Format("{0}\\{1}", resourceDirectory, AircraftTypeXMLFileName);
            XmlDocument doc = new XmlDocument();
            
            try {
                doc.Load(path);
                // The path is absolute. A file whose root element has a different name yields no
                // nodes, so no types are added and no error is shown.
                XmlNodeList typeNodes = doc.SelectNodes("/AircraftTypes/AircraftType");
                AircraftType aircraftType;

                foreach (XmlNode typeNode in typeNodes) {
                    aircraftType = new AircraftType();
                    // Every AircraftType node must have ID, Name, Roll, Pitch and Yaw children
                    // holding values Convert can parse.
                    aircraftType.TypeID = Convert.ToInt32(typeNode.SelectSingleNode("ID").InnerText);
                    aircraftType.TypeName = typeNode.SelectSingleNode("Name").InnerText;
                    aircraftType.RollRx = Convert.ToDouble(typeNode.SelectSingleNode("Roll").InnerText);
                    aircraftType.PitchRy = Convert.ToDouble(typeNode.SelectSingleNode("Pitch").InnerText);
                    aircraftType.YawRz = Convert.ToDouble(typeNode.SelectSingleNode("Yaw").InnerText);
                    // Types are appended to the existing list. Load is the only caller in this
                    // form, so each type is added once.
                    this.aircraftTypes.Add(aircraftType);
                }

                // Populate lists
                foreach (AircraftType type in this.aircraftTypes) {
                    // The combo box is sorted, so its order follows the display text, not the
                    // order in the XML file.
                    this.comAircraftType.Items.Add(type);
                }
            }
            catch (XmlException xEx) {
                // A malformed file fails in doc.Load before any type is added. The list and combo
                // stay empty, and the form still opens.
                MessageBox.Show(xEx.Message);
            }
        }

        private void UpdateGUI() {
            // The title takes the aircraft name, for example "Inertia Editor : " followed by that
            // name.
            this.Text = string.Format("Inertia Editor : {0}", currentProject.SelectedFSXAircraft.AircraftName);
            // "{0:.000000}" gives six decimals with no leading zero, so 0.5 shows as ".500000".
            this.txtOrigRoll.Text = string.Format("{0:.000000}", currentProject.OriginalRoll);
            this.txtOrigPitch.Text = string.Format("{0:.000000}", currentProject.OriginalPitch);
            this.txtOrigYaw.Text = string.Format("{0:.000000}", currentProject.OriginalYaw);

            this.txtCurrRoll.Text = string.Format("{0:.000000}", currentProject.CurrentRoll);
            this.txtCurrPitch.Text = string.Format("{0:.000000}", currentProject.CurrentPitch);
            this.txtCurrYaw.Text = string.Format("{0:.000000}", currentProject.CurrentYaw);

            // Calculated values fill the third column, labelled "New Inertia Values".
            this.txtOutIX.Text = string.Format("{0:.000000}", currentProject.CalculatedRoll);
            this.txtOutIY.Text = string.Format("{0:.000000}", currentProject.CalculatedPitch);
            this.txtOutIZ.Text = string.Format("{0:.000000}", currentProject.CalculatedYaw);
        }

        /// <summary>
        /// Shared by the empty-weight TextChanged and crew ValueChanged events, so the operating
        /// weight is recomputed when either one changes.
        /// </summary>
        private void OnEmptyChanged(object sender, EventArgs e) {
            if (txtACEmpty.Text != String.Empty) {
                double emptyWeight;
                // Unparsable text leaves the previous operating weight and its read-only state
                // unchanged.
                if (!double.TryParse(txtACEmpty.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out emptyWeight)) {
                    return;
                }
                // The output uses the invariant culture, so it always has a '.' decimal point.
                // That matches the invariant parse of txtBOW in UpdateProjectValues.
                txtBOW.Text = Compute.Compute.ComputeBOW(emptyWeight, Convert.ToDouble(numCrew.Value)).ToString(CultureInfo.InvariantCulture);
                // While it is derived from empty weight, the operating weight cannot be edited by
                // hand.
                txtBOW.ReadOnly = true;
            }
            else {
                // With no empty weight, the operating weight becomes a manual field again.
                // Resetting crew to 0 re-enters this handler through ValueChanged only if crew was
                // non-zero, and then takes this same branch.
                txtBOW.ReadOnly = false;
                txtBOW.Text = String.Empty;
                numCrew.Value = 0;
            }
        }

        /// <summary>
        /// Types are loaded before UpdateGUI fills the boxes, and the graphic setting is applied
        /// last.
        /// </summary>
        private void DORTEVIK_Form_Load(object sender, EventArgs e) {
            this.LoadAircraftTypes();
            this.UpdateGUI();
            MainFormGraphic();
        }

        private void UpdateProjectValues() {
            // SelectedItem is null when no type is chosen. The cast then stores null instead of
            // throwing.
            currentProject.SelectedAircraftType = (AircraftType) this.comAircraftType.SelectedItem;
            // An empty or unparsable box throws FormatException here. DORTEVIKCalculate_Click
            // catches it and marks the box. For example, "12.5" becomes 12.5.
            currentProject.Wingspan = Convert.ToDouble(txtWingSpan.Text, CultureInfo.InvariantCulture);
            currentProject.AircraftLength = Convert.ToDouble(txtLength.Text, CultureInfo.InvariantCulture);
            currentProject.BasicOperatingWeight = Convert.ToDouble(txtBOW.Text, CultureInfo.InvariantCulture);

            // Check if the aircraft has a wing area entered, this is optional
            if (this.txtWingArea.Text != string.Empty) {
                currentProject.Wingarea = Convert.ToDouble(txtWingArea.Text, CultureInfo.InvariantCulture);
            }
        }

        private void DORTEVIKCalculate_Click(object sender, EventArgs e) {
            // Reset error providers
            foreach (Control control in this.Controls) {
                // Boxes whose Tag is "1" are skipped: the nine read-only value boxes, wing area
                // and empty weight. So markers only ever appear on wingspan, length and operating
                // weight.
                if (control is TextBox && control.Tag == null) {
                    errorProvider1.SetError(control, string.Empty);
                }
            }

            try {
                this.UpdateProjectValues();
                // A result of 0 means no inertia could be computed; any other value is reported as
                // the formula number.
                int result = this.currentProject.CalculateDORTEVIK();
                if (result == 0) {
                    this.UpdateProgressMessage("Unable to compute inertia");
                }
                else {
                    this.UpdateProgressMessage(string.Format("Inertia calculated with formula [{0}]", result.ToString()));
                }
                this.UpdateGUI();
            }
            catch (Exception) {
                // Any exception, whether from parsing or from CalculateDORTEVIK, lands here. Only
                // those three required boxes can be marked.
                foreach (Control control in this.Controls) {
                    if (control is TextBox && control.Tag == null) {
                        double value;
                        // Zero counts as missing, just like empty or unparsable text.
                        if (control.Text == string.Empty || !double.TryParse(control.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value) || value == 0) {
                            errorProvider1.SetError(control, "Requires value");
                        }
                    }
                }
                this.UpdateProgressMessage("Invalid or zero aircraft data input");
            }
        }

        private void SaveInertia_Click(object sender, EventArgs e) {
            // SaveDORTEVIKData reports success as a bool, and that choice picks the status
            // message.
            if (this.currentProject.SaveDORTEVIKData()) {
                this.UpdateProgressMessage("Inertia values saved");
            }
            else {
                this.UpdateProgressMessage("Error: Inertia values not saved");
            }
            // Refreshed whether or not the save succeeded, so the boxes always show the project's
            // current state.
            this.UpdateGUI();
        }

        private void RestoreInertia_Click(object sender, EventArgs e) {
            // On success, the project's values are reset by the project itself, and the boxes are
            // redrawn below.
            if (this.currentProject.RestoreDORTEVIKData()) {
                this.UpdateProgressMessage("Inertia values restored");
            }
            else {
                this.UpdateProgressMessage("Error: Inertia values not restored");
            }
            this.UpdateGUI();
        }

        private void OnSelectAircraftType(object sender, EventArgs e) {
            // Selecting a type clears any error marker shown on the type list.
            this.errorProvider1.SetError(comAircraftType, string.Empty);
        }

        #endregion

        #region Designer Methods

        protected override void Dispose(bool disposing) {
            // components owns errorProvider1, so disposing the container disposes the provider
            // along with the form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets each TextBox Tag and wires each event. Tag "1" keeps a box out
        /// of the calculate-time error markers. txtACEmpty.TextChanged and numCrew.ValueChanged
        /// share OnEmptyChanged, and every numeric input box uses NumKeyPress.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.txtCurrRoll = new TextBox();
            this.txtCurrPitch = new TextBox();
            this.txtCurrYaw = new TextBox();
            this.txtOrigYaw = new TextBox();
            this.txtOrigPitch = new TextBox();
            this.txtOrigRoll = new TextBox();
            this.txtWingArea = new TextBox();
            this.numCrew = new NumericUpDown();
            this.txtACEmpty = new TextBox();
            this.comAircraftType = new ComboBox();
            this.txtWingSpan = new TextBox();
            this.txtLength = new TextBox();
            this.txtBOW = new TextBox();
            this.txtOutIX = new TextBox();
            this.txtOutIY = new TextBox();
            this.txtOutIZ = new TextBox();
            this.statusStrip1 = new StatusStrip();
            this.ProgressLabel = new ToolStripStatusLabel();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.RestoreInertia = new Button();
            this.SaveInertia = new Button();
            this.DORTEVIKCalculate = new Button();
            this.pictureBox1 = new PictureBox();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.label1 = new Label();
            ((ISupportInitialize)(this.numCrew)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCurrRoll
            // 
            this.txtCurrRoll.BorderStyle = BorderStyle.FixedSingle;
            this.txtCurrRoll.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrRoll.Location = new Point(307, 394);
            this.txtCurrRoll.Name = "txtCurrRoll";
            this.txtCurrRoll.ReadOnly = true;
            this.txtCurrRoll.RightToLeft = RightToLeft.Yes;
            this.txtCurrRoll.Size = new Size(174, 22);
            this.txtCurrRoll.TabIndex = 100;
            this.txtCurrRoll.TabStop = false;
            this.txtCurrRoll.Tag = "1";
            // 
            // txtCurrPitch
            // 
            this.txtCurrPitch.BorderStyle = BorderStyle.FixedSingle;
            this.txtCurrPitch.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrPitch.Location = new Point(307, 422);
            this.txtCurrPitch.Name = "txtCurrPitch";
            this.txtCurrPitch.ReadOnly = true;
            this.txtCurrPitch.RightToLeft = RightToLeft.Yes;
            this.txtCurrPitch.Size = new Size(174, 22);
            this.txtCurrPitch.TabIndex = 100;
            this.txtCurrPitch.TabStop = false;
            this.txtCurrPitch.Tag = "1";
            // 
            // txtCurrYaw
            // 
            this.txtCurrYaw.BorderStyle = BorderStyle.FixedSingle;
            this.txtCurrYaw.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrYaw.Location = new Point(307, 450);
            this.txtCurrYaw.Name = "txtCurrYaw";
            this.txtCurrYaw.ReadOnly = true;
            this.txtCurrYaw.RightToLeft = RightToLeft.Yes;
            this.txtCurrYaw.Size = new Size(174, 22);
            this.txtCurrYaw.TabIndex = 100;
            this.txtCurrYaw.TabStop = false;
            this.txtCurrYaw.Tag = "1";
            // 
            // txtOrigYaw
            // 
            this.txtOrigYaw.BorderStyle = BorderStyle.FixedSingle;
            this.txtOrigYaw.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtOrigYaw.Location = new Point(118, 450);
            this.txtOrigYaw.Name = "txtOrigYaw";
            this.txtOrigYaw.ReadOnly = true;
            this.txtOrigYaw.RightToLeft = RightToLeft.Yes;
            this.txtOrigYaw.Size = new Size(171, 22);
            this.txtOrigYaw.TabIndex = 100;
            this.txtOrigYaw.TabStop = false;
            this.txtOrigYaw.Tag = "1";
            // 
            // txtOrigPitch
            // 
            this.txtOrigPitch.BorderStyle = BorderStyle.FixedSingle;
            this.txtOrigPitch.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtOrigPitch.Location = new Point(118, 422);
            this.txtOrigPitch.Name = "txtOrigPitch";
            this.txtOrigPitch.ReadOnly = true;
            this.txtOrigPitch.RightToLeft = RightToLeft.Yes;
            this.txtOrigPitch.Size = new Size(171, 22);
            this.txtOrigPitch.TabIndex = 100;
            this.txtOrigPitch.TabStop = false;
            this.txtOrigPitch.Tag = "1";
            // 
            // txtOrigRoll
            // 
            this.txtOrigRoll.BorderStyle = BorderStyle.FixedSingle;
            this.txtOrigRoll.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtOrigRoll.Location = new Point(118, 394);
            this.txtOrigRoll.Name = "txtOrigRoll";
            this.txtOrigRoll.ReadOnly = true;
            this.txtOrigRoll.RightToLeft = RightToLeft.Yes;
            this.txtOrigRoll.Size = new Size(171, 22);
            this.txtOrigRoll.TabIndex = 100;
            this.txtOrigRoll.TabStop = false;
            this.txtOrigRoll.Tag = "1";
            // 
            // txtWingArea
            // 
            this.txtWingArea.BorderStyle = BorderStyle.FixedSingle;
            this.txtWingArea.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtWingArea.ForeColor = SystemColors.WindowText;
            this.txtWingArea.Location = new Point(282, 221);
            this.txtWingArea.MaxLength = 10;
            this.txtWingArea.Name = "txtWingArea";
            this.txtWingArea.RightToLeft = RightToLeft.No;
            this.txtWingArea.Size = new Size(85, 22);
            this.txtWingArea.TabIndex = 9;
            this.txtWingArea.Tag = "1";
            this.txtWingArea.TextAlign = HorizontalAlignment.Right;
            this.txtWingArea.KeyPress += new KeyPressEventHandler(this.NumKeyPress);
            // 
            // numCrew
            // 
            this.numCrew.BorderStyle = BorderStyle.FixedSingle;
            this.numCrew.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numCrew.Location = new Point(589, 91);
            this.numCrew.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numCrew.Name = "numCrew";
            this.numCrew.RightToLeft = RightToLeft.Yes;
            this.numCrew.Size = new Size(84, 22);
            this.numCrew.TabIndex = 4;
            this.numCrew.ValueChanged += new EventHandler(this.OnEmptyChanged);
            // 
            // txtACEmpty
            // 
            this.txtACEmpty.BorderStyle = BorderStyle.FixedSingle;
            this.txtACEmpty.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtACEmpty.Location = new Point(588, 63);
            this.txtACEmpty.MaxLength = 10;
            this.txtACEmpty.Name = "txtACEmpty";
            this.txtACEmpty.RightToLeft = RightToLeft.No;
            this.txtACEmpty.Size = new Size(85, 22);
            this.txtACEmpty.TabIndex = 3;
            this.txtACEmpty.Tag = "1";
            this.txtACEmpty.TextAlign = HorizontalAlignment.Right;
            this.txtACEmpty.TextChanged += new EventHandler(this.OnEmptyChanged);
            this.txtACEmpty.KeyPress += new KeyPressEventHandler(this.NumKeyPress);
            // 
            // comAircraftType
            // 
            this.comAircraftType.BackColor = SystemColors.Window;
            this.comAircraftType.FormattingEnabled = true;
            this.comAircraftType.Location = new Point(85, 35);
            this.comAircraftType.Name = "comAircraftType";
            this.comAircraftType.Size = new Size(295, 21);
            this.comAircraftType.Sorted = true;
            this.comAircraftType.TabIndex = 0;
            this.comAircraftType.Visible = false;
            this.comAircraftType.SelectedIndexChanged += new EventHandler(this.OnSelectAircraftType);
            // 
            // txtWingSpan
            // 
            this.txtWingSpan.BorderStyle = BorderStyle.FixedSingle;
            this.txtWingSpan.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtWingSpan.ForeColor = SystemColors.WindowText;
            this.txtWingSpan.Location = new Point(313, 98);
            this.txtWingSpan.MaxLength = 10;
            this.txtWingSpan.Name = "txtWingSpan";
            this.txtWingSpan.RightToLeft = RightToLeft.No;
            this.txtWingSpan.Size = new Size(85, 22);
            this.txtWingSpan.TabIndex = 1;
            this.txtWingSpan.TextAlign = HorizontalAlignment.Right;
            this.txtWingSpan.KeyPress += new KeyPressEventHandler(this.NumKeyPress);
            // 
            // txtLength
            // 
            this.txtLength.BorderStyle = BorderStyle.FixedSingle;
            this.txtLength.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLength.ForeColor = SystemColors.WindowText;
            this.txtLength.Location = new Point(51, 254);
            this.txtLength.MaxLength = 10;
            this.txtLength.Name = "txtLength";
            this.txtLength.RightToLeft = RightToLeft.No;
            this.txtLength.Size = new Size(85, 22);
            this.txtLength.TabIndex = 2;
            this.txtLength.TextAlign = HorizontalAlignment.Right;
            this.txtLength.KeyPress += new KeyPressEventHandler(this.NumKeyPress);
            // 
            // txtBOW
            // 
            this.txtBOW.BorderStyle = BorderStyle.FixedSingle;
            this.txtBOW.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBOW.Location = new Point(588, 119);
            this.txtBOW.MaxLength = 10;
            this.txtBOW.Name = "txtBOW";
            this.txtBOW.RightToLeft = RightToLeft.No;
            this.txtBOW.Size = new Size(85, 22);
            this.txtBOW.TabIndex = 5;
            this.txtBOW.TextAlign = HorizontalAlignment.Right;
            this.txtBOW.KeyPress += new KeyPressEventHandler(this.NumKeyPress);
            // 
            // txtOutIX
            // 
            this.txtOutIX.BorderStyle = BorderStyle.FixedSingle;
            this.txtOutIX.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtOutIX.Location = new Point(499, 394);
            this.txtOutIX.Name = "txtOutIX";
            this.txtOutIX.ReadOnly = true;
            this.txtOutIX.RightToLeft = RightToLeft.Yes;
            this.txtOutIX.Size = new Size(174, 22);
            this.txtOutIX.TabIndex = 100;
            this.txtOutIX.TabStop = false;
            this.txtOutIX.Tag = "1";
            // 
            // txtOutIY
            // 
            this.txtOutIY.BorderStyle = BorderStyle.FixedSingle;
            this.txtOutIY.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtOutIY.Location = new Point(499, 422);
            this.txtOutIY.Name = "txtOutIY";
            this.txtOutIY.ReadOnly = true;
            this.txtOutIY.RightToLeft = RightToLeft.Yes;
            this.txtOutIY.Size = new Size(174, 22);
            this.txtOutIY.TabIndex = 100;
            this.txtOutIY.TabStop = false;
            this.txtOutIY.Tag = "1";
            // 
            // txtOutIZ
            // 
            this.txtOutIZ.BorderStyle = BorderStyle.FixedSingle;
            this.txtOutIZ.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtOutIZ.Location = new Point(499, 450);
            this.txtOutIZ.Name = "txtOutIZ";
            this.txtOutIZ.ReadOnly = true;
            this.txtOutIZ.RightToLeft = RightToLeft.Yes;
            this.txtOutIZ.Size = new Size(174, 22);
            this.txtOutIZ.TabIndex = 100;
            this.txtOutIZ.TabStop = false;
            this.txtOutIZ.Tag = "1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.ProgressLabel});
            this.statusStrip1.Location = new Point(0, 492);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(693, 22);
            this.statusStrip1.TabIndex = 112;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new Size(16, 17);
            this.ProgressLabel.Text = "...";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(18, 397);
            this.label2.Name = "label2";
            this.label2.Size = new Size(94, 13);
            this.label2.TabIndex = 114;
            this.label2.Text = "Empty Weight Roll";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 425);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 13);
            this.label3.TabIndex = 115;
            this.label3.Text = "Empty Weight Pitch";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 453);
            this.label4.Name = "label4";
            this.label4.Size = new Size(97, 13);
            this.label4.TabIndex = 116;
            this.label4.Text = "Empty Weight Yaw";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(115, 378);
            this.label5.Name = "label5";
            this.label5.Size = new Size(109, 13);
            this.label5.TabIndex = 117;
            this.label5.Text = "Original Inertia Values";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(304, 378);
            this.label6.Name = "label6";
            this.label6.Size = new Size(108, 13);
            this.label6.TabIndex = 118;
            this.label6.Text = "Current Inertia Values";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(496, 378);
            this.label7.Name = "label7";
            this.label7.Size = new Size(96, 13);
            this.label7.TabIndex = 119;
            this.label7.Text = "New Inertia Values";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(452, 66);
            this.label8.Name = "label8";
            this.label8.Size = new Size(131, 13);
            this.label8.TabIndex = 120;
            this.label8.Text = "Empty Aircraft Weight (lbs)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(442, 122);
            this.label9.Name = "label9";
            this.label9.Size = new Size(141, 13);
            this.label9.TabIndex = 121;
            this.label9.Text = "Basic Operating Weight (lbs)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(500, 94);
            this.label10.Name = "label10";
            this.label10.Size = new Size(83, 13);
            this.label10.TabIndex = 122;
            this.label10.Text = "Number of Crew";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(310, 82);
            this.label11.Name = "label11";
            this.label11.Size = new Size(75, 13);
            this.label11.TabIndex = 123;
            this.label11.Text = "Wing Span (ft)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(279, 205);
            this.label12.Name = "label12";
            this.label12.Size = new Size(130, 13);
            this.label12.TabIndex = 124;
            this.label12.Text = "Wing Area (sq ft) *optional";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(48, 238);
            this.label13.Name = "label13";
            this.label13.Size = new Size(91, 13);
            this.label13.TabIndex = 125;
            this.label13.Text = "Aircraft Length (ft)";
            // 
            // RestoreInertia
            // 
            this.RestoreInertia.FlatAppearance.BorderColor = Color.Black;
            this.RestoreInertia.FlatAppearance.BorderSize = 2;
            this.RestoreInertia.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RestoreInertia.Image = Resources.undo;
            this.RestoreInertia.Location = new Point(521, 285);
            this.RestoreInertia.Name = "RestoreInertia";
            this.RestoreInertia.Size = new Size(73, 69);
            this.RestoreInertia.TabIndex = 8;
            this.RestoreInertia.Text = "Restore values";
            this.RestoreInertia.TextAlign = ContentAlignment.BottomCenter;
            this.RestoreInertia.TextImageRelation = TextImageRelation.ImageAboveText;
            this.RestoreInertia.UseVisualStyleBackColor = true;
            this.RestoreInertia.Click += new EventHandler(this.RestoreInertia_Click);
            // 
            // SaveInertia
            // 
            this.SaveInertia.FlatAppearance.BorderColor = Color.Black;
            this.SaveInertia.FlatAppearance.BorderSize = 2;
            this.SaveInertia.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SaveInertia.Image = Resources.save;
            this.SaveInertia.Location = new Point(600, 285);
            this.SaveInertia.Name = "SaveInertia";
            this.SaveInertia.Size = new Size(73, 69);
            this.SaveInertia.TabIndex = 7;
            this.SaveInertia.Text = "Save values";
            this.SaveInertia.TextAlign = ContentAlignment.BottomCenter;
            this.SaveInertia.TextImageRelation = TextImageRelation.ImageAboveText;
            this.SaveInertia.UseVisualStyleBackColor = true;
            this.SaveInertia.Click += new EventHandler(this.SaveInertia_Click);
            // 
            // DORTEVIKCalculate
            // 
            this.DORTEVIKCalculate.FlatAppearance.BorderColor = Color.Black;
            this.DORTEVIKCalculate.FlatAppearance.BorderSize = 2;
            this.DORTEVIKCalculate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DORTEVIKCalculate.Image = Resources.process_481;
            this.DORTEVIKCalculate.Location = new Point(600, 147);
            this.DORTEVIKCalculate.Name = "DORTEVIKCalculate";
            this.DORTEVIKCalculate.Size = new Size(73, 69);
            this.DORTEVIKCalculate.TabIndex = 6;
            this.DORTEVIKCalculate.Text = "Calculate";
            this.DORTEVIKCalculate.TextAlign = ContentAlignment.BottomCenter;
            this.DORTEVIKCalculate.TextImageRelation = TextImageRelation.ImageAboveText;
            this.DORTEVIKCalculate.UseVisualStyleBackColor = true;
            this.DORTEVIKCalculate.Click += new EventHandler(this.DORTEVIKCalculate_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.Topdown_Airplane_View;
            this.pictureBox1.Location = new Point(22, 66);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(390, 300);
            this.pictureBox1.TabIndex = 126;
            this.pictureBox1.TabStop = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(4, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(198, 37);
            this.label1.TabIndex = 127;
            this.label1.Text = "Inertia Editor";
            // 
            // DORTEVIK_Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(693, 514);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOutIX);
            this.Controls.Add(this.txtOutIY);
            this.Controls.Add(this.txtCurrRoll);
            this.Controls.Add(this.txtOutIZ);
            this.Controls.Add(this.txtCurrPitch);
            this.Controls.Add(this.txtOrigYaw);
            this.Controls.Add(this.txtCurrYaw);
            this.Controls.Add(this.txtWingArea);
            this.Controls.Add(this.txtOrigPitch);
            this.Controls.Add(this.txtOrigRoll);
            this.Controls.Add(this.numCrew);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.RestoreInertia);
            this.Controls.Add(this.txtACEmpty);
            this.Controls.Add(this.SaveInertia);
            this.Controls.Add(this.DORTEVIKCalculate);
            this.Controls.Add(this.comAircraftType);
            this.Controls.Add(this.txtWingSpan);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.txtBOW);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DORTEVIK_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Inertia Editor";
            this.Load += new EventHandler(this.DORTEVIK_Form_Load);
            ((ISupportInitialize)(this.numCrew)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
