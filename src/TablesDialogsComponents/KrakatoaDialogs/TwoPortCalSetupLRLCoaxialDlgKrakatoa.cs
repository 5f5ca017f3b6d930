/*
 * Edits the LRL/LRM coaxial calibration parameters held in MTCalibrator.LRXParams. When events are
 * subscribed, updateThisForm copies the stored values into the controls. On OK, ValidateEntries
 * runs and then updateMTVariables converts the control values back and writes them before the
 * dialog closes. Lengths are converted between model values and millimetre fields with
 * Terminator.FROM_METER_TO_MM, and frequencies are shown in GHz and stored times 1e9. The
 * selection-changed handlers rebuild dependent drop-down lists, show or hide the band 2, match and
 * offset-length controls, and call one another, so the order in which selections are set matters.
 */
namespace SolriFen.TablesDialogsComponents.KrakatoaDialogs
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using AC_MiddleTierPublic.Utilities;
    using AC_MiddleTierPublic;
	using SolriFen.TablesDialogsComponents.Dialogs;
	
	/// <summary>
	/// Summary description for TwoPortCalSetupLRLCoaxialDlgKrakatoa.
	/// </summary>
	public class TwoPortCalSetupLRLCoaxialDlgKrakatoa : BaseRFCalDialogControl2
	{

		#region Constructors and Destructors
		/// <summary>
		/// The label text is set after InitializeComponent so that it replaces the designer text
		/// "Ref Impedance (ohms)" with one built from Terminator.GreekOmega.
		/// </summary>
		public TwoPortCalSetupLRLCoaxialDlgKrakatoa()
		{
			InitializeComponent();

			refImpedanceLabel.Text = "Ref Impedance (" + Terminator.GreekOmega + ")";
		}

		#endregion Constructors and Destructors

		#region Component Designer Variables

        private System.Windows.Forms.Label devider;

		protected System.Windows.Forms.GroupBox referencePlanLocationGroupBox;
		protected System.Windows.Forms.RadioButton middleOfBand1RadioButton;
		protected System.Windows.Forms.RadioButton endOfBand1RadioButton;
		protected System.Windows.Forms.ComboBox numberOfBandSel;
		protected System.Windows.Forms.Label numberOfBandLabel;
		protected System.Windows.Forms.ComboBox device2TypeSel;
		protected System.Windows.Forms.Label device2Label;
		protected System.Windows.Forms.Label device1Label;
		protected System.Windows.Forms.ComboBox device4TypeSel;
		protected System.Windows.Forms.Label device4Label;
		protected System.Windows.Forms.Label device3Label;
		protected System.Windows.Forms.GroupBox reflectionComponentGroupBox;
		protected System.Windows.Forms.Button device4MatchInfoButton;
		protected System.Windows.Forms.Button device2MatchInfoButton;
		protected System.Windows.Forms.NumericUpDown openOffsetLengthPE;
		protected System.Windows.Forms.Label openOffsetLengthLabel;
		protected System.Windows.Forms.ComboBox typeOfReflectionSel1;
		protected System.Windows.Forms.Label typeOfReflectionLabel1;
		protected System.Windows.Forms.Button cancelButton;
		protected System.Windows.Forms.Button okButton;
		protected System.Windows.Forms.NumericUpDown device1LossFreqPE;
		protected System.Windows.Forms.Label device1LossFreqLabel;
		protected System.Windows.Forms.NumericUpDown device1LineLossPE;
		protected System.Windows.Forms.Label device1LineLossLabel;
		protected System.Windows.Forms.NumericUpDown device1LineLengthPE;
		protected System.Windows.Forms.Label device1LineLengthLabel;
		protected System.Windows.Forms.NumericUpDown device4LineLengthPE;
		protected System.Windows.Forms.Label device4LineLengthLabel;
		protected System.Windows.Forms.NumericUpDown device3LineLengthPE;
		protected System.Windows.Forms.Label device3LineLengthLabel;
		protected System.Windows.Forms.NumericUpDown device2LineLengthPE;
		protected System.Windows.Forms.Label device2LineLengthLabel;
		protected System.Windows.Forms.GroupBox bandBreakPointGroupBox;
		protected System.Windows.Forms.Label band1Label;
		protected System.Windows.Forms.Label band2Label;
		protected System.Windows.Forms.NumericUpDown refImpedancePE;
		protected System.Windows.Forms.Label refImpedanceLabel;
		protected System.Windows.Forms.NumericUpDown device3LossFreqPE;
		protected System.Windows.Forms.Label device3LossFreqLabel;
		protected System.Windows.Forms.NumericUpDown device3LineLossPE;
		protected System.Windows.Forms.Label device3LineLossLabel;
		protected System.Windows.Forms.TextBox device1Line;
		protected System.Windows.Forms.NumericUpDown defineOwnValuePE;
		protected System.Windows.Forms.TextBox bandBreakPtValueTextBox;
		protected System.Windows.Forms.RadioButton DefineOwnValueRadioButton;
		protected System.Windows.Forms.RadioButton useRecommendValueRadioButton;
		protected System.Windows.Forms.NumericUpDown shortOffsetLengthPE;
		protected System.Windows.Forms.Label shortOffsetLengthLabel;
        private System.Windows.Forms.GroupBox useMatchGroupBox1;
        private System.Windows.Forms.RadioButton usePort2MatchRadioButton;
        private System.Windows.Forms.RadioButton usePort1MatchRadioButton;
        private System.Windows.Forms.GroupBox useMatchGroupBox2;
        protected System.Windows.Forms.ComboBox typeOfReflectionSel2;
        protected System.Windows.Forms.Label typeOfReflectionLabel2;
        protected System.Windows.Forms.ComboBox device3TypeSel;
		private System.Windows.Forms.Button calculateButton;
		protected internal System.Windows.Forms.GroupBox LineMatchDeviceGroupBox;
		private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.RadioButton usePort2MatchRadioButton2;
        private System.Windows.Forms.RadioButton usePort1MatchRadioButton2;

		#endregion Component Designer Variables
		
		#region Variables
		
		/// <summary>
		/// These hold the last frequencies computed by calculateBreakPointFreq, set only in its
		/// branch where Standard2 and Standard4 are both lines; calculateButton_Click compares
		/// them, and both start at 0.
		/// </summary>
		private double upperFreq = 0;
		private double lowerFreq = 0;
		
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Every read and write in this dialog goes through MTCalibrator.LRXParams, which is
		/// fetched again on each access.
		/// </summary>
		private AC_MiddleTierPublic.PostProcessing.Calibration.ILRXCal LRXport
		{
			get 
			{
				return MTCalibrator.LRXParams;
			}
		}
		#endregion Variables

		#region Protected Methods

		/// <summary>
		/// Subscribing reloads the controls from the stored parameters, so the form shows the
		/// current values each time it is hooked up; unsubscribing does nothing beyond the base.
		/// </summary>
		protected override void SubscribeEvents(bool subscribe)
		{
			base.SubscribeEvents (subscribe);
			
			if (subscribe)
			{
				updateThisForm();
			}
			else
			{

			}
		}

		protected virtual void updateThisForm()
		{
			// The reference impedance field is disabled here, so the user cannot edit what
			// updateMTVariables writes to MTCalibrator.RefImpedance; its designer value is 50.
			refImpedancePE.Enabled = false;
			if(LRXport.RefPlaneLocation == MTEnum.LRXRefPlaneLocation.END_BAND)
				endOfBand1RadioButton.Checked = true;
			else
				middleOfBand1RadioButton.Checked = true;

			// lines
			device1LineLengthPE.Value = updateLineLength(MTEnum.LRXDevicesNum.LRX_OMNI1);
			device2LineLengthPE.Value = updateLineLength(MTEnum.LRXDevicesNum.LRX_OMNI2);
			device3LineLengthPE.Value = updateLineLength(MTEnum.LRXDevicesNum.LRX_CROSS1);
			device4LineLengthPE.Value = updateLineLength(MTEnum.LRXDevicesNum.LRX_CROSS2);

			// line losss
			device1LineLossPE.Value = updateLineLoss(MTEnum.LRXDevicesNum.LRX_OMNI1);
			device1LossFreqPE.Value = updateLossFreq(MTEnum.LRXDevicesNum.LRX_OMNI1);
			
			device3LineLossPE.Value = updateLineLoss(MTEnum.LRXDevicesNum.LRX_CROSS1);
			device3LossFreqPE.Value = updateLossFreq(MTEnum.LRXDevicesNum.LRX_CROSS1);
            
            //2 port match models
            switch ((MTEnum.LRXMatchType)LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI2].MatchModel.MatchUseInALRM)
            {
                case MTEnum.LRXMatchType.PORT1_MATCH:
                    usePort1MatchRadioButton.Checked = true;
                    break;
                case MTEnum.LRXMatchType.PORT2_MATCH:
                    usePort2MatchRadioButton.Checked = true;
                    break;
            }
            // A stored match value other than PORT1_MATCH or PORT2_MATCH leaves both radio buttons
            // of the group unchanged, here and for Standard2 above.
            switch ((MTEnum.LRXMatchType)LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_CROSS2].MatchModel.MatchUseInALRM)
            {
                case MTEnum.LRXMatchType.PORT1_MATCH:
                    usePort1MatchRadioButton2.Checked = true;
                    break;
                case MTEnum.LRXMatchType.PORT2_MATCH:
                    usePort2MatchRadioButton2.Checked = true;
                    break;
            }
			// device type
			device2TypeSel.SelectedIndex = (int) decodeDeviceType(MTEnum.LRXDevicesNum.LRX_OMNI2);
			// Standard2's type is set first because its handler clears and refills the
			// device3TypeSel and band 1 reflection lists, which would drop selections made before
			// it; device4TypeSel likewise refills the band 2 reflection list before that list's
			// selection is set below.
			device3TypeSel.SelectedIndex = (int) decodeDeviceType(MTEnum.LRXDevicesNum.LRX_CROSS1);
			device4TypeSel.SelectedIndex = (int) decodeDeviceType(MTEnum.LRXDevicesNum.LRX_CROSS2);

			// reflection component type: item 0 is the short-like component and item 1 the
			// open-like one. "Use both" is not in the two-item list that the device type handlers
			// build, so it falls back to 0 as it does there.
			//CommonReflection
            switch (LRXport.Band1ReflectionTypeToUse)
            {
                case MTEnum.LRXReflectionTypeUse.USE_OPEN:
                    typeOfReflectionSel1.SelectedIndex = (int)1;
                    break;
                case MTEnum.LRXReflectionTypeUse.USE_SHORT:
                    typeOfReflectionSel1.SelectedIndex = (int)0;
                    break;
                case MTEnum.LRXReflectionTypeUse.USE_BOTH:
                    typeOfReflectionSel1.SelectedIndex = (int)0;
                    break;
            }  
            switch (LRXport.Band2ReflectionTypeToUse)
            {
                case MTEnum.LRXReflectionTypeUse.USE_OPEN:
                    typeOfReflectionSel2.SelectedIndex = (int)1;
                    break;
                case MTEnum.LRXReflectionTypeUse.USE_SHORT:
                    typeOfReflectionSel2.SelectedIndex = (int)0;
                    break;
                case MTEnum.LRXReflectionTypeUse.USE_BOTH:
                    typeOfReflectionSel2.SelectedIndex = (int)0;
                    break;
            }
			
			// band breakpoint
            if (LRXport.BreakPointFrequency == calculateBreakPointFreq() * 1e9)
            {
                // Taken only when the stored breakpoint equals, exactly as a double, the
                // recommendation recomputed from the controls just filled times 1e9. Any rounding
                // difference selects the user-defined option instead, which shows the stored value
                // in GHz and puts the recomputed recommendation in the text box.
                useRecommendValueRadioButton.Checked = true;
                bandBreakPtValueTextBox.Text = Convert.ToString(LRXport.BreakPointFrequency / 1e9);
            }
            else
            {
                DefineOwnValueRadioButton.Checked = true;
                defineOwnValuePE.Value = Convert.ToDecimal(LRXport.BreakPointFrequency / 1E9);
                bandBreakPtValueTextBox.Text = calculateBreakPointFreq().ToString(); ;
            }
						
			// Offset lengths use the same conversion as line lengths: multiplied by
			// Terminator.FROM_METER_TO_MM for display and divided when written back.
			shortOffsetLengthPE.Value = Convert.ToDecimal(LRXport.ReflectComponent.ShortLike.OffsetLength * Terminator.FROM_METER_TO_MM);
			openOffsetLengthPE.Value = Convert.ToDecimal(LRXport.ReflectComponent.OpenLike.OffsetLength * Terminator.FROM_METER_TO_MM);
            numberOfBandSel.SelectedIndex = LRXport.NumBands - 1; // set number of bands last, to get the events of number of band selected processed last!
			// SendCommit is set once all controls are loaded, as updateMTVariables also does in
			// its finally block.
			SendCommit = true;
		} // updateThisForm

		// Validates the line lengths; subclasses may override to add more checks.
		protected virtual bool ValidateEntries()
		{
			return ValidateLineLength();
		}

		/// <summary>
		/// Returns false when a band has two equal line lengths and warns the user. Choosing OK in
		/// the warning saves and closes the dialog here, and false is still returned so that
		/// okButton_Click does not save and close a second time. Cancel leaves the dialog open for
		/// editing.
		/// </summary>
		private bool ValidateLineLength()
		{
			bool isValid=true;

			// Standard2's length is only checked while Standard2 is a line; as a match,
			// setDevice2Line hides its field.
			if (device2LineLengthPE.Visible)
			{
				if (device1LineLengthPE.Value == device2LineLengthPE.Value)
				{
					isValid = false;
					if (System.Windows.Forms.MessageBox.Show(this, "Line length should not be the same within a band.  To continue anyway press <OK>, \nor press <Cancel> to modify the entries." , 
						"Invalid Entries", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
					{
						updateMTVariables();
						Close();
					}
					else
					{
						
					}
				}
			}
			
			// Band 2 is only checked if band 1 passed, so at most one warning is shown per press
			// of OK.
			if (isValid)
			{
				if (device3TypeSel.Visible)
				{
                    // Index 1 or 2 copies Standard1's or Standard2's length into the field before
                    // the comparison, so a copied line is compared with the length it will carry.
                    // Index 0 keeps the length typed for a new line.
                    switch (device3TypeSel.SelectedIndex)
                    {
                        case 1:
                            device3LineLengthPE.Value = device1LineLengthPE.Value;
                            break;
                        case 2:
                            device3LineLengthPE.Value = device2LineLengthPE.Value;
                            break;

                    }

					// Standard4's length field is visible only when it is a line and two bands are
					// selected.
					if (device4LineLengthPE.Visible)
					{
						if (device3LineLengthPE.Value == device4LineLengthPE.Value)
						{
							isValid = false;
							if (System.Windows.Forms.MessageBox.Show(this, "Line length should not be the same within a band.  To continue anyway press <OK>, \nor press <Cancel> to modify the entries." , 
								"Invalid Entries", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
							{
								updateMTVariables();
								Close();
							}
							else
							{
								
							}
						}
					}
				}
			}
			
			return isValid;
		}
		
		/// <summary>
		/// The model length times Terminator.FROM_METER_TO_MM gives the millimetre value shown;
		/// updateMTVariables divides by the same factor when writing it back.
		/// </summary>
		protected decimal updateLineLength(MTEnum.LRXDevicesNum deviceNum)
		{
			return Convert.ToDecimal(LRXport.LRXDevice[deviceNum].LineModel.Length * Terminator.FROM_METER_TO_MM);
		}

		/// <summary>
		/// Loss uses the inverse of the length conversion: it is divided here and multiplied in
		/// updateMTVariables.
		/// </summary>
		protected decimal updateLineLoss(MTEnum.LRXDevicesNum deviceNum)
		{
			return Convert.ToDecimal(LRXport.LRXDevice[deviceNum].LineModel.LineLoss / Terminator.FROM_METER_TO_MM);
		}

		/// <summary>
		/// The model frequency is divided by 1e9 for the GHz field; for example, 2e10 shows as 20.
		/// </summary>
		protected decimal updateLossFreq(MTEnum.LRXDevicesNum deviceNum)
		{
			return Convert.ToDecimal(LRXport.LRXDevice[deviceNum].LineModel.RefFrequency/1E9);
		}

		/// <summary>
		/// Maps the stored type to an index in the lists built by the device type handlers.
		/// LRX_OMNI2 and LRX_CROSS2 map LINE1 to 0 and MATCH to 1; LRX_CROSS1 maps LINE1 to 0,
		/// LINE2 to 1 and LINE_NEW to 2. Any other device or unlisted type gives 0.
		/// encodeDeviceType applies the reverse mapping.
		/// </summary>
		protected int decodeDeviceType(MTEnum.LRXDevicesNum deviceNum)
		{
			int deviceTypeIndex = 0;
			
			if (deviceNum == MTEnum.LRXDevicesNum.LRX_OMNI2 || deviceNum == MTEnum.LRXDevicesNum.LRX_CROSS2)
			{
				switch (LRXport.LRXDevice[deviceNum].Type)
				{
					case MTEnum.LRXDeviceType.LINE1:
						deviceTypeIndex = 0;
						break;
					case MTEnum.LRXDeviceType.MATCH:
						deviceTypeIndex = 1;
						break;
				}
			}

			else if (deviceNum == MTEnum.LRXDevicesNum.LRX_CROSS1)
			{
				switch (LRXport.LRXDevice[deviceNum].Type)
				{
					case MTEnum.LRXDeviceType.LINE1:
						deviceTypeIndex = 0;
						break;

					case MTEnum.LRXDeviceType.LINE2:
						deviceTypeIndex = 1;
						break;

					case MTEnum.LRXDeviceType.LINE_NEW:
						deviceTypeIndex = 2;
						break;
				}
			}

			return deviceTypeIndex;
		}
		
		/// <summary>
		/// Writes the control values back into the model. Fields hidden by the current selections
		/// are skipped, so their stored values stay as they were. Errors are logged, and only
		/// VNAArgumentException is passed on to the caller.
		/// </summary>
		protected virtual void updateMTVariables()
		{
			try
			{

				// get values from display
				MTCalibrator.RefImpedance = Convert.ToDouble(refImpedancePE.Value);
				LRXport.RefPlaneLocation = middleOfBand1RadioButton.Checked ? MTEnum.LRXRefPlaneLocation.MIDDLE_BAND : MTEnum.LRXRefPlaneLocation.END_BAND;
				// Index 0 stores one band and index 1 stores two.
				LRXport.NumBands = ((Int16)(numberOfBandSel.SelectedIndex + 1));
				
				// device 1
				LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI1].LineModel.Length = Convert.ToDouble(device1LineLengthPE.Value)/Terminator.FROM_METER_TO_MM;
				LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI1].LineModel.LineLoss = Convert.ToDouble(device1LineLossPE.Value) * Terminator.FROM_METER_TO_MM;
				LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI1].LineModel.RefFrequency = Convert.ToDouble(device1LossFreqPE.Value) * 1E9;
				
				// device 2
				encodeDeviceType(device2TypeSel.SelectedIndex, MTEnum.LRXDevicesNum.LRX_OMNI2);
				// Standard2's length is written before the band 2 line may copy it (selection 2).
				if (device2LineLengthPE.Visible) LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI2].LineModel.Length = Convert.ToDouble(device2LineLengthPE.Value)/Terminator.FROM_METER_TO_MM;
				// device 3
				encodeDeviceType(device3TypeSel.SelectedIndex, MTEnum.LRXDevicesNum.LRX_CROSS1);
				// device 4
				encodeDeviceType(device4TypeSel.SelectedIndex, MTEnum.LRXDevicesNum.LRX_CROSS2);
				
				// device line length
				
				if (device3LineLengthPE.Visible)
				{
					// Written only for a new line. For a copied line, encodeDeviceType has already
					// copied Standard1's or Standard2's model, and with one band these fields are
					// hidden.
					LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_CROSS1].LineModel.Length = Convert.ToDouble(device3LineLengthPE.Value)/Terminator.FROM_METER_TO_MM ;
					LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_CROSS1].LineModel.LineLoss = Convert.ToDouble(device3LineLossPE.Value) * Terminator.FROM_METER_TO_MM;
					LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_CROSS1].LineModel.RefFrequency = Convert.ToDouble(device3LossFreqPE.Value) * 1E9;
				}
				
				if (device4LineLengthPE.Visible) LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_CROSS2].LineModel.Length = Convert.ToDouble(device4LineLengthPE.Value)/Terminator.FROM_METER_TO_MM;
				
				// reflection
                switch (typeOfReflectionSel1.SelectedIndex)
                {
                    case 0:
						LRXport.Band1ReflectionTypeToUse = MTEnum.LRXReflectionTypeUse.USE_SHORT;
                        break;
                    case 1:
						LRXport.Band1ReflectionTypeToUse = MTEnum.LRXReflectionTypeUse.USE_OPEN;
                        break;
                    case 2:
						LRXport.Band1ReflectionTypeToUse = MTEnum.LRXReflectionTypeUse.USE_BOTH;
                        break;
                }

                switch (typeOfReflectionSel2.SelectedIndex)
                {
                    case 0:
                        LRXport.Band2ReflectionTypeToUse = MTEnum.LRXReflectionTypeUse.USE_SHORT;
                        break;
                    case 1:
                        LRXport.Band2ReflectionTypeToUse = MTEnum.LRXReflectionTypeUse.USE_OPEN;
                        break;
                    case 2:
                        LRXport.Band2ReflectionTypeToUse = MTEnum.LRXReflectionTypeUse.USE_BOTH;
                        break;
                }
				//Match
                if (useMatchGroupBox1.Visible)
                {
                    // When neither button is checked nothing is written, and a hidden group writes
                    // nothing either, so the stored match choice stays as it was.
                    if (usePort1MatchRadioButton.Checked)
                        LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI2].MatchModel.MatchUseInALRM = MTEnum.LRXMatchType.PORT1_MATCH;
                    else if (usePort2MatchRadioButton.Checked)
                        LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI2].MatchModel.MatchUseInALRM = MTEnum.LRXMatchType.PORT2_MATCH;

                }
                if (useMatchGroupBox2.Visible)
                {
                    if (usePort1MatchRadioButton2.Checked)
                        LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_CROSS2].MatchModel.MatchUseInALRM = MTEnum.LRXMatchType.PORT1_MATCH;
                    else if (usePort2MatchRadioButton2.Checked)
                        LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_CROSS2].MatchModel.MatchUseInALRM = MTEnum.LRXMatchType.PORT2_MATCH;
                }

				// breakpoint frequency
				if (useRecommendValueRadioButton.Checked)
					LRXport.BreakPointFrequency = Convert.ToDouble(bandBreakPtValueTextBox.Text) * 1E9;
				else if (DefineOwnValueRadioButton.Checked)
					LRXport.BreakPointFrequency = Convert.ToDouble(defineOwnValuePE.Value) * 1E9;

				// reflection standards
				if (shortOffsetLengthPE.Visible) LRXport.ReflectComponent.ShortLike.OffsetLength = Convert.ToDouble(shortOffsetLengthPE.Value)/Terminator.FROM_METER_TO_MM;
				// Offsets are written only for the component fields that the reflection handlers
				// currently show.
				if (openOffsetLengthPE.Visible) LRXport.ReflectComponent.OpenLike.OffsetLength = Convert.ToDouble(openOffsetLengthPE.Value)/Terminator.FROM_METER_TO_MM;
			}

			catch (Exception ex)
			{
				// Any other exception is logged and swallowed, so okButton_Click still closes the
				// dialog with the values written up to the failing line.
				WriteErrorToEventLog("Error in updating TwoPortLRLCoax params: " + ex.Message);
				// okButton_Click shows an argument error and keeps the dialog open.
				if (ex is AC_MiddleTierPublic.VNAException.VNAArgumentException) throw;
			}
			finally
			{
				SendCommit = true;
			}
		}

		/// <summary>
		/// Stores the type for a list index. For LRX_CROSS1 it also copies the chosen standard's
		/// length, loss and reference frequency into the band 2 line. An index outside the mapping,
		/// or any other device, changes nothing.
		/// </summary>
		protected void encodeDeviceType(int index, MTEnum.LRXDevicesNum deviceNum)
		{
			
			if (deviceNum == MTEnum.LRXDevicesNum.LRX_OMNI2 || deviceNum == MTEnum.LRXDevicesNum.LRX_CROSS2)
			{
				switch (index)
				{
					case 0:
						LRXport.LRXDevice[deviceNum].Type = MTEnum.LRXDeviceType.LINE1;
						break;
					case 1:
						LRXport.LRXDevice[deviceNum].Type = MTEnum.LRXDeviceType.MATCH;
						break;
				}
			}

			else if (deviceNum == MTEnum.LRXDevicesNum.LRX_CROSS1)
			{
				switch (index)
				{
					case 0:
						LRXport.LRXDevice[deviceNum].Type = MTEnum.LRXDeviceType.LINE1;
						break;

					case 1:
						LRXport.LRXDevice[deviceNum].Type = MTEnum.LRXDeviceType.LINE2;
						// Copying from LRX_OMNI1 depends on updateMTVariables having written
						// Standard1's values before this call.
						LRXport.LRXDevice[deviceNum].LineModel.Length = LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI1].LineModel.Length;
						LRXport.LRXDevice[deviceNum].LineModel.LineLoss = LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI1].LineModel.LineLoss;
						LRXport.LRXDevice[deviceNum].LineModel.RefFrequency = LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI1].LineModel.RefFrequency;
						break;

					case 2:
						LRXport.LRXDevice[deviceNum].Type = MTEnum.LRXDeviceType.LINE_NEW;
						// LRX_OMNI2's length is the one updateMTVariables has just written. Its
						// loss and reference frequency are not written by this dialog, so they are
						// copied as stored.
						LRXport.LRXDevice[deviceNum].LineModel.Length = LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI2].LineModel.Length;
						LRXport.LRXDevice[deviceNum].LineModel.LineLoss = LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI2].LineModel.LineLoss;
						LRXport.LRXDevice[deviceNum].LineModel.RefFrequency = LRXport.LRXDevice[MTEnum.LRXDevicesNum.LRX_OMNI2].LineModel.RefFrequency;
						break;
				}
			}
		}

		#endregion Protected Methods
		
		#region EventHandler
		
		/// <summary>
		/// Saves and closes only after validation passes. When validation fails, ValidateLineLength
		/// has either saved and closed on the user's OK or left the dialog open. An argument
		/// exception rethrown by updateMTVariables keeps the dialog open, and a message box appears
		/// only for the invalid line number code.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{			
			try 
			{
				if (ValidateEntries()) 
				{
					updateMTVariables();
					Close();
				}
			}
			catch (AC_MiddleTierPublic.VNAException.VNAArgumentException vex) 
			{
				if (vex.ErrorCode == AC_MiddleTierPublic.VNAException.ExceptionEnum.VNA_MT_ERROR_INVALID_LINE_NUMBER) 
				{
					System.Windows.Forms.MessageBox.Show(this, vex.Message, vex.ParamName, MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Both match info buttons share one sub-dialog; each sets DeviceNum to choose which device
		/// it edits before passing on to changeDialog_Click.
		/// </summary>
		private void device2MatchInfoButtom_Click(object sender, System.EventArgs e)
		{
			// pops up a dialog for designating & measuring device 2 match 
			subDialogName = "UserDefineMatchDialog";
			
			((UserDefineMatchDlg)DialogCollections[subDialogName]).DeviceNum = MTEnum.LRXDevicesNum.LRX_OMNI2;
			
			changeDialog_Click(sender,e);
		}

		private void device4MatchInfoButton_Click(object sender, System.EventArgs e)
		{
			// pops up a dialog for designating & measuring device 4 match
			subDialogName = "UserDefineMatchDialog";

			((UserDefineMatchDlg)DialogCollections[subDialogName]).DeviceNum = MTEnum.LRXDevicesNum.LRX_CROSS2;

			changeDialog_Click(sender, e);
		}

		protected override void changeDialog_Click(object sender, System.EventArgs e)
		{
			base.changeDialog_Click(sender,e);
		}

		/// <summary>
		/// Always refreshes the recommended value, then warns when the lengths or device types may
		/// not suit the formula. It does not change which breakpoint radio button is checked.
		/// </summary>
		private void calculateButton_Click(object sender, System.EventArgs e)
		{
			
			// display the recommended value & ticked the bandBreakPt recommendValueRadioButton
			bandBreakPtValueTextBox.Text = calculateBreakPointFreq().ToString();
			
			if (device4TypeSel.SelectedIndex == 0) // both cross lines are of line type
			{
				if (device2TypeSel.SelectedIndex == 0) // both omni lines are of line type
				{
					// After the swap in calculateBreakPointFreq, UpperFreq < LowerFreq holds when
					// the larger length difference exceeds 16 times the smaller. For example,
					// differences of 20 and 10 give 6.667 and 0.833, so no warning appears.
					if (UpperFreq < LowerFreq) // either omni line is too long, or either (both) cross line is too short
					{
                        MessageBox.Show(this, "Line length entered may not be optimal.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else // if upper frequency >= lower frequency, LRX formula is valid
					{

					}
				}
			}
			else // either cross line is of match type
			{
				MessageBox.Show(this, "Devices selected may not be optimal for LRX method.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

		}

		/// <summary>
		/// Returns the recommendation in GHz, rounded to 9 decimals. It reads the control values
		/// rather than the stored model, so it follows unsaved edits.
		/// </summary>
		protected double calculateBreakPointFreq()
		{
			// calculate the preferred break point frequency

			double frequency = 0;

			// Standard4's selection decides the branch. As a line, the result comes from line
			// length differences; as a match, the current sweep's centre frequency divided by 1e9
			// is returned.
			if (device4TypeSel.SelectedIndex == 0) // both cross lines are of line type
			{
				decimal upperDeviceLineLength = 0;

				// Standard5's length comes from the field it effectively uses: its own for a new
				// line, Standard1's for index 1, and Standard2's otherwise.
				if (device3TypeSel.SelectedIndex == 0)
				{
					upperDeviceLineLength = device3LineLengthPE.Value;
				}
				else if (device3TypeSel.SelectedIndex == 1)
				{
					upperDeviceLineLength = device1LineLengthPE.Value;
				}
				else
				{
					upperDeviceLineLength = device2LineLengthPE.Value;
				}

				// fTemp is the band 2 length difference and eTemp the band 1 difference. Equal
				// lengths give 0, and the divisions below then yield an infinite frequency.
				double fTemp = Convert.ToDouble(Math.Abs(device4LineLengthPE.Value-upperDeviceLineLength));
				
				if (device2TypeSel.SelectedIndex == 0) // both omni lines are of line type
				{
					
					double eTemp = Convert.ToDouble(Math.Abs(device2LineLengthPE.Value - device1LineLengthPE.Value));

					// The swap puts the larger difference in eTemp. Example: band 1 lengths 0 and
					// 10 (eTemp 10) and band 2 lengths 20 and 40 (fTemp 20) swap to eTemp 20 and
					// fTemp 10. Then upperFreq = 400/60 = 6.667, lowerFreq = 25/30 = 0.833, and
					// sqrt(5.556) = 2.357.
					if (fTemp > eTemp)
					{
						double tempSwapVar = eTemp;
						eTemp = fTemp;
						fTemp = tempSwapVar;
					}
					else
					{}

					upperFreq = 400/(3 * eTemp); 
					lowerFreq = 25/(3 * fTemp);

					frequency = Math.Sqrt(upperFreq * lowerFreq);
				}
				else // either omni line is of match type
				{
					// With Standard2 a match, only the band 2 difference is used; for example,
					// fTemp 10 gives 25/30 = 0.833. upperFreq and lowerFreq keep their earlier
					// values on this path.
					frequency = 25/(3 * fTemp); //upper limit
				}
			}
			else // either cross line is of match type
			{
				// return some default value
				frequency = CurrentApp.LinearFrequencySweep.Frequency.CenterFreq/1E9;
			}
			
			return Math.Round(frequency, 9); 
		}

		private double UpperFreq
		{
			get
			{
				return upperFreq;
			}
		}

		private double LowerFreq
		{
			get
			{
				return lowerFreq;
			}
		}

		/// <summary>
		/// Shows or hides the band 2 controls. For one band it re-runs the band 1 reflection
		/// handler, which then finds band 2's reflection list hidden and shows a single offset
		/// field. For two bands it replays the band 2 handlers, so visibility follows their current
		/// selections.
		/// </summary>
		private void numberOfBandSel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (numberOfBandSel.SelectedIndex == 0)
			{	// One Band
				setBand2Visible(false);

				device3LineLengthLabel.Visible = false;
				device3LineLengthPE.Visible = false;
				device3LineLossLabel.Visible = false;
				device3LineLossPE.Visible = false;
				device3LossFreqLabel.Visible = false;
				device3LossFreqPE.Visible = false;
				device4LineLengthLabel.Visible = false;
				device4LineLengthPE.Visible = false;
				device4MatchInfoButton.Visible = false;
                useMatchGroupBox2.Visible = false;
                typeOfReflectionSel1_SelectedIndexChanged(sender, e);
			}
			else
			{	// Two Bands
				setBand2Visible(true);

				device3TypeSel_SelectedIndexChanged(sender, e);
				device4TypeSel_SelectedIndexChanged(sender, e);
                typeOfReflectionSel2_SelectedIndexChanged(sender, e);
			}
		}

		#region SelectedIndexChanged

		/// <summary>
		/// Rebuilds the Standard5 and band 1 reflection lists to fit Standard2's type and restores
		/// the previous selections. A selection of 2 becomes 0 because the match case and the
		/// reflection list offer only two items.
		/// </summary>
		private void device2TypeSel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int temp1;
			// Selections are read before Items.Clear, which drops them along with the items.
			temp1 = (device3TypeSel.SelectedIndex == 2) ? 0 : device3TypeSel.SelectedIndex;
            int temp4;
            temp4 = (typeOfReflectionSel1.SelectedIndex == 2) ? 0 : typeOfReflectionSel1.SelectedIndex;			

			if (device2TypeSel.SelectedIndex == 0)
			{
				// device 2 is a Line
				setDevice2Line(true);

                device3TypeSel.Items.Clear();
                typeOfReflectionSel1.Items.Clear();
                device3TypeSel.Items.AddRange(new string[] { "Use new line", "Use standard 1", "Use Standard 2" });
                typeOfReflectionSel1.Items.AddRange(new string[] { "Use Short-like component", "Use Open-like component" });
			}
			else
			{
				// device 2 is a match device 
				setDevice2Line(false);
                device3TypeSel.Items.Clear();
                typeOfReflectionSel1.Items.Clear();
                device3TypeSel.Items.AddRange(new string[] { "Use new line", "Use Standard 1" });
                typeOfReflectionSel1.Items.AddRange(new string[] { "Use Short-like component", "Use Open-like component" });
			}

            // Setting these indices raises the Standard5 and band 1 reflection handlers. The band
            // count handler then runs so that the band 2 controls follow the number of bands
            // again.
            device3TypeSel.SelectedIndex = temp1;
            typeOfReflectionSel1.SelectedIndex = temp4;
            numberOfBandSel_SelectedIndexChanged(sender, e);
		}

		/// <summary>
		/// Both branches fill the band 2 reflection list with the same two items; only the line or
		/// match controls differ. The prior selection is kept, with 2 mapped to 0.
		/// </summary>
		private void device4TypeSel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            int temp1;
            temp1 = (typeOfReflectionSel2.SelectedIndex == 2) ? 0 : typeOfReflectionSel2.SelectedIndex;
			if (device4TypeSel.SelectedIndex == 0)
			{
				// device 4 is a Line
				setDevice4Line(true);
                typeOfReflectionSel2.Items.Clear();
                typeOfReflectionSel2.Items.AddRange(new string[] { "Use Short-like component", "Use Open-like component" });

			}
			else
			{
				// device 4 is a match device 
				setDevice4Line(false);
                typeOfReflectionSel2.Items.Clear();
                typeOfReflectionSel2.Items.AddRange(new string[] { "Use Short-like component", "Use Open-like component" });
			}
            typeOfReflectionSel2.SelectedIndex = temp1;
		}

		/// <summary>
		/// A new line shows its own length, loss and frequency fields. A copied line hides them and
		/// takes Standard1's length for index 1, or Standard2's for any other index.
		/// </summary>
		private void device3TypeSel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (device3TypeSel.SelectedIndex == 0)
			{
				// new line
				setDevice3NewLine(true);
			}
			else
			{
				// copy a line
				setDevice3NewLine(false);
                if (device3TypeSel.SelectedIndex == 1)
                    device3LineLengthPE.Value = device1LineLengthPE.Value;
                else
                    device3LineLengthPE.Value = device2LineLengthPE.Value;

			}			
		}

		/// <summary>
		/// Shows the offset field for the chosen reflection component. Both fields are shown when
		/// band 2's list is visible and picks the other component, so updateMTVariables writes both
		/// offsets. Any other index shows the port match group and both offsets.
		/// </summary>
		private void typeOfReflectionSel1_SelectedIndexChanged(object sender, System.EventArgs e)
		{			
			if (typeOfReflectionSel1.SelectedIndex == 0)
			{
				//CommonReflection
				//new change: forcing it sync
                if (typeOfReflectionSel2.Visible && typeOfReflectionSel2.SelectedIndex != typeOfReflectionSel1.SelectedIndex)
                {
                    setOpenShortLikeComp();
                }
                else
                {
                    setShortLikeComponent(true);
                }
                useMatchGroupBox1.Visible = false;
                
			}
            else if (typeOfReflectionSel1.SelectedIndex == 1)
            {
                //new change: forcing it sync
                if (typeOfReflectionSel2.Visible && typeOfReflectionSel2.SelectedIndex != typeOfReflectionSel1.SelectedIndex)
                {
                    setOpenShortLikeComp();
                }
                else
                {
                    setShortLikeComponent(false);
                }
                useMatchGroupBox1.Visible = false;
            }
			else
			{
                useMatchGroupBox1.Visible = true;
                setOpenShortLikeComp();
                
			}
		} // device 2 & 4 Match
        
        /// <summary>
        /// This is the band 2 counterpart; unlike the band 1 handler, it does not check whether the
        /// other list is visible before comparing the two selections.
        /// </summary>
        private void typeOfReflectionSel2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (typeOfReflectionSel2.SelectedIndex == 0)
            {
                //CommonReflection
                //new change: forcing it sync
                useMatchGroupBox2.Visible = false;
                if (!(typeOfReflectionSel2.SelectedIndex == typeOfReflectionSel1.SelectedIndex))
                {
                    setOpenShortLikeComp();
                }
                else
                {
                    setShortLikeComponent(true);
                }

            }
            else if (typeOfReflectionSel2.SelectedIndex == 1)
            {
                //new change: forcing it sync
                useMatchGroupBox2.Visible = false;
                if (!(typeOfReflectionSel2.SelectedIndex == typeOfReflectionSel1.SelectedIndex))
                {
                    setOpenShortLikeComp();
                }
                else
                {
                    setShortLikeComponent(false);
                }

            }
            else
            {
                useMatchGroupBox2.Visible = true;
                setOpenShortLikeComp();

            }
        } // device 2 & 4 Match
		#endregion SelectedIndexChanged

		#region cleanup functions

		/// <summary>
		/// Toggles band 2's selectors, labels and the breakpoint group. The band 2 length, loss and
		/// match controls are handled by the band count and device type handlers.
		/// </summary>
		private void setBand2Visible(bool isVisible)
		{
			band2Label.Visible = isVisible;
			device3Label.Visible = isVisible;
			device3TypeSel.Visible = isVisible;
			device4Label.Visible = isVisible;
			device4TypeSel.Visible = isVisible;
			bandBreakPointGroupBox.Visible = isVisible;
            typeOfReflectionLabel2.Visible = isVisible;
            typeOfReflectionSel2.Visible = isVisible;
		}


		/// <summary>
		/// A line shows its length field; a match shows the match info button and the port match
		/// group instead.
		/// </summary>
		private void setDevice2Line(bool isLine)
		{
			device2LineLengthLabel.Visible = isLine;
			device2LineLengthPE.Visible = isLine;
			device2MatchInfoButton.Visible = !isLine;
			useMatchGroupBox1.Visible = !isLine;
		}

		private void setDevice4Line(bool isLine)
		{
			device4LineLengthLabel.Visible = isLine;
			device4LineLengthPE.Visible = isLine;
			device4MatchInfoButton.Visible = !isLine;
            useMatchGroupBox2.Visible = !isLine;
		}
        
		private void setDevice3NewLine(bool isNewLine)
		{
			device3LineLengthLabel.Visible = isNewLine;
			device3LineLengthPE.Visible = isNewLine;
			device3LineLossLabel.Visible = isNewLine;
			device3LineLossPE.Visible = isNewLine;
			device3LossFreqLabel.Visible = isNewLine;
			device3LossFreqPE.Visible = isNewLine;
		} 

		/// <summary>
		/// Shows exactly one of the two offset fields, together with its label.
		/// </summary>
		private void setShortLikeComponent(bool isShortLike)
		{
			openOffsetLengthLabel.Visible = !isShortLike;
			openOffsetLengthPE.Visible = !isShortLike;
			shortOffsetLengthLabel.Visible = isShortLike;
			shortOffsetLengthPE.Visible = isShortLike;
		}

		/// <summary>
		/// Shows both offset fields, so updateMTVariables writes both.
		/// </summary>
		private void setOpenShortLikeComp()
		{
			openOffsetLengthLabel.Visible = true;
			openOffsetLengthPE.Visible = true;
			shortOffsetLengthLabel.Visible = true;
			shortOffsetLengthPE.Visible = true;
		}

		#endregion cleanup functions

		#endregion

		#region Misc. Overrides and Inherited Methods

		protected override void numericEntries_Leave_Generic(object sender, System.EventArgs e)
		{
			// call the base
			base.numericEntries_Leave_Generic(sender, e);
		}
		#endregion Misc Overrides and Inherited Methods

		#region Windows Form Designer generated code
		#region Cleanup

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Cleanup

		#region System Generated Code
		/// <summary>
		/// Builds and lays out the controls. The device3TypeSel and reflection item lists set here
		/// are replaced at run time by the device type handlers, and the open-like offset field
		/// starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
            this.referencePlanLocationGroupBox = new System.Windows.Forms.GroupBox();
            this.middleOfBand1RadioButton = new System.Windows.Forms.RadioButton();
            this.endOfBand1RadioButton = new System.Windows.Forms.RadioButton();
            this.LineMatchDeviceGroupBox = new System.Windows.Forms.GroupBox();
            this.device3TypeSel = new System.Windows.Forms.ComboBox();
            this.device4LineLengthPE = new System.Windows.Forms.NumericUpDown();
            this.device4LineLengthLabel = new System.Windows.Forms.Label();
            this.device2LineLengthPE = new System.Windows.Forms.NumericUpDown();
            this.device2LineLengthLabel = new System.Windows.Forms.Label();
            this.typeOfReflectionSel2 = new System.Windows.Forms.ComboBox();
            this.useMatchGroupBox1 = new System.Windows.Forms.GroupBox();
            this.usePort2MatchRadioButton = new System.Windows.Forms.RadioButton();
            this.usePort1MatchRadioButton = new System.Windows.Forms.RadioButton();
            this.typeOfReflectionSel1 = new System.Windows.Forms.ComboBox();
            this.typeOfReflectionLabel2 = new System.Windows.Forms.Label();
            this.typeOfReflectionLabel1 = new System.Windows.Forms.Label();
            this.device1Line = new System.Windows.Forms.TextBox();
            this.device3LossFreqPE = new System.Windows.Forms.NumericUpDown();
            this.device3LossFreqLabel = new System.Windows.Forms.Label();
            this.bandBreakPointGroupBox = new System.Windows.Forms.GroupBox();
            this.calculateButton = new System.Windows.Forms.Button();
            this.useRecommendValueRadioButton = new System.Windows.Forms.RadioButton();
            this.DefineOwnValueRadioButton = new System.Windows.Forms.RadioButton();
            this.bandBreakPtValueTextBox = new System.Windows.Forms.TextBox();
            this.defineOwnValuePE = new System.Windows.Forms.NumericUpDown();
            this.device3LineLossPE = new System.Windows.Forms.NumericUpDown();
            this.device3LineLossLabel = new System.Windows.Forms.Label();
            this.band2Label = new System.Windows.Forms.Label();
            this.band1Label = new System.Windows.Forms.Label();
            this.devider = new System.Windows.Forms.Label();
            this.device3LineLengthPE = new System.Windows.Forms.NumericUpDown();
            this.device3LineLengthLabel = new System.Windows.Forms.Label();
            this.device1LossFreqPE = new System.Windows.Forms.NumericUpDown();
            this.device1LossFreqLabel = new System.Windows.Forms.Label();
            this.device1LineLossPE = new System.Windows.Forms.NumericUpDown();
            this.device1LineLossLabel = new System.Windows.Forms.Label();
            this.device1LineLengthPE = new System.Windows.Forms.NumericUpDown();
            this.device1LineLengthLabel = new System.Windows.Forms.Label();
            this.device4MatchInfoButton = new System.Windows.Forms.Button();
            this.device2MatchInfoButton = new System.Windows.Forms.Button();
            this.device4TypeSel = new System.Windows.Forms.ComboBox();
            this.device4Label = new System.Windows.Forms.Label();
            this.device3Label = new System.Windows.Forms.Label();
            this.device2TypeSel = new System.Windows.Forms.ComboBox();
            this.device2Label = new System.Windows.Forms.Label();
            this.device1Label = new System.Windows.Forms.Label();
            this.numberOfBandSel = new System.Windows.Forms.ComboBox();
            this.numberOfBandLabel = new System.Windows.Forms.Label();
            this.useMatchGroupBox2 = new System.Windows.Forms.GroupBox();
            this.reflectionComponentGroupBox = new System.Windows.Forms.GroupBox();
            this.shortOffsetLengthPE = new System.Windows.Forms.NumericUpDown();
            this.shortOffsetLengthLabel = new System.Windows.Forms.Label();
            this.openOffsetLengthPE = new System.Windows.Forms.NumericUpDown();
            this.openOffsetLengthLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.refImpedancePE = new System.Windows.Forms.NumericUpDown();
            this.refImpedanceLabel = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.usePort2MatchRadioButton2 = new System.Windows.Forms.RadioButton();
            this.usePort1MatchRadioButton2 = new System.Windows.Forms.RadioButton();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.referencePlanLocationGroupBox.SuspendLayout();
            this.LineMatchDeviceGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.device4LineLengthPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device2LineLengthPE)).BeginInit();
            this.useMatchGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.device3LossFreqPE)).BeginInit();
            this.bandBreakPointGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defineOwnValuePE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device3LineLossPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device3LineLengthPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device1LossFreqPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device1LineLossPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device1LineLengthPE)).BeginInit();
            this.useMatchGroupBox2.SuspendLayout();
            this.reflectionComponentGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shortOffsetLengthPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.openOffsetLengthPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).BeginInit();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.refImpedancePE);
            this.scrollablePanel.Controls.Add(this.refImpedanceLabel);
            this.scrollablePanel.Controls.Add(this.cancelButton);
            this.scrollablePanel.Controls.Add(this.okButton);
            this.scrollablePanel.Controls.Add(this.reflectionComponentGroupBox);
            this.scrollablePanel.Controls.Add(this.LineMatchDeviceGroupBox);
            this.scrollablePanel.Controls.Add(this.referencePlanLocationGroupBox);
            this.scrollablePanel.Size = new System.Drawing.Size(673, 556);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(673, 556);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(673, 581);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // referencePlanLocationGroupBox
            // 
            this.referencePlanLocationGroupBox.Controls.Add(this.middleOfBand1RadioButton);
            this.referencePlanLocationGroupBox.Controls.Add(this.endOfBand1RadioButton);
            this.referencePlanLocationGroupBox.Location = new System.Drawing.Point(34, 40);
            this.referencePlanLocationGroupBox.Name = "referencePlanLocationGroupBox";
            this.referencePlanLocationGroupBox.Size = new System.Drawing.Size(600, 44);
            this.referencePlanLocationGroupBox.TabIndex = 2;
            this.referencePlanLocationGroupBox.TabStop = false;
            this.referencePlanLocationGroupBox.Text = "Reference Plane Location";
            // 
            // middleOfBand1RadioButton
            // 
            this.middleOfBand1RadioButton.AutoSize = true;
            this.middleOfBand1RadioButton.Location = new System.Drawing.Point(265, 19);
            this.middleOfBand1RadioButton.Name = "middleOfBand1RadioButton";
            this.middleOfBand1RadioButton.Size = new System.Drawing.Size(100, 17);
            this.middleOfBand1RadioButton.TabIndex = 2;
            this.middleOfBand1RadioButton.Text = "Middle of Line 1";
            this.middleOfBand1RadioButton.UseVisualStyleBackColor = true;
            // 
            // endOfBand1RadioButton
            // 
            this.endOfBand1RadioButton.AutoSize = true;
            this.endOfBand1RadioButton.Checked = true;
            this.endOfBand1RadioButton.Location = new System.Drawing.Point(10, 19);
            this.endOfBand1RadioButton.Name = "endOfBand1RadioButton";
            this.endOfBand1RadioButton.Size = new System.Drawing.Size(93, 17);
            this.endOfBand1RadioButton.TabIndex = 1;
            this.endOfBand1RadioButton.TabStop = true;
            this.endOfBand1RadioButton.Text = "Ends of Line 1";
            this.endOfBand1RadioButton.UseVisualStyleBackColor = true;
            // 
            // LineMatchDeviceGroupBox
            // 
            this.LineMatchDeviceGroupBox.Controls.Add(this.device3TypeSel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device4LineLengthPE);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device4LineLengthLabel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device2LineLengthPE);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device2LineLengthLabel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.typeOfReflectionSel2);
            this.LineMatchDeviceGroupBox.Controls.Add(this.useMatchGroupBox1);
            this.LineMatchDeviceGroupBox.Controls.Add(this.typeOfReflectionSel1);
            this.LineMatchDeviceGroupBox.Controls.Add(this.typeOfReflectionLabel2);
            this.LineMatchDeviceGroupBox.Controls.Add(this.typeOfReflectionLabel1);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device1Line);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device3LossFreqPE);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device3LossFreqLabel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.bandBreakPointGroupBox);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device3LineLossPE);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device3LineLossLabel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.band2Label);
            this.LineMatchDeviceGroupBox.Controls.Add(this.band1Label);
            this.LineMatchDeviceGroupBox.Controls.Add(this.devider);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device3LineLengthPE);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device3LineLengthLabel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device1LossFreqPE);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device1LossFreqLabel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device1LineLossPE);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device1LineLossLabel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device1LineLengthPE);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device1LineLengthLabel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device4MatchInfoButton);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device2MatchInfoButton);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device4TypeSel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device4Label);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device3Label);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device2TypeSel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device2Label);
            this.LineMatchDeviceGroupBox.Controls.Add(this.device1Label);
            this.LineMatchDeviceGroupBox.Controls.Add(this.numberOfBandSel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.numberOfBandLabel);
            this.LineMatchDeviceGroupBox.Controls.Add(this.useMatchGroupBox2);
            this.LineMatchDeviceGroupBox.Location = new System.Drawing.Point(34, 90);
            this.LineMatchDeviceGroupBox.Name = "LineMatchDeviceGroupBox";
            this.LineMatchDeviceGroupBox.Size = new System.Drawing.Size(600, 379);
            this.LineMatchDeviceGroupBox.TabIndex = 3;
            this.LineMatchDeviceGroupBox.TabStop = false;
            this.LineMatchDeviceGroupBox.Text = "Band Definition";
            // 
            // device3TypeSel
            // 
            this.device3TypeSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.device3TypeSel.FormattingEnabled = true;
            this.device3TypeSel.Items.AddRange(new object[] {
            "Use device 1",
            "Use device 2",
            "Use new line"});
            this.device3TypeSel.Location = new System.Drawing.Point(126, 214);
            this.device3TypeSel.Name = "device3TypeSel";
            this.device3TypeSel.Size = new System.Drawing.Size(105, 21);
            this.device3TypeSel.TabIndex = 11;
            this.device3TypeSel.SelectedIndexChanged += new System.EventHandler(this.device3TypeSel_SelectedIndexChanged);
            // 
            // device4LineLengthPE
            // 
            this.device4LineLengthPE.DecimalPlaces = 4;
            this.device4LineLengthPE.Location = new System.Drawing.Point(376, 189);
            this.device4LineLengthPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.device4LineLengthPE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.device4LineLengthPE.Name = "device4LineLengthPE";
            this.device4LineLengthPE.Size = new System.Drawing.Size(64, 20);
            this.device4LineLengthPE.TabIndex = 18;
            this.device4LineLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // device4LineLengthLabel
            // 
            this.device4LineLengthLabel.AutoSize = true;
            this.device4LineLengthLabel.Location = new System.Drawing.Point(282, 190);
            this.device4LineLengthLabel.Name = "device4LineLengthLabel";
            this.device4LineLengthLabel.Size = new System.Drawing.Size(88, 13);
            this.device4LineLengthLabel.TabIndex = 0;
            this.device4LineLengthLabel.Text = "Line Length (mm)";
            // 
            // device2LineLengthPE
            // 
            this.device2LineLengthPE.DecimalPlaces = 4;
            this.device2LineLengthPE.Location = new System.Drawing.Point(376, 86);
            this.device2LineLengthPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.device2LineLengthPE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.device2LineLengthPE.Name = "device2LineLengthPE";
            this.device2LineLengthPE.Size = new System.Drawing.Size(64, 20);
            this.device2LineLengthPE.TabIndex = 9;
            // 
            // device2LineLengthLabel
            // 
            this.device2LineLengthLabel.AutoSize = true;
            this.device2LineLengthLabel.Location = new System.Drawing.Point(286, 88);
            this.device2LineLengthLabel.Name = "device2LineLengthLabel";
            this.device2LineLengthLabel.Size = new System.Drawing.Size(88, 13);
            this.device2LineLengthLabel.TabIndex = 0;
            this.device2LineLengthLabel.Text = "Line Length (mm)";
            // 
            // typeOfReflectionSel2
            // 
            this.typeOfReflectionSel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeOfReflectionSel2.FormattingEnabled = true;
            this.typeOfReflectionSel2.Items.AddRange(new object[] {
            "Use Short-like component",
            "Use Open-like component",
            "Use both"});
            this.typeOfReflectionSel2.Location = new System.Drawing.Point(210, 240);
            this.typeOfReflectionSel2.Name = "typeOfReflectionSel2";
            this.typeOfReflectionSel2.Size = new System.Drawing.Size(230, 21);
            this.typeOfReflectionSel2.TabIndex = 17;
            this.typeOfReflectionSel2.SelectedIndexChanged += new System.EventHandler(this.typeOfReflectionSel2_SelectedIndexChanged);
            // 
            // useMatchGroupBox1
            // 
            this.useMatchGroupBox1.Controls.Add(this.usePort2MatchRadioButton);
            this.useMatchGroupBox1.Controls.Add(this.usePort1MatchRadioButton);
            this.useMatchGroupBox1.Location = new System.Drawing.Point(453, 106);
            this.useMatchGroupBox1.Name = "useMatchGroupBox1";
            this.useMatchGroupBox1.Size = new System.Drawing.Size(127, 50);
            this.useMatchGroupBox1.TabIndex = 10;
            this.useMatchGroupBox1.TabStop = false;
            // 
            // usePort2MatchRadioButton
            // 
            this.usePort2MatchRadioButton.AutoSize = true;
            this.usePort2MatchRadioButton.Location = new System.Drawing.Point(8, 30);
            this.usePort2MatchRadioButton.Name = "usePort2MatchRadioButton";
            this.usePort2MatchRadioButton.Size = new System.Drawing.Size(108, 17);
            this.usePort2MatchRadioButton.TabIndex = 2;
            this.usePort2MatchRadioButton.Text = "Use Port 2 Match";
            this.usePort2MatchRadioButton.UseVisualStyleBackColor = true;
            // 
            // usePort1MatchRadioButton
            // 
            this.usePort1MatchRadioButton.AutoSize = true;
            this.usePort1MatchRadioButton.Location = new System.Drawing.Point(8, 7);
            this.usePort1MatchRadioButton.Name = "usePort1MatchRadioButton";
            this.usePort1MatchRadioButton.Size = new System.Drawing.Size(108, 17);
            this.usePort1MatchRadioButton.TabIndex = 1;
            this.usePort1MatchRadioButton.Text = "Use Port 1 Match";
            this.usePort1MatchRadioButton.UseVisualStyleBackColor = true;
            // 
            // typeOfReflectionSel1
            // 
            this.typeOfReflectionSel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeOfReflectionSel1.FormattingEnabled = true;
            this.typeOfReflectionSel1.Items.AddRange(new object[] {
            "Use Short-like component",
            "Use Open-like component",
            "Use both"});
            this.typeOfReflectionSel1.Location = new System.Drawing.Point(210, 111);
            this.typeOfReflectionSel1.Name = "typeOfReflectionSel1";
            this.typeOfReflectionSel1.Size = new System.Drawing.Size(230, 21);
            this.typeOfReflectionSel1.TabIndex = 8;
            this.typeOfReflectionSel1.SelectedIndexChanged += new System.EventHandler(this.typeOfReflectionSel1_SelectedIndexChanged);
            // 
            // typeOfReflectionLabel2
            // 
            this.typeOfReflectionLabel2.AutoSize = true;
            this.typeOfReflectionLabel2.Location = new System.Drawing.Point(70, 242);
            this.typeOfReflectionLabel2.Name = "typeOfReflectionLabel2";
            this.typeOfReflectionLabel2.Size = new System.Drawing.Size(132, 13);
            this.typeOfReflectionLabel2.TabIndex = 19;
            this.typeOfReflectionLabel2.Text = "standard6 Reflection Type";
            // 
            // typeOfReflectionLabel1
            // 
            this.typeOfReflectionLabel1.AutoSize = true;
            this.typeOfReflectionLabel1.Location = new System.Drawing.Point(70, 113);
            this.typeOfReflectionLabel1.Name = "typeOfReflectionLabel1";
            this.typeOfReflectionLabel1.Size = new System.Drawing.Size(132, 13);
            this.typeOfReflectionLabel1.TabIndex = 0;
            this.typeOfReflectionLabel1.Text = "standard3 Reflection Type";
            // 
            // device1Line
            // 
            this.device1Line.Location = new System.Drawing.Point(126, 61);
            this.device1Line.Name = "device1Line";
            this.device1Line.ReadOnly = true;
            this.device1Line.Size = new System.Drawing.Size(105, 20);
            this.device1Line.TabIndex = 2;
            this.device1Line.Text = "Line";
            // 
            // device3LossFreqPE
            // 
            this.device3LossFreqPE.DecimalPlaces = 4;
            this.device3LossFreqPE.Location = new System.Drawing.Point(371, 265);
            this.device3LossFreqPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.device3LossFreqPE.Name = "device3LossFreqPE";
            this.device3LossFreqPE.Size = new System.Drawing.Size(69, 20);
            this.device3LossFreqPE.TabIndex = 14;
            this.device3LossFreqPE.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.device3LossFreqPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // device3LossFreqLabel
            // 
            this.device3LossFreqLabel.AutoSize = true;
            this.device3LossFreqLabel.Location = new System.Drawing.Point(235, 268);
            this.device3LossFreqLabel.Name = "device3LossFreqLabel";
            this.device3LossFreqLabel.Size = new System.Drawing.Size(135, 13);
            this.device3LossFreqLabel.TabIndex = 0;
            this.device3LossFreqLabel.Text = "Line Loss Frequency (GHz)";
            // 
            // bandBreakPointGroupBox
            // 
            this.bandBreakPointGroupBox.Controls.Add(this.calculateButton);
            this.bandBreakPointGroupBox.Controls.Add(this.useRecommendValueRadioButton);
            this.bandBreakPointGroupBox.Controls.Add(this.DefineOwnValueRadioButton);
            this.bandBreakPointGroupBox.Controls.Add(this.bandBreakPtValueTextBox);
            this.bandBreakPointGroupBox.Controls.Add(this.defineOwnValuePE);
            this.bandBreakPointGroupBox.Location = new System.Drawing.Point(21, 300);
            this.bandBreakPointGroupBox.Name = "bandBreakPointGroupBox";
            this.bandBreakPointGroupBox.Size = new System.Drawing.Size(559, 73);
            this.bandBreakPointGroupBox.TabIndex = 20;
            this.bandBreakPointGroupBox.TabStop = false;
            this.bandBreakPointGroupBox.Text = "Band Break Point";
            // 
            // calculateButton
            // 
            this.calculateButton.Location = new System.Drawing.Point(22, 28);
            this.calculateButton.Name = "calculateButton";
            this.calculateButton.Size = new System.Drawing.Size(165, 31);
            this.calculateButton.TabIndex = 21;
            this.calculateButton.Text = "Calculate Recommended Value";
            this.calculateButton.UseVisualStyleBackColor = true;
            this.calculateButton.Click += new System.EventHandler(this.calculateButton_Click);
            // 
            // useRecommendValueRadioButton
            // 
            this.useRecommendValueRadioButton.AutoSize = true;
            this.useRecommendValueRadioButton.Checked = true;
            this.useRecommendValueRadioButton.Location = new System.Drawing.Point(219, 19);
            this.useRecommendValueRadioButton.Name = "useRecommendValueRadioButton";
            this.useRecommendValueRadioButton.Size = new System.Drawing.Size(202, 17);
            this.useRecommendValueRadioButton.TabIndex = 22;
            this.useRecommendValueRadioButton.TabStop = true;
            this.useRecommendValueRadioButton.Text = "Use Recommended Frequency (GHz)";
            this.useRecommendValueRadioButton.UseVisualStyleBackColor = true;
            // 
            // DefineOwnValueRadioButton
            // 
            this.DefineOwnValueRadioButton.AutoSize = true;
            this.DefineOwnValueRadioButton.Location = new System.Drawing.Point(219, 42);
            this.DefineOwnValueRadioButton.Name = "DefineOwnValueRadioButton";
            this.DefineOwnValueRadioButton.Size = new System.Drawing.Size(164, 17);
            this.DefineOwnValueRadioButton.TabIndex = 23;
            this.DefineOwnValueRadioButton.Text = "Define New Frequency (GHz)";
            this.DefineOwnValueRadioButton.UseVisualStyleBackColor = true;
            // 
            // bandBreakPtValueTextBox
            // 
            this.bandBreakPtValueTextBox.Location = new System.Drawing.Point(419, 19);
            this.bandBreakPtValueTextBox.Name = "bandBreakPtValueTextBox";
            this.bandBreakPtValueTextBox.ReadOnly = true;
            this.bandBreakPtValueTextBox.Size = new System.Drawing.Size(126, 20);
            this.bandBreakPtValueTextBox.TabIndex = 2;
            // 
            // defineOwnValuePE
            // 
            this.defineOwnValuePE.DecimalPlaces = 9;
            this.defineOwnValuePE.Location = new System.Drawing.Point(384, 42);
            this.defineOwnValuePE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.defineOwnValuePE.Name = "defineOwnValuePE";
            this.defineOwnValuePE.Size = new System.Drawing.Size(161, 20);
            this.defineOwnValuePE.TabIndex = 24;
            this.defineOwnValuePE.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.defineOwnValuePE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // device3LineLossPE
            // 
            this.device3LineLossPE.DecimalPlaces = 4;
            this.device3LineLossPE.Location = new System.Drawing.Point(162, 265);
            this.device3LineLossPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.device3LineLossPE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.device3LineLossPE.Name = "device3LineLossPE";
            this.device3LineLossPE.Size = new System.Drawing.Size(69, 20);
            this.device3LineLossPE.TabIndex = 13;
            this.device3LineLossPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // device3LineLossLabel
            // 
            this.device3LineLossLabel.AutoSize = true;
            this.device3LineLossLabel.Location = new System.Drawing.Point(70, 268);
            this.device3LineLossLabel.Name = "device3LineLossLabel";
            this.device3LineLossLabel.Size = new System.Drawing.Size(95, 13);
            this.device3LineLossLabel.TabIndex = 0;
            this.device3LineLossLabel.Text = "Line Loss (dB/mm)";
            // 
            // band2Label
            // 
            this.band2Label.AutoSize = true;
            this.band2Label.Location = new System.Drawing.Point(24, 193);
            this.band2Label.Name = "band2Label";
            this.band2Label.Size = new System.Drawing.Size(41, 13);
            this.band2Label.TabIndex = 0;
            this.band2Label.Text = "Band 2";
            // 
            // band1Label
            // 
            this.band1Label.AutoSize = true;
            this.band1Label.Location = new System.Drawing.Point(24, 61);
            this.band1Label.Name = "band1Label";
            this.band1Label.Size = new System.Drawing.Size(41, 13);
            this.band1Label.TabIndex = 0;
            this.band1Label.Text = "Band 1";
            // 
            // devider
            // 
            this.devider.AutoSize = true;
            this.devider.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.devider.Location = new System.Drawing.Point(24, 166);
            this.devider.Name = "devider";
            this.devider.Size = new System.Drawing.Size(556, 13);
            this.devider.TabIndex = 0;
            this.devider.Text = "---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // device3LineLengthPE
            // 
            this.device3LineLengthPE.DecimalPlaces = 4;
            this.device3LineLengthPE.Location = new System.Drawing.Point(376, 214);
            this.device3LineLengthPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.device3LineLengthPE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.device3LineLengthPE.Name = "device3LineLengthPE";
            this.device3LineLengthPE.Size = new System.Drawing.Size(64, 20);
            this.device3LineLengthPE.TabIndex = 12;
            this.device3LineLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // device3LineLengthLabel
            // 
            this.device3LineLengthLabel.AutoSize = true;
            this.device3LineLengthLabel.Location = new System.Drawing.Point(282, 216);
            this.device3LineLengthLabel.Name = "device3LineLengthLabel";
            this.device3LineLengthLabel.Size = new System.Drawing.Size(88, 13);
            this.device3LineLengthLabel.TabIndex = 0;
            this.device3LineLengthLabel.Text = "Line Length (mm)";
            // 
            // device1LossFreqPE
            // 
            this.device1LossFreqPE.DecimalPlaces = 4;
            this.device1LossFreqPE.Location = new System.Drawing.Point(371, 136);
            this.device1LossFreqPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.device1LossFreqPE.Name = "device1LossFreqPE";
            this.device1LossFreqPE.Size = new System.Drawing.Size(69, 20);
            this.device1LossFreqPE.TabIndex = 5;
            this.device1LossFreqPE.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.device1LossFreqPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // device1LossFreqLabel
            // 
            this.device1LossFreqLabel.AutoSize = true;
            this.device1LossFreqLabel.Location = new System.Drawing.Point(235, 138);
            this.device1LossFreqLabel.Name = "device1LossFreqLabel";
            this.device1LossFreqLabel.Size = new System.Drawing.Size(135, 13);
            this.device1LossFreqLabel.TabIndex = 0;
            this.device1LossFreqLabel.Text = "Line Loss Frequency (GHz)";
            // 
            // device1LineLossPE
            // 
            this.device1LineLossPE.DecimalPlaces = 4;
            this.device1LineLossPE.Location = new System.Drawing.Point(162, 136);
            this.device1LineLossPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.device1LineLossPE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.device1LineLossPE.Name = "device1LineLossPE";
            this.device1LineLossPE.Size = new System.Drawing.Size(69, 20);
            this.device1LineLossPE.TabIndex = 4;
            this.device1LineLossPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // device1LineLossLabel
            // 
            this.device1LineLossLabel.AutoSize = true;
            this.device1LineLossLabel.Location = new System.Drawing.Point(70, 138);
            this.device1LineLossLabel.Name = "device1LineLossLabel";
            this.device1LineLossLabel.Size = new System.Drawing.Size(95, 13);
            this.device1LineLossLabel.TabIndex = 0;
            this.device1LineLossLabel.Text = "Line Loss (dB/mm)";
            // 
            // device1LineLengthPE
            // 
            this.device1LineLengthPE.DecimalPlaces = 4;
            this.device1LineLengthPE.Location = new System.Drawing.Point(376, 61);
            this.device1LineLengthPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.device1LineLengthPE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.device1LineLengthPE.Name = "device1LineLengthPE";
            this.device1LineLengthPE.Size = new System.Drawing.Size(64, 20);
            this.device1LineLengthPE.TabIndex = 3;
            this.device1LineLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // device1LineLengthLabel
            // 
            this.device1LineLengthLabel.AutoSize = true;
            this.device1LineLengthLabel.Location = new System.Drawing.Point(286, 62);
            this.device1LineLengthLabel.Name = "device1LineLengthLabel";
            this.device1LineLengthLabel.Size = new System.Drawing.Size(88, 13);
            this.device1LineLengthLabel.TabIndex = 0;
            this.device1LineLengthLabel.Text = "Line Length (mm)";
            // 
            // device4MatchInfoButton
            // 
            this.device4MatchInfoButton.Location = new System.Drawing.Point(485, 185);
            this.device4MatchInfoButton.Name = "device4MatchInfoButton";
            this.device4MatchInfoButton.Size = new System.Drawing.Size(95, 21);
            this.device4MatchInfoButton.TabIndex = 16;
            this.device4MatchInfoButton.Text = "Match Info";
            this.device4MatchInfoButton.UseVisualStyleBackColor = true;
            this.device4MatchInfoButton.Click += new System.EventHandler(this.device4MatchInfoButton_Click);
            // 
            // device2MatchInfoButton
            // 
            this.device2MatchInfoButton.Location = new System.Drawing.Point(485, 86);
            this.device2MatchInfoButton.Name = "device2MatchInfoButton";
            this.device2MatchInfoButton.Size = new System.Drawing.Size(95, 21);
            this.device2MatchInfoButton.TabIndex = 7;
            this.device2MatchInfoButton.Text = "Match Info";
            this.device2MatchInfoButton.UseVisualStyleBackColor = true;
            this.device2MatchInfoButton.Click += new System.EventHandler(this.device2MatchInfoButtom_Click);
            // 
            // device4TypeSel
            // 
            this.device4TypeSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.device4TypeSel.FormattingEnabled = true;
            this.device4TypeSel.Items.AddRange(new object[] {
            "Line",
            "Match"});
            this.device4TypeSel.Location = new System.Drawing.Point(126, 189);
            this.device4TypeSel.Name = "device4TypeSel";
            this.device4TypeSel.Size = new System.Drawing.Size(105, 21);
            this.device4TypeSel.TabIndex = 15;
            this.device4TypeSel.SelectedIndexChanged += new System.EventHandler(this.device4TypeSel_SelectedIndexChanged);
            // 
            // device4Label
            // 
            this.device4Label.AutoSize = true;
            this.device4Label.Location = new System.Drawing.Point(70, 193);
            this.device4Label.Name = "device4Label";
            this.device4Label.Size = new System.Drawing.Size(54, 13);
            this.device4Label.TabIndex = 0;
            this.device4Label.Text = "standard4";
            // 
            // device3Label
            // 
            this.device3Label.AutoSize = true;
            this.device3Label.Location = new System.Drawing.Point(70, 217);
            this.device3Label.Name = "device3Label";
            this.device3Label.Size = new System.Drawing.Size(54, 13);
            this.device3Label.TabIndex = 0;
            this.device3Label.Text = "standard5";
            // 
            // device2TypeSel
            // 
            this.device2TypeSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.device2TypeSel.FormattingEnabled = true;
            this.device2TypeSel.Items.AddRange(new object[] {
            "Line",
            "Match"});
            this.device2TypeSel.Location = new System.Drawing.Point(126, 86);
            this.device2TypeSel.Name = "device2TypeSel";
            this.device2TypeSel.Size = new System.Drawing.Size(105, 21);
            this.device2TypeSel.TabIndex = 6;
            this.device2TypeSel.SelectedIndexChanged += new System.EventHandler(this.device2TypeSel_SelectedIndexChanged);
            // 
            // device2Label
            // 
            this.device2Label.AutoSize = true;
            this.device2Label.Location = new System.Drawing.Point(70, 88);
            this.device2Label.Name = "device2Label";
            this.device2Label.Size = new System.Drawing.Size(54, 13);
            this.device2Label.TabIndex = 0;
            this.device2Label.Text = "standard2";
            // 
            // device1Label
            // 
            this.device1Label.AutoSize = true;
            this.device1Label.Location = new System.Drawing.Point(70, 62);
            this.device1Label.Name = "device1Label";
            this.device1Label.Size = new System.Drawing.Size(54, 13);
            this.device1Label.TabIndex = 0;
            this.device1Label.Text = "standard1";
            // 
            // numberOfBandSel
            // 
            this.numberOfBandSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numberOfBandSel.FormattingEnabled = true;
            this.numberOfBandSel.Items.AddRange(new object[] {
            "1",
            "2"});
            this.numberOfBandSel.Location = new System.Drawing.Point(118, 22);
            this.numberOfBandSel.Name = "numberOfBandSel";
            this.numberOfBandSel.Size = new System.Drawing.Size(50, 21);
            this.numberOfBandSel.TabIndex = 1;
            this.numberOfBandSel.SelectedIndexChanged += new System.EventHandler(this.numberOfBandSel_SelectedIndexChanged);
            // 
            // numberOfBandLabel
            // 
            this.numberOfBandLabel.AutoSize = true;
            this.numberOfBandLabel.Location = new System.Drawing.Point(24, 25);
            this.numberOfBandLabel.Name = "numberOfBandLabel";
            this.numberOfBandLabel.Size = new System.Drawing.Size(89, 13);
            this.numberOfBandLabel.TabIndex = 0;
            this.numberOfBandLabel.Text = "Number of Bands";
            // 
            // useMatchGroupBox2
            // 
            this.useMatchGroupBox2.Controls.Add(this.usePort2MatchRadioButton2);
            this.useMatchGroupBox2.Controls.Add(this.usePort1MatchRadioButton2);
            this.useMatchGroupBox2.Location = new System.Drawing.Point(453, 212);
            this.useMatchGroupBox2.Name = "useMatchGroupBox2";
            this.useMatchGroupBox2.Size = new System.Drawing.Size(127, 56);
            this.useMatchGroupBox2.TabIndex = 19;
            this.useMatchGroupBox2.TabStop = false;
            // 
            // reflectionComponentGroupBox
            // 
            this.reflectionComponentGroupBox.Controls.Add(this.shortOffsetLengthPE);
            this.reflectionComponentGroupBox.Controls.Add(this.shortOffsetLengthLabel);
            this.reflectionComponentGroupBox.Controls.Add(this.openOffsetLengthPE);
            this.reflectionComponentGroupBox.Controls.Add(this.openOffsetLengthLabel);
            this.reflectionComponentGroupBox.Location = new System.Drawing.Point(34, 475);
            this.reflectionComponentGroupBox.Name = "reflectionComponentGroupBox";
            this.reflectionComponentGroupBox.Size = new System.Drawing.Size(600, 55);
            this.reflectionComponentGroupBox.TabIndex = 4;
            this.reflectionComponentGroupBox.TabStop = false;
            this.reflectionComponentGroupBox.Text = "Reflection Standards";
            // 
            // shortOffsetLengthPE
            // 
            this.shortOffsetLengthPE.DecimalPlaces = 4;
            this.shortOffsetLengthPE.Location = new System.Drawing.Point(491, 24);
            this.shortOffsetLengthPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.shortOffsetLengthPE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.shortOffsetLengthPE.Name = "shortOffsetLengthPE";
            this.shortOffsetLengthPE.Size = new System.Drawing.Size(89, 20);
            this.shortOffsetLengthPE.TabIndex = 2;
            this.shortOffsetLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // shortOffsetLengthLabel
            // 
            this.shortOffsetLengthLabel.AutoSize = true;
            this.shortOffsetLengthLabel.Location = new System.Drawing.Point(302, 26);
            this.shortOffsetLengthLabel.Name = "shortOffsetLengthLabel";
            this.shortOffsetLengthLabel.Size = new System.Drawing.Size(189, 13);
            this.shortOffsetLengthLabel.TabIndex = 2;
            this.shortOffsetLengthLabel.Text = "Short-like Standard Offset Length (mm)";
            // 
            // openOffsetLengthPE
            // 
            this.openOffsetLengthPE.DecimalPlaces = 4;
            this.openOffsetLengthPE.Location = new System.Drawing.Point(210, 24);
            this.openOffsetLengthPE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.openOffsetLengthPE.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.openOffsetLengthPE.Name = "openOffsetLengthPE";
            this.openOffsetLengthPE.Size = new System.Drawing.Size(89, 20);
            this.openOffsetLengthPE.TabIndex = 1;
            this.openOffsetLengthPE.Visible = false;
            this.openOffsetLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // openOffsetLengthLabel
            // 
            this.openOffsetLengthLabel.AutoSize = true;
            this.openOffsetLengthLabel.Location = new System.Drawing.Point(20, 26);
            this.openOffsetLengthLabel.Name = "openOffsetLengthLabel";
            this.openOffsetLengthLabel.Size = new System.Drawing.Size(190, 13);
            this.openOffsetLengthLabel.TabIndex = 0;
            this.openOffsetLengthLabel.Text = "Open-like Standard Offset Length (mm)";
            this.openOffsetLengthLabel.Visible = false;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(242, 543);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(351, 543);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // refImpedancePE
            // 
            this.refImpedancePE.DecimalPlaces = 3;
            this.refImpedancePE.Location = new System.Drawing.Point(151, 14);
            this.refImpedancePE.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.refImpedancePE.Name = "refImpedancePE";
            this.refImpedancePE.Size = new System.Drawing.Size(83, 20);
            this.refImpedancePE.TabIndex = 1;
            this.refImpedancePE.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.refImpedancePE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // refImpedanceLabel
            // 
            this.refImpedanceLabel.AutoSize = true;
            this.refImpedanceLabel.Location = new System.Drawing.Point(31, 16);
            this.refImpedanceLabel.Name = "refImpedanceLabel";
            this.refImpedanceLabel.Size = new System.Drawing.Size(114, 13);
            this.refImpedanceLabel.TabIndex = 0;
            this.refImpedanceLabel.Text = "Ref Impedance (ohms)";
            // 
            // usePort2MatchRadioButton2
            // 
            this.usePort2MatchRadioButton2.AutoSize = true;
            this.usePort2MatchRadioButton2.Location = new System.Drawing.Point(9, 35);
            this.usePort2MatchRadioButton2.Name = "usePort2MatchRadioButton2";
            this.usePort2MatchRadioButton2.Size = new System.Drawing.Size(108, 17);
            this.usePort2MatchRadioButton2.TabIndex = 4;
            this.usePort2MatchRadioButton2.Text = "Use Port 2 Match";
            this.usePort2MatchRadioButton2.UseVisualStyleBackColor = true;
            // 
            // usePort1MatchRadioButton2
            // 
            this.usePort1MatchRadioButton2.AutoSize = true;
            this.usePort1MatchRadioButton2.Location = new System.Drawing.Point(9, 11);
            this.usePort1MatchRadioButton2.Name = "usePort1MatchRadioButton2";
            this.usePort1MatchRadioButton2.Size = new System.Drawing.Size(108, 17);
            this.usePort1MatchRadioButton2.TabIndex = 3;
            this.usePort1MatchRadioButton2.Text = "Use Port 1 Match";
            this.usePort1MatchRadioButton2.UseVisualStyleBackColor = true;
            // 
            // TwoPortCalSetupLRLCoaxialDlgKrakatoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(673, 581);
            this.Name = "TwoPortCalSetupLRLCoaxialDlgKrakatoa";
            this.SubDialogName = "UserDefineMatchDialog";
            this.Text = "Two Port Cal Setup (LRL/LRM, Coaxial)";
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.referencePlanLocationGroupBox.ResumeLayout(false);
            this.referencePlanLocationGroupBox.PerformLayout();
            this.LineMatchDeviceGroupBox.ResumeLayout(false);
            this.LineMatchDeviceGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.device4LineLengthPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device2LineLengthPE)).EndInit();
            this.useMatchGroupBox1.ResumeLayout(false);
            this.useMatchGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.device3LossFreqPE)).EndInit();
            this.bandBreakPointGroupBox.ResumeLayout(false);
            this.bandBreakPointGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defineOwnValuePE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device3LineLossPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device3LineLengthPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device1LossFreqPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device1LineLossPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device1LineLengthPE)).EndInit();
            this.useMatchGroupBox2.ResumeLayout(false);
            this.useMatchGroupBox2.PerformLayout();
            this.reflectionComponentGroupBox.ResumeLayout(false);
            this.reflectionComponentGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shortOffsetLengthPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openOffsetLengthPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion System Generated Code
		#endregion Windows Form Designer generated code
	} // TwoPortCalSetupLRLCoaxialDlgKrakatoa class
} // namespace
