/*
 * A window that steps a user through a factory RF calibration and mirrors its progress back from
 * the RF cal object. Each time it becomes visible it starts a calibration, subscribes to the
 * object's two events and resets its check boxes; when it is hidden it unsubscribes. A measure
 * button disables the whole dialog, posts a status message and asks for one standard on port A or
 * B, or for the A–B thru. A CalMeasureTableEvent re-enables the dialog and ticks the matching
 * check box. A CompleteNeededMeasurementEvent carrying true enables Done, which finishes the
 * calibration and closes the window; Abort cancels the calibration and closes it. Updates that may
 * arrive off the UI thread go through Invoke. These updates use the seven check flags and the
 * status color and message fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AC_MiddleTierPublic;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class FactoryRFCalCalibrateDlg : BaseDialogControl
    {
        #region Private & Privtected Members


        private Button cancelBtn;
        private Button doneBtn;
        /// <summary>
        /// Reassigned from SystemControl.FactoryCal.RFCal on every SubscribeEvents call. It stays
        /// null until the dialog first becomes visible while Channels is set, and the click
        /// handlers dereference it without a check.
        /// </summary>
        private IFactoryRFCal rfCal = null;
        private StatusStrip statusStrip;

        private ToolStripStatusLabel toolStripStatusLabel;
        /// <summary>
        /// UpdateStatusLabel stores the color and message here before UpdateStatusStrip reads them.
        /// This is needed because a MethodInvoker target takes no arguments.
        /// </summary>
        private Color statusStripColor = Color.Green;
        private string statusStripMsg = "";
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox shortCheckBoxP1;
        private System.Windows.Forms.Button measureShortP1;
        private System.Windows.Forms.CheckBox loadCheckBoxP1;
        private System.Windows.Forms.Button measureLoadP1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox thruCheckBox;
        private System.Windows.Forms.Button measureThru;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox loadCheckBoxP2;
        private System.Windows.Forms.Button measureLoadP2;
        private System.Windows.Forms.CheckBox shortCheckBoxP2;
        private System.Windows.Forms.Button measureShortP2;
        private System.Windows.Forms.Label p1Note;
        private System.Windows.Forms.CheckBox openCheckBoxP2;
        private System.Windows.Forms.Button measureOpenP2;
        private System.Windows.Forms.CheckBox openCheckBoxP1;
        private System.Windows.Forms.Button measureOpenP1;
        /// <summary>
        /// These flags back the seven properties below. The check boxes are disabled in the
        /// designer, so only these flags, set through the properties, change what the user sees
        /// ticked.
        /// </summary>
        private bool loadP1Checked = false;
        private bool loadP2Checked = false;
        private bool shortP1Checked = false;
        private bool shortP2Checked = false;
        private bool openP1Checked = false;
        private bool openP2Checked = false;
        private bool thruChecked = false;

        /// <summary>
        /// Each Set…CheckBox method is a parameterless MethodInvoker target. It reads the
        /// property's stored value instead of taking it as an argument, so the property setter has
        /// to store the field first.
        /// </summary>
        private void SetShortCheckBoxP1()
        {
        
            shortCheckBoxP1.Checked = ShortP1Checked;
        }
        private void SetShortCheckBoxP2()
        {
           
            shortCheckBoxP2.Checked = ShortP2Checked;
        }

        private void SetOpenCheckBoxP1()
        {
            openCheckBoxP1.Checked = OpenP1Checked;
        }
        private void SetOpenCheckBoxP2()
        {
            openCheckBoxP2.Checked = OpenP2Checked;
        }
        private void SetLoadCheckBoxP1()
        {
            loadCheckBoxP1.Checked = LoadP1Checked;
        }
        private void SetLoadCheckBoxP2()
        {
            loadCheckBoxP2.Checked = LoadP2Checked;
        }

        private void SetThruCheckBox()
        {
            thruCheckBox.Checked = ThruChecked;
        }

        /// <summary>
        /// Every check-flag setter follows the same pattern: store the value, then copy it into the
        /// check box on the UI thread. Invoke is synchronous, so a caller on another thread waits
        /// until the box has been updated.
        /// </summary>
        private bool ThruChecked
        {
            get { return thruChecked; }
            set
            {
                thruChecked = value;
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(SetThruCheckBox));
                else
                    SetThruCheckBox();
            }
        }

        private bool OpenP1Checked
        {
            get { return openP1Checked; }
            set
            {
                openP1Checked = value;
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(SetOpenCheckBoxP1));
                else
                    SetOpenCheckBoxP1();
            }
        }
        private bool OpenP2Checked
        {
            get { return openP2Checked; }
            set
            {
                openP2Checked = value;
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(SetOpenCheckBoxP2));
                else
                    SetOpenCheckBoxP2();
            }
        }
        private bool LoadP1Checked
        {
            get { return loadP1Checked; }
            set
            {
                loadP1Checked = value;
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(SetLoadCheckBoxP1));
                else
                    SetLoadCheckBoxP1();
            }
        }
        private bool LoadP2Checked
        {
            get { return loadP2Checked; }
            set
            {
                loadP2Checked = value;
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(SetLoadCheckBoxP2));
                else
                    SetLoadCheckBoxP2();
            }
        }

        /// <summary>
        /// Unlike the other flags, this and ShortP2Checked are public. Setting either one from
        /// outside the dialog updates its box through the same marshalled path.
        /// </summary>
        public bool ShortP1Checked
        {
            get { return shortP1Checked; }
            set
            {
                shortP1Checked = value;
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(SetShortCheckBoxP1));
                else
                    SetShortCheckBoxP1();
            }
        }

        public bool ShortP2Checked
        {
            get { return shortP2Checked; }
            set
            {
                shortP2Checked = value;
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(SetShortCheckBoxP2));
                else
                    SetShortCheckBoxP2();
            }
        }
        #endregion
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Constructor & Destructor
        /// <summary>
        /// With ControlBox off there is no title-bar close button, so Done and Abort are the only
        /// exits this class provides.
        /// </summary>
        public FactoryRFCalCalibrateDlg()
        {
            InitializeComponent();
            ControlBox = false;
        }

        private IFactoryRFCal RfCal
        {
            get { return rfCal; }

            set { rfCal = value; }
        }


        /// <summary>
        /// When Visible turns true this subscribes, starts a new calibration and clears the boxes;
        /// when it turns false it unsubscribes. If Channels is null, neither happens, so RfCal
        /// stays unset.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Channels != null)
            {
                SubscribeEvents(Visible);
            }
        }
        /// <summary>
        /// This reads through CurrentApp, which SubscribeEvents assigns, so it depends on the
        /// dialog having been shown at least once.
        /// </summary>
        private ITrace ActiveTrace
        {
            get { return CurrentApp.TraceCollection.ActiveTrace; }
        }

        /// <summary>
        /// Done stays disabled until CompleteNeededMeasurementEvent reports true. Clearing the
        /// boxes also re-enables the dialog through SetCheckBoxes.
        /// </summary>
        protected void updateBaseLocalVariables()
        {
            doneBtn.Enabled = false;
            SetCheckBoxes();
        }

        /// <summary>
        /// CurrentApp and RfCal are refetched on both paths. Unsubscribing therefore detaches the
        /// handlers from whatever RFCal object is current at that moment.
        /// </summary>
        protected void SubscribeEvents(bool subscribe)
        {
            CurrentApp = Channels.ActiveChannel.CurrentApplication;
            RfCal = SystemControl.FactoryCal.RFCal;
            if (subscribe)
            {
                UpdateStatusLabel(Color.Green, " ");
                // StartCal runs before the two handlers are attached. Events raised from inside
                // StartCal do not reach this dialog.
                RfCal.StartCal();
                RfCal.CompleteNeededMeasurementEvent += RfCal_CompleteNeededMeasurementEvent;
                RfCal.CalMeasureTableEvent += RfCal_CalMeasureTableEvent;
                SendCommit = true;
                toolStripStatusLabel.Text = " ";

                CurrentApp = Channels.ActiveChannel.CurrentApplication;
                updateBaseLocalVariables();
            }
            else
            {
                RfCal.CompleteNeededMeasurementEvent -= RfCal_CompleteNeededMeasurementEvent;
                RfCal.CalMeasureTableEvent -= RfCal_CalMeasureTableEvent;
            }
        }

        /// <summary>
        /// Maps A, B, C and D to PortA through PortD. Any other value leaves calPort at the default
        /// value of the CalPort enum.
        /// </summary>
        private MTEnum.CalPort ConvertToCalPort(MTEnum.PortNumberEnum port)
        {
            MTEnum.CalPort calPort = new MTEnum.CalPort();
            switch (port)
            {
                case MTEnum.PortNumberEnum.A:
                    calPort = MTEnum.CalPort.PortA;
                    break;
                case MTEnum.PortNumberEnum.B:
                    calPort = MTEnum.CalPort.PortB;
                    break;
                case MTEnum.PortNumberEnum.C:
                    calPort = MTEnum.CalPort.PortC;
                    break;
                case MTEnum.PortNumberEnum.D:
                    calPort = MTEnum.CalPort.PortD;
                    break;
            }
            return calPort;
        }

        /// <summary>
        /// Re-enables the dialog and clears all seven flags. Each assignment also updates its box
        /// on the UI thread.
        /// </summary>
        private void SetCheckBoxes()
        {
            DisableEnableSelf(true);
            ShortP1Checked = false;
            ShortP2Checked = false;
            OpenP1Checked = false;
            OpenP2Checked = false;
            ThruChecked = false;
            LoadP1Checked = false;
            LoadP2Checked = false;
        }

        /// <summary>
        /// Port routing: PortX sets the port 1 flag, and any other port (PortY or TransmissionPort)
        /// sets the port 2 flag. Thru ignores the port, and measurement types not listed change
        /// nothing. For example, Load with done false on PortY clears LoadP2Checked.
        /// </summary>
        private void SetCheckBoxes(MTEnum.CalMeasurementType type, bool done, GUIEnum.GUIPort port)
        {
            switch (type)
            {
                case MTEnum.CalMeasurementType.Short:
                    if (port == GUIEnum.GUIPort.PortX) ShortP1Checked = done; else ShortP2Checked = done;
                    break;
                case MTEnum.CalMeasurementType.Open:
                    if (port == GUIEnum.GUIPort.PortX) OpenP1Checked = done; else OpenP2Checked = done;
                    break;
                case MTEnum.CalMeasurementType.Thru:
                    ThruChecked = done;
                    break;
                case MTEnum.CalMeasurementType.Load:
                    if (port == GUIEnum.GUIPort.PortX) LoadP1Checked = done; else LoadP2Checked = done;
                    break;
            }
        }

        /// <summary>
        /// Every result re-enables the dialog and blanks the status text, whether or not the
        /// measurement succeeded. Only the check boxes reflect args.IsDone. A result that is not
        /// single-changed resets every box.
        /// </summary>
        private void SetMeasureComplete(CalMeasurementEventArgs args)
        {
            DisableEnableSelf(true);
            UpdateStatusLabel(Color.Green, "");
            if (args.IsSingleChanged)
            {
                // PortA maps to PortX, PortB to PortY, and anything else to TransmissionPort. For
                // example, CurrentPort PortB with Short and IsDone true gives PortY, so
                // SetCheckBoxes sets ShortP2Checked to true.
                GUIEnum.GUIPort port = args.CurrentPort == ConvertToCalPort(MTEnum.PortNumberEnum.A) ? GUIEnum.GUIPort.PortX : (args.CurrentPort == ConvertToCalPort(MTEnum.PortNumberEnum.B)) ? GUIEnum.GUIPort.PortY : GUIEnum.GUIPort.TransmissionPort;
                SetCheckBoxes(args.CurrentMeasurementType, args.IsDone, port);
            }
            else
            {

                SetCheckBoxes();
            }
        }

        private void RfCal_CalMeasureTableEvent(object sender, OneParamEventArg<CalMeasurementEventArgs> e)
        {
            SetMeasureComplete(e.Arg1);
        }

        /// <summary>
        /// A false argument does not disable Done. Once enabled, Done stays enabled until
        /// updateBaseLocalVariables runs on the next show.
        /// </summary>
        private void RfCal_CompleteNeededMeasurementEvent(object sender, OneParamEventArg<bool> e)
        {
            if (e.Arg1) DisableEnableDoneBtn(true);
        }

        /// <summary>
        /// Close is in the finally block, so the window closes even if AbortCal throws. The
        /// exception is only written to the event log.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateStatusLabel(Color.Green, "Aborting...Please Wait.");
                RfCal.AbortCal();
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in cancelBtn_Click of FactoryRFCalCalibrateDlg.", ex);
            }
            finally
            {
                SendCommit = true;
                Close();
            }
        }


        /// <summary>
        /// This must run on the UI thread. It copies the stored color and message into the label
        /// and then repaints.
        /// </summary>
        private void UpdateStatusStrip()
        {
            toolStripStatusLabel.ForeColor = statusStripColor;
            toolStripStatusLabel.Text = statusStripMsg;
            this.Invalidate();
        }

        /// <summary>
        /// Stores the pair first and then applies it, either directly or through a synchronous
        /// Invoke, depending on the calling thread.
        /// </summary>
        private void UpdateStatusLabel(Color color, string displayText)
        {
            statusStripColor = color;
            statusStripMsg = displayText;
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(UpdateStatusStrip));
            else
                UpdateStatusStrip();
        }

        private void measureShortP1_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole dialog is disabled for the measurement. It is enabled again by
                // SetMeasureComplete when CalMeasureTableEvent arrives, or by SetCheckBoxes,
                // or in the catch block when the measure call throws.
                DisableEnableSelf(false);
                UpdateStatusLabel(Color.Green, "Measuring Port1 Short. Please Wait...");
                RfCal.MeasureShort(MTEnum.PortNumberEnum.A);
              
            }
            catch (Exception ex)
            {
                // Re-enabling here is what keeps the dialog usable when the measure call throws,
                // because no result event will follow to re-enable it.
                WriteErrorToEventLog("Exception caught in measureShortOpenP1_Click of FactoryRFCalCalibrateDlg.", ex);
                DisableEnableSelf(true);
            }
            finally
            {
                // This runs on success and on failure alike.
                SendCommit = true;
            }
        }

        /// <summary>
        /// Same pattern as the port 1 short: disable, show status, measure the open standard on
        /// port A.
        /// </summary>
        private void measureOpenP1_Click(object sender, EventArgs e)
        {
            try
            {
                DisableEnableSelf(false);
                UpdateStatusLabel(Color.Green, "Measuring Port1 Open. Please Wait...");
                RfCal.MeasureOpen(MTEnum.PortNumberEnum.A);
               
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in measureOpenP1_Click of FactoryRFCalCalibrateDlg.", ex);
                DisableEnableSelf(true);
            }
            finally
            {
                SendCommit = true;
            }
        }

        /// <summary>
        /// Same pattern, measuring the load standard on port A.
        /// </summary>
        private void measureLoadP1_Click(object sender, EventArgs e)
        {
            try
            {
                DisableEnableSelf(false);

                UpdateStatusLabel(Color.Green, "Measuring Port1 Load. Please Wait...");
                RfCal.MeasureLoad(MTEnum.PortNumberEnum.A);
            
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in measureLoadP1_Click of FactoryRFCalCalibrateDlg.", ex);
                DisableEnableSelf(true);
            }
            finally
            {
                SendCommit = true;
            }
        }

        /// <summary>
        /// Port 2 buttons pass PortNumberEnum.B. A result reported for PortB then lands in the P2
        /// check boxes through the PortY mapping.
        /// </summary>
        private void measureShortP2_Click(object sender, EventArgs e)
        {
            try
            {
                DisableEnableSelf(false);
                UpdateStatusLabel(Color.Green, "Measuring Port2 Short.  Please Wait...");
                RfCal.MeasureShort(MTEnum.PortNumberEnum.B);

            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in measureShortP2_Click of FactoryRFCalCalibrateDlg.", ex);
                DisableEnableSelf(true);
            }
            finally
            {
                SendCommit = true;
            }
        }

        /// <summary>
        /// Same pattern, measuring the open standard on port B.
        /// </summary>
        private void measureOpenP2_Click(object sender, EventArgs e)
        {
            try
            {
                DisableEnableSelf(false);
                UpdateStatusLabel(Color.Green, "Measuring Port2 Open.  Please Wait...");
                RfCal.MeasureOpen(MTEnum.PortNumberEnum.B);

            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in measureOpenP2_Click of FactoryRFCalCalibrateDlg.", ex);
                DisableEnableSelf(true);
            }
            finally { SendCommit = true; }
        }

        /// <summary>
        /// Same pattern, measuring the load standard on port B.
        /// </summary>
        private void measureLoadP2_Click(object sender, EventArgs e)
        {
            try
            {
                DisableEnableSelf(false);

                UpdateStatusLabel(Color.Green, "Measuring Port2 Load. Please Wait...");
                RfCal.MeasureLoad(MTEnum.PortNumberEnum.B);
               
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in measureLoadP2_Click of FactoryRFCalCalibrateDlg.", ex);
                DisableEnableSelf(true);
            }
            finally
            {
                SendCommit = true;
            }
        }

        /// <summary>
        /// DisableDone and EnableDone are the UI-thread bodies used by DisableEnableDoneBtn.
        /// </summary>
        private void DisableDone()
        {
            doneBtn.Enabled = false;
            this.Invalidate();
        }

        private void EnableDone()
        {
            doneBtn.Enabled = true;
            this.Invalidate();
        }

        /// <summary>
        /// A true flag enables Done and a false flag disables it, marshalling to the UI thread when
        /// needed.
        /// </summary>
        private void DisableEnableDoneBtn(bool flag)
        {
            if (flag)
            {
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(EnableDone));
                else
                    EnableDone();


            }
            else
            {
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(DisableDone));
                else
                    DisableDone();
            }
        }

        /// <summary>
        /// Disabling the control disables all of its children, including Abort. The user cannot
        /// abort a measurement in progress until a result arrives or the call throws.
        /// </summary>
        private void DisableSelf()
        {
            this.Enabled = false;
            this.Invalidate();
        }

        private void EnableSelf()
        {
            this.Enabled = true;
            this.Invalidate();
        }

        /// <summary>
        /// A true flag enables the dialog and a false flag disables it. The measure handlers
        /// disable it, and SetMeasureComplete, the reset overload of SetCheckBoxes and the catch
        /// blocks re-enable it.
        /// </summary>
        private void DisableEnableSelf(bool flag)
        {
            if (flag)
            {
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(EnableSelf));
                else
                    EnableSelf();
            }
            else
            {
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(DisableSelf));
                else
                    DisableSelf();
            }
        }

        /// <summary>
        /// Measures transmission between A and B. The resulting event's port falls through to
        /// TransmissionPort, which the Thru case ignores, and the event sets ThruChecked.
        /// </summary>
        private void measureThru_Click(object sender, EventArgs e)
        {
            try
            {
                DisableEnableSelf(false);
                UpdateStatusLabel(Color.Green, "Measuring thru. Please Wait...");
                RfCal.MeasureTransmission(MTEnum.TransmissionPort.AB);
             
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in measureThru_Click of FactoryRFCalCalibrateDlg.", ex);
                DisableEnableSelf(true);
            }
            finally
            {
                SendCommit = true;
            }
        }

        /// <summary>
        /// Close is inside the try block, after SetCalComplete. If SetCalComplete throws, the
        /// dialog stays open showing the "Calculating" message, and the error is only logged.
        /// </summary>
        private void doneBtn_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateStatusLabel(Color.Green, "Calculating coefficient and recovering setup.  Please Wait......");

                RfCal.SetCalComplete();
                Close();
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in doneBtn_Click of FactoryRFCalCalibrateDlg.", ex);
            }
            finally
            {
                SendCommit = true;
            }
        }


        #endregion
         
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.doneBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.openCheckBoxP1 = new System.Windows.Forms.CheckBox();
            this.measureOpenP1 = new System.Windows.Forms.Button();
            this.loadCheckBoxP1 = new System.Windows.Forms.CheckBox();
            this.measureLoadP1 = new System.Windows.Forms.Button();
            this.shortCheckBoxP1 = new System.Windows.Forms.CheckBox();
            this.measureShortP1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.openCheckBoxP2 = new System.Windows.Forms.CheckBox();
            this.measureOpenP2 = new System.Windows.Forms.Button();
            this.loadCheckBoxP2 = new System.Windows.Forms.CheckBox();
            this.measureLoadP2 = new System.Windows.Forms.Button();
            this.shortCheckBoxP2 = new System.Windows.Forms.CheckBox();
            this.measureShortP2 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.thruCheckBox = new System.Windows.Forms.CheckBox();
            this.measureThru = new System.Windows.Forms.Button();
            this.p1Note = new System.Windows.Forms.Label();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.p1Note);
            this.scrollablePanel.Controls.Add(this.groupBox3);
            this.scrollablePanel.Controls.Add(this.groupBox2);
            this.scrollablePanel.Controls.Add(this.groupBox1);
            this.scrollablePanel.Controls.Add(this.statusStrip);
            this.scrollablePanel.Controls.Add(this.cancelBtn);
            this.scrollablePanel.Controls.Add(this.doneBtn);
            this.scrollablePanel.Size = new System.Drawing.Size(449, 431);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(449, 431);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(449, 456);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // doneBtn
            // 
            this.doneBtn.Enabled = false;
            this.doneBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Cyan;
            this.doneBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.doneBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.doneBtn.Location = new System.Drawing.Point(97, 351);
            this.doneBtn.Name = "doneBtn";
            this.doneBtn.Size = new System.Drawing.Size(99, 34);
            this.doneBtn.TabIndex = 4;
            this.doneBtn.Text = "Done";
            this.doneBtn.UseVisualStyleBackColor = true;
            this.doneBtn.Click += new System.EventHandler(this.doneBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelBtn.Location = new System.Drawing.Point(238, 351);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(87, 34);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "Abort";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 405);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(445, 22);
            this.statusStrip.TabIndex = 13;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel.Text = "toolStripStatusLabel1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.openCheckBoxP1);
            this.groupBox1.Controls.Add(this.measureOpenP1);
            this.groupBox1.Controls.Add(this.loadCheckBoxP1);
            this.groupBox1.Controls.Add(this.measureLoadP1);
            this.groupBox1.Controls.Add(this.shortCheckBoxP1);
            this.groupBox1.Controls.Add(this.measureShortP1);
            this.groupBox1.Location = new System.Drawing.Point(22, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 81);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Port 1 ";
            // 
            // openCheckBoxP1
            // 
            this.openCheckBoxP1.AutoSize = true;
            this.openCheckBoxP1.Enabled = false;
            this.openCheckBoxP1.Location = new System.Drawing.Point(149, 38);
            this.openCheckBoxP1.Name = "openCheckBoxP1";
            this.openCheckBoxP1.Size = new System.Drawing.Size(15, 14);
            this.openCheckBoxP1.TabIndex = 1;
            this.openCheckBoxP1.UseVisualStyleBackColor = true;
            // 
            // measureOpenP1
            // 
            this.measureOpenP1.Location = new System.Drawing.Point(140, 19);
            this.measureOpenP1.Name = "measureOpenP1";
            this.measureOpenP1.Size = new System.Drawing.Size(108, 51);
            this.measureOpenP1.TabIndex = 2;
            this.measureOpenP1.Text = "Measure Open";
            this.measureOpenP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.measureOpenP1.UseVisualStyleBackColor = true;
            this.measureOpenP1.Click += new System.EventHandler(this.measureOpenP1_Click);
            // 
            // loadCheckBoxP1
            // 
            this.loadCheckBoxP1.AutoSize = true;
            this.loadCheckBoxP1.Enabled = false;
            this.loadCheckBoxP1.Location = new System.Drawing.Point(277, 38);
            this.loadCheckBoxP1.Name = "loadCheckBoxP1";
            this.loadCheckBoxP1.Size = new System.Drawing.Size(15, 14);
            this.loadCheckBoxP1.TabIndex = 1;
            this.loadCheckBoxP1.UseVisualStyleBackColor = true;
            // 
            // measureLoadP1
            // 
            this.measureLoadP1.Location = new System.Drawing.Point(268, 19);
            this.measureLoadP1.Name = "measureLoadP1";
            this.measureLoadP1.Size = new System.Drawing.Size(108, 51);
            this.measureLoadP1.TabIndex = 3;
            this.measureLoadP1.Text = "Measure Load";
            this.measureLoadP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.measureLoadP1.UseVisualStyleBackColor = true;
            this.measureLoadP1.Click += new System.EventHandler(this.measureLoadP1_Click);
            // 
            // shortCheckBoxP1
            // 
            this.shortCheckBoxP1.AutoSize = true;
            this.shortCheckBoxP1.Enabled = false;
            this.shortCheckBoxP1.Location = new System.Drawing.Point(24, 38);
            this.shortCheckBoxP1.Name = "shortCheckBoxP1";
            this.shortCheckBoxP1.Size = new System.Drawing.Size(15, 14);
            this.shortCheckBoxP1.TabIndex = 1;
            this.shortCheckBoxP1.UseVisualStyleBackColor = true;
            // 
            // measureShortP1
            // 
            this.measureShortP1.Location = new System.Drawing.Point(15, 19);
            this.measureShortP1.Name = "measureShortP1";
            this.measureShortP1.Size = new System.Drawing.Size(108, 51);
            this.measureShortP1.TabIndex = 1;
            this.measureShortP1.Text = "Measure Short";
            this.measureShortP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.measureShortP1.UseVisualStyleBackColor = true;
            this.measureShortP1.Click += new System.EventHandler(this.measureShortP1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.openCheckBoxP2);
            this.groupBox2.Controls.Add(this.measureOpenP2);
            this.groupBox2.Controls.Add(this.loadCheckBoxP2);
            this.groupBox2.Controls.Add(this.measureLoadP2);
            this.groupBox2.Controls.Add(this.shortCheckBoxP2);
            this.groupBox2.Controls.Add(this.measureShortP2);
            this.groupBox2.Location = new System.Drawing.Point(22, 127);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(397, 90);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Port 2";
            // 
            // openCheckBoxP2
            // 
            this.openCheckBoxP2.AutoSize = true;
            this.openCheckBoxP2.Enabled = false;
            this.openCheckBoxP2.Location = new System.Drawing.Point(149, 38);
            this.openCheckBoxP2.Name = "openCheckBoxP2";
            this.openCheckBoxP2.Size = new System.Drawing.Size(15, 14);
            this.openCheckBoxP2.TabIndex = 1;
            this.openCheckBoxP2.UseVisualStyleBackColor = true;
            // 
            // measureOpenP2
            // 
            this.measureOpenP2.Location = new System.Drawing.Point(140, 19);
            this.measureOpenP2.Name = "measureOpenP2";
            this.measureOpenP2.Size = new System.Drawing.Size(108, 51);
            this.measureOpenP2.TabIndex = 2;
            this.measureOpenP2.Text = "Measure Open";
            this.measureOpenP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.measureOpenP2.UseVisualStyleBackColor = true;
            this.measureOpenP2.Click += new System.EventHandler(this.measureOpenP2_Click);
            // 
            // loadCheckBoxP2
            // 
            this.loadCheckBoxP2.AutoSize = true;
            this.loadCheckBoxP2.Enabled = false;
            this.loadCheckBoxP2.Location = new System.Drawing.Point(277, 38);
            this.loadCheckBoxP2.Name = "loadCheckBoxP2";
            this.loadCheckBoxP2.Size = new System.Drawing.Size(15, 14);
            this.loadCheckBoxP2.TabIndex = 1;
            this.loadCheckBoxP2.UseVisualStyleBackColor = true;
            // 
            // measureLoadP2
            // 
            this.measureLoadP2.Location = new System.Drawing.Point(268, 19);
            this.measureLoadP2.Name = "measureLoadP2";
            this.measureLoadP2.Size = new System.Drawing.Size(108, 51);
            this.measureLoadP2.TabIndex = 3;
            this.measureLoadP2.Text = "Measure Load";
            this.measureLoadP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.measureLoadP2.UseVisualStyleBackColor = true;
            this.measureLoadP2.Click += new System.EventHandler(this.measureLoadP2_Click);
            // 
            // shortCheckBoxP2
            // 
            this.shortCheckBoxP2.AutoSize = true;
            this.shortCheckBoxP2.Enabled = false;
            this.shortCheckBoxP2.Location = new System.Drawing.Point(24, 38);
            this.shortCheckBoxP2.Name = "shortCheckBoxP2";
            this.shortCheckBoxP2.Size = new System.Drawing.Size(15, 14);
            this.shortCheckBoxP2.TabIndex = 1;
            this.shortCheckBoxP2.UseVisualStyleBackColor = true;
            // 
            // measureShortP2
            // 
            this.measureShortP2.Location = new System.Drawing.Point(15, 19);
            this.measureShortP2.Name = "measureShortP2";
            this.measureShortP2.Size = new System.Drawing.Size(108, 51);
            this.measureShortP2.TabIndex = 1;
            this.measureShortP2.Text = "Measure Short";
            this.measureShortP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.measureShortP2.UseVisualStyleBackColor = true;
            this.measureShortP2.Click += new System.EventHandler(this.measureShortP2_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.thruCheckBox);
            this.groupBox3.Controls.Add(this.measureThru);
            this.groupBox3.Location = new System.Drawing.Point(22, 232);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(397, 102);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Thru";
            // 
            // thruCheckBox
            // 
            this.thruCheckBox.AutoSize = true;
            this.thruCheckBox.Checked = true;
            this.thruCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.thruCheckBox.Enabled = false;
            this.thruCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.Blue;
            this.thruCheckBox.Location = new System.Drawing.Point(24, 49);
            this.thruCheckBox.Name = "thruCheckBox";
            this.thruCheckBox.Size = new System.Drawing.Size(15, 14);
            this.thruCheckBox.TabIndex = 1;
            this.thruCheckBox.UseVisualStyleBackColor = true;
            // 
            // measureThru
            // 
            this.measureThru.Location = new System.Drawing.Point(15, 30);
            this.measureThru.Name = "measureThru";
            this.measureThru.Size = new System.Drawing.Size(108, 51);
            this.measureThru.TabIndex = 1;
            this.measureThru.Text = "Measure Thru";
            this.measureThru.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.measureThru.UseVisualStyleBackColor = true;
            this.measureThru.Click += new System.EventHandler(this.measureThru_Click);
            // 
            // p1Note
            // 
            this.p1Note.AutoSize = true;
            this.p1Note.ForeColor = System.Drawing.Color.Blue;
            this.p1Note.Location = new System.Drawing.Point(19, 13);
            this.p1Note.Name = "p1Note";
            this.p1Note.Size = new System.Drawing.Size(284, 13);
            this.p1Note.TabIndex = 0;
            this.p1Note.Text = "Note: Connect Appropriate Device before selecting button.";
            // 
            // FactoryRFCalCalibrateDlg
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 456);
            this.DialogName = "FactoryRFCalCalibrateDlg";
            this.Name = "FactoryRFCalCalibrateDlg";
            this.ShowIcon = false;
            this.Text = "Factory RF Cal ";
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
