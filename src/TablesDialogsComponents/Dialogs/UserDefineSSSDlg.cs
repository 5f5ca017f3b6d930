/*
 * Edits the three offset-short standards of one SSST calibration-kit model, plus the kit's label.
 * When the dialog is subscribed with true, it picks the model from the line type, connector id and
 * sex, then copies each short's mode and its scaled inductance and length values into the text
 * boxes. OK strips a trailing "(M)"/"(F)" from the label and compares it with the label as loaded.
 * A changed label must pass the duplicate and blank checks before it is stored and announced. The
 * shorts are then written back, and the dialog closes with OK. ConnectorId and Sex must be set
 * before subscription, because getModel reads them only then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AC_MiddleTierPublic.PostProcessing.Calibration;
using SolriFen.TablesDialogsComponents.Dialog_Items;
using SolriFen.Events;
using AC_MiddleTierPublic.MTEnum;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Standards dialog
    /// </summary>
    public class UserDefineSSSDlg : BaseCalKitDialogControl
    {
        /// <summary>
        /// Null until getModel runs, and Shorts dereferences it, so no short can be read or written
        /// before initializeThisForm has run.
        /// </summary>
        ISSSTRefModel model;
        
        /// <summary>
        /// Default kit key; getModel uses it to index both the coaxial and the microstrip kit
        /// tables.
        /// </summary>
        CalKitConst.SSSTConnectorId connectorId = CalKitConst.SSSTConnectorId.FEMALE3POINTFIVE;
        /// <summary>
        /// Default sex; it only chooses between the male and female model on the coaxial path.
        /// </summary>
        private ConnectorSex connectorSex = ConnectorSex.MALE;

        private IContainer components = null;

        private Button cancelButton;
        private Button applyButton;
        private MaskedTextBox connectorLabelPE;
        private Label connectorLabelLabel;
        private GroupBox offsetShort3GroupBox;
        private NumericTextBox short3OffsetLengthPE;
        private NumericTextBox short3Inductance3PE;
        private NumericTextBox short3Inductance2PE;
        private NumericTextBox short3Inductance1PE;
        private NumericTextBox short3Inductance0PE;
        private RadioButton loadOffsetShort3FileRadioButton;
        private RadioButton defineOffsetShort3RadioButton;
        private Button loadShort3S1PButton;
        private Label short3OffsetLengthLabel;
        private Label short3Inductance3Label;
        private Label short3Inductance2Label;
        private Label short3Inductance1Label;
        private Label short3Inductance0Label;
        private GroupBox offsetShort2GroupBox;
        private NumericTextBox short2OffsetLengthPE;
        private NumericTextBox short2Inductance3PE;
        private NumericTextBox short2Inductance2PE;
        private NumericTextBox short2Inductance1PE;
        private NumericTextBox short2Inductance0PE;
        private Label short2OffsetLengthLabel;
        private Label short2Inductance3Label;
        private Label short2Inductance2Label;
        private Label short2Inductance1Label;
        private Label short2Inductance0Label;
        private RadioButton loadOffsetShort2FileRadioButton;
        private RadioButton defineOffsetShort2RadioButton;
        private Button loadShort2S1PButton;
        private GroupBox offsetShort1GroupBox;
        private NumericTextBox short1OffsetLengthPE;
        private NumericTextBox short1Inductance3PE;
        private NumericTextBox short1Inductance2PE;
        private NumericTextBox short1Inductance1PE;
        private NumericTextBox short1Inductance0PE;
        private RadioButton loadOffsetShort1FileRadioButton;
        private RadioButton defineOffsetShort1RadioButton;
        private Button loadShort1S1PButton;
        private Label short1OffsetLengthLabel;
        private Label short1Inductance3Label;
        private Label short1Inductance2Label;
        private Label short1Inductance1Label;
        private Label short1Inductance0Label;
        private PictureBox psToMMPictureBox2;
        private PictureBox psToMMPictureBox;
        private PictureBox psToMMPictureBox3;
        private Label note1;
        /// <summary>
        /// Label as loaded from the model, with a trailing three-character "(M)" or "(F)" removed.
        /// </summary>
        private string oldLabel;
        /// <summary>
        /// Label entered by the user, as compared with oldLabel; it is stripped of the suffix only
        /// on the coaxial path.
        /// </summary>
        private string tempLabel;

        public UserDefineSSSDlg()
        {
            InitializeComponent();

            // These lengths are set after InitializeComponent, which sets MaxLength to 9; doing
            // this earlier would let the designer value overwrite them.
            short1OffsetLengthPE.MaxLength = 13;
            short2OffsetLengthPE.MaxLength = 13;
            short3OffsetLengthPE.MaxLength = 13;

            // The file-load options are disabled, so the user can only pick "Define circuit
            // model". A model whose IsLoadS1P is true can still check these buttons from code.
            loadOffsetShort1FileRadioButton.Enabled = false;
            loadOffsetShort2FileRadioButton.Enabled = false;
            loadOffsetShort3FileRadioButton.Enabled = false;

            loadShort1S1PButton.Enabled = false;
            loadShort2S1PButton.Enabled = false;
            loadShort3S1PButton.Enabled = false;
        }

        public CalKitConst.SSSTConnectorId ConnectorId
        {
            get
            {
                return connectorId;
            }

            set
            {
                connectorId = value;
            }
        }

        public ConnectorSex Sex
        {
            get { return connectorSex; }
            set { connectorSex = value; }
        }

        /// <summary>
        /// Offset shorts of the current model; this code uses indexes 0, 1 and 2 for Offset Short
        /// 1, 2 and 3.
        /// </summary>
        private IShortModelCollection Shorts
        {
            get { return model.ShortsModel; }
        }

        private void getModel()
        {
            // NOT_SET is handled like COAXIAL. Coaxial kits have separate male and female models;
            // a microstrip kit has a single model, and Sex is ignored there.
            if (LineType == LineType.COAXIAL || LineType == LineType.NOT_SET)
            {
                if (Sex == ConnectorSex.MALE)
                {
                    model = MTCalibrator.CalKitAccess.SSSTCoaxKits[ConnectorId].MaleModel;
                }
                else
                {
                    model = MTCalibrator.CalKitAccess.SSSTCoaxKits[ConnectorId].FemaleModel;
                }
            }
            else
            {
                model = MTCalibrator.CalKitAccess.SSSTMicrostripKits[ConnectorId].Model;
            }
        }

        /// <summary>
        /// Only a call with true reloads the form from the model, and it does so after the base
        /// class has done its own work.
        /// </summary>
        protected override void SubscribeEvents(bool subscribe)
        {
            base.SubscribeEvents(subscribe);
            if (subscribe)
            {
                initializeThisForm();
            }
        }

        /// <summary>
        /// Any edits not yet applied are overwritten, because every field is refilled from the
        /// model.
        /// </summary>
        protected void initializeThisForm()
        {
            getModel();
            //Shorts collection
            if (Shorts[0].IsLoadS1P)
                loadOffsetShort1FileRadioButton.Checked = true;
            else
            {
                defineOffsetShort1RadioButton.Checked = true;
            }

            if (Shorts[1].IsLoadS1P)
                loadOffsetShort2FileRadioButton.Checked = true;
            else
            {
                defineOffsetShort2RadioButton.Checked = true;
            }

            if (Shorts[2].IsLoadS1P)
                loadOffsetShort3FileRadioButton.Checked = true;
            else
            {
                defineOffsetShort3RadioButton.Checked = true;
            }

            // Setting Checked to a value it already has raises no CheckedChanged event. The define
            // buttons start checked from the designer, so visibility is set here directly rather
            // than left to the handler.
            defineShort1(defineOffsetShort1RadioButton.Checked);
            defineShort2(defineOffsetShort2RadioButton.Checked);
            defineShort3(defineOffsetShort3RadioButton.Checked);

            double l0, l1, l2, l3, len;
            l0 = Shorts[0].Inductance0;
            l1 = Shorts[0].Inductance1;
            l2 = Shorts[0].Inductance2;
            l3 = Shorts[0].Inductance3;
            len = Shorts[0].Length;

            // Stored values are scaled to the units shown in the labels: L0 ×1E12, L1 ×1E24, L2
            // ×1E33, L3 ×1E42, length ×1E3. For example, an Inductance0 of 2.5E-12 is shown as
            // "2.5", and a Length of 0.005 is shown as "5".
            short1Inductance0PE.Text = Convert.ToString(l0 * 1E12);
            short1Inductance1PE.Text = Convert.ToString(l1 * 1E24);
            short1Inductance2PE.Text = Convert.ToString(l2 * 1E33);
            short1Inductance3PE.Text = Convert.ToString(l3 * 1E42);
            short1OffsetLengthPE.Text = Convert.ToString(len * 1E3);

            l0 = Shorts[1].Inductance0;
            l1 = Shorts[1].Inductance1;
            l2 = Shorts[1].Inductance2;
            l3 = Shorts[1].Inductance3;
            len = Shorts[1].Length;

            short2Inductance0PE.Text = Convert.ToString(l0 * 1E12);
            short2Inductance1PE.Text = Convert.ToString(l1 * 1E24);
            short2Inductance2PE.Text = Convert.ToString(l2 * 1E33);
            short2Inductance3PE.Text = Convert.ToString(l3 * 1E42);
            short2OffsetLengthPE.Text = Convert.ToString(len * 1E3);

            l0 = Shorts[2].Inductance0;
            l1 = Shorts[2].Inductance1;
            l2 = Shorts[2].Inductance2;
            l3 = Shorts[2].Inductance3;
            len = Shorts[2].Length;

            short3Inductance0PE.Text = Convert.ToString(l0 * 1E12);
            short3Inductance1PE.Text = Convert.ToString(l1 * 1E24);
            short3Inductance2PE.Text = Convert.ToString(l2 * 1E33);
            short3Inductance3PE.Text = Convert.ToString(l3 * 1E42);
            short3OffsetLengthPE.Text = Convert.ToString(len * 1E3);

            connectorLabelPE.Text = model.Label;
            oldLabel = connectorLabelPE.Text;

            // Removing the last three characters leaves any space before the suffix: "User Defined
            // 1 (M)" becomes "User Defined 1 ".
            if (oldLabel.EndsWith("(M)") || oldLabel.EndsWith("(F)"))
                oldLabel = oldLabel.Remove(oldLabel.Length - 3);
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            if (LineType == LineType.COAXIAL || LineType == LineType.NOT_SET)
            {
                // Same suffix stripping as for oldLabel, so an unchanged label "Kit (F)" gives
                // "Kit " on both sides and compares as equal.
                if (connectorLabelPE.Text.EndsWith("(M)") || connectorLabelPE.Text.EndsWith("(F)"))
                    tempLabel = connectorLabelPE.Text.Remove(connectorLabelPE.Text.Length - 3);
                else
                {
                    tempLabel = connectorLabelPE.Text;
                }
            }
            else
            {
                tempLabel = connectorLabelPE.Text;
            }

            // An unchanged label skips validation and goes straight to saving the shorts.
            if (oldLabel != tempLabel)
            {
                validateLabel();
            }
            else
            {
                updateThisForm();
            }
        }

        private void validateLabel()
        {
            // The duplicate check uses the stripped label, while the blank check uses the raw
            // text. If either check fails, nothing is saved and the dialog stays open.
            if (!IsLabelDuplicated(tempLabel) && !IsLabelBlank(connectorLabelPE.Text))
            {
                if (LineType == LineType.COAXIAL || LineType == LineType.NOT_SET)
                {
                    // Sets the label on the kit entry itself, not on the male or female model.
                    MTCalibrator.CalKitAccess.SSSTCoaxKits[ConnectorId].Label = tempLabel;    
                }
                else
                {
                    MTCalibrator.CalKitAccess.SSSTMicrostripKits[ConnectorId].Label = tempLabel;
                }

                // Listeners get the new stripped label before the short values are written back.
                ValueChangedEventArg a = new ValueChangedEventArg(tempLabel);
                OnValueChanged(a);

                updateThisForm();
            }
        }

        /// <summary>
        /// Each short keeps the mode shown on its radio buttons. Circuit values are copied back
        /// only for shorts in define mode; a short in load mode keeps its stored values unchanged.
        /// </summary>
        private void updateThisForm()
        {
            if (loadOffsetShort1FileRadioButton.Checked)
                Shorts[0].IsLoadS1P = true;
            else
            {
                Shorts[0].IsLoadS1P = false;

                updateShort1Model(); 
            }

            if (loadOffsetShort2FileRadioButton.Checked)
                Shorts[1].IsLoadS1P = true;
            else
            {
                Shorts[1].IsLoadS1P = false;
                updateShort2Model();
            }

            if (loadOffsetShort3FileRadioButton.Checked)
                Shorts[2].IsLoadS1P = true;
            else
            {
                Shorts[2].IsLoadS1P = false;
                updateShort3Model();
            }

            // Setting DialogResult before Close tells the caller that the dialog was accepted
            // rather than cancelled.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Exact inverse of the scaling in initializeThisForm: "2.5" in L0 is stored as 2.5E-12,
        /// and "5" mm is stored as 0.005.
        /// </summary>
        void updateShort1Model()
        {
            Shorts[0].Inductance0 = short1Inductance0PE.Value / 1E12;
            Shorts[0].Inductance1 = short1Inductance1PE.Value / 1E24;
            Shorts[0].Inductance2 = short1Inductance2PE.Value / 1E33;
            Shorts[0].Inductance3 = short1Inductance3PE.Value / 1E42;
            Shorts[0].Length = short1OffsetLengthPE.Value / 1E3;
        }

        void updateShort2Model()
        {
            Shorts[1].Inductance0 = short2Inductance0PE.Value / 1E12;
            Shorts[1].Inductance1 = short2Inductance1PE.Value / 1E24;
            Shorts[1].Inductance2 = short2Inductance2PE.Value / 1E33;
            Shorts[1].Inductance3 = short2Inductance3PE.Value / 1E42;
            Shorts[1].Length = short2OffsetLengthPE.Value / 1E3;
        }

        void updateShort3Model()
        {
            Shorts[2].Inductance0 = short3Inductance0PE.Value / 1E12;
            Shorts[2].Inductance1 = short3Inductance1PE.Value / 1E24;
            Shorts[2].Inductance2 = short3Inductance2PE.Value / 1E33;
            Shorts[2].Inductance3 = short3Inductance3PE.Value / 1E42;
            Shorts[2].Length = short3OffsetLengthPE.Value / 1E3;
        }

        /// <summary>
        /// Both buttons of a pair raise this handler. The switch matches on the control's Name
        /// string, so a sender whose name matches no case changes nothing.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            string radioName = ((RadioButton)sender).Name;
            switch (radioName)
            {
                case "defineOffsetShort1RadioButton":
                case "loadOffsetShort1FileRadioButton":
                    defineShort1(defineOffsetShort1RadioButton.Checked);
                    break;
                case "defineOffsetShort2RadioButton":
                case "loadOffsetShort2FileRadioButton":
                    defineShort2(defineOffsetShort2RadioButton.Checked);
                    break;
                case "defineOffetShort3RadioButton":
                case "loadOffsetShort3FileRadioButton":
                    defineShort3(defineOffsetShort3RadioButton.Checked);
                    break;
            }
        }

        /// <summary>
        /// true shows the circuit fields, their labels and the ps-to-mm icon, and hides the load
        /// button; false does the reverse. The load button is disabled in either state.
        /// </summary>
        private void defineShort1(bool visible)
        {
            loadShort1S1PButton.Visible = !visible;

            short1Inductance0PE.Visible = visible;
            short1Inductance1PE.Visible = visible;
            short1Inductance2PE.Visible = visible;
            short1Inductance3PE.Visible = visible;
            short1OffsetLengthPE.Visible = visible;

            short1Inductance0Label.Visible = visible;
            short1Inductance1Label.Visible = visible;
            short1Inductance2Label.Visible = visible;
            short1Inductance3Label.Visible = visible;
            short1OffsetLengthLabel.Visible = visible;
            psToMMPictureBox.Visible = visible;
        }
        private void defineShort2(bool visible)
        {
            loadShort2S1PButton.Visible = !visible;

            short2Inductance0PE.Visible = visible;
            short2Inductance1PE.Visible = visible;
            short2Inductance2PE.Visible = visible;
            short2Inductance3PE.Visible = visible;
            short2OffsetLengthPE.Visible = visible;

            short2Inductance0Label.Visible = visible;
            short2Inductance1Label.Visible = visible;
            short2Inductance2Label.Visible = visible;
            short2Inductance3Label.Visible = visible;
            short2OffsetLengthLabel.Visible = visible;
            psToMMPictureBox2.Visible = visible;
        }
        private void defineShort3(bool visible)
        {
            loadShort3S1PButton.Visible = !visible;

            short3Inductance0PE.Visible = visible;
            short3Inductance1PE.Visible = visible;
            short3Inductance2PE.Visible = visible;
            short3Inductance3PE.Visible = visible;
            short3OffsetLengthPE.Visible = visible;

            short3Inductance0Label.Visible = visible;
            short3Inductance1Label.Visible = visible;
            short3Inductance2Label.Visible = visible;
            short3Inductance3Label.Visible = visible;
            short3OffsetLengthLabel.Visible = visible;
            psToMMPictureBox3.Visible = visible;
        }

        /// <summary>
        /// Opens the ps-to-mm conversion sub-dialog through the base class. After that call
        /// returns, its LengthInMM is copied into the offset-length box of the short whose icon was
        /// clicked, matched by the icon's Name.
        /// </summary>
        private void psToMMPictureBox_Click(object sender, EventArgs e)
        {
            subDialogName = "ConvertPsToMmDialog";
            changeDialog_Click(sender, e);

            string  len;
            len = Convert.ToString(((ConvertpsTOmmDlg)(DialogCollections[subDialogName])).LengthInMM);

            string name = ((PictureBox)sender).Name;
            switch (name)
            {
                case "psToMMPictureBox":
                    short1OffsetLengthPE.Text = len;
                    break;
                case "psToMMPictureBox2":
                    short2OffsetLengthPE.Text = len;
                    break;
                case "psToMMPictureBox3":
                    short3OffsetLengthPE.Text = len;
                    break;
            }
        }

        protected override void numericEntries_Leave_Generic(object sender, EventArgs e)
        {
            base.numericEntries_Leave_Generic(sender, e);
        }

        /// <summary>
        /// Frees the designer components container, if it was created, before the base class
        /// disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the three identical short groups. Every numeric box allows -1E10 to
        /// 1E10 with a MaxLength of 9 and sends Leave to numericEntries_Leave_Generic. Radio
        /// buttons go to RadioButton_CheckedChanged, and the three icons go to
        /// psToMMPictureBox_Click. The load buttons start hidden, and the define buttons start
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserDefineSSSDlg));
            this.cancelButton = new Button();
            this.applyButton = new Button();
            this.connectorLabelPE = new MaskedTextBox();
            this.connectorLabelLabel = new Label();
            this.offsetShort3GroupBox = new GroupBox();
            this.psToMMPictureBox3 = new PictureBox();
            this.short3OffsetLengthPE = new NumericTextBox();
            this.short3Inductance3PE = new NumericTextBox();
            this.short3Inductance2PE = new NumericTextBox();
            this.short3Inductance1PE = new NumericTextBox();
            this.short3Inductance0PE = new NumericTextBox();
            this.loadOffsetShort3FileRadioButton = new RadioButton();
            this.defineOffsetShort3RadioButton = new RadioButton();
            this.loadShort3S1PButton = new Button();
            this.short3OffsetLengthLabel = new Label();
            this.short3Inductance3Label = new Label();
            this.short3Inductance2Label = new Label();
            this.short3Inductance1Label = new Label();
            this.short3Inductance0Label = new Label();
            this.offsetShort2GroupBox = new GroupBox();
            this.psToMMPictureBox2 = new PictureBox();
            this.short2OffsetLengthPE = new NumericTextBox();
            this.short2Inductance3PE = new NumericTextBox();
            this.short2Inductance2PE = new NumericTextBox();
            this.short2Inductance1PE = new NumericTextBox();
            this.short2Inductance0PE = new NumericTextBox();
            this.short2OffsetLengthLabel = new Label();
            this.short2Inductance3Label = new Label();
            this.short2Inductance2Label = new Label();
            this.short2Inductance1Label = new Label();
            this.short2Inductance0Label = new Label();
            this.loadOffsetShort2FileRadioButton = new RadioButton();
            this.defineOffsetShort2RadioButton = new RadioButton();
            this.loadShort2S1PButton = new Button();
            this.offsetShort1GroupBox = new GroupBox();
            this.psToMMPictureBox = new PictureBox();
            this.short1OffsetLengthPE = new NumericTextBox();
            this.short1Inductance3PE = new NumericTextBox();
            this.short1Inductance2PE = new NumericTextBox();
            this.short1Inductance1PE = new NumericTextBox();
            this.short1Inductance0PE = new NumericTextBox();
            this.loadOffsetShort1FileRadioButton = new RadioButton();
            this.defineOffsetShort1RadioButton = new RadioButton();
            this.loadShort1S1PButton = new Button();
            this.short1OffsetLengthLabel = new Label();
            this.short1Inductance3Label = new Label();
            this.short1Inductance2Label = new Label();
            this.short1Inductance1Label = new Label();
            this.short1Inductance0Label = new Label();
            this.note1 = new Label();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.offsetShort3GroupBox.SuspendLayout();
            ((ISupportInitialize)(this.psToMMPictureBox3)).BeginInit();
            this.offsetShort2GroupBox.SuspendLayout();
            ((ISupportInitialize)(this.psToMMPictureBox2)).BeginInit();
            this.offsetShort1GroupBox.SuspendLayout();
            ((ISupportInitialize)(this.psToMMPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.note1);
            this.scrollablePanel.Controls.Add(this.offsetShort2GroupBox);
            this.scrollablePanel.Controls.Add(this.offsetShort1GroupBox);
            this.scrollablePanel.Controls.Add(this.offsetShort3GroupBox);
            this.scrollablePanel.Controls.Add(this.connectorLabelPE);
            this.scrollablePanel.Controls.Add(this.connectorLabelLabel);
            this.scrollablePanel.Controls.Add(this.cancelButton);
            this.scrollablePanel.Controls.Add(this.applyButton);
            this.scrollablePanel.Size = new Size(629, 345);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Size = new Size(629, 345);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new Size(629, 370);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(329, 330);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // applyButton
            // 
            this.applyButton.Location = new Point(220, 330);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new Size(75, 23);
            this.applyButton.TabIndex = 5;
            this.applyButton.Text = "OK";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new EventHandler(this.applyButton_Click);
            // 
            // connectorLabelPE
            // 
            this.connectorLabelPE.Location = new Point(449, 16);
            this.connectorLabelPE.Name = "connectorLabelPE";
            this.connectorLabelPE.Size = new Size(152, 20);
            this.connectorLabelPE.TabIndex = 1;
            this.connectorLabelPE.Text = "User Defined 1 (M)";
            this.connectorLabelPE.TextAlign = HorizontalAlignment.Center;
            // 
            // connectorLabelLabel
            // 
            this.connectorLabelLabel.AutoSize = true;
            this.connectorLabelLabel.ForeColor = SystemColors.ActiveCaption;
            this.connectorLabelLabel.Location = new Point(377, 19);
            this.connectorLabelLabel.Name = "connectorLabelLabel";
            this.connectorLabelLabel.Size = new Size(66, 13);
            this.connectorLabelLabel.TabIndex = 0;
            this.connectorLabelLabel.Text = "Cal Kit Label";
            // 
            // offsetShort3GroupBox
            // 
            this.offsetShort3GroupBox.Controls.Add(this.psToMMPictureBox3);
            this.offsetShort3GroupBox.Controls.Add(this.short3OffsetLengthPE);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance3PE);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance2PE);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance1PE);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance0PE);
            this.offsetShort3GroupBox.Controls.Add(this.loadOffsetShort3FileRadioButton);
            this.offsetShort3GroupBox.Controls.Add(this.defineOffsetShort3RadioButton);
            this.offsetShort3GroupBox.Controls.Add(this.loadShort3S1PButton);
            this.offsetShort3GroupBox.Controls.Add(this.short3OffsetLengthLabel);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance3Label);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance2Label);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance1Label);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance0Label);
            this.offsetShort3GroupBox.Location = new Point(8, 217);
            this.offsetShort3GroupBox.Name = "offsetShort3GroupBox";
            this.offsetShort3GroupBox.Size = new Size(593, 82);
            this.offsetShort3GroupBox.TabIndex = 4;
            this.offsetShort3GroupBox.TabStop = false;
            this.offsetShort3GroupBox.Text = "Offset Short 3";
            // 
            // psToMMPictureBox3
            // 
            this.psToMMPictureBox3.Image = ((Image)(resources.GetObject("psToMMPictureBox3.Image")));
            this.psToMMPictureBox3.Location = new Point(574, 12);
            this.psToMMPictureBox3.Name = "psToMMPictureBox3";
            this.psToMMPictureBox3.Size = new Size(13, 17);
            this.psToMMPictureBox3.TabIndex = 39;
            this.psToMMPictureBox3.TabStop = false;
            this.psToMMPictureBox3.Click += new EventHandler(this.psToMMPictureBox_Click);
            // 
            // short3OffsetLengthPE
            // 
            this.short3OffsetLengthPE.AllowSpace = false;
            this.short3OffsetLengthPE.Location = new Point(484, 31);
            this.short3OffsetLengthPE.Maximum = 1E10;
            this.short3OffsetLengthPE.MaxLength = 9;
            this.short3OffsetLengthPE.Minimum = -1E10;
            this.short3OffsetLengthPE.Name = "short3OffsetLengthPE";
            this.short3OffsetLengthPE.Size = new Size(84, 20);
            this.short3OffsetLengthPE.TabIndex = 7;
            this.short3OffsetLengthPE.TextAlign = HorizontalAlignment.Center;
            this.short3OffsetLengthPE.ZeroNotAllowed = false;
            this.short3OffsetLengthPE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short3Inductance3PE
            // 
            this.short3Inductance3PE.AllowSpace = false;
            this.short3Inductance3PE.Location = new Point(381, 32);
            this.short3Inductance3PE.Maximum = 1E10;
            this.short3Inductance3PE.MaxLength = 9;
            this.short3Inductance3PE.Minimum = -1E10;
            this.short3Inductance3PE.Name = "short3Inductance3PE";
            this.short3Inductance3PE.Size = new Size(60, 20);
            this.short3Inductance3PE.TabIndex = 6;
            this.short3Inductance3PE.TextAlign = HorizontalAlignment.Center;
            this.short3Inductance3PE.ZeroNotAllowed = false;
            this.short3Inductance3PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short3Inductance2PE
            // 
            this.short3Inductance2PE.AllowSpace = false;
            this.short3Inductance2PE.Location = new Point(304, 32);
            this.short3Inductance2PE.Maximum = 1E10;
            this.short3Inductance2PE.MaxLength = 9;
            this.short3Inductance2PE.Minimum = -1E10;
            this.short3Inductance2PE.Name = "short3Inductance2PE";
            this.short3Inductance2PE.Size = new Size(60, 20);
            this.short3Inductance2PE.TabIndex = 5;
            this.short3Inductance2PE.TextAlign = HorizontalAlignment.Center;
            this.short3Inductance2PE.ZeroNotAllowed = false;
            this.short3Inductance2PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short3Inductance1PE
            // 
            this.short3Inductance1PE.AllowSpace = false;
            this.short3Inductance1PE.Location = new Point(227, 32);
            this.short3Inductance1PE.Maximum = 1E10;
            this.short3Inductance1PE.MaxLength = 9;
            this.short3Inductance1PE.Minimum = -1E10;
            this.short3Inductance1PE.Name = "short3Inductance1PE";
            this.short3Inductance1PE.Size = new Size(60, 20);
            this.short3Inductance1PE.TabIndex = 4;
            this.short3Inductance1PE.TextAlign = HorizontalAlignment.Center;
            this.short3Inductance1PE.ZeroNotAllowed = false;
            this.short3Inductance1PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short3Inductance0PE
            // 
            this.short3Inductance0PE.AllowSpace = false;
            this.short3Inductance0PE.Location = new Point(148, 32);
            this.short3Inductance0PE.Maximum = 1E10;
            this.short3Inductance0PE.MaxLength = 9;
            this.short3Inductance0PE.Minimum = -1E10;
            this.short3Inductance0PE.Name = "short3Inductance0PE";
            this.short3Inductance0PE.Size = new Size(60, 20);
            this.short3Inductance0PE.TabIndex = 3;
            this.short3Inductance0PE.TextAlign = HorizontalAlignment.Center;
            this.short3Inductance0PE.ZeroNotAllowed = false;
            this.short3Inductance0PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // loadOffsetShort3FileRadioButton
            // 
            this.loadOffsetShort3FileRadioButton.AutoSize = true;
            this.loadOffsetShort3FileRadioButton.Location = new Point(20, 59);
            this.loadOffsetShort3FileRadioButton.Name = "loadOffsetShort3FileRadioButton";
            this.loadOffsetShort3FileRadioButton.Size = new Size(111, 17);
            this.loadOffsetShort3FileRadioButton.TabIndex = 2;
            this.loadOffsetShort3FileRadioButton.Text = "Load S1P from file";
            this.loadOffsetShort3FileRadioButton.UseVisualStyleBackColor = true;
            this.loadOffsetShort3FileRadioButton.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
            // 
            // defineOffsetShort3RadioButton
            // 
            this.defineOffsetShort3RadioButton.AutoSize = true;
            this.defineOffsetShort3RadioButton.Checked = true;
            this.defineOffsetShort3RadioButton.Location = new Point(20, 19);
            this.defineOffsetShort3RadioButton.Name = "defineOffsetShort3RadioButton";
            this.defineOffsetShort3RadioButton.Size = new Size(118, 17);
            this.defineOffsetShort3RadioButton.TabIndex = 1;
            this.defineOffsetShort3RadioButton.TabStop = true;
            this.defineOffsetShort3RadioButton.Text = "Define circuit model";
            this.defineOffsetShort3RadioButton.UseVisualStyleBackColor = true;
            this.defineOffsetShort3RadioButton.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
            // 
            // loadShort3S1PButton
            // 
            this.loadShort3S1PButton.Location = new Point(158, 52);
            this.loadShort3S1PButton.Name = "loadShort3S1PButton";
            this.loadShort3S1PButton.Size = new Size(113, 24);
            this.loadShort3S1PButton.TabIndex = 8;
            this.loadShort3S1PButton.Text = "Load S1P file";
            this.loadShort3S1PButton.UseVisualStyleBackColor = true;
            this.loadShort3S1PButton.Visible = false;
            // 
            // short3OffsetLengthLabel
            // 
            this.short3OffsetLengthLabel.AutoSize = true;
            this.short3OffsetLengthLabel.Location = new Point(479, 16);
            this.short3OffsetLengthLabel.Name = "short3OffsetLengthLabel";
            this.short3OffsetLengthLabel.Size = new Size(92, 13);
            this.short3OffsetLengthLabel.TabIndex = 0;
            this.short3OffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // short3Inductance3Label
            // 
            this.short3Inductance3Label.AutoSize = true;
            this.short3Inductance3Label.Location = new Point(376, 16);
            this.short3Inductance3Label.Name = "short3Inductance3Label";
            this.short3Inductance3Label.Size = new Size(49, 13);
            this.short3Inductance3Label.TabIndex = 0;
            this.short3Inductance3Label.Text = "L3 (e-42)";
            // 
            // short3Inductance2Label
            // 
            this.short3Inductance2Label.AutoSize = true;
            this.short3Inductance2Label.Location = new Point(300, 16);
            this.short3Inductance2Label.Name = "short3Inductance2Label";
            this.short3Inductance2Label.Size = new Size(49, 13);
            this.short3Inductance2Label.TabIndex = 0;
            this.short3Inductance2Label.Text = "L2 (e-33)";
            // 
            // short3Inductance1Label
            // 
            this.short3Inductance1Label.AutoSize = true;
            this.short3Inductance1Label.Location = new Point(223, 16);
            this.short3Inductance1Label.Name = "short3Inductance1Label";
            this.short3Inductance1Label.Size = new Size(49, 13);
            this.short3Inductance1Label.TabIndex = 0;
            this.short3Inductance1Label.Text = "L1 (e-24)";
            // 
            // short3Inductance0Label
            // 
            this.short3Inductance0Label.AutoSize = true;
            this.short3Inductance0Label.Location = new Point(144, 16);
            this.short3Inductance0Label.Name = "short3Inductance0Label";
            this.short3Inductance0Label.Size = new Size(49, 13);
            this.short3Inductance0Label.TabIndex = 0;
            this.short3Inductance0Label.Text = "L0 (e-12)";
            // 
            // offsetShort2GroupBox
            // 
            this.offsetShort2GroupBox.Controls.Add(this.psToMMPictureBox2);
            this.offsetShort2GroupBox.Controls.Add(this.short2OffsetLengthPE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance3PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance2PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance1PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance0PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2OffsetLengthLabel);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance3Label);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance2Label);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance1Label);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance0Label);
            this.offsetShort2GroupBox.Controls.Add(this.loadOffsetShort2FileRadioButton);
            this.offsetShort2GroupBox.Controls.Add(this.defineOffsetShort2RadioButton);
            this.offsetShort2GroupBox.Controls.Add(this.loadShort2S1PButton);
            this.offsetShort2GroupBox.Location = new Point(8, 130);
            this.offsetShort2GroupBox.Name = "offsetShort2GroupBox";
            this.offsetShort2GroupBox.Size = new Size(593, 81);
            this.offsetShort2GroupBox.TabIndex = 3;
            this.offsetShort2GroupBox.TabStop = false;
            this.offsetShort2GroupBox.Text = "Offset Short 2";
            // 
            // psToMMPictureBox2
            // 
            this.psToMMPictureBox2.Image = ((Image)(resources.GetObject("psToMMPictureBox2.Image")));
            this.psToMMPictureBox2.Location = new Point(574, 12);
            this.psToMMPictureBox2.Name = "psToMMPictureBox2";
            this.psToMMPictureBox2.Size = new Size(13, 17);
            this.psToMMPictureBox2.TabIndex = 38;
            this.psToMMPictureBox2.TabStop = false;
            this.psToMMPictureBox2.Click += new EventHandler(this.psToMMPictureBox_Click);
            // 
            // short2OffsetLengthPE
            // 
            this.short2OffsetLengthPE.AllowSpace = false;
            this.short2OffsetLengthPE.Location = new Point(483, 31);
            this.short2OffsetLengthPE.Maximum = 1E10;
            this.short2OffsetLengthPE.MaxLength = 9;
            this.short2OffsetLengthPE.Minimum = -1E10;
            this.short2OffsetLengthPE.Name = "short2OffsetLengthPE";
            this.short2OffsetLengthPE.Size = new Size(84, 20);
            this.short2OffsetLengthPE.TabIndex = 7;
            this.short2OffsetLengthPE.TextAlign = HorizontalAlignment.Center;
            this.short2OffsetLengthPE.ZeroNotAllowed = false;
            this.short2OffsetLengthPE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short2Inductance3PE
            // 
            this.short2Inductance3PE.AllowSpace = false;
            this.short2Inductance3PE.Location = new Point(381, 30);
            this.short2Inductance3PE.Maximum = 1E10;
            this.short2Inductance3PE.MaxLength = 9;
            this.short2Inductance3PE.Minimum = -1E10;
            this.short2Inductance3PE.Name = "short2Inductance3PE";
            this.short2Inductance3PE.Size = new Size(60, 20);
            this.short2Inductance3PE.TabIndex = 6;
            this.short2Inductance3PE.TextAlign = HorizontalAlignment.Center;
            this.short2Inductance3PE.ZeroNotAllowed = false;
            this.short2Inductance3PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short2Inductance2PE
            // 
            this.short2Inductance2PE.AllowSpace = false;
            this.short2Inductance2PE.Location = new Point(304, 31);
            this.short2Inductance2PE.Maximum = 1E10;
            this.short2Inductance2PE.MaxLength = 9;
            this.short2Inductance2PE.Minimum = -1E10;
            this.short2Inductance2PE.Name = "short2Inductance2PE";
            this.short2Inductance2PE.Size = new Size(60, 20);
            this.short2Inductance2PE.TabIndex = 5;
            this.short2Inductance2PE.TextAlign = HorizontalAlignment.Center;
            this.short2Inductance2PE.ZeroNotAllowed = false;
            this.short2Inductance2PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short2Inductance1PE
            // 
            this.short2Inductance1PE.AllowSpace = false;
            this.short2Inductance1PE.Location = new Point(227, 31);
            this.short2Inductance1PE.Maximum = 1E10;
            this.short2Inductance1PE.MaxLength = 9;
            this.short2Inductance1PE.Minimum = -1E10;
            this.short2Inductance1PE.Name = "short2Inductance1PE";
            this.short2Inductance1PE.Size = new Size(60, 20);
            this.short2Inductance1PE.TabIndex = 4;
            this.short2Inductance1PE.TextAlign = HorizontalAlignment.Center;
            this.short2Inductance1PE.ZeroNotAllowed = false;
            this.short2Inductance1PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short2Inductance0PE
            // 
            this.short2Inductance0PE.AllowSpace = false;
            this.short2Inductance0PE.Location = new Point(148, 31);
            this.short2Inductance0PE.Maximum = 1E10;
            this.short2Inductance0PE.MaxLength = 9;
            this.short2Inductance0PE.Minimum = -1E10;
            this.short2Inductance0PE.Name = "short2Inductance0PE";
            this.short2Inductance0PE.Size = new Size(60, 20);
            this.short2Inductance0PE.TabIndex = 3;
            this.short2Inductance0PE.TextAlign = HorizontalAlignment.Center;
            this.short2Inductance0PE.ZeroNotAllowed = false;
            this.short2Inductance0PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short2OffsetLengthLabel
            // 
            this.short2OffsetLengthLabel.AutoSize = true;
            this.short2OffsetLengthLabel.Location = new Point(480, 16);
            this.short2OffsetLengthLabel.Name = "short2OffsetLengthLabel";
            this.short2OffsetLengthLabel.Size = new Size(92, 13);
            this.short2OffsetLengthLabel.TabIndex = 0;
            this.short2OffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // short2Inductance3Label
            // 
            this.short2Inductance3Label.AutoSize = true;
            this.short2Inductance3Label.Location = new Point(378, 16);
            this.short2Inductance3Label.Name = "short2Inductance3Label";
            this.short2Inductance3Label.Size = new Size(49, 13);
            this.short2Inductance3Label.TabIndex = 0;
            this.short2Inductance3Label.Text = "L3 (e-42)";
            // 
            // short2Inductance2Label
            // 
            this.short2Inductance2Label.AutoSize = true;
            this.short2Inductance2Label.Location = new Point(300, 16);
            this.short2Inductance2Label.Name = "short2Inductance2Label";
            this.short2Inductance2Label.Size = new Size(49, 13);
            this.short2Inductance2Label.TabIndex = 0;
            this.short2Inductance2Label.Text = "L2 (e-33)";
            // 
            // short2Inductance1Label
            // 
            this.short2Inductance1Label.AutoSize = true;
            this.short2Inductance1Label.Location = new Point(224, 16);
            this.short2Inductance1Label.Name = "short2Inductance1Label";
            this.short2Inductance1Label.Size = new Size(49, 13);
            this.short2Inductance1Label.TabIndex = 0;
            this.short2Inductance1Label.Text = "L1 (e-24)";
            // 
            // short2Inductance0Label
            // 
            this.short2Inductance0Label.AutoSize = true;
            this.short2Inductance0Label.Location = new Point(146, 16);
            this.short2Inductance0Label.Name = "short2Inductance0Label";
            this.short2Inductance0Label.Size = new Size(49, 13);
            this.short2Inductance0Label.TabIndex = 0;
            this.short2Inductance0Label.Text = "L0 (e-12)";
            // 
            // loadOffsetShort2FileRadioButton
            // 
            this.loadOffsetShort2FileRadioButton.AutoSize = true;
            this.loadOffsetShort2FileRadioButton.Location = new Point(22, 56);
            this.loadOffsetShort2FileRadioButton.Name = "loadOffsetShort2FileRadioButton";
            this.loadOffsetShort2FileRadioButton.Size = new Size(111, 17);
            this.loadOffsetShort2FileRadioButton.TabIndex = 2;
            this.loadOffsetShort2FileRadioButton.Text = "Load S1P from file";
            this.loadOffsetShort2FileRadioButton.UseVisualStyleBackColor = true;
            this.loadOffsetShort2FileRadioButton.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
            // 
            // defineOffsetShort2RadioButton
            // 
            this.defineOffsetShort2RadioButton.AutoSize = true;
            this.defineOffsetShort2RadioButton.Checked = true;
            this.defineOffsetShort2RadioButton.Location = new Point(22, 19);
            this.defineOffsetShort2RadioButton.Name = "defineOffsetShort2RadioButton";
            this.defineOffsetShort2RadioButton.Size = new Size(118, 17);
            this.defineOffsetShort2RadioButton.TabIndex = 1;
            this.defineOffsetShort2RadioButton.TabStop = true;
            this.defineOffsetShort2RadioButton.Text = "Define circuit model";
            this.defineOffsetShort2RadioButton.UseVisualStyleBackColor = true;
            this.defineOffsetShort2RadioButton.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
            // 
            // loadShort2S1PButton
            // 
            this.loadShort2S1PButton.Location = new Point(158, 51);
            this.loadShort2S1PButton.Name = "loadShort2S1PButton";
            this.loadShort2S1PButton.Size = new Size(113, 24);
            this.loadShort2S1PButton.TabIndex = 8;
            this.loadShort2S1PButton.Text = "Load S1P file";
            this.loadShort2S1PButton.UseVisualStyleBackColor = true;
            this.loadShort2S1PButton.Visible = false;
            // 
            // offsetShort1GroupBox
            // 
            this.offsetShort1GroupBox.Controls.Add(this.psToMMPictureBox);
            this.offsetShort1GroupBox.Controls.Add(this.short1OffsetLengthPE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance3PE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance2PE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance1PE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance0PE);
            this.offsetShort1GroupBox.Controls.Add(this.loadOffsetShort1FileRadioButton);
            this.offsetShort1GroupBox.Controls.Add(this.defineOffsetShort1RadioButton);
            this.offsetShort1GroupBox.Controls.Add(this.loadShort1S1PButton);
            this.offsetShort1GroupBox.Controls.Add(this.short1OffsetLengthLabel);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance3Label);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance2Label);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance1Label);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance0Label);
            this.offsetShort1GroupBox.Location = new Point(8, 42);
            this.offsetShort1GroupBox.Name = "offsetShort1GroupBox";
            this.offsetShort1GroupBox.Size = new Size(593, 82);
            this.offsetShort1GroupBox.TabIndex = 2;
            this.offsetShort1GroupBox.TabStop = false;
            this.offsetShort1GroupBox.Text = "Offset Short 1";
            // 
            // psToMMPictureBox
            // 
            this.psToMMPictureBox.Image = ((Image)(resources.GetObject("psToMMPictureBox.Image")));
            this.psToMMPictureBox.Location = new Point(574, 12);
            this.psToMMPictureBox.Name = "psToMMPictureBox";
            this.psToMMPictureBox.Size = new Size(13, 17);
            this.psToMMPictureBox.TabIndex = 37;
            this.psToMMPictureBox.TabStop = false;
            this.psToMMPictureBox.Click += new EventHandler(this.psToMMPictureBox_Click);
            // 
            // short1OffsetLengthPE
            // 
            this.short1OffsetLengthPE.AllowSpace = false;
            this.short1OffsetLengthPE.Location = new Point(483, 32);
            this.short1OffsetLengthPE.Maximum = 1E10;
            this.short1OffsetLengthPE.MaxLength = 9;
            this.short1OffsetLengthPE.Minimum = -1E10;
            this.short1OffsetLengthPE.Name = "short1OffsetLengthPE";
            this.short1OffsetLengthPE.Size = new Size(84, 20);
            this.short1OffsetLengthPE.TabIndex = 7;
            this.short1OffsetLengthPE.TextAlign = HorizontalAlignment.Center;
            this.short1OffsetLengthPE.ZeroNotAllowed = false;
            this.short1OffsetLengthPE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short1Inductance3PE
            // 
            this.short1Inductance3PE.AllowSpace = false;
            this.short1Inductance3PE.Location = new Point(381, 31);
            this.short1Inductance3PE.Maximum = 1E10;
            this.short1Inductance3PE.MaxLength = 9;
            this.short1Inductance3PE.Minimum = -1E10;
            this.short1Inductance3PE.Name = "short1Inductance3PE";
            this.short1Inductance3PE.Size = new Size(60, 20);
            this.short1Inductance3PE.TabIndex = 6;
            this.short1Inductance3PE.TextAlign = HorizontalAlignment.Center;
            this.short1Inductance3PE.ZeroNotAllowed = false;
            this.short1Inductance3PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short1Inductance2PE
            // 
            this.short1Inductance2PE.AllowSpace = false;
            this.short1Inductance2PE.Location = new Point(304, 32);
            this.short1Inductance2PE.Maximum = 1E10;
            this.short1Inductance2PE.MaxLength = 9;
            this.short1Inductance2PE.Minimum = -1E10;
            this.short1Inductance2PE.Name = "short1Inductance2PE";
            this.short1Inductance2PE.Size = new Size(60, 20);
            this.short1Inductance2PE.TabIndex = 5;
            this.short1Inductance2PE.TextAlign = HorizontalAlignment.Center;
            this.short1Inductance2PE.ZeroNotAllowed = false;
            this.short1Inductance2PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short1Inductance1PE
            // 
            this.short1Inductance1PE.AllowSpace = false;
            this.short1Inductance1PE.Location = new Point(227, 32);
            this.short1Inductance1PE.Maximum = 1E10;
            this.short1Inductance1PE.MaxLength = 9;
            this.short1Inductance1PE.Minimum = -1E10;
            this.short1Inductance1PE.Name = "short1Inductance1PE";
            this.short1Inductance1PE.Size = new Size(60, 20);
            this.short1Inductance1PE.TabIndex = 4;
            this.short1Inductance1PE.TextAlign = HorizontalAlignment.Center;
            this.short1Inductance1PE.ZeroNotAllowed = false;
            this.short1Inductance1PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // short1Inductance0PE
            // 
            this.short1Inductance0PE.AllowSpace = false;
            this.short1Inductance0PE.Location = new Point(148, 32);
            this.short1Inductance0PE.Maximum = 1E10;
            this.short1Inductance0PE.MaxLength = 9;
            this.short1Inductance0PE.Minimum = -1E10;
            this.short1Inductance0PE.Name = "short1Inductance0PE";
            this.short1Inductance0PE.Size = new Size(60, 20);
            this.short1Inductance0PE.TabIndex = 3;
            this.short1Inductance0PE.TextAlign = HorizontalAlignment.Center;
            this.short1Inductance0PE.ZeroNotAllowed = false;
            this.short1Inductance0PE.Leave += new EventHandler(this.numericEntries_Leave_Generic);
            // 
            // loadOffsetShort1FileRadioButton
            // 
            this.loadOffsetShort1FileRadioButton.AutoSize = true;
            this.loadOffsetShort1FileRadioButton.Location = new Point(21, 57);
            this.loadOffsetShort1FileRadioButton.Name = "loadOffsetShort1FileRadioButton";
            this.loadOffsetShort1FileRadioButton.Size = new Size(111, 17);
            this.loadOffsetShort1FileRadioButton.TabIndex = 2;
            this.loadOffsetShort1FileRadioButton.Text = "Load S1P from file";
            this.loadOffsetShort1FileRadioButton.UseVisualStyleBackColor = true;
            this.loadOffsetShort1FileRadioButton.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
            // 
            // defineOffsetShort1RadioButton
            // 
            this.defineOffsetShort1RadioButton.AutoSize = true;
            this.defineOffsetShort1RadioButton.Checked = true;
            this.defineOffsetShort1RadioButton.Location = new Point(21, 19);
            this.defineOffsetShort1RadioButton.Name = "defineOffsetShort1RadioButton";
            this.defineOffsetShort1RadioButton.Size = new Size(118, 17);
            this.defineOffsetShort1RadioButton.TabIndex = 1;
            this.defineOffsetShort1RadioButton.TabStop = true;
            this.defineOffsetShort1RadioButton.Text = "Define circuit model";
            this.defineOffsetShort1RadioButton.UseVisualStyleBackColor = true;
            this.defineOffsetShort1RadioButton.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
            // 
            // loadShort1S1PButton
            // 
            this.loadShort1S1PButton.Location = new Point(158, 52);
            this.loadShort1S1PButton.Name = "loadShort1S1PButton";
            this.loadShort1S1PButton.Size = new Size(113, 24);
            this.loadShort1S1PButton.TabIndex = 8;
            this.loadShort1S1PButton.Text = "Load S1P file";
            this.loadShort1S1PButton.UseVisualStyleBackColor = true;
            this.loadShort1S1PButton.Visible = false;
            // 
            // short1OffsetLengthLabel
            // 
            this.short1OffsetLengthLabel.AutoSize = true;
            this.short1OffsetLengthLabel.Location = new Point(480, 16);
            this.short1OffsetLengthLabel.Name = "short1OffsetLengthLabel";
            this.short1OffsetLengthLabel.Size = new Size(92, 13);
            this.short1OffsetLengthLabel.TabIndex = 0;
            this.short1OffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // short1Inductance3Label
            // 
            this.short1Inductance3Label.AutoSize = true;
            this.short1Inductance3Label.Location = new Point(379, 16);
            this.short1Inductance3Label.Name = "short1Inductance3Label";
            this.short1Inductance3Label.Size = new Size(49, 13);
            this.short1Inductance3Label.TabIndex = 0;
            this.short1Inductance3Label.Text = "L3 (e-42)";
            // 
            // short1Inductance2Label
            // 
            this.short1Inductance2Label.AutoSize = true;
            this.short1Inductance2Label.Location = new Point(302, 16);
            this.short1Inductance2Label.Name = "short1Inductance2Label";
            this.short1Inductance2Label.Size = new Size(49, 13);
            this.short1Inductance2Label.TabIndex = 0;
            this.short1Inductance2Label.Text = "L2 (e-33)";
            // 
            // short1Inductance1Label
            // 
            this.short1Inductance1Label.AutoSize = true;
            this.short1Inductance1Label.Location = new Point(222, 16);
            this.short1Inductance1Label.Name = "short1Inductance1Label";
            this.short1Inductance1Label.Size = new Size(49, 13);
            this.short1Inductance1Label.TabIndex = 0;
            this.short1Inductance1Label.Text = "L1 (e-24)";
            // 
            // short1Inductance0Label
            // 
            this.short1Inductance0Label.AutoSize = true;
            this.short1Inductance0Label.Location = new Point(145, 16);
            this.short1Inductance0Label.Name = "short1Inductance0Label";
            this.short1Inductance0Label.Size = new Size(49, 13);
            this.short1Inductance0Label.TabIndex = 0;
            this.short1Inductance0Label.Text = "L0 (e-12)";
            // 
            // note1
            // 
            this.note1.AutoSize = true;
            this.note1.Location = new Point(10, 302);
            this.note1.Name = "note1";
            this.note1.Size = new Size(227, 13);
            this.note1.TabIndex = 0;
            this.note1.Text = "Where L(H) = L0 + L1 * f + L2 * f^2 + L3 * f^3  ";
            // 
            // UserDefineSSSDlg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(629, 370);
            this.Name = "UserDefineSSSDlg";
            this.Text = "User Defined Standard (SSST)";
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.offsetShort3GroupBox.ResumeLayout(false);
            this.offsetShort3GroupBox.PerformLayout();
            ((ISupportInitialize)(this.psToMMPictureBox3)).EndInit();
            this.offsetShort2GroupBox.ResumeLayout(false);
            this.offsetShort2GroupBox.PerformLayout();
            ((ISupportInitialize)(this.psToMMPictureBox2)).EndInit();
            this.offsetShort1GroupBox.ResumeLayout(false);
            this.offsetShort1GroupBox.PerformLayout();
            ((ISupportInitialize)(this.psToMMPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
