/*
 * Provides a Windows Forms dialog panel for manual adapter removal. The user picks an X and a Y
 * calibration setup file, enters an estimated adapter electrical length in picoseconds and, on an
 * external-ports test set, chooses a port pair; the middle-tier RF calibrator then does the
 * removal. When the control becomes visible and Channels is set, SubscribeEvents binds the active
 * channel's application and calibrator, then updateBaseLocalVariables loads the stored
 * adapter-removal settings into the controls. The perform button sends paths, length in seconds
 * and port pair to the calibrator and keeps the returned message. UpdateStatusLabel turns that
 * message's error code into a status line and a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;

using AC_MiddleTierPublic;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
	public class ManualAdapterRemovalDlg: BaseDialogControl
	{
		/// <summary>
		/// Created once in the constructor and reused, so the folder chosen in one browse carries
		/// over to the next.
		/// </summary>
		OpenFileDialog recallDialog;
		/// <summary>
		/// Result of the last PerformManualAdapterRemoval call; UpdateStatusLabel reads its
		/// ErrorCode, so it must be assigned before that method runs.
		/// </summary>
		AC_MiddleTierPublic.PostProcessing.IManualAdapterRemovalMsg msg;
		AC_MiddleTierPublic.PostProcessing.IManualAdapterRemovalMsg Msg
		{
			get{return msg;}
			set{msg = value;}
		}
		
		/// <summary>
		/// Mirrored into the read-only text boxes by the XFilePathName and YFilePathName setters.
		/// The boxes still show "Select file" from the designer until a setter runs.
		/// </summary>
		string xFilePathName = ""; 
		string yFilePathName = "";
		private System.Windows.Forms.Button cancelBtn;
		private System.Windows.Forms.Button performAdapterRmlBtn;
		private System.Windows.Forms.Button browseYBtn;
		private System.Windows.Forms.Button browseXBtn;
		private System.Windows.Forms.TextBox adaptorPortYText;
		private System.Windows.Forms.TextBox adapterPortXText;
		protected System.Windows.Forms.NumericUpDown adapterElectricalLengthPE;
		protected System.Windows.Forms.Label electricalLengthLabel;
		private System.Windows.Forms.Label adapterOnYLabel;
		private System.Windows.Forms.Label adapOnXLabel;
		private System.Windows.Forms.RichTextBox instrTxtBox;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
		private System.Windows.Forms.Panel instructionPanel;
		private System.Windows.Forms.RichTextBox instrTextBoxMultiport;
		private System.Windows.Forms.GroupBox portPairSelectionGrpBox;
		private System.Windows.Forms.RadioButton port34;
		private System.Windows.Forms.RadioButton port24;
		private System.Windows.Forms.RadioButton port23;
		private System.Windows.Forms.RadioButton port14;
		private System.Windows.Forms.RadioButton port13;
		private System.Windows.Forms.RadioButton port12;
		/// <summary>
		/// Stored in seconds, while adapterElectricalLengthPE shows the same value in picoseconds.
		/// </summary>
		double length = 0.0;
		AC_MiddleTierPublic.PostProcessing.IRFCalibrator calibrator = null;
		private System.ComponentModel.IContainer components = null;
		
		public ManualAdapterRemovalDlg()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			recallDialog = new OpenFileDialog();
		}
		
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged (e);

			if (Channels != null)
			{
				SubscribeEvents(this.Visible); // only subscribe to events when instantiated in memory.
			}
		}

		/// <summary>
		/// Reads through MTcalibrator, so it only works after SubscribeEvents has assigned the
		/// calibrator; before that, calibrator is null and this getter throws
		/// NullReferenceException.
		/// </summary>
		AC_MiddleTierPublic.PostProcessing.IManualAdapterRemoval AdapterRemoval
		{
			get{return MTcalibrator.ManualAdapterRemoval;}
		}		
		
		/// <summary>
		/// The six radio buttons share one group box, so checking one unchecks the rest. A port
		/// value outside these six cases leaves the current selection unchanged.
		/// </summary>
		private void SetSelectedPort(AC_MiddleTierPublic.MTEnum.TransmissionPort p)
		{
			switch(p)
			{
				case AC_MiddleTierPublic.MTEnum.TransmissionPort.P12:
					port12.Checked = true; break;
				case AC_MiddleTierPublic.MTEnum.TransmissionPort.P13:
					port13.Checked = true; break;
				case AC_MiddleTierPublic.MTEnum.TransmissionPort.P14:
					port14.Checked = true; break;
				case AC_MiddleTierPublic.MTEnum.TransmissionPort.P23:
					port23.Checked = true; break;
				case AC_MiddleTierPublic.MTEnum.TransmissionPort.P24:
					port24.Checked = true; break;
				case AC_MiddleTierPublic.MTEnum.TransmissionPort.P34:
					port34.Checked = true; break;
			}
		}
		
		/// <summary>
		/// Swaps the instruction text, port-pair group and file labels for multiport or two-port
		/// mode, then copies the stored length and paths into the controls through the property
		/// setters.
		/// </summary>
		protected void updateBaseLocalVariables()
		{
			if(SystemControl.Configuration.IsExternalPortsTestSetOn)
			{
				instrTextBoxMultiport.Visible = true;
				instrTxtBox.Visible = false;
				
				portPairSelectionGrpBox.Visible = true;
				if(AdapterRemoval != null)
					SetSelectedPort(AdapterRemoval.SelectedPort);
				adapOnXLabel.Text = "X File (adapter on 2nd port):";
				adapterOnYLabel.Text = "Y File (adapter on 1st port):";
			}
			else
			{
				instrTxtBox.Visible = true;
				instrTextBoxMultiport.Visible = false;
				
				portPairSelectionGrpBox.Visible = false;
				adapOnXLabel.Text = "X File (adapter on P2):";
				adapterOnYLabel.Text = "Y File (adapter on P1):";
			}
			
			if(AdapterRemoval != null)
			{
				// Goes through the Length setter, which scales to picoseconds; for example, a
				// stored 2.5e-11 s shows as 25.000 in the numeric entry.
				Length = AdapterRemoval.ElectricalLength;
				XFilePathName = AdapterRemoval.AdaptorOnPortXPathName;
				YFilePathName = AdapterRemoval.AdaptorOnPortYPathName;
			}
		}
		
		protected void SubscribeEvents(bool subscribe)
		{
			if(subscribe)
			{
				toolStripStatusLabel.Text = " ";
				
				// The calibrator must be assigned before updateBaseLocalVariables, because
				// AdapterRemoval reads MTcalibrator.
				CurrentApp = Channels.ActiveChannel.CurrentApplication;
				
				MTcalibrator = Channels.ActiveChannel.TransmisionReflection.RFCalibrator;
				
				updateBaseLocalVariables();				
			}
			else
			{
			}
		}

		private double Length
		{
			get { return length;}
			set
			{
				length = value;
				// Seconds to picoseconds: 3.5e-11 × 1e12 = 35. NumericUpDown throws
				// ArgumentOutOfRangeException for values below its Minimum (default 0) or above
				// the designer Maximum of 100000000.
				adapterElectricalLengthPE.Value = Convert.ToDecimal(value*1e12);
			}
		}

		private AC_MiddleTierPublic.PostProcessing.IRFCalibrator MTcalibrator
		{
			get { return calibrator;}
			set { calibrator = value;}
		}

		string YFilePathName
		{
			get{return yFilePathName;}
			set
			{ 
				yFilePathName = value;
				adaptorPortYText.Text = yFilePathName;
			}
		}
		
		string XFilePathName
		{
			get{return xFilePathName;}
			set
			{ 
				xFilePathName = value;
				adapterPortXText.Text = xFilePathName;	
			}
		}
		
		string DataPath
		{
			get
			{
				// Data subfolder under the system's default data path; GetPathName creates it if
				// it is missing.
				return SystemControl.SystemPath.DefaultData+@"\Data";
			}
		}
		
		/// <summary>
		/// Returns the chosen .chx path, or null when the user cancels or an exception occurs. The
		/// browse handlers assign the result directly, so cancelling clears any earlier path and
		/// its text box.
		/// </summary>
		private string GetPathName()
		{
			String pathName = null;
			try
			{
				if (!Directory.Exists(DataPath))
				{
					Directory.CreateDirectory(DataPath);
				}
				// Only the first browse sets the starting folder. RestoreDirectory puts the
				// process current directory back after the dialog closes.
				if (recallDialog.InitialDirectory == "")
					recallDialog.InitialDirectory = DataPath;
				recallDialog.Title = "Select File";
				recallDialog.Filter = "(Channel Setup & Cal)(*.chx)|*.chx";
				recallDialog.FilterIndex = 1;
				recallDialog.RestoreDirectory = true;
				if (recallDialog.ShowDialog() == DialogResult.OK)
					pathName = recallDialog.FileName;
			}
			catch (Exception e)
			{
				WriteErrorToEventLog("Error in recalling.", e);
			}
			return pathName;
		}
		
		void browseXBtn_Click(object sender, EventArgs e)
		{
			toolStripStatusLabel.Text = " ";
			XFilePathName = GetPathName();
		}
		
		void browseYBtn_Click(object sender, EventArgs e)
		{
			toolStripStatusLabel.Text = " ";
			YFilePathName = GetPathName();
		}
		
		void cancelBtn_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Must run on the UI thread because it touches controls and shows message boxes. An error
		/// code not listed here leaves the blue "Please Wait" text in place, but the panel is still
		/// re-enabled.
		/// </summary>
		void UpdateStatusLabel()
		{
			switch(msg.ErrorCode)
			{
				case AC_MiddleTierPublic.MTEnum.CalFilesErrorEnum.NoErrorValidSelect:
					toolStripStatusLabel.ForeColor = System.Drawing.Color.Green;
					toolStripStatusLabel.Text = "Manual Adapter Completed.";
					MessageBox.Show(this,"Manual Adapter Removal Completed.", "Success",
				                MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
				case AC_MiddleTierPublic.MTEnum.CalFilesErrorEnum.NoValidCalInFile:
					toolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
					toolStripStatusLabel.Text = "File is Invalid.";
					MessageBox.Show(this,"File is Invalid.", "Fail.",
				                MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
				case AC_MiddleTierPublic.MTEnum.CalFilesErrorEnum.CalMustBeFullTwoPort:
					toolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
					toolStripStatusLabel.Text = "Wrong cal Type, must be full two port.";
					MessageBox.Show(this,"Wrong cal Type, must be full two port.", "Fail.",
				                MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
				case AC_MiddleTierPublic.MTEnum.CalFilesErrorEnum.NoCalExistInFile:
					toolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
					toolStripStatusLabel.Text = "No cal Exist.";
					MessageBox.Show(this,"Must have valid cal in file.", "Fail.",
				                MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
				case AC_MiddleTierPublic.MTEnum.CalFilesErrorEnum.MisMatchFrequenciesInFiles:
					toolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
					toolStripStatusLabel.Text = "Freq must match for both files";
					MessageBox.Show(this,"Freq must match for both files.", "Fail.",
				                MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
				case AC_MiddleTierPublic.MTEnum.CalFilesErrorEnum.NumPntMismatchInCalFiles:
					toolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
					toolStripStatusLabel.Text = "Incompatible Num Points.";
					MessageBox.Show(this,"NumPoints must match for both files.", "Fail.",
				                MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
				case AC_MiddleTierPublic.MTEnum.CalFilesErrorEnum.NoCommonCalPorts:
					toolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
					toolStripStatusLabel.Text = "Invalid port in cal.";
					MessageBox.Show(this,"No common ports used in calibration found in the two files.", "Fail.",
				                MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
				case AC_MiddleTierPublic.MTEnum.CalFilesErrorEnum.InvalidFile:
					toolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
					toolStripStatusLabel.Text = "File is invalid.";
					MessageBox.Show(this,"File is invalid. Possibly incompatible ports in file and current available ports.", "Fail.",
				                MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
			}
			Enabled = true;
			Invalidate();
		}
		
		/// <summary>
		/// Runs the removal synchronously in the click handler, with the panel disabled for the
		/// whole call.
		/// </summary>
		void performAdapterRmlBtn_Click(object sender, EventArgs e)
		{
			// Refused while an RF calibration is in progress; nothing else happens in that case.
			if(MTcalibrator.InRFCalState)
			{
				MessageBox.Show(this,"Not allow when in RFCalState. Please try again later or abort current cal.",
				                "Not allowed at this time.");
			}
			else
			{
				try
				{
					toolStripStatusLabel.ForeColor = System.Drawing.Color.Blue;
					toolStripStatusLabel.Text = "Please Wait, Adapter Removal in Progress...";
					
					Enabled = false; // disable panel while rml in progress.
					
					// Inverse of the Length setter: an entry of 35.000 ps becomes 3.5e-11 s.
					double adapterELenth = Convert.ToDouble(adapterElectricalLengthPE.Value)/1e12;
					
					if(SystemControl.Configuration.IsExternalPortsTestSetOn)
					{
						// P12 is the fallback if no radio button is checked.
						AC_MiddleTierPublic.MTEnum.TransmissionPort p = AC_MiddleTierPublic.MTEnum.TransmissionPort.P12;
						if(port12.Checked) p = AC_MiddleTierPublic.MTEnum.TransmissionPort.P12;
						else if(port13.Checked) p = AC_MiddleTierPublic.MTEnum.TransmissionPort.P13;
						else if(port14.Checked) p = AC_MiddleTierPublic.MTEnum.TransmissionPort.P14;
						else if(port23.Checked) p = AC_MiddleTierPublic.MTEnum.TransmissionPort.P23;
						else if(port24.Checked) p = AC_MiddleTierPublic.MTEnum.TransmissionPort.P24;
						else if(port34.Checked) p = AC_MiddleTierPublic.MTEnum.TransmissionPort.P34;
						
						msg = MTcalibrator.PerformManualAdapterRemoval(XFilePathName, YFilePathName, adapterELenth, p);
					}
					else
					{
						// In two-port mode no port pair is passed; the calibrator gets only the
						// files and the length.
						msg = MTcalibrator.PerformManualAdapterRemoval(XFilePathName, YFilePathName, adapterELenth);
					}

					// Click events are normally raised on the UI thread, so the direct call is the
					// usual path; Invoke covers a call from another thread.
					if(this.InvokeRequired)
						this.Invoke(new MethodInvoker(UpdateStatusLabel));
					else
						UpdateStatusLabel();
				}
				catch(AC_MiddleTierPublic.VNAException.VNAArgumentException exc)
				{
					// Argument errors are shown to the user. Any other exception is logged and reported in the status bar.
					MessageBox.Show(this, exc.Message);
				}
				catch(System.Exception exc)
				{
					// Any failure other than an argument error is logged, and the status bar shows
					// a red failure text.
					WriteErrorToEventLog(exc);
					toolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
					toolStripStatusLabel.Text = "Adapter Removal Failed.";
				}
				finally
				{
					// Runs on success and on every caught failure, so the panel is always
					// re-enabled. SendCommit is set no matter how the removal ended.
					Enabled = true;
					SendCommit = true;
				}
			}
		}
		
		protected override void numericEntries_Leave_Generic(object sender, EventArgs e)
		{
			base.numericEntries_Leave_Generic(sender, e);
		}
		
		#region Windows Forms Designer generated code (automatically updated).
		/// <summary>
		/// Releases the designer components container before the base dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}//end Dispose
		
		/// <summary>
		/// Designer layout: port12 starts checked, and the length entry allows three decimals up to
		/// 100000000 ps. The path text boxes are read-only, so paths change only through the browse
		/// buttons. Both instruction texts are loaded from the form's resources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualAdapterRemovalDlg));
			this.browseXBtn = new System.Windows.Forms.Button();
			this.browseYBtn = new System.Windows.Forms.Button();
			this.performAdapterRmlBtn = new System.Windows.Forms.Button();
			this.cancelBtn = new System.Windows.Forms.Button();
			this.adapterPortXText = new System.Windows.Forms.TextBox();
			this.adaptorPortYText = new System.Windows.Forms.TextBox();
			this.adapterElectricalLengthPE = new System.Windows.Forms.NumericUpDown();
			this.electricalLengthLabel = new System.Windows.Forms.Label();
			this.instrTxtBox = new System.Windows.Forms.RichTextBox();
			this.adapOnXLabel = new System.Windows.Forms.Label();
			this.adapterOnYLabel = new System.Windows.Forms.Label();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.instructionPanel = new System.Windows.Forms.Panel();
			this.instrTextBoxMultiport = new System.Windows.Forms.RichTextBox();
			this.portPairSelectionGrpBox = new System.Windows.Forms.GroupBox();
			this.port34 = new System.Windows.Forms.RadioButton();
			this.port24 = new System.Windows.Forms.RadioButton();
			this.port23 = new System.Windows.Forms.RadioButton();
			this.port14 = new System.Windows.Forms.RadioButton();
			this.port13 = new System.Windows.Forms.RadioButton();
			this.port12 = new System.Windows.Forms.RadioButton();
			this.scrollablePanel.SuspendLayout();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.adapterElectricalLengthPE)).BeginInit();
			this.statusStrip.SuspendLayout();
			this.instructionPanel.SuspendLayout();
			this.portPairSelectionGrpBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// scrollablePanel
			// 
			this.scrollablePanel.Controls.Add(this.instructionPanel);
			this.scrollablePanel.Controls.Add(this.statusStrip);
			this.scrollablePanel.Controls.Add(this.adapterOnYLabel);
			this.scrollablePanel.Controls.Add(this.adapOnXLabel);
			this.scrollablePanel.Controls.Add(this.adapterElectricalLengthPE);
			this.scrollablePanel.Controls.Add(this.electricalLengthLabel);
			this.scrollablePanel.Controls.Add(this.adaptorPortYText);
			this.scrollablePanel.Controls.Add(this.adapterPortXText);
			this.scrollablePanel.Controls.Add(this.cancelBtn);
			this.scrollablePanel.Controls.Add(this.performAdapterRmlBtn);
			this.scrollablePanel.Controls.Add(this.browseYBtn);
			this.scrollablePanel.Controls.Add(this.browseXBtn);
			this.scrollablePanel.Controls.Add(this.portPairSelectionGrpBox);
			this.scrollablePanel.Size = new System.Drawing.Size(515, 380);
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(515, 380);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(515, 405);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// browseXBtn
			// 
			this.browseXBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseXBtn.Location = new System.Drawing.Point(412, 144);
			this.browseXBtn.Name = "browseXBtn";
			this.browseXBtn.Size = new System.Drawing.Size(87, 25);
			this.browseXBtn.TabIndex = 3;
			this.browseXBtn.Text = "Browse";
			this.browseXBtn.UseVisualStyleBackColor = true;
			this.browseXBtn.Click += new System.EventHandler(this.browseXBtn_Click);
			// 
			// browseYBtn
			// 
			this.browseYBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseYBtn.Location = new System.Drawing.Point(412, 181);
			this.browseYBtn.Name = "browseYBtn";
			this.browseYBtn.Size = new System.Drawing.Size(87, 25);
			this.browseYBtn.TabIndex = 5;
			this.browseYBtn.Text = "Browse";
			this.browseYBtn.UseVisualStyleBackColor = true;
			this.browseYBtn.Click += new System.EventHandler(this.browseYBtn_Click);
			// 
			// performAdapterRmlBtn
			// 
			this.performAdapterRmlBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.performAdapterRmlBtn.Location = new System.Drawing.Point(179, 310);
			this.performAdapterRmlBtn.Name = "performAdapterRmlBtn";
			this.performAdapterRmlBtn.Size = new System.Drawing.Size(99, 34);
			this.performAdapterRmlBtn.TabIndex = 7;
			this.performAdapterRmlBtn.Text = "Perform Adapter Removal";
			this.performAdapterRmlBtn.UseVisualStyleBackColor = true;
			this.performAdapterRmlBtn.Click += new System.EventHandler(this.performAdapterRmlBtn_Click);
			// 
			// cancelBtn
			// 
			this.cancelBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cancelBtn.Location = new System.Drawing.Point(328, 307);
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.Size = new System.Drawing.Size(87, 34);
			this.cancelBtn.TabIndex = 8;
			this.cancelBtn.Text = "Close";
			this.cancelBtn.UseVisualStyleBackColor = true;
			this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
			// 
			// adapterPortXText
			// 
			this.adapterPortXText.Location = new System.Drawing.Point(182, 147);
			this.adapterPortXText.Name = "adapterPortXText";
			this.adapterPortXText.ReadOnly = true;
			this.adapterPortXText.Size = new System.Drawing.Size(172, 20);
			this.adapterPortXText.TabIndex = 2;
			this.adapterPortXText.Text = "Select file";
			// 
			// adaptorPortYText
			// 
			this.adaptorPortYText.Location = new System.Drawing.Point(182, 184);
			this.adaptorPortYText.Name = "adaptorPortYText";
			this.adaptorPortYText.ReadOnly = true;
			this.adaptorPortYText.Size = new System.Drawing.Size(172, 20);
			this.adaptorPortYText.TabIndex = 4;
			this.adaptorPortYText.Text = "Select file";
			// 
			// adapterElectricalLengthPE
			// 
			this.adapterElectricalLengthPE.DecimalPlaces = 3;
			this.adapterElectricalLengthPE.Location = new System.Drawing.Point(412, 270);
			this.adapterElectricalLengthPE.Maximum = new decimal(new int[] {
									100000000,
									0,
									0,
									0});
			this.adapterElectricalLengthPE.Name = "adapterElectricalLengthPE";
			this.adapterElectricalLengthPE.Size = new System.Drawing.Size(87, 20);
			this.adapterElectricalLengthPE.TabIndex = 6;
			this.adapterElectricalLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
			// 
			// electricalLengthLabel
			// 
			this.electricalLengthLabel.AutoSize = true;
			this.electricalLengthLabel.Location = new System.Drawing.Point(179, 277);
			this.electricalLengthLabel.Name = "electricalLengthLabel";
			this.electricalLengthLabel.Size = new System.Drawing.Size(195, 13);
			this.electricalLengthLabel.TabIndex = 0;
			this.electricalLengthLabel.Text = "Estimated Adapter Electrical Length (ps)";
			// 
			// instrTxtBox
			// 
			this.instrTxtBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.instrTxtBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.instrTxtBox.Location = new System.Drawing.Point(0, 0);
			this.instrTxtBox.Name = "instrTxtBox";
			this.instrTxtBox.ReadOnly = true;
			this.instrTxtBox.Size = new System.Drawing.Size(486, 123);
			this.instrTxtBox.TabIndex = 1;
			this.instrTxtBox.Text = resources.GetString("instrTxtBox.Text");
			// 
			// adapOnXLabel
			// 
			this.adapOnXLabel.AutoSize = true;
			this.adapOnXLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.adapOnXLabel.Location = new System.Drawing.Point(10, 150);
			this.adapOnXLabel.Name = "adapOnXLabel";
			this.adapOnXLabel.Size = new System.Drawing.Size(131, 13);
			this.adapOnXLabel.TabIndex = 0;
			this.adapOnXLabel.Text = "X File (adapter on P2):";
			// 
			// adapterOnYLabel
			// 
			this.adapterOnYLabel.AutoSize = true;
			this.adapterOnYLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.adapterOnYLabel.Location = new System.Drawing.Point(10, 184);
			this.adapterOnYLabel.Name = "adapterOnYLabel";
			this.adapterOnYLabel.Size = new System.Drawing.Size(131, 13);
			this.adapterOnYLabel.TabIndex = 0;
			this.adapterOnYLabel.Text = "Y File (adapter on P1):";
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripStatusLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 354);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(511, 22);
			this.statusStrip.TabIndex = 13;
			this.statusStrip.Text = "statusStrip1";
			// 
			// toolStripStatusLabel
			// 
			this.toolStripStatusLabel.Name = "toolStripStatusLabel";
			this.toolStripStatusLabel.Size = new System.Drawing.Size(109, 17);
			this.toolStripStatusLabel.Text = "toolStripStatusLabel1";
			// 
			// instructionPanel
			// 
			this.instructionPanel.Controls.Add(this.instrTextBoxMultiport);
			this.instructionPanel.Controls.Add(this.instrTxtBox);
			this.instructionPanel.Location = new System.Drawing.Point(13, 15);
			this.instructionPanel.Name = "instructionPanel";
			this.instructionPanel.Size = new System.Drawing.Size(486, 123);
			this.instructionPanel.TabIndex = 14;
			// 
			// instrTextBoxMultiport
			// 
			this.instrTextBoxMultiport.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.instrTextBoxMultiport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.instrTextBoxMultiport.Location = new System.Drawing.Point(0, 0);
			this.instrTextBoxMultiport.Name = "instrTextBoxMultiport";
			this.instrTextBoxMultiport.ReadOnly = true;
			this.instrTextBoxMultiport.Size = new System.Drawing.Size(486, 123);
			this.instrTextBoxMultiport.TabIndex = 2;
			this.instrTextBoxMultiport.Text = resources.GetString("instrTextBoxMultiport.Text");
			// 
			// portPairSelectionGrpBox
			// 
			this.portPairSelectionGrpBox.Controls.Add(this.port34);
			this.portPairSelectionGrpBox.Controls.Add(this.port24);
			this.portPairSelectionGrpBox.Controls.Add(this.port23);
			this.portPairSelectionGrpBox.Controls.Add(this.port14);
			this.portPairSelectionGrpBox.Controls.Add(this.port13);
			this.portPairSelectionGrpBox.Controls.Add(this.port12);
			this.portPairSelectionGrpBox.Location = new System.Drawing.Point(10, 212);
			this.portPairSelectionGrpBox.Name = "portPairSelectionGrpBox";
			this.portPairSelectionGrpBox.Size = new System.Drawing.Size(489, 52);
			this.portPairSelectionGrpBox.TabIndex = 31;
			this.portPairSelectionGrpBox.TabStop = false;
			this.portPairSelectionGrpBox.Text = "Select Port Pair";
			// 
			// port34
			// 
			this.port34.AutoSize = true;
			this.port34.Location = new System.Drawing.Point(430, 19);
			this.port34.Name = "port34";
			this.port34.Size = new System.Drawing.Size(40, 17);
			this.port34.TabIndex = 5;
			this.port34.TabStop = true;
			this.port34.Text = "3,4";
			this.port34.UseVisualStyleBackColor = true;
			// 
			// port24
			// 
			this.port24.AutoSize = true;
			this.port24.Location = new System.Drawing.Point(343, 19);
			this.port24.Name = "port24";
			this.port24.Size = new System.Drawing.Size(40, 17);
			this.port24.TabIndex = 4;
			this.port24.TabStop = true;
			this.port24.Text = "2,4";
			this.port24.UseVisualStyleBackColor = true;
			// 
			// port23
			// 
			this.port23.AutoSize = true;
			this.port23.Location = new System.Drawing.Point(248, 19);
			this.port23.Name = "port23";
			this.port23.Size = new System.Drawing.Size(40, 17);
			this.port23.TabIndex = 3;
			this.port23.TabStop = true;
			this.port23.Text = "2,3";
			this.port23.UseVisualStyleBackColor = true;
			// 
			// port14
			// 
			this.port14.AutoSize = true;
			this.port14.Location = new System.Drawing.Point(169, 19);
			this.port14.Name = "port14";
			this.port14.Size = new System.Drawing.Size(40, 17);
			this.port14.TabIndex = 2;
			this.port14.TabStop = true;
			this.port14.Text = "1,4";
			this.port14.UseVisualStyleBackColor = true;
			// 
			// port13
			// 
			this.port13.AutoSize = true;
			this.port13.Location = new System.Drawing.Point(82, 19);
			this.port13.Name = "port13";
			this.port13.Size = new System.Drawing.Size(40, 17);
			this.port13.TabIndex = 1;
			this.port13.Text = "1,3";
			this.port13.UseVisualStyleBackColor = true;
			// 
			// port12
			// 
			this.port12.AutoSize = true;
			this.port12.Checked = true;
			this.port12.Location = new System.Drawing.Point(14, 19);
			this.port12.Name = "port12";
			this.port12.Size = new System.Drawing.Size(40, 17);
			this.port12.TabIndex = 0;
			this.port12.TabStop = true;
			this.port12.Text = "1,2";
			this.port12.UseVisualStyleBackColor = true;
			// 
			// ManualAdapterRemovalDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(515, 405);
			this.DialogName = "ManualAdapterRemovalDlg";
			this.Name = "ManualAdapterRemovalDlg";
			this.ShowIcon = false;
			this.Text = "Manual Adapter Removal";
			this.scrollablePanel.ResumeLayout(false);
			this.scrollablePanel.PerformLayout();
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.adapterElectricalLengthPE)).EndInit();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.instructionPanel.ResumeLayout(false);
			this.portPairSelectionGrpBox.ResumeLayout(false);
			this.portPairSelectionGrpBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
