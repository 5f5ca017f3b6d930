/*
 * Loads the factory RF calibration's thru parameters for the Thru12 path (length, line loss and
 * reference frequency) and the port 1 and port 2 short and open offset lengths into numeric
 * fields, then writes them back when Apply is pressed. When the dialog becomes visible,
 * SubscribeEvents fetches the RF cal object, and updateBaseLocalVariables copies its values
 * through private properties. Each property stores the raw value and refreshes the matching text
 * field on the UI thread. The fields show mm, dB/mm and GHz, while the cal object holds values
 * scaled by 1e3 or 1e9; the update methods and applySelBtn_Click do these conversions in opposite
 * directions. Small calculator icons open a shared ps-to-mm sub-dialog and copy its result,
 * clamped to the field's range, into the field beside them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using SolriFen.TablesDialogsComponents.Windows;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class FactoryRFCalSetupDlg : Dialogs.BaseDialogControl
    {
        #region Dialog Components

        private Button cancelBtn;
        private Button applySelBtn;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel;
        protected GroupBox port1GroupBox;
        private Panel port1Panel;
        /// <summary>
        /// The PictureBox icons act as buttons: their Click handlers open the ps-to-mm converter
        /// and fill the NumericUpDown next to them.
        /// </summary>
        private PictureBox p1ShortLengthCalculator;
        private NumericUpDown shortLengthP1PE;
        private Label shortLengthP1LO;
        protected GroupBox port2GrpBox;
        private Panel port2Panel;
        private PictureBox p2ShortLengthCalculator;
        private NumericUpDown shortLengthP2PE;
        private Label shortLengthP2LO;
        private GroupBox groupBox1;
        private PictureBox thruLenghtCalculator;
        protected Label lossFrequencyLabel;
        protected Label thruLengthLabel;
        /// <summary>
        /// Unlike the other numeric fields, this one gets no Minimum in InitializeComponent, so it
        /// keeps NumericUpDown's default of 0 and rejects negative frequencies.
        /// </summary>
        protected NumericUpDown thruLossFreqPE;
        protected NumericUpDown thruLengthPE;
        protected Label lineLossLabel;
        protected NumericUpDown thruLineLossPE;
        private PictureBox p1OpenLengthCalculator;
        private NumericUpDown openLengthP1PE;
        private Label openLengthP1LO;
        private PictureBox p2OpenLengthCalculator;
        private NumericUpDown openLengthP2PE;
        private Label openLengthP2LO;

        #endregion

        #region Local Variables

        //fields
        IFactoryRFCal rfCal = null;
        /// <summary>
        /// Backing values held in the cal object's own units. They are filled only from RfCal,
        /// never from the controls, so Apply reads the controls directly instead of these fields.
        /// </summary>
        double p1ShortLength = 0.0;
        double p2ShortLength = 0.0;
        double p1OpenLength = 0.0;
        double p2OpenLength = 0.0;
        double thruLength = 0.0;
        double thruLineLoss = 0.0;
        double thruRefFreq = 0.0;

        #endregion

        #region Required designer variable.
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion


        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>

        public FactoryRFCalSetupDlg()
            : base()
        {
            // This call is required by the designer.
            InitializeComponent();

        }



        #endregion

        #region internal delegate methods with data type formatting
        #region thruRefFreq
        /// <summary>
        /// Shows the reference frequency in GHz, so a stored 2.5e9 becomes "2.5". Convert.ToString
        /// formats with the current culture.
        /// </summary>
        void updateThruRefFreq() { this.thruLossFreqPE.Text = Convert.ToString(this.thruRefFreq / 1e9); }
        /// <summary>
        /// The setter stores the raw value and then refreshes the field. The same pattern repeats
        /// for every property below.
        /// </summary>
        private double ThruRefFreq
        {
            get { return this.thruRefFreq; }
            set
            {
                this.thruRefFreq = value;

                // Invoke marshals the refresh onto the control's thread when the setter runs on
                // another thread, because WinForms controls may only be touched from the thread
                // that created them. Invoke waits until the update has run.
                if (this.InvokeRequired) this.Invoke(new MethodInvoker(this.updateThruRefFreq));
                else this.updateThruRefFreq();
            }
        }
        #endregion
        #region thruLineLoss
        /// <summary>
        /// Line loss is divided by 1e3 for the dB/mm field, so 50 shows as "0.05".
        /// applySelBtn_Click multiplies by 1e3 to reverse this.
        /// </summary>
        void updateThruLineLoss() { this.thruLineLossPE.Text = Convert.ToString(this.thruLineLoss / 1e3); }
        private double ThruLineLoss
        {
            get { return this.thruLineLoss; }
            set
            {
                this.thruLineLoss = value;

                if (this.InvokeRequired) this.Invoke(new MethodInvoker(this.updateThruLineLoss));
                else this.updateThruLineLoss();
            }
        }
        #endregion
        #region thruLength
        /// <summary>
        /// Lengths are multiplied by 1e3 for the mm field, so 0.0125 shows as "12.5".
        /// GetAppropriateLength divides by 1e3 again on Apply.
        /// </summary>
        void updateThruLength() { this.thruLengthPE.Text = Convert.ToString(this.thruLength * 1e3); }
        private double ThruLength
        {
            get { return this.thruLength; }
            set
            {
                this.thruLength = value;

                if (this.InvokeRequired) this.Invoke(new MethodInvoker(this.updateThruLength));
                else this.updateThruLength();
            }
        }
        #endregion
        #region p2ShortLength
        void updatePort2ShortLength() { this.shortLengthP2PE.Text = Convert.ToString(this.p2ShortLength * 1e3); }
        private double P2ShortLength
        {
            get { return this.p2ShortLength; }
            set
            {
                this.p2ShortLength = value;

                if (this.InvokeRequired) this.Invoke(new MethodInvoker(this.updatePort2ShortLength));
                else this.updatePort2ShortLength();
            }
        }
        #endregion
        #region p2OpenLength
        void updatePort2OpenLength() { this.openLengthP2PE.Text = Convert.ToString(this.p2OpenLength * 1e3); }
        private double P2OpenLength
        {
            get { return this.p2OpenLength; }
            set
            {
                this.p2OpenLength = value;

                if (this.InvokeRequired) this.Invoke(new MethodInvoker(this.updatePort2OpenLength));
                else this.updatePort2OpenLength();
            }
        }
        #endregion
        #region p1ShortLength
        void updatePort1ShortLength() { this.shortLengthP1PE.Text = Convert.ToString(this.p1ShortLength * 1e3); }
        private double P1ShortLength
        {
            get { return this.p1ShortLength; }
            set
            {
                this.p1ShortLength = value;

                if (this.InvokeRequired) this.Invoke(new MethodInvoker(this.updatePort1ShortLength));
                else this.updatePort1ShortLength();
            }
        }
        #endregion
        #region p1OpenLength
        void updatePort1OpenLength() { this.openLengthP1PE.Text = Convert.ToString(this.p1OpenLength * 1e3); }
        private double P1OpenLength
        {
            get { return this.p1OpenLength; }
            set
            {
                this.p1OpenLength = value;

                if (this.InvokeRequired) this.Invoke(new MethodInvoker(this.updatePort1OpenLength));
                else this.updatePort1OpenLength();
            }
        }
        #endregion


        /// <summary>
        /// Assigned by SubscribeEvents on each visibility change and null until then.
        /// updateBaseLocalVariables and the Apply handler both rely on it being set.
        /// </summary>
        IFactoryRFCal RfCal
        {
            get { return this.rfCal; }
            set { this.rfCal = value; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Both showing and hiding the dialog call SubscribeEvents, but only showing reloads the
        /// fields. Unapplied edits are therefore overwritten by the cal values the next time the
        /// dialog is shown.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            //
            //  If the dialog is de-activated, then Channels will be null
            //
            if (Channels != null)
            {
                SubscribeEvents(Visible);
            }
        }


        /// <summary>
        /// Resolves through CurrentApp, so it only has a meaningful value after SubscribeEvents has
        /// assigned CurrentApp.
        /// </summary>
        private ITrace ActiveTrace
        {
            get
            {
                return CurrentApp.TraceCollection.ActiveTrace;
            }
        }

        #endregion

        #region Event Subscriptions

        /// <summary>
        /// Copies every editable value out of RfCal through the properties, so each assignment
        /// updates both the backing field and the matching control's text. RfCal must already be
        /// set.
        /// </summary>
        protected void updateBaseLocalVariables()
        {
            // This dialog reads and writes only the Thru12 entry of Thrus.
            this.ThruLength = RfCal.Thrus[MTEnum.TransmissionPort.Thru12].Length;
            this.ThruLineLoss = RfCal.Thrus[MTEnum.TransmissionPort.Thru12].LineLoss;
            this.ThruRefFreq = RfCal.Thrus[MTEnum.TransmissionPort.Thru12].RefFrequency;

            // Open offsets go to the left-hand field of each port panel and short offsets to the
            // right-hand field.
            P1ShortLength = RfCal.ResponsePorts[MTEnum.PortNumberEnum.One].ShortOffsetLength;
            P1OpenLength = RfCal.ResponsePorts[MTEnum.PortNumberEnum.One].OpenOffsetLength;

            P2ShortLength = RfCal.ResponsePorts[MTEnum.PortNumberEnum.Two].ShortOffsetLength;
            P2OpenLength = RfCal.ResponsePorts[MTEnum.PortNumberEnum.Two].OpenOffsetLength;
        }

        /// <summary>
        /// Refreshes CurrentApp and RfCal from the active channel and the factory cal on every
        /// call, whether subscribing or not. It reloads the fields only when subscribe is true; the
        /// false branch does nothing further.
        /// </summary>
        protected void SubscribeEvents(bool subscribe)
        {
            CurrentApp = Channels.ActiveChannel.CurrentApplication;
            this.RfCal = SystemControl.FactoryCal.RFCal;

            if (subscribe)
            {
                // Replaces the designer's placeholder status text with a blank.
                this.toolStripStatusLabel.Text = " ";
                updateBaseLocalVariables();
            }
            else
            {
            }
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Closes without writing anything to RfCal, so values typed into the fields are dropped.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        #region Worker Functions


        /// <summary>
        /// Re-enables the dialog and forces a repaint; the status label text is left unchanged.
        /// </summary>
        private void UpdateStatusLabel()
        {
            this.Enabled = true;
            this.Invalidate();
        }

        /// <summary>
        /// Converts a mm field value into the cal object's length units, so 25.4 gives 0.0254.
        /// </summary>
        double GetAppropriateLength(NumericUpDown l)
        {
            double tempDbl = 0;
            tempDbl = Convert.ToDouble(l.Value) / 1e3;
            return tempDbl;
        }

        #endregion


        #region Base User Entered Parameter changed methods

        /// <summary>
        /// Writes all seven field values into RfCal in a single pass. If any assignment throws, the
        /// remaining ones are skipped and the error is logged. The finally block still sets
        /// SendCommit and closes the dialog, whether all, some or none of the values were written.
        /// </summary>
        private void applySelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.RfCal.Thrus[MTEnum.TransmissionPort.Thru12].Length = GetAppropriateLength(this.thruLengthPE);
                // The field is in dB/mm; multiplying by 1e3 turns 0.05 back into 50.
                this.RfCal.Thrus[MTEnum.TransmissionPort.Thru12].LineLoss = Convert.ToDouble(this.thruLineLossPE.Value) * 1e3;
                // Converts the GHz field back to the cal object's units, so 2.5 becomes 2.5e9.
                this.RfCal.Thrus[MTEnum.TransmissionPort.Thru12].RefFrequency = Convert.ToDouble(this.thruLossFreqPE.Value) * 1e9;

                this.RfCal.ResponsePorts[MTEnum.PortNumberEnum.One].ShortOffsetLength = GetAppropriateLength(this.shortLengthP1PE);
                this.RfCal.ResponsePorts[MTEnum.PortNumberEnum.Two].ShortOffsetLength = GetAppropriateLength(this.shortLengthP2PE);

                this.RfCal.ResponsePorts[MTEnum.PortNumberEnum.One].OpenOffsetLength = GetAppropriateLength(this.openLengthP1PE);
                this.RfCal.ResponsePorts[MTEnum.PortNumberEnum.Two].OpenOffsetLength = GetAppropriateLength(this.openLengthP2PE);

            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in applySelBtn_Click of TDAdvancedGateSetupDlg.", ex);
            }
            finally
            {
                SendCommit = true;
                this.Close();
            }
        }


        /// <summary>
        /// All calculator handlers share the "ConvertPsToMmDialog" entry in DialogCollections.
        /// After changeDialog_Click returns, the converter's LengthInMM is read and copied into
        /// this handler's field, here the port 1 short length.
        /// </summary>
        private void p1ShortLengthCalculator_Click(object sender, EventArgs e)
        {
            subDialogName = "ConvertPsToMmDialog";
            base.changeDialog_Click(sender, e);

            try
            {
                // A failed cast to ConvertpsTOmmDlg or a failed conversion to decimal throws into
                // the catch below, and the field keeps its previous value.
                decimal tmpValue = Convert.ToDecimal(((ConvertpsTOmmDlg)this.DialogCollections[subDialogName]).LengthInMM);
                // Clamping is needed because setting NumericUpDown.Value outside Minimum..Maximum
                // throws ArgumentOutOfRangeException. A converter result beyond either bound is
                // pinned to that bound.
                if (tmpValue > this.shortLengthP1PE.Maximum)
                {
                    tmpValue = this.shortLengthP1PE.Maximum;
                }
                else if (tmpValue < this.shortLengthP1PE.Minimum)
                {
                    tmpValue = this.shortLengthP1PE.Minimum;
                }
                this.shortLengthP1PE.Value = tmpValue;
            }
            catch (Exception ex)
            {
                // Failures are logged only as information; the user sees no message.
                this.WriteInfoToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as the port 1 short handler, but it fills the port 1 open field.
        /// </summary>
        private void p1OpenLengthCalculator_Click(object sender, EventArgs e)
        {
            subDialogName = "ConvertPsToMmDialog";
            base.changeDialog_Click(sender, e);

            try
            {
                decimal tmpValue = Convert.ToDecimal(((ConvertpsTOmmDlg)this.DialogCollections[subDialogName]).LengthInMM);
                if (tmpValue > this.openLengthP1PE.Maximum)
                {
                    tmpValue = this.openLengthP1PE.Maximum;
                }
                else if (tmpValue < this.openLengthP1PE.Minimum)
                {
                    tmpValue = this.openLengthP1PE.Minimum;
                }
                this.openLengthP1PE.Value = tmpValue;
            }
            catch (Exception ex)
            {
                this.WriteInfoToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// Same flow, filling the port 2 short field.
        /// </summary>
        private void p2ShortLengthCalculator_Click(object sender, EventArgs e)
        {
            subDialogName = "ConvertPsToMmDialog";
            base.changeDialog_Click(sender, e);

            try
            {
                decimal tmpValue = Convert.ToDecimal(((ConvertpsTOmmDlg)this.DialogCollections[subDialogName]).LengthInMM);
                if (tmpValue > this.shortLengthP2PE.Maximum)
                {
                    tmpValue = this.shortLengthP2PE.Maximum;
                }
                else if (tmpValue < this.shortLengthP2PE.Minimum)
                {
                    tmpValue = this.shortLengthP2PE.Minimum;
                }
                this.shortLengthP2PE.Value = tmpValue;
            }
            catch (Exception ex)
            {
                this.WriteInfoToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// Same flow, filling the port 2 open field.
        /// </summary>
        private void p2OpenLengthCalculator_Click(object sender, EventArgs e)
        {
            subDialogName = "ConvertPsToMmDialog";
            base.changeDialog_Click(sender, e);

            try
            {
                decimal tmpValue = Convert.ToDecimal(((ConvertpsTOmmDlg)this.DialogCollections[subDialogName]).LengthInMM);
                if (tmpValue > this.openLengthP2PE.Maximum)
                {
                    tmpValue = this.openLengthP2PE.Maximum;
                }
                else if (tmpValue < this.openLengthP2PE.Minimum)
                {
                    tmpValue = this.openLengthP2PE.Minimum;
                }
                this.openLengthP2PE.Value = tmpValue;
            }
            catch (Exception ex)
            {
                this.WriteInfoToEventLog(ex.Message);
            }
        }

        /// <summary>
        /// Same flow for the thru length. The converter already gives mm, so the value goes into
        /// the field without extra scaling.
        /// </summary>
        private void thruLenghtCalculator_Click(object sender, EventArgs e)
        {
            subDialogName = "ConvertPsToMmDialog";
            base.changeDialog_Click(sender, e);

            try
            {
                decimal tmpValue = Convert.ToDecimal(((ConvertpsTOmmDlg)this.DialogCollections[subDialogName]).LengthInMM);
                if (tmpValue > this.thruLengthPE.Maximum)
                {
                    tmpValue = this.thruLengthPE.Maximum;
                }
                else if (tmpValue < this.thruLengthPE.Minimum)
                {
                    tmpValue = this.thruLengthPE.Minimum;
                }
                this.thruLengthPE.Value = tmpValue;
            }
            catch (Exception ex)
            {
                this.WriteInfoToEventLog(ex.Message);
            }
        }
        #endregion


        #endregion

        #region Member changed methods
        /// <summary>
        /// Hooked to the Leave event of every numeric field. It only forwards to the base handler,
        /// so any behaviour on leaving a field comes from the base class.
        /// </summary>
        protected override void numericEntries_Leave_Generic(object sender, EventArgs e)
        {
            base.numericEntries_Leave_Generic(sender, e);
        }
        #endregion


        #region  Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when present, then lets the base class release its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactoryRFCalSetupDlg));
            this.applySelBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.port1GroupBox = new System.Windows.Forms.GroupBox();
            this.port1Panel = new System.Windows.Forms.Panel();
            this.p1OpenLengthCalculator = new System.Windows.Forms.PictureBox();
            this.openLengthP1PE = new System.Windows.Forms.NumericUpDown();
            this.openLengthP1LO = new System.Windows.Forms.Label();
            this.p1ShortLengthCalculator = new System.Windows.Forms.PictureBox();
            this.shortLengthP1PE = new System.Windows.Forms.NumericUpDown();
            this.shortLengthP1LO = new System.Windows.Forms.Label();
            this.port2GrpBox = new System.Windows.Forms.GroupBox();
            this.port2Panel = new System.Windows.Forms.Panel();
            this.p2OpenLengthCalculator = new System.Windows.Forms.PictureBox();
            this.openLengthP2PE = new System.Windows.Forms.NumericUpDown();
            this.openLengthP2LO = new System.Windows.Forms.Label();
            this.p2ShortLengthCalculator = new System.Windows.Forms.PictureBox();
            this.shortLengthP2PE = new System.Windows.Forms.NumericUpDown();
            this.shortLengthP2LO = new System.Windows.Forms.Label();
            this.thruLineLossPE = new System.Windows.Forms.NumericUpDown();
            this.lineLossLabel = new System.Windows.Forms.Label();
            this.thruLengthPE = new System.Windows.Forms.NumericUpDown();
            this.thruLossFreqPE = new System.Windows.Forms.NumericUpDown();
            this.thruLengthLabel = new System.Windows.Forms.Label();
            this.lossFrequencyLabel = new System.Windows.Forms.Label();
            this.thruLenghtCalculator = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.port1GroupBox.SuspendLayout();
            this.port1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p1OpenLengthCalculator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.openLengthP1PE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1ShortLengthCalculator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortLengthP1PE)).BeginInit();
            this.port2GrpBox.SuspendLayout();
            this.port2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p2OpenLengthCalculator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.openLengthP2PE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2ShortLengthCalculator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortLengthP2PE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thruLineLossPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thruLengthPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thruLossFreqPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thruLenghtCalculator)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.groupBox1);
            this.scrollablePanel.Controls.Add(this.port2GrpBox);
            this.scrollablePanel.Controls.Add(this.port1GroupBox);
            this.scrollablePanel.Controls.Add(this.statusStrip);
            this.scrollablePanel.Controls.Add(this.cancelBtn);
            this.scrollablePanel.Controls.Add(this.applySelBtn);
            this.scrollablePanel.Size = new System.Drawing.Size(407, 401);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(407, 401);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(407, 426);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // applySelBtn
            // 
            this.applySelBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Cyan;
            this.applySelBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.applySelBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.applySelBtn.Location = new System.Drawing.Point(73, 304);
            this.applySelBtn.Name = "applySelBtn";
            this.applySelBtn.Size = new System.Drawing.Size(99, 34);
            this.applySelBtn.TabIndex = 4;
            this.applySelBtn.Text = "Apply";
            this.applySelBtn.UseVisualStyleBackColor = true;
            this.applySelBtn.Click += new System.EventHandler(this.applySelBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelBtn.Location = new System.Drawing.Point(219, 304);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(87, 34);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 375);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(403, 22);
            this.statusStrip.TabIndex = 13;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel.Text = "toolStripStatusLabel1";
            // 
            // port1GroupBox
            // 
            this.port1GroupBox.Controls.Add(this.port1Panel);
            this.port1GroupBox.Location = new System.Drawing.Point(10, 26);
            this.port1GroupBox.Name = "port1GroupBox";
            this.port1GroupBox.Size = new System.Drawing.Size(370, 79);
            this.port1GroupBox.TabIndex = 1;
            this.port1GroupBox.TabStop = false;
            this.port1GroupBox.Text = "Port 1 Setup";
            // 
            // port1Panel
            // 
            this.port1Panel.Controls.Add(this.p1OpenLengthCalculator);
            this.port1Panel.Controls.Add(this.openLengthP1PE);
            this.port1Panel.Controls.Add(this.openLengthP1LO);
            this.port1Panel.Controls.Add(this.p1ShortLengthCalculator);
            this.port1Panel.Controls.Add(this.shortLengthP1PE);
            this.port1Panel.Controls.Add(this.shortLengthP1LO);
            this.port1Panel.Location = new System.Drawing.Point(6, 19);
            this.port1Panel.Name = "port1Panel";
            this.port1Panel.Size = new System.Drawing.Size(350, 48);
            this.port1Panel.TabIndex = 0;
            // 
            // p1OpenLengthCalculator
            // 
            this.p1OpenLengthCalculator.Image = ((System.Drawing.Image)(resources.GetObject("p1OpenLengthCalculator.Image")));
            this.p1OpenLengthCalculator.Location = new System.Drawing.Point(144, 25);
            this.p1OpenLengthCalculator.Name = "p1OpenLengthCalculator";
            this.p1OpenLengthCalculator.Size = new System.Drawing.Size(13, 17);
            this.p1OpenLengthCalculator.TabIndex = 49;
            this.p1OpenLengthCalculator.TabStop = false;
            this.p1OpenLengthCalculator.Click += new System.EventHandler(this.p1OpenLengthCalculator_Click);
            // 
            // openLengthP1PE
            // 
            this.openLengthP1PE.DecimalPlaces = 4;
            this.openLengthP1PE.Location = new System.Drawing.Point(38, 25);
            this.openLengthP1PE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.openLengthP1PE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.openLengthP1PE.Name = "openLengthP1PE";
            this.openLengthP1PE.Size = new System.Drawing.Size(100, 20);
            this.openLengthP1PE.TabIndex = 1;
            this.openLengthP1PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // openLengthP1LO
            // 
            this.openLengthP1LO.AutoSize = true;
            this.openLengthP1LO.Location = new System.Drawing.Point(35, 9);
            this.openLengthP1LO.Name = "openLengthP1LO";
            this.openLengthP1LO.Size = new System.Drawing.Size(94, 13);
            this.openLengthP1LO.TabIndex = 0;
            this.openLengthP1LO.Text = "Open Length (mm)";
            // 
            // p1ShortLengthCalculator
            // 
            this.p1ShortLengthCalculator.Image = ((System.Drawing.Image)(resources.GetObject("p1ShortLengthCalculator.Image")));
            this.p1ShortLengthCalculator.Location = new System.Drawing.Point(309, 25);
            this.p1ShortLengthCalculator.Name = "p1ShortLengthCalculator";
            this.p1ShortLengthCalculator.Size = new System.Drawing.Size(13, 17);
            this.p1ShortLengthCalculator.TabIndex = 46;
            this.p1ShortLengthCalculator.TabStop = false;
            this.p1ShortLengthCalculator.Click += new System.EventHandler(this.p1ShortLengthCalculator_Click);
            // 
            // shortLengthP1PE
            // 
            this.shortLengthP1PE.DecimalPlaces = 4;
            this.shortLengthP1PE.Location = new System.Drawing.Point(203, 25);
            this.shortLengthP1PE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.shortLengthP1PE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.shortLengthP1PE.Name = "shortLengthP1PE";
            this.shortLengthP1PE.Size = new System.Drawing.Size(100, 20);
            this.shortLengthP1PE.TabIndex = 2;
            this.shortLengthP1PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // shortLengthP1LO
            // 
            this.shortLengthP1LO.AutoSize = true;
            this.shortLengthP1LO.Location = new System.Drawing.Point(200, 9);
            this.shortLengthP1LO.Name = "shortLengthP1LO";
            this.shortLengthP1LO.Size = new System.Drawing.Size(93, 13);
            this.shortLengthP1LO.TabIndex = 0;
            this.shortLengthP1LO.Text = "Short Length (mm)";
            // 
            // port2GrpBox
            // 
            this.port2GrpBox.Controls.Add(this.port2Panel);
            this.port2GrpBox.Location = new System.Drawing.Point(10, 111);
            this.port2GrpBox.Name = "port2GrpBox";
            this.port2GrpBox.Size = new System.Drawing.Size(370, 79);
            this.port2GrpBox.TabIndex = 2;
            this.port2GrpBox.TabStop = false;
            this.port2GrpBox.Text = "Port 2 Setup";
            // 
            // port2Panel
            // 
            this.port2Panel.Controls.Add(this.p2OpenLengthCalculator);
            this.port2Panel.Controls.Add(this.openLengthP2PE);
            this.port2Panel.Controls.Add(this.openLengthP2LO);
            this.port2Panel.Controls.Add(this.p2ShortLengthCalculator);
            this.port2Panel.Controls.Add(this.shortLengthP2PE);
            this.port2Panel.Controls.Add(this.shortLengthP2LO);
            this.port2Panel.Location = new System.Drawing.Point(6, 19);
            this.port2Panel.Name = "port2Panel";
            this.port2Panel.Size = new System.Drawing.Size(350, 48);
            this.port2Panel.TabIndex = 0;
            // 
            // p2OpenLengthCalculator
            // 
            this.p2OpenLengthCalculator.Image = ((System.Drawing.Image)(resources.GetObject("p2OpenLengthCalculator.Image")));
            this.p2OpenLengthCalculator.Location = new System.Drawing.Point(144, 25);
            this.p2OpenLengthCalculator.Name = "p2OpenLengthCalculator";
            this.p2OpenLengthCalculator.Size = new System.Drawing.Size(13, 17);
            this.p2OpenLengthCalculator.TabIndex = 49;
            this.p2OpenLengthCalculator.TabStop = false;
            this.p2OpenLengthCalculator.Click += new System.EventHandler(this.p2OpenLengthCalculator_Click);
            // 
            // openLengthP2PE
            // 
            this.openLengthP2PE.DecimalPlaces = 4;
            this.openLengthP2PE.Location = new System.Drawing.Point(38, 25);
            this.openLengthP2PE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.openLengthP2PE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.openLengthP2PE.Name = "openLengthP2PE";
            this.openLengthP2PE.Size = new System.Drawing.Size(100, 20);
            this.openLengthP2PE.TabIndex = 1;
            this.openLengthP2PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // openLengthP2LO
            // 
            this.openLengthP2LO.AutoSize = true;
            this.openLengthP2LO.Location = new System.Drawing.Point(35, 9);
            this.openLengthP2LO.Name = "openLengthP2LO";
            this.openLengthP2LO.Size = new System.Drawing.Size(94, 13);
            this.openLengthP2LO.TabIndex = 0;
            this.openLengthP2LO.Text = "Open Length (mm)";
            // 
            // p2ShortLengthCalculator
            // 
            this.p2ShortLengthCalculator.Image = ((System.Drawing.Image)(resources.GetObject("p2ShortLengthCalculator.Image")));
            this.p2ShortLengthCalculator.Location = new System.Drawing.Point(309, 25);
            this.p2ShortLengthCalculator.Name = "p2ShortLengthCalculator";
            this.p2ShortLengthCalculator.Size = new System.Drawing.Size(13, 17);
            this.p2ShortLengthCalculator.TabIndex = 46;
            this.p2ShortLengthCalculator.TabStop = false;
            this.p2ShortLengthCalculator.Click += new System.EventHandler(this.p2ShortLengthCalculator_Click);
            // 
            // shortLengthP2PE
            // 
            this.shortLengthP2PE.DecimalPlaces = 4;
            this.shortLengthP2PE.Location = new System.Drawing.Point(203, 25);
            this.shortLengthP2PE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.shortLengthP2PE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.shortLengthP2PE.Name = "shortLengthP2PE";
            this.shortLengthP2PE.Size = new System.Drawing.Size(100, 20);
            this.shortLengthP2PE.TabIndex = 2;
            this.shortLengthP2PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // shortLengthP2LO
            // 
            this.shortLengthP2LO.AutoSize = true;
            this.shortLengthP2LO.Location = new System.Drawing.Point(200, 9);
            this.shortLengthP2LO.Name = "shortLengthP2LO";
            this.shortLengthP2LO.Size = new System.Drawing.Size(93, 13);
            this.shortLengthP2LO.TabIndex = 0;
            this.shortLengthP2LO.Text = "Short Length (mm)";
            // 
            // thruLineLossPE
            // 
            this.thruLineLossPE.DecimalPlaces = 2;
            this.thruLineLossPE.Location = new System.Drawing.Point(134, 42);
            this.thruLineLossPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.thruLineLossPE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.thruLineLossPE.Name = "thruLineLossPE";
            this.thruLineLossPE.Size = new System.Drawing.Size(102, 20);
            this.thruLineLossPE.TabIndex = 2;
            this.thruLineLossPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // lineLossLabel
            // 
            this.lineLossLabel.AutoSize = true;
            this.lineLossLabel.Location = new System.Drawing.Point(131, 23);
            this.lineLossLabel.Name = "lineLossLabel";
            this.lineLossLabel.Size = new System.Drawing.Size(91, 13);
            this.lineLossLabel.TabIndex = 0;
            this.lineLossLabel.Text = "Line loss (dB/mm)";
            // 
            // thruLengthPE
            // 
            this.thruLengthPE.DecimalPlaces = 4;
            this.thruLengthPE.Location = new System.Drawing.Point(11, 42);
            this.thruLengthPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.thruLengthPE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.thruLengthPE.Name = "thruLengthPE";
            this.thruLengthPE.Size = new System.Drawing.Size(102, 20);
            this.thruLengthPE.TabIndex = 1;
            this.thruLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // thruLossFreqPE
            // 
            this.thruLossFreqPE.DecimalPlaces = 4;
            this.thruLossFreqPE.Location = new System.Drawing.Point(257, 42);
            this.thruLossFreqPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.thruLossFreqPE.Name = "thruLossFreqPE";
            this.thruLossFreqPE.Size = new System.Drawing.Size(102, 20);
            this.thruLossFreqPE.TabIndex = 3;
            this.thruLossFreqPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // thruLengthLabel
            // 
            this.thruLengthLabel.AutoSize = true;
            this.thruLengthLabel.Location = new System.Drawing.Point(8, 20);
            this.thruLengthLabel.Name = "thruLengthLabel";
            this.thruLengthLabel.Size = new System.Drawing.Size(65, 13);
            this.thruLengthLabel.TabIndex = 0;
            this.thruLengthLabel.Text = "Length (mm)";
            // 
            // lossFrequencyLabel
            // 
            this.lossFrequencyLabel.AutoSize = true;
            this.lossFrequencyLabel.Location = new System.Drawing.Point(254, 23);
            this.lossFrequencyLabel.Name = "lossFrequencyLabel";
            this.lossFrequencyLabel.Size = new System.Drawing.Size(101, 13);
            this.lossFrequencyLabel.TabIndex = 0;
            this.lossFrequencyLabel.Text = "@ Frequency (GHz)";
            // 
            // thruLenghtCalculator
            // 
            this.thruLenghtCalculator.Image = ((System.Drawing.Image)(resources.GetObject("thruLenghtCalculator.Image")));
            this.thruLenghtCalculator.Location = new System.Drawing.Point(77, 19);
            this.thruLenghtCalculator.Name = "thruLenghtCalculator";
            this.thruLenghtCalculator.Size = new System.Drawing.Size(13, 17);
            this.thruLenghtCalculator.TabIndex = 46;
            this.thruLenghtCalculator.TabStop = false;
            this.thruLenghtCalculator.Click += new System.EventHandler(this.thruLenghtCalculator_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.thruLenghtCalculator);
            this.groupBox1.Controls.Add(this.lossFrequencyLabel);
            this.groupBox1.Controls.Add(this.thruLengthLabel);
            this.groupBox1.Controls.Add(this.thruLossFreqPE);
            this.groupBox1.Controls.Add(this.thruLengthPE);
            this.groupBox1.Controls.Add(this.lineLossLabel);
            this.groupBox1.Controls.Add(this.thruLineLossPE);
            this.groupBox1.Location = new System.Drawing.Point(11, 197);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(369, 81);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thru Parameters";
            // 
            // FactoryRFCalSetupDlg
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 426);
            this.DialogName = "FactoryRFCalSetupDlg";
            this.Name = "FactoryRFCalSetupDlg";
            this.ShowIcon = false;
            this.Text = "Factory RF Cal Setup";
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.port1GroupBox.ResumeLayout(false);
            this.port1Panel.ResumeLayout(false);
            this.port1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p1OpenLengthCalculator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openLengthP1PE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1ShortLengthCalculator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortLengthP1PE)).EndInit();
            this.port2GrpBox.ResumeLayout(false);
            this.port2Panel.ResumeLayout(false);
            this.port2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p2OpenLengthCalculator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openLengthP2PE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2ShortLengthCalculator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortLengthP2PE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thruLineLossPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thruLengthPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thruLossFreqPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thruLenghtCalculator)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
