/*
 * Adds a kit selector to the coax two-port transmission dialog for two line types. For microstrip
 * it lists microstrip kits; for waveguide it lists connector types and keeps a separate kit id for
 * TRL (two or four port), SSLT and SSST. updateThisForm copies the calibrator's id for the current
 * case into a field and relabels the controls, then updateConnectorInfo refills the combo and
 * selects the encoded id. Picking an item decodes its index back into that field, and
 * updateMTVariables writes the field to MTCalibrator. The info button opens either a read-only
 * info dialog or a user-defined editor, and edits in the editors refill the combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolriFen.TablesDialogsComponents.Dialog_Items;

using AC_Common;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.PostProcessing.Calibration;


namespace SolriFen.TablesDialogsComponents.Dialogs
{
	public class TwoPortTransmissionMicrostripDlg : TwoPortTransmissionCoaxDlg
	{
		#region Private Members
		
		/// <summary>
		/// Refers to the base's m_Connector. updateThisForm gives it the calibrator, line type and
		/// method before any encode or decode call.
		/// </summary>
		private ConnectorList Connector;
		private Label microstripKitLabel;
		private Button microstripInfoButton;
		private ComboBox microstripKitSel;


		/// <summary>
		/// These are working copies: combo changes alter only these fields until updateMTVariables
		/// copies them into MTCalibrator.
		/// </summary>
		private CalKitConst.MicrostripKitId MicrostripKitId = 0;
		/// <summary>
		/// These defaults stand until updateThisForm reads the calibrator value for the matching
		/// method.
		/// </summary>
		private CalKitConst.SOLXWaveGuideKitId SOLXWaveguideId = CalKitConst.SOLXWaveGuideKitId.WR75;
		private CalKitConst.SSLTWaveGuideKitId SSLTWaveguideId = CalKitConst.SSLTWaveGuideKitId.BRFC14;
		private CalKitConst.SSSTWaveGuideKitId SSSTWaveguideId = CalKitConst.SSSTWaveGuideKitId.WTMO75;
		
		#endregion

		public TwoPortTransmissionMicrostripDlg()
		{
			InitializeComponent();
			Connector = m_Connector;
		}
		
		/// <summary>
		/// Both sub-dialogs are looked up in DialogCollections by key and cast to their types, so
		/// each key must map to a dialog of that type. The same handler serves both.
		/// </summary>
		protected override void SubscribeEvents(bool subscribe)
		{
			base.SubscribeEvents(subscribe);

			if (subscribe)
			{
				((UserDefineMicrostripDlg)DialogCollections["UserDefineMcrstrpDialog"]).ValueChangedEvent
					+= new ValueChangedEventHandler(
						TwoPortTransmissionMicrostripDlg_ValueChangedEvent);

				((UserDefineWaveguideParamDlg)DialogCollections["UserDefineWvgdParamDialog"]).ValueChangedEvent
					+= new ValueChangedEventHandler(
						TwoPortTransmissionMicrostripDlg_ValueChangedEvent);
			}
			else
			{
				((UserDefineMicrostripDlg)DialogCollections["UserDefineMcrstrpDialog"]).ValueChangedEvent
					-= new ValueChangedEventHandler(
						TwoPortTransmissionMicrostripDlg_ValueChangedEvent);

				((UserDefineWaveguideParamDlg)DialogCollections["UserDefineWvgdParamDialog"]).ValueChangedEvent
					-= new ValueChangedEventHandler(
						TwoPortTransmissionMicrostripDlg_ValueChangedEvent);
			}
		}

		/// <summary>
		/// Rebuilds the kit list and selection so they match what the sub-dialog changed.
		/// </summary>
		void TwoPortTransmissionMicrostripDlg_ValueChangedEvent( object sender, SolriFen.Events.ValueChangedEventArg e)
		{
			updateConnectorInfo();			
		}
		#region Protected Overridden Methods/Properties

		/// <summary>
		/// The connector is updated first, because Encode and Decode depend on its line type and
		/// method. Then the matching id is read, the base form is updated, and the combo is
		/// refilled last. For waveguide, a method outside the four listed reads no id but still
		/// changes the labels.
		/// </summary>
		protected override void updateThisForm()
		{
			Connector.MTCalibrator = this.MTCalibrator;
			Connector.LineType = LineType;
			Connector.CalMethod = CalMethod;

			if( LineType == MTEnum.LineType.MICROSTRIP) 
			{
				microstripKitLabel.Text = "Microstrip Kit";
				microstripInfoButton.Text = "Microstrip Info";
				MicrostripKitId = MTCalibrator.MicrostripKitId;
			}
			else if( LineType == MTEnum.LineType.WAVEGUIDE)
			{
				switch (CalMethod )
				{
					case MTEnum.CalMethod.TRL_TWO_PORT:
					case MTEnum.CalMethod.TRL_4_PORT:
						SOLXWaveguideId = MTCalibrator.SolxParams.WaveGuideKitId;
						break;
					case MTEnum.CalMethod.SSLT_TWO_PORT:
						SSLTWaveguideId = MTCalibrator.SSLTParams.WaveGuideKitId;
						break;
					case MTEnum.CalMethod.SSST_TWO_PORT:
						SSSTWaveguideId = MTCalibrator.SSSTParams.WaveGuideKitId;
						break;
				}
				microstripKitLabel.Text = "Waveguide Kit";
				microstripInfoButton.Text = "Waveguide Info";
			}

			base.updateThisForm();
			updateConnectorInfo();
		}

		/// <summary>
		/// Setting Text on this DropDownList selects the item with that text. That can raise
		/// SelectedIndexChanged, which decodes the same id back into its field.
		/// </summary>
		void updateConnectorInfo()
		{
			microstripKitSel.Items.Clear();

			if (LineType == MTEnum.LineType.MICROSTRIP)
			{
				microstripKitSel.Items.AddRange(Connector.getMicrostripKitList());
				microstripKitSel.Text = Connector.EncodeMicrostripKit(MicrostripKitId);
			}
			else if (LineType == MTEnum.LineType.WAVEGUIDE)
			{
				// Called before ConnectorType is read; its return value is not used here.
				Connector.getCorrectConnectorType();
				microstripKitSel.Items.AddRange(Connector.ConnectorType);
				switch (CalMethod)
				{
					case MTEnum.CalMethod.TRL_TWO_PORT:
					case MTEnum.CalMethod.TRL_4_PORT:
						microstripKitSel.Text = Connector.EncodeWaveguideSOLX(SOLXWaveguideId);
						break;
					case MTEnum.CalMethod.SSLT_TWO_PORT:
						microstripKitSel.Text = Connector.EncodeWaveguideSSL(SSLTWaveguideId);
						break;
					case MTEnum.CalMethod.SSST_TWO_PORT:
						microstripKitSel.Text = Connector.EncodeWaveguideSSS(SSSTWaveguideId);
						break;
				}
			}
		}

		/// <summary>
		/// Function to Set the MT Level Variables from the SubDialog variables.
		/// </summary>		 
		protected override void updateMTVariables()
		{
			// Writes only the id for the current line type and method, then calls the base. Any
			// exception from either step is logged with its message only and goes no further.
			try
			{
				if (LineType == MTEnum.LineType.MICROSTRIP )
				{
					MTCalibrator.MicrostripKitId = MicrostripKitId;
				}
				else if (LineType == MTEnum.LineType.WAVEGUIDE)
				{
					switch (CalMethod)
					{
						case MTEnum.CalMethod.TRL_TWO_PORT:
						case MTEnum.CalMethod.TRL_4_PORT:
							MTCalibrator.SolxParams.WaveGuideKitId = SOLXWaveguideId;
							break;
						case MTEnum.CalMethod.SSLT_TWO_PORT:
							MTCalibrator.SSLTParams.WaveGuideKitId = SSLTWaveguideId;
							break;
						case MTEnum.CalMethod.SSST_TWO_PORT:
							MTCalibrator.SSSTParams.WaveGuideKitId = SSSTWaveguideId;
							break;
					}
				}
				base.updateMTVariables();				
			}
			catch (Exception e1)
			{
				WriteErrorToEventLog("Error in updating TwoPortTramsmissionMicrostrip params: " + e1.Message);
			}			
		}
		#endregion
		#region Event Handlers

		/// <summary>
		/// The index goes to the field for the current line type and method. A waveguide method
		/// outside the four listed stores nothing.
		/// </summary>
		private void microstripKitSel_SelectedIndexChanged(object sender, EventArgs e)
		{			
			switch (LineType)
			{
				case MTEnum.LineType.MICROSTRIP:
					MicrostripKitId = Connector.DecodeMicrostripKit(microstripKitSel.SelectedIndex);
					break;
				case MTEnum.LineType.WAVEGUIDE:
					switch (CalMethod)
					{
						case MTEnum.CalMethod.TRL_TWO_PORT:
						case MTEnum.CalMethod.TRL_4_PORT:
							SOLXWaveguideId = Connector.DecodeWaveguideSOLX(microstripKitSel.SelectedIndex);
							break;
						case MTEnum.CalMethod.SSLT_TWO_PORT:
							SSLTWaveguideId = Connector.DecodeWaveguideSSL(microstripKitSel.SelectedIndex);
							break;
						case MTEnum.CalMethod.SSST_TWO_PORT:
							SSSTWaveguideId = Connector.DecodeWaveguideSSS(microstripKitSel.SelectedIndex);
							break;
					}
					break;
			}
		}
		/// <summary>
		/// The index is compared with the connector's user-defined start index. For example, if
		/// that index were 3, selection 2 would open McrstrpInfoDialog and selection 3 would open
		/// UserDefineMcrstrpDialog. Each dialog gets the current id before it is shown.
		/// </summary>
		private void microstripInfoButton_Click(object sender, EventArgs e)
		{
			BaseCalKitDialogControl cal = new BaseCalKitDialogControl();
			cal.LineType = LineType;
			cal.CalMethod = CalMethod;
			if(LineType == MTEnum.LineType.MICROSTRIP)
			{
				if (microstripKitSel.SelectedIndex < Connector.userDefineStartIndexMicrostripKit)
				{
					subDialogName = "McrstrpInfoDialog";
					((MicrostripInfoDlg)DialogCollections[subDialogName]).MicrostripKitId = MicrostripKitId;
				}
				else
				{
					subDialogName = "UserDefineMcrstrpDialog";
					((UserDefineMicrostripDlg)DialogCollections[subDialogName]).MicrostripKitId = MicrostripKitId;
				}
			}
			else if (LineType == MTEnum.LineType.WAVEGUIDE)
			{
				if( microstripKitSel.SelectedIndex < Connector.UserDefineStartIndex())
				{
					switch (CalMethod)
					{
						case MTEnum.CalMethod.SSLT_TWO_PORT:
							subDialogName = "WvgdInfoSSLDialog";
							((WaveguideInfoSSLDlg)DialogCollections[subDialogName]).SSLTWaveguideId = SSLTWaveguideId;
							break;
						case MTEnum.CalMethod.SSST_TWO_PORT:
							subDialogName = "WvgdInfoSSSDialog";
							((WaveguideInfoSSSDlg)DialogCollections[subDialogName]).SSSTWaveguideId = SSSTWaveguideId;
							break;
					}
				}
				else
				{
					// The editor gets CalMethod before the id for that method.
					subDialogName = "UserDefineWvgdParamDialog";
					((UserDefineWaveguideParamDlg)DialogCollections[subDialogName]).CalMethod = CalMethod;
					switch (CalMethod)
					{
						case MTEnum.CalMethod.TRL_TWO_PORT:
						case MTEnum.CalMethod.TRL_4_PORT:
							((UserDefineWaveguideParamDlg)DialogCollections[subDialogName]).SOLXWaveguideId = SOLXWaveguideId;
							break;
						case MTEnum.CalMethod.SSLT_TWO_PORT:
							((UserDefineWaveguideParamDlg)DialogCollections[subDialogName]).SSLTWaveguideId = SSLTWaveguideId;
							break;
						case MTEnum.CalMethod.SSST_TWO_PORT:
							((UserDefineWaveguideParamDlg)DialogCollections[subDialogName]).SSSTWaveguideId = SSSTWaveguideId;
							break;
					}
				}
			}

			// The base opens the dialog named by subDialogName.
			changeDialog_Click(sender, e);
		}

		protected override void changeDialog_Click(object sender, EventArgs e)
		{
			base.changeDialog_Click(sender, e);
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Synchro Generated
		/// <summary>
		/// updateConnectorInfo clears and refills these combo items each time the form updates.
		/// </summary>
		private void InitializeComponent()
		{
			this.microstripKitLabel = new System.Windows.Forms.Label();
			this.microstripInfoButton = new System.Windows.Forms.Button();
			this.microstripKitSel = new System.Windows.Forms.ComboBox();
			this.throughGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.thruLossFreqPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.thruLineLossPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.thruImpedancePE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.thruLengthPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).BeginInit();
			this.scrollablePanel.SuspendLayout();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// applyButton
			// 
			this.applyButton.Location = new System.Drawing.Point(157, 282);
			this.applyButton.TabIndex = 6;
			// 
			// throughGroupBox
			// 
			this.throughGroupBox.Location = new System.Drawing.Point(41, 61);
			// 
			// selectDirectionLabel
			// 
			this.selectDirectionLabel.Location = new System.Drawing.Point(38, 27);
			// 
			// selectDirSel
			// 
			this.selectDirSel.Location = new System.Drawing.Point(126, 24);
			// 
			// refImpedancePE
			// 
			this.refImpedancePE.Location = new System.Drawing.Point(381, 25);
			// 
			// refImpedanceLabel
			// 
			this.refImpedanceLabel.Location = new System.Drawing.Point(259, 27);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(265, 282);
			// 
			// scrollablePanel
			// 
			this.scrollablePanel.Controls.Add(this.microstripKitLabel);
			this.scrollablePanel.Controls.Add(this.microstripInfoButton);
			this.scrollablePanel.Controls.Add(this.microstripKitSel);
			this.scrollablePanel.Size = new System.Drawing.Size(506, 302);
			this.scrollablePanel.Controls.SetChildIndex(this.cancelButton, 0);
			this.scrollablePanel.Controls.SetChildIndex(this.throughGroupBox, 0);
			this.scrollablePanel.Controls.SetChildIndex(this.applyButton, 0);
			this.scrollablePanel.Controls.SetChildIndex(this.refImpedanceLabel, 0);
			this.scrollablePanel.Controls.SetChildIndex(this.refImpedancePE, 0);
			this.scrollablePanel.Controls.SetChildIndex(this.selectDirSel, 0);
			this.scrollablePanel.Controls.SetChildIndex(this.selectDirectionLabel, 0);
			this.scrollablePanel.Controls.SetChildIndex(this.microstripKitSel, 0);
			this.scrollablePanel.Controls.SetChildIndex(this.microstripInfoButton, 0);
			this.scrollablePanel.Controls.SetChildIndex(this.microstripKitLabel, 0);
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(506, 302);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(506, 327);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// microstripKitLabel
			// 
			this.microstripKitLabel.AutoSize = true;
			this.microstripKitLabel.Location = new System.Drawing.Point(38, 241);
			this.microstripKitLabel.Name = "microstripKitLabel";
			this.microstripKitLabel.Size = new System.Drawing.Size(67, 13);
			this.microstripKitLabel.TabIndex = 0;
			this.microstripKitLabel.Text = "Microstrip Kit";
			// 
			// microstripInfoButton
			// 
			this.microstripInfoButton.Location = new System.Drawing.Point(249, 236);
			this.microstripInfoButton.Name = "microstripInfoButton";
			this.microstripInfoButton.Size = new System.Drawing.Size(91, 23);
			this.microstripInfoButton.TabIndex = 5;
			this.microstripInfoButton.Text = "Microstrip Info";
			this.microstripInfoButton.UseVisualStyleBackColor = true;
			this.microstripInfoButton.Click += new System.EventHandler(this.microstripInfoButton_Click);
			// 
			// microstripKitSel
			// 
			this.microstripKitSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.microstripKitSel.FormattingEnabled = true;
			this.microstripKitSel.Items.AddRange(new object[] {
            "10 Mil Kit",
            "15 Mil Kit",
            "25 Mil Kit",
            "User Defined 1",
            "User Defined 2",
            "User Defined 3",
            "User Defined 4",
            "User Defined 5",
            "User Defined 6",
            "User Defined 7",
            "User Defined 8"});
			this.microstripKitSel.Location = new System.Drawing.Point(120, 238);
			this.microstripKitSel.Name = "microstripKitSel";
			this.microstripKitSel.Size = new System.Drawing.Size(123, 21);
			this.microstripKitSel.TabIndex = 4;
			this.microstripKitSel.SelectedIndexChanged += new System.EventHandler(this.microstripKitSel_SelectedIndexChanged);
			// 
			// TwoPortTransmissionMicrostripDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(506, 327);
			this.Name = "TwoPortTransmissionMicrostripDlg";
			this.SubDialogName = "McrstrpInfoDialog";
			this.throughGroupBox.ResumeLayout(false);
			this.throughGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.thruLossFreqPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.thruLineLossPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.thruImpedancePE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.thruLengthPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).EndInit();
			this.scrollablePanel.ResumeLayout(false);
			this.scrollablePanel.PerformLayout();
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
