/*
 * Lets the user enter circuit-model values for the standards of a user-defined SOLT/R calibration
 * kit (two broadband loads, a short and an open) and writes them into the kit model held by
 * MTCalibrator.CalKitAccess. On subscribe, initializeThisForm picks the kit model from the line
 * type, connector id and sex, then fills the numeric boxes after scaling each stored value by a
 * power of ten so the box holds the number its label names. Save To Memory checks the label,
 * scales the box values back into the model and closes the form with OK. Save To Disk runs that
 * same apply and then exports the kit to a chosen .ccf file by way of a temporary file. Every edit
 * of the serial number goes straight into the kit, and Cancel puts back the value read at
 * initialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using AC_MiddleTierPublic;                     //MTProperty(in this case)
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing.Calibration;
using AC_MiddleTierPublic.Utilities;
using AC_MiddleTierPublic.Calibrator;

using SolriFen.Events;
using SolriFen.Dialogs;
using SolriFen.TablesDialogsComponents.Dialog_Items;
using SolriFen.TablesDialogsComponents.Tables_Items;
using SolriFen.Utilities;
using SolriFen.TablesDialogsComponents.Dialogs.Utilities;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// This dialog is used to allow user to specify its own calibration standard model
    /// by giving out values for C, L etc.
    /// </summary>
    public class UserDefineSOLLDlg : BaseCalKitDialogControl
    {
        /// <summary>
        /// Selects which SOLX kit entry the dialog edits; used as the index into both the coax and
        /// the microstrip kit tables.
        /// </summary>
        private CalKitConst.SOLXConnectorId connectorId = CalKitConst.SOLXConnectorId.User_Defined1;

        /// <summary>
        /// Picks the male or female model of a coax or waveguide kit in getModel; microstrip kits
        /// ignore it.
        /// </summary>
        private ConnectorSex connectorSex = ConnectorSex.Male;

        /// <summary>
        /// Kit model being edited; null until getModel runs, and every standard accessor below
        /// reads through it.
        /// </summary>
        private ISOLXRefModel model;

        /// <summary>
        /// Connector id written with the kit file; set only in saveToDiskbutton_Click from
        /// TempUserDefinedIndex.
        /// </summary>
        private CalKitConst.ConnetorId ConnetorId;

        /// <summary>
        /// Label read from the model at initialization with any "(M)" or "(F)" suffix removed;
        /// apply compares against it to decide whether the label needs validating.
        /// </summary>
        private string oldLabel;

        /// <summary>
        /// Label typed by the user after suffix removal; set by apply and save before the
        /// reserved-name check and used by validateLabel.
        /// </summary>
        private string tempLabel;

        /// <summary>
        /// Polynomial editors opened during this session; stay null unless the user opens the
        /// editor, and while null apply leaves the higher-order load terms in the model untouched.
        /// </summary>
        private PolynomialLoadTerms dlg1 = null;
        private PolynomialLoadTerms dlg2 = null;

        /// <summary>
        /// Polynomial term holders built from Load1 and Load2 at initialization and passed to the
        /// editors; apply resets them to null.
        /// </summary>
        IPolyload polyLoad1 = null;
        IPolyload polyLoad2 = null;

        internal IPolyload PolyLoad2
        {
            get { return polyLoad2; }
            set { polyLoad2 = value; }
        }
        internal IPolyload PolyLoad1
        {
            get { return polyLoad1; }
            set { polyLoad1 = value; }
        }

        private PolynomialLoadTerms PolyLoad1Dlg
        {
            get { return dlg1; }
            set { dlg1 = value; }
        }
        private PolynomialLoadTerms PolyLoad2Dlg
        {
            get { return dlg2; }
            set { dlg2 = value; }
        }

        /// <summary>
        /// Serial number read at initialization, so Cancel can undo the live writes made by
        /// serialNumberPE_TextChanged.
        /// </summary>
        private string tempSerialNum = "";

        /// <summary>
        /// Goes through MTCalibrator.CalKitAccess on every read; used to write the kit file and
        /// read values back from it.
        /// </summary>
        private ICalKitFileReaderWriter CalKitManager
        {
            get { return MTCalibrator.CalKitAccess.CalKitFileReaderWriter; }
        }

        public UserDefineSOLLDlg()
        {
            // The designer sets both offset-length boxes to MaxLength 9; the two assignments below
            // run after it and override that with 13.
            InitializeComponent();
            load1ResistanceLabel.Text = "R (" + Terminator.GreekOmega + ")";
            load2ResistanceLabel.Text = "R (" + Terminator.GreekOmega + ")";
            load1ImpedanceLabel.Text = "Z0 (" + Terminator.GreekOmega + ")";
            load2ImpedanceLabel.Text = "Z0 (" + Terminator.GreekOmega + ")";
            shortOffsetLengthPE.MaxLength = 13;//Fix.Bug:ID_5996
            openOffsetLengthPE.MaxLength = 13;//Fix.Bug:ID_5996

            // With these disabled, the UI only offers circuit-model entry, but initializeThisForm
            // can still check a file radio button in code when the stored standard is flagged as
            // S1P.
            loadLoad1FileRadioButton.Enabled = false;
            loadLoad2FileRadioButton.Enabled = false;
            loadOpenFileRadioButton.Enabled = false;
            loadShortFileRadioButton.Enabled = false;
            load1LoadS1PButton.Enabled = false;
            load2LoadS1PButton.Enabled = false;
            openLoadS1PButton.Enabled = false;
            shortLoadS1PButton.Enabled = false;
        }

        /// <summary>
        /// Set the id for the SOLT/R connector
        /// </summary>
        public CalKitConst.SOLXConnectorId ConnectorId
        {
            set
            {
                // Read only when getModel runs inside initializeThisForm, so set it before the
                // form subscribes; the same id also indexes the kit in validateLabel, the
                // serial-number handlers and Cancel.
                connectorId = value;
            }
            get
            {
                return connectorId;
            }
        }


        /// <summary>
        /// Set the gender for the SOLT/R connector, M or F
        /// </summary>
        public ConnectorSex Sex
        {
            set
            {
                // Read only by getModel, and only for coax and waveguide line types.
                connectorSex = value;
            }

            get
            {
                return connectorSex;
            }
        }

        /// <summary>
        /// Refer to Open model of the CalModel
        /// </summary>
        private IOpenModel Open
        {
            get
            {
                // This accessor and the three below throw NullReferenceException if read before
                // getModel has set model.
                return model.OpenModel;
            }
        }
        /// <summary>
        /// Refer to short model of the CalModel
        /// </summary>
        private IShortModel Short
        {
            get
            {
                return model.ShortModel;
            }
        }
        /// <summary>
        /// Refer to load1 model of the CalModel
        /// </summary>
        private ILoadModel Load1
        {
            get
            {
                return model.LoadModel1;
            }
        }
       
        /// <summary>
        /// Refer to load2 model of the CalModel
        /// </summary>
        private ILoadModel Load2
        {
            get
            {
                return model.LoadModel2;
            }
        }

        /// <summary>
        /// Get the cal model according to connector gender.
        /// </summary>
        private void getModel()
        {
            // Coax and waveguide share the SOLXCoaxKits table and pick the male or female model.
            // Every other line type goes to SOLXMicrostripKits, which holds a single model with no
            // sex.
            if ((LineType == LineType.Coax) || (LineType == LineType.Waveguide))
            {
                if (Sex == ConnectorSex.Male)   //M
                {
                    model = (MTCalibrator.CalKitAccess.SOLXCoaxKits[ConnectorId]).MaleModel;
                }
                else //F
                {
                    model = (MTCalibrator.CalKitAccess.SOLXCoaxKits[ConnectorId]).FemaleModel;
                }
            }
            else
            {
                model = (MTCalibrator.CalKitAccess.SOLXMicrostripKits[ConnectorId]).Model;
            }
        }


        /// <summary>
        /// Subscribe to events
        /// </summary>
        /// <param name="subscribe">Indicate subscribe or unsubscribe</param>
        protected override void SubscribeEvents(bool subscribe)
        {
            // The base subscription runs first, then this form fills itself. Each new subscription
            // re-reads the model, so any box text the user had not applied is replaced.
            base.SubscribeEvents(subscribe);

            if (subscribe)
            {
                initializeThisForm();
            }
            else
            {
                
            }
        }

        /// <summary>
        /// Show the sliding load break point frequency of the model
        /// </summary>
        private void SetSlidingLoadBreakPointFreq()
        {

            // Microstrip hides the break-point box, and updateThisForm skips it for the same line
            // type, so the stored frequency is neither shown nor changed.
            if (LineType == LineType.Microstrip)
            {
                breakPointFreqGrpBox.Visible = false;
            }
            else
            {
                // The model stores hertz and the box shows GHz, so a stored 2e9 is shown as about
                // 2; SendSlidingLoadToMT multiplies back by 1e9.
                double tempLocal1 = model.SlidingLoadMinFreq * 1e-9;
                slidingLoadFreqPE.Text = tempLocal1.ToString();
                breakPointFreqGrpBox.Visible = true;
            }
        }

        /// <summary>
        /// Initialize this form
        /// </summary>
        protected void initializeThisForm()
        {
            // Clearing the editors here keeps apply from copying higher-order terms left over from
            // an earlier session of this form.
            PolyLoad1Dlg = null;
            PolyLoad2Dlg = null;

           
            // Must come first, because every later step reads the standards through model.
            getModel();
            SetSlidingLoadBreakPointFreq();

            //set for load1
            if (Load1.IsLoadS1P)
                loadLoad1FileRadioButton.Checked = true;
            else
                defineLoad1RadioButton.Checked = true;

            //set for load2
            if (Load2.IsLoadS1P)
                loadLoad2FileRadioButton.Checked = true;
            else
                defineLoad2RadioButton.Checked = true;

            //set for short
            if (Short.IsLoadS1P)
                loadShortFileRadioButton.Checked = true;
            else
                defineShortRadioButton.Checked = true;

            //set for open
            if (Open.IsLoadS1P)
                loadOpenFileRadioButton.Checked = true;
            else
                defineOpenRadioButton.Checked = true;

            // Setting Checked only raises CheckedChanged when the value actually changes. A
            // standard that keeps the designer's default choice would otherwise keep whatever
            // visibility it had, so each group's visibility is set explicitly here.
            defineLoad1(defineLoad1RadioButton.Checked);
            defineLoad2(defineLoad2RadioButton.Checked);
            defineShort(defineShortRadioButton.Checked);
            defineOpen(defineOpenRadioButton.Checked);

            //load 1
            load1ResistancePE.Text = Load1.Resistance.ToString();
            // Impedance and resistance are shown unscaled. The values below are scaled so they
            // match their labels: a capacitance of 2.5e-14 appears as 25 (e-15), a length of 0.01
            // becomes 10 (mm), and an inductance of 3e-12 becomes 3 (e-12).
            load1ImpedancePE.Text = Load1.LineImped.ToString();
            double localload1CapValue = Load1.Capacitance;
            double localload1LineLengthValue = Load1.Length;
            double localload1InductValue = Load1.Inductance0;
            load1CapacitancePE.Text = System.Convert.ToString(localload1CapValue * 1e15);
            load1LineLengthPE.Text = System.Convert.ToString(localload1LineLengthValue * 1e3);
            load1Inductance0PE.Text = System.Convert.ToString(localload1InductValue * 1e12);

            //Load2
            load2ResistancePE.Text = Load2.Resistance.ToString();
            load2ImpedancePE.Text = Load2.LineImped.ToString();
            double localload2CapValue = Load2.Capacitance;
            double localload2LineLengthValue = Load2.Length;
            double localload2InductValue = Load2.Inductance0;
            load2CapacitancePE.Text = System.Convert.ToString(localload2CapValue * 1e15);
            load2LineLengthPE.Text = System.Convert.ToString(localload2LineLengthValue * 1e3);
            load2Inductance0PE.Text = System.Convert.ToString(localload2InductValue * 1e12);

            // The polynomial editors start from these, so they must be built after the models are
            // known and before either editor button is clicked.
            polyLoad1 = new PolyLoad(Load1);
            polyLoad2 = new PolyLoad(Load2);

            //short
            double localshortInductance0 = Short.Inductance0;
            double localshortInductance1 = Short.Inductance1;
            double localshortInductance2 = Short.Inductance2;
            double localshortInductance3 = Short.Inductance3;
            double localshortOffsetLength = Short.Length;
            // Each short coefficient uses its own scale, matching the label exponents e-12, e-24,
            // e-33 and e-42. For example, a stored L1 of 5e-24 shows as 5; updateShortModel
            // divides by the same factors.
            shortInductance0PE.Text = System.Convert.ToString(localshortInductance0 * 1e12);
            shortInductance1PE.Text = System.Convert.ToString(localshortInductance1 * 1e24);
            shortInductance2PE.Text = System.Convert.ToString(localshortInductance2 * 1e33);
            shortInductance3PE.Text = System.Convert.ToString(localshortInductance3 * 1e42);
            shortOffsetLengthPE.Text = System.Convert.ToString(localshortOffsetLength * 1e3);

            //open
            double localopenCapacitance0 = Open.Capacitance0;
            double localopenCapacitance1 = Open.Capacitance1;
            double localopenCapacitance2 = Open.Capacitance2;
            double localopenCapacitance3 = Open.Capacitance3;
            double localopenOffsetLength = Open.Length;
            // Open capacitances use the scales e-15, e-27, e-36 and e-45, matching their labels;
            // updateOpenModel divides by the same factors.
            openCapacitance0PE.Text = System.Convert.ToString(localopenCapacitance0 * 1e15);
            openCapacitance1PE.Text = System.Convert.ToString(localopenCapacitance1 * 1e27);
            openCapacitance2PE.Text = System.Convert.ToString(localopenCapacitance2 * 1e36);
            openCapacitance3PE.Text = System.Convert.ToString(localopenCapacitance3 * 1e45);
            openOffsetLengthPE.Text = System.Convert.ToString(localopenOffsetLength * 1e3);

            
            // Removes the last three characters when the label ends in "(M)" or "(F)", so "Kit(M)"
            // becomes "Kit". A label with a space before the suffix keeps that trailing space.
            oldLabel = model.Label;
            if ((model.Label.EndsWith("(M)")) || (model.Label.EndsWith("(F)")))
                oldLabel = (model.Label.Remove(model.Label.Length - 3));

            //Check on Bug ID_6037 for scenario 3
            if ((oldLabel == "User-Defined1") ||
                (oldLabel == "User-Defined2") ||
                (oldLabel == "User-Defined3") ||
                (oldLabel == "User-Defined4") ||
                (oldLabel == "User-Defined5") ||
                (oldLabel == "User-Defined6") ||
                (oldLabel == "User-Defined7") ||
                (oldLabel == "User-Defined8"))
                connectorLabelPE.Text = MTCalibrator.CalKitAccess.TempUserDefinedName;
            else
                connectorLabelPE.Text = model.Label;

            // Setting this text raises serialNumberPE_TextChanged, which writes the same value
            // straight back into the kit.
            serialNumberPE.Text = MTCalibrator.CalKitAccess.SOLXCoaxKits[ConnectorId].SerialNumber.ToString();
            // Snapshot taken after the box is filled, so Cancel restores exactly what was shown on
            // opening.
            tempSerialNum = serialNumberPE.Text;
        }

        /// <summary>
        /// Send the information back to the caller and close the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void applyButton_Click(object sender, EventArgs e)
        {
            //Code for Bug ID:4523
            if ((LineType == LineType.Coax) || (LineType == LineType.Waveguide))
            {
                // Same suffix removal as at initialization. The designer default "User Defined 1
                // (M)" becomes "User Defined 1 " with its trailing space. Microstrip labels are
                // compared as typed.
                if ((connectorLabelPE.Text.EndsWith("(M)")) || (connectorLabelPE.Text.EndsWith("(F)")))
                    tempLabel = (connectorLabelPE.Text.Remove(connectorLabelPE.Text.Length - 3));
                else
                    tempLabel = connectorLabelPE.Text;
            }
            else
            {
                tempLabel = connectorLabelPE.Text;
            }


            // The eight placeholder names User-Defined1 to User-Defined8 are rejected. The message
            // is shown and the form stays open with nothing written.
            if ((tempLabel == "User-Defined1") ||
                (tempLabel == "User-Defined2") ||
                (tempLabel == "User-Defined3") ||
                (tempLabel == "User-Defined4") ||
                (tempLabel == "User-Defined5") ||
                (tempLabel == "User-Defined6") ||
                (tempLabel == "User-Defined7") ||
                (tempLabel == "User-Defined8"))
            {
                MessageBox.Show(this, "User-DefinedX is a system reserved label, where X is any number from 1 through 8"
                                    , "Invalid Cal Kit Name"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Error);
            }
            else
            {
                // An unchanged label skips the duplicate and blank checks, so a kit can be
                // re-applied under its own name. A changed label that fails validation returns
                // with nothing written.
                if (oldLabel != tempLabel)
                {
                    if (!validateLabel())
                        return;
                }
                // Writes all standards and closes the form with OK; the dialog and term holders
                // are only cleared after this has run.
                updateThisForm();
                
                // Dropping the editors and term holders means a later initializeThisForm rebuilds
                // them from the model.
                PolyLoad1Dlg = null;
                PolyLoad2Dlg = null;
                PolyLoad1 = null;
                PolyLoad2 = null;
            }
        
        }

        /// <summary>
        /// Check the validity of the calkit connector name before changing it.
        /// </summary>
        private bool validateLabel()
        {
            // Validate SOLTs
            if (IsLabelDuplicated(tempLabel) == false)
            {
                // The blank check uses the raw text, while the duplicate check uses the label
                // without its suffix. If either check fails, the kit label stays as it was, and
                // apply writes nothing and leaves the dialog open.
                if (IsLabelBlank(connectorLabelPE.Text) == false)
                {
                    // Only coax and waveguide kits are marked InUse; microstrip kits get just the
                    // new label.
                    if ((LineType == LineType.Coax) || (LineType == LineType.Waveguide))
                    {
                        MTCalibrator.CalKitAccess.SOLXCoaxKits[ConnectorId].Label = tempLabel;
                        (MTCalibrator.CalKitAccess.SOLXCoaxKits[ConnectorId]).InUse = true;
                    }
                    else
                    {
                        MTCalibrator.CalKitAccess.SOLXMicrostripKits[ConnectorId].Label = tempLabel;
                    }

                    // Listeners of OnValueChanged receive the new label, without suffix, only when
                    // the rename succeeds.
                    ValueChangedEventArg er = new ValueChangedEventArg(tempLabel);
                    this.OnValueChanged(er);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Converts the GHz box value back to hertz: 2 becomes 2e9. A conversion exception is
        /// logged and swallowed, so the stored frequency stays as it was and apply goes on.
        /// </summary>
        private void SendSlidingLoadToMT()
        {
            
            try
            {
                model.SlidingLoadMinFreq = Convert.ToDouble(slidingLoadFreqPE.Value) * 1e9;
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in SendSlidingLoadToMT of UserDefineSOLLDlg.cs.",ex);
            }
        }
        /// <summary>
        /// Update this form.
        /// </summary>
        private void updateThisForm()
        {
            // Microstrip skips the sliding load because its break-point box is hidden.
            if (LineType != LineType.Microstrip)
            {
                SendSlidingLoadToMT();
            }
            //flag used by MT.
            if (loadLoad1FileRadioButton.Checked)
                Load1.IsLoadS1P = true;
            else
            {
                // For each standard in file mode, only the flag is set and the stored coefficients
                // are left as they were. In circuit mode, the flag is cleared and the box values
                // are copied into the model.
                Load1.IsLoadS1P = false;
                updateLoad1Model();
            }

            if (loadLoad2FileRadioButton.Checked)
                Load2.IsLoadS1P = true;
            else
            {
                Load2.IsLoadS1P = false;
                updateLoad2Model();
            }

            if (loadShortFileRadioButton.Checked)
                Short.IsLoadS1P = true;
            else
            {
                Short.IsLoadS1P = false;
                updateShortModel();
            }

            if (loadOpenFileRadioButton.Checked)
                Open.IsLoadS1P = true;
            else
            {
                Open.IsLoadS1P = false;
                updateOpenModel();
            }
            // saveToDiskbutton_Click checks for this OK result to know that the apply went through
            // before it writes the file.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Reverses the display scaling from initialization: 25 in the capacitance box becomes
        /// 2.5e-14 and 10 in the length box becomes 0.01. Resistance and impedance are copied
        /// unscaled.
        /// </summary>
        private void updateLoad1Model()
        {
            Load1.Resistance = load1ResistancePE.Value;
            Load1.LineImped = load1ImpedancePE.Value;
            Load1.Capacitance = load1CapacitancePE.Value / 1e15;
            Load1.Length = load1LineLengthPE.Value / 1e3;
            Load1.Inductance0 = load1Inductance0PE.Value / 1e12;

            // Terms of order one to three come only from an editor opened since initialization.
            // Without one, the model keeps its existing higher-order values.
            if (PolyLoad1Dlg != null)
            {
                // The editor holds scaled mantissas. C1 to C3 use the open's scales (e-27, e-36,
                // e-45), L1 to L3 use the short's scales (e-24, e-33, e-42), and the lengths
                // divide by 1e12, 1e21 and 1e30.
                Load1.Capacitance1 = PolyLoad1Dlg.Capacitance1 / 1e27;
                Load1.Capacitance2 = PolyLoad1Dlg.Capacitance2 / 1e36;
                Load1.Capacitance3 = PolyLoad1Dlg.Capacitance3 / 1e45;
                Load1.Inductance1 = PolyLoad1Dlg.Inductance1 / 1e24;
                Load1.Inductance2 = PolyLoad1Dlg.Inductance2 / 1e33;
                Load1.Inductance3 = PolyLoad1Dlg.Inductance3 / 1e42;
                Load1.Length1 = PolyLoad1Dlg.Length1 / 1e12;
                Load1.Length2 = PolyLoad1Dlg.Length2 / 1e21;
                Load1.Length3 = PolyLoad1Dlg.Length3 / 1e30;
            }
        }

        /// <summary>
        /// Same steps as updateLoad1Model, applied to the second load with its own boxes and
        /// editor.
        /// </summary>
        private void updateLoad2Model()
        {
            Load2.Resistance = load2ResistancePE.Value;
            Load2.LineImped = load2ImpedancePE.Value;
            Load2.Capacitance = load2CapacitancePE.Value / 1e15;
            Load2.Length = load2LineLengthPE.Value / 1e3;
            Load2.Inductance0 = load2Inductance0PE.Value / 1e12;

            if (PolyLoad2Dlg != null)
            {
                Load2.Capacitance1 = PolyLoad2Dlg.Capacitance1 / 1e27;
                Load2.Capacitance2 = PolyLoad2Dlg.Capacitance2 / 1e36;
                Load2.Capacitance3 = PolyLoad2Dlg.Capacitance3 / 1e45;
                Load2.Inductance1 = PolyLoad2Dlg.Inductance1 / 1e24;
                Load2.Inductance2 = PolyLoad2Dlg.Inductance2 / 1e33;
                Load2.Inductance3 = PolyLoad2Dlg.Inductance3 / 1e42;
                Load2.Length1 = PolyLoad2Dlg.Length1 / 1e12;
                Load2.Length2 = PolyLoad2Dlg.Length2 / 1e21;
                Load2.Length3 = PolyLoad2Dlg.Length3 / 1e30;
            }
        }

        /// <summary>
        /// Divides each box by the factor initializeThisForm multiplied by; for example, 3 in the
        /// L1 box stores 3e-24.
        /// </summary>
        private void updateShortModel()
        {
            Short.Inductance0 = shortInductance0PE.Value / 1e12;
            Short.Inductance1 = shortInductance1PE.Value / 1e24;
            Short.Inductance2 = shortInductance2PE.Value / 1e33;
            Short.Inductance3 = shortInductance3PE.Value / 1e42;
            Short.Length = shortOffsetLengthPE.Value / 1e3;
        }

        /// <summary>
        /// Divides each box by the factor initializeThisForm multiplied by; for example, 4 in the
        /// C2 box stores 4e-36.
        /// </summary>
        private void updateOpenModel()
        {
            Open.Capacitance0 = openCapacitance0PE.Value / 1e15;
            Open.Capacitance1 = openCapacitance1PE.Value / 1e27;
            Open.Capacitance2 = openCapacitance2PE.Value / 1e36;
            Open.Capacitance3 = openCapacitance3PE.Value / 1e45;
            Open.Length = openOffsetLengthPE.Value / 1e3;
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Handlers are chosen by control Name, so renaming a radio button in the designer
            // leaves it with no handler. The default branch ignores it.
            string name = ((RadioButton)sender).Name;

            switch (name)
            {
                // Switching one pair raises CheckedChanged on both buttons. Both cases read the
                // define button's state, so both calls produce the same visibility.
                case "defineLoad1RadioButton":
                case "loadLoad1FileRadioButton":
                    defineLoad1(defineLoad1RadioButton.Checked);
                    break;
                case "defineLoad2RadioButton":
                case "loadLoad2FileRadioButton":
                    defineLoad2(defineLoad2RadioButton.Checked);
                    break;
                case "defineShortRadioButton":
                case "loadShortFileRadioButton":
                    defineShort(defineShortRadioButton.Checked);
                    break;
                case "defineOpenRadioButton":
                case "loadOpenFileRadioButton":
                    defineOpen(defineOpenRadioButton.Checked);
                    break;
                default:
                    break;

            }
            
        }

        /// <summary>
        /// true shows every circuit-model field, including the ps-to-mm icon and the polynomial
        /// editor button, and hides the S1P load button; false does the reverse.
        /// </summary>
        private void defineLoad1(bool visible)
        {
            load1LoadS1PButton.Visible = !visible;
            load1CapacitanceLabel.Visible = visible;
            load1CapacitancePE.Visible = visible;
            load1Inductance0PE.Visible = visible;
            load1ImpedancePE.Visible = visible;
            load1Inductance0Label.Visible = visible;
            load1LineLengthPE.Visible = visible;
            load1ImpedanceLabel.Visible = visible;
            load1LineLengthLabel.Visible = visible;
            load1ResistanceLabel.Visible = visible;
            load1ResistancePE.Visible = visible;
            psToMMPictureBox.Visible = visible;
            editPolyTermsLoad1.Visible = visible;
        }

        /// <summary>
        /// Same layout rule as defineLoad1, applied to the second load's controls.
        /// </summary>
        private void defineLoad2(bool visible)
        {
            load2LoadS1PButton.Visible = !visible;
            load2CapacitanceLabel.Visible = visible;
            load2CapacitancePE.Visible = visible;
            load2Inductance0PE.Visible = visible;
            load2ImpedancePE.Visible = visible;
            load2Inductance0Label.Visible = visible;
            load2LineLengthPE.Visible = visible;
            load2ImpedanceLabel.Visible = visible;
            load2LineLengthLabel.Visible = visible;
            load2ResistanceLabel.Visible = visible;
            load2ResistancePE.Visible = visible;
            psToMMPictureBox2.Visible = visible;
            editPolyTermsLoad2.Visible = visible;
        }

        /// <summary>
        /// Same layout rule for the short: the four inductance fields, the offset length and its
        /// ps-to-mm icon show in circuit mode, and the S1P button shows otherwise.
        /// </summary>
        private void defineShort(bool visible)
        {
            shortLoadS1PButton.Visible = !visible;
            shortInductance0Label.Visible = visible;
            shortInductance0PE.Visible = visible;
            shortInductance1Label.Visible = visible;
            shortInductance1PE.Visible = visible;
            shortInductance2Label.Visible = visible;
            shortInductance2PE.Visible = visible;
            shortInductance3Label.Visible = visible;
            shortInductance3PE.Visible = visible;
            shortOffsetLengthLabel.Visible = visible;
            shortOffsetLengthPE.Visible = visible;//Bug fixed id_5996
            psToMMPictureBox3.Visible = visible;
        }

        /// <summary>
        /// Same layout rule for the open: the four capacitance fields, the offset length and its
        /// ps-to-mm icon show in circuit mode.
        /// </summary>
        private void defineOpen(bool visible)
        {
            openLoadS1PButton.Visible = !visible;
            openCapacitance0Label.Visible = visible;
            openCapacitance0PE.Visible = visible;
            openCapacitance1Label.Visible = visible;
            openCapacitance1PE.Visible = visible;
            openCapacitance2Label.Visible = visible;
            openCapacitance2PE.Visible = visible;
            openCapacitance3Label.Visible = visible;
            openCapacitance3PE.Visible = visible;
            openOffsetLengthLabel.Visible = visible;
            openOffsetLengthPE.Visible = visible;//Bug fixed id_5996
            psToMMPictureBox4.Visible = visible;
        }
        private void psToMMPictureBox_Click(object sender, EventArgs e)
        {
            // The base changeDialog_Click opens whichever sub-dialog subDialogName names, so the
            // name must be set before that call.
            subDialogName = "ConvertPsToMmDialog";
            changeDialog_Click(sender, e);

            // After changeDialog_Click returns, the converter registered under that name is read
            // for its LengthInMM, and the result goes into the length field whose icon was
            // clicked.
            string tempLength = Convert.ToString(((ConvertpsTOmmDlg)DialogCollections[subDialogName]).LengthInMM);
            // All four icons share this handler; the clicked one is identified by its control
            // Name.
            string name = ((PictureBox)sender).Name;
            switch (name)
            {

                case "psToMMPictureBox":
                    load1LineLengthPE.Text = tempLength;
                    break;
                case "psToMMPictureBox2":
                    load2LineLengthPE.Text = tempLength;
                    break;
                case "psToMMPictureBox3":
                    shortOffsetLengthPE.Text = tempLength;
                    break;
                case "psToMMPictureBox4":
                    openOffsetLengthPE.Text = tempLength;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Wired by the designer as the Leave handler of every numeric box; the override adds
        /// nothing beyond the base behavior.
        /// </summary>
        protected override void numericEntries_Leave_Generic(object sender, EventArgs e)
        {
            base.numericEntries_Leave_Generic(sender, e);
        }

        private void editPolyTermsLoad1_Click(object sender, EventArgs e)
        {
            DialogResult tempDlgResult = DialogResult.None;

            // The editor starts from the term holder and the current zero-order box values: length
            // in mm, capacitance in e-15 and inductance in e-12.
            PolyLoad1Dlg = new PolynomialLoadTerms(PolyLoad1, load1LineLengthPE.Value, load1CapacitancePE.Value, load1Inductance0PE.Value);

            tempDlgResult = PolyLoad1Dlg.ShowDialog();
            // The editor's zero-order values are copied back into the boxes whichever way the
            // editor closes, and apply later reads them from those boxes.
            load1LineLengthPE.Text = Convert.ToString(PolyLoad1Dlg.Length0);
            load1CapacitancePE.Text = Convert.ToString(PolyLoad1Dlg.Capacitance0);
            load1Inductance0PE.Text = Convert.ToString(PolyLoad1Dlg.Inductance0);

            // Keeping PolyLoad1Dlg set is what lets updateLoad1Model copy the higher-order terms
            // on apply.
            PolyLoad1.updateFromPolyDlg(PolyLoad1Dlg);
        }

        /// <summary>
        /// Same steps as editPolyTermsLoad1_Click, using the second load's boxes, term holder and
        /// editor.
        /// </summary>
        private void editPolyTermsLoad2_Click(object sender, EventArgs e)
        {
            DialogResult tempDlgResult = DialogResult.None;

            PolyLoad2Dlg = new PolynomialLoadTerms(PolyLoad2, load2LineLengthPE.Value, load2CapacitancePE.Value, load2Inductance0PE.Value);

            tempDlgResult = PolyLoad2Dlg.ShowDialog();
            load2LineLengthPE.Text = Convert.ToString(PolyLoad2Dlg.Length0);
            load2CapacitancePE.Text = Convert.ToString(PolyLoad2Dlg.Capacitance0);
            load2Inductance0PE.Text = Convert.ToString(PolyLoad2Dlg.Inductance0);

            PolyLoad2.updateFromPolyDlg(PolyLoad2Dlg);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
             // The designer gives this button DialogResult.Cancel, so the form closes with Cancel.
             // Undoing the live serial-number writes here keeps the kit's serial as it was on
             // opening.
             MTCalibrator.CalKitAccess.SOLXCoaxKits[ConnectorId].SerialNumber = tempSerialNum;

             // When the kit opened under a placeholder name, UserDefinedNextAvailableIndex is
             // stepped back by one. Other labels leave it alone.
             if ((oldLabel == "User-Defined1") ||
                 (oldLabel == "User-Defined2") ||
                 (oldLabel == "User-Defined3") ||
                 (oldLabel == "User-Defined4") ||
                 (oldLabel == "User-Defined5") ||
                 (oldLabel == "User-Defined6") ||
                 (oldLabel == "User-Defined7") ||
                 (oldLabel == "User-Defined8"))
                MTCalibrator.CalKitAccess.UserDefinedNextAvailableIndex = MTCalibrator.CalKitAccess.UserDefinedNextAvailableIndex - 1;

        }

        private void serialNumberPE_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including the fill in initializeThisForm, so the kit
            // always holds the current box text; only Cancel restores the snapshot.
            MTCalibrator.CalKitAccess.SOLXCoaxKits[ConnectorId].SerialNumber = serialNumberPE.Text;
        }

        /// <summary>
        /// Maps a pair of consecutive indices to one connector id: 0 and 1 give the 3.5 mm male id,
        /// 8 and 9 give user-defined 1 male, and 22 and 23 give LRM microstrip user-defined 2. Any
        /// other index, including negative ones or 24 and above, gives WG_SOLT_X.
        /// </summary>
        private CalKitConst.ConnetorId EncodeSOLXId(int Index)
        {

            CalKitConst.ConnetorId SolxID = CalKitConst.ConnetorId.SOLX_TYPE_PRECISION_3p5mm_Male;
            switch (Index)
            {
                case 0:
                case 1: SolxID = CalKitConst.ConnetorId.SOLX_TYPE_PRECISION_3p5mm_Male; break;
                case 2:
                case 3: SolxID = CalKitConst.ConnetorId.SOLX_TYPE_PRECISION_3p5mm_Female; break;
                case 4:
                case 5: SolxID = CalKitConst.ConnetorId.SOLX_TYPE_PRECISION_2p4mm_Male; break;
                case 6:
                case 7: SolxID = CalKitConst.ConnetorId.SOLX_TYPE_PRECISION_2p4mm_Female; break;
                case 8:
                case 9: SolxID = CalKitConst.ConnetorId.SOLX_TYPE_USER_DEFINED_1_Male; break;
                case 10:
                case 11: SolxID = CalKitConst.ConnetorId.SOLX_TYPE_USER_DEFINED_1_Female; break;
                case 12:
                case 13: SolxID = CalKitConst.ConnetorId.SOLX_TYPE_USER_DEFINED_2_Male; break;
                case 14:
                case 15: SolxID = CalKitConst.ConnetorId.SOLX_TYPE_USER_DEFINED_2_Female; break;
                case 16:
                case 17: SolxID = CalKitConst.ConnetorId.SOLX_TYPE_MICROSTRIP_User_Defined1; break;
                case 18:
                case 19: SolxID = CalKitConst.ConnetorId.SOLX_TYPE_MICROSTRIP_User_Defined2; break;
                case 20:
                case 21: SolxID = CalKitConst.ConnetorId.LRM_TYPE_MICROSTRIP_User_Defined1; break;
                case 22:
                case 23: SolxID = CalKitConst.ConnetorId.LRM_TYPE_MICROSTRIP_User_Defined2; break;
                default: SolxID = CalKitConst.ConnetorId.WG_SOLT_X; break;
            }
            return SolxID;
        }
        /// <summary>
        /// Root folder for saved kits; the save dialog starts in its Data subfolder.
        /// </summary>
        private string DataPath
        {
            get
            {
                return SystemControl.SystemPath.DefaultData;
            }
        }

        private void saveToDiskbutton_Click(object sender, EventArgs e)
        {
            // The same label normalization and reserved-name check as apply, done before any file
            // work so a refused name writes no file.
            if ((LineType == LineType.Coax) || (LineType == LineType.Waveguide))
            {
                if ((connectorLabelPE.Text.EndsWith("(M)")) || (connectorLabelPE.Text.EndsWith("(F)")))
                    tempLabel = (connectorLabelPE.Text.Remove(connectorLabelPE.Text.Length - 3));
                else
                    tempLabel = connectorLabelPE.Text;
            }
            else
            {
                tempLabel = connectorLabelPE.Text;
            }


            if ((tempLabel == "User-Defined1") ||
                (tempLabel == "User-Defined2") ||
                (tempLabel == "User-Defined3") ||
                (tempLabel == "User-Defined4") ||
                (tempLabel == "User-Defined5") ||
                (tempLabel == "User-Defined6") ||
                (tempLabel == "User-Defined7") ||
                (tempLabel == "User-Defined8"))
            {
                MessageBox.Show(this, "User-DefinedX is a system reserved label, where X is any number from 1 through 8"
                                    , "Invalid Cal Kit Name"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Error);
            }
            else
            {

                // Creates the root data folder when it is absent; the save dialog's starting
                // folder is DataPath plus "\Data".
                if (!System.IO.Directory.Exists(DataPath))
                {   // if it doesn't exist, create
                    System.IO.Directory.CreateDirectory(DataPath);
                }


                // The on-screen keyboard is shown inside the try, and the finally block closes it
                // even if writing or copying throws.
                OnScreenKeyBoardWrapper onScreenKeyBoard = OnScreenKeyBoardWrapper.Instance;
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.OverwritePrompt = true;

                string filename = "";
                try
                {
                    onScreenKeyBoard.DisplayKeyboard();
                    filename = "CalKit.ccf";
                    // Writes the kit first to this fixed temporary path, so the serial number in
                    // the default file name comes from the written file.
                    string localFilePath = SystemControl.SystemPath.TempPath + "\\" + "CalKit" + ".ccf";

                    // The pending user-defined index picks the connector id through EncodeSOLXId;
                    // for example, an index of 10 writes the kit as user-defined 1 female.
                    ConnetorId = EncodeSOLXId(MTCalibrator.CalKitAccess.TempUserDefinedIndex);
                    CalKitManager.WriteKitToXMLFile(LineType, CalMethod,
                        ConnetorId, localFilePath);

                    CalKitManager.readXMLConnectorType(localFilePath);
                    // Builds the default name from the label and the serial read back from the
                    // file, so a label "Kit" with serial "123" suggests "Kit_123.ccf".
                    filename = tempLabel + "_" + CalKitManager.readXMLSerialNumber(localFilePath);
                    saveFileDialog1.FileName = filename + ".ccf";
                    saveFileDialog1.Filter = "CalKitCoefficient Files (*.ccf)|*.ccf";
                    saveFileDialog1.InitialDirectory = DataPath + "\\Data";
                    // Cancelling the save dialog skips both apply and copy, so the model and the
                    // form stay as they were.
                    if (!(saveFileDialog1.ShowDialog() == DialogResult.Cancel))
                    {
                        // Apply stores the form values into the model and closes the form. The kit
                        // is then written again so the copied file holds the applied values, not
                        // the ones written before the save dialog. A refused label leaves the form
                        // open and nothing is written.
                        applyButton_Click(sender, e);
                        if (DialogResult == DialogResult.OK)
                        {
                            CalKitManager.WriteKitToXMLFile(LineType, CalMethod,
                                ConnetorId, localFilePath);
                            // Overwrites an existing file at the chosen path, since the dialog
                            // already asked about overwriting.
                            File.Copy(localFilePath, saveFileDialog1.FileName, true);
                        }
                    }

                }

                catch (System.IO.IOException ioEx)
                {
                    // IO errors show their own message. Other exceptions get a generic message and
                    // are logged in full in the branch below.
                    System.Windows.Forms.MessageBox.Show(this, ioEx.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(this, "System fails when saving to file.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    WriteErrorToEventLog("SaveCalKitError:" + ex.ToString());
                }
                finally
                {
                    // Runs on success, on cancel and after any caught exception.
                    onScreenKeyBoard.CloseKeyBoard();
                }
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then hands off to the
            // base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefineSOLLDlg));
            this.shortGroupBox = new System.Windows.Forms.GroupBox();
            this.psToMMPictureBox3 = new System.Windows.Forms.PictureBox();
            this.shortOffsetLengthPE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.shortInductance3PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.shortInductance2PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.shortInductance1PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.shortInductance0PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.loadShortFileRadioButton = new System.Windows.Forms.RadioButton();
            this.defineShortRadioButton = new System.Windows.Forms.RadioButton();
            this.shortLoadS1PButton = new System.Windows.Forms.Button();
            this.shortOffsetLengthLabel = new System.Windows.Forms.Label();
            this.shortInductance3Label = new System.Windows.Forms.Label();
            this.shortInductance2Label = new System.Windows.Forms.Label();
            this.shortInductance1Label = new System.Windows.Forms.Label();
            this.shortInductance0Label = new System.Windows.Forms.Label();
            this.broadbandLoadGroupBox = new System.Windows.Forms.GroupBox();
            this.polynomialNote = new System.Windows.Forms.Label();
            this.breakPointFreqGrpBox = new System.Windows.Forms.GroupBox();
            this.slidingLoadFreqPE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.BBLoad2GroupBox = new System.Windows.Forms.GroupBox();
            this.editPolyTermsLoad2 = new System.Windows.Forms.Button();
            this.psToMMPictureBox2 = new System.Windows.Forms.PictureBox();
            this.load2Inductance0PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.load2LineLengthPE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.load2CapacitancePE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.load2CapacitanceLabel = new System.Windows.Forms.Label();
            this.load2ImpedancePE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.load2ResistancePE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.defineLoad2RadioButton = new System.Windows.Forms.RadioButton();
            this.load2Inductance0Label = new System.Windows.Forms.Label();
            this.load2LoadS1PButton = new System.Windows.Forms.Button();
            this.load2ResistanceLabel = new System.Windows.Forms.Label();
            this.loadLoad2FileRadioButton = new System.Windows.Forms.RadioButton();
            this.load2ImpedanceLabel = new System.Windows.Forms.Label();
            this.load2LineLengthLabel = new System.Windows.Forms.Label();
            this.BBLoad1GroupBox = new System.Windows.Forms.GroupBox();
            this.editPolyTermsLoad1 = new System.Windows.Forms.Button();
            this.psToMMPictureBox = new System.Windows.Forms.PictureBox();
            this.load1Inductance0PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.load1LineLengthPE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.load1ImpedancePE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.load1CapacitanceLabel = new System.Windows.Forms.Label();
            this.load1CapacitancePE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.load1ResistancePE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.defineLoad1RadioButton = new System.Windows.Forms.RadioButton();
            this.load1Inductance0Label = new System.Windows.Forms.Label();
            this.load1LoadS1PButton = new System.Windows.Forms.Button();
            this.load1ResistanceLabel = new System.Windows.Forms.Label();
            this.loadLoad1FileRadioButton = new System.Windows.Forms.RadioButton();
            this.load1ImpedanceLabel = new System.Windows.Forms.Label();
            this.load1LineLengthLabel = new System.Windows.Forms.Label();
            this.note1 = new System.Windows.Forms.Label();
            this.broadbandLoad1ModelPic = new System.Windows.Forms.PictureBox();
            this.connectorLabelLabel = new System.Windows.Forms.Label();
            this.connectorLabelPE = new System.Windows.Forms.MaskedTextBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.note3 = new System.Windows.Forms.Label();
            this.openGroupBox = new System.Windows.Forms.GroupBox();
            this.psToMMPictureBox4 = new System.Windows.Forms.PictureBox();
            this.openOffsetLengthPE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.openCapacitance3PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.openCapacitance2PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.openCapacitance1PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.openCapacitance0PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.loadOpenFileRadioButton = new System.Windows.Forms.RadioButton();
            this.defineOpenRadioButton = new System.Windows.Forms.RadioButton();
            this.openLoadS1PButton = new System.Windows.Forms.Button();
            this.openOffsetLengthLabel = new System.Windows.Forms.Label();
            this.openCapacitance3Label = new System.Windows.Forms.Label();
            this.openCapacitance2Label = new System.Windows.Forms.Label();
            this.openCapacitance1Label = new System.Windows.Forms.Label();
            this.openCapacitance0Label = new System.Windows.Forms.Label();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.serialNumberPE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
            this.saveToDiskbutton = new System.Windows.Forms.Button();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.shortGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox3)).BeginInit();
            this.broadbandLoadGroupBox.SuspendLayout();
            this.breakPointFreqGrpBox.SuspendLayout();
            this.BBLoad2GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).BeginInit();
            this.BBLoad1GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).BeginInit();
            this.openGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.saveToDiskbutton);
            this.scrollablePanel.Controls.Add(this.serialNumberPE);
            this.scrollablePanel.Controls.Add(this.serialNumberLabel);
            this.scrollablePanel.Controls.Add(this.openGroupBox);
            this.scrollablePanel.Controls.Add(this.note3);
            this.scrollablePanel.Controls.Add(this.cancelButton);
            this.scrollablePanel.Controls.Add(this.applyButton);
            this.scrollablePanel.Controls.Add(this.shortGroupBox);
            this.scrollablePanel.Controls.Add(this.broadbandLoadGroupBox);
            this.scrollablePanel.Controls.Add(this.connectorLabelLabel);
            this.scrollablePanel.Controls.Add(this.connectorLabelPE);
            this.scrollablePanel.Size = new System.Drawing.Size(694, 577);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(694, 577);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(694, 602);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // shortGroupBox
            // 
            this.shortGroupBox.Controls.Add(this.psToMMPictureBox3);
            this.shortGroupBox.Controls.Add(this.shortOffsetLengthPE);
            this.shortGroupBox.Controls.Add(this.shortInductance3PE);
            this.shortGroupBox.Controls.Add(this.shortInductance2PE);
            this.shortGroupBox.Controls.Add(this.shortInductance1PE);
            this.shortGroupBox.Controls.Add(this.shortInductance0PE);
            this.shortGroupBox.Controls.Add(this.loadShortFileRadioButton);
            this.shortGroupBox.Controls.Add(this.defineShortRadioButton);
            this.shortGroupBox.Controls.Add(this.shortLoadS1PButton);
            this.shortGroupBox.Controls.Add(this.shortOffsetLengthLabel);
            this.shortGroupBox.Controls.Add(this.shortInductance3Label);
            this.shortGroupBox.Controls.Add(this.shortInductance2Label);
            this.shortGroupBox.Controls.Add(this.shortInductance1Label);
            this.shortGroupBox.Controls.Add(this.shortInductance0Label);
            this.shortGroupBox.Location = new System.Drawing.Point(10, 328);
            this.shortGroupBox.Name = "shortGroupBox";
            this.shortGroupBox.Size = new System.Drawing.Size(661, 86);
            this.shortGroupBox.TabIndex = 3;
            this.shortGroupBox.TabStop = false;
            this.shortGroupBox.Text = "Short";
            // 
            // psToMMPictureBox3
            // 
            this.psToMMPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox3.Image")));
            this.psToMMPictureBox3.Location = new System.Drawing.Point(568, 15);
            this.psToMMPictureBox3.Name = "psToMMPictureBox3";
            this.psToMMPictureBox3.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox3.TabIndex = 37;
            this.psToMMPictureBox3.TabStop = false;
            this.psToMMPictureBox3.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // shortOffsetLengthPE
            // 
            this.shortOffsetLengthPE.AllowSpace = false;
            this.shortOffsetLengthPE.Location = new System.Drawing.Point(482, 35);
            this.shortOffsetLengthPE.Maximum = 10000000000D;
            this.shortOffsetLengthPE.MaxLength = 9;
            this.shortOffsetLengthPE.Minimum = -10000000000D;
            this.shortOffsetLengthPE.Name = "shortOffsetLengthPE";
            this.shortOffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.shortOffsetLengthPE.TabIndex = 7;
            this.shortOffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.shortOffsetLengthPE.ZeroNotAllowed = false;
            this.shortOffsetLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // shortInductance3PE
            // 
            this.shortInductance3PE.AllowSpace = false;
            this.shortInductance3PE.Location = new System.Drawing.Point(379, 35);
            this.shortInductance3PE.Maximum = 10000000000D;
            this.shortInductance3PE.MaxLength = 9;
            this.shortInductance3PE.Minimum = -10000000000D;
            this.shortInductance3PE.Name = "shortInductance3PE";
            this.shortInductance3PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance3PE.TabIndex = 6;
            this.shortInductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.shortInductance3PE.ZeroNotAllowed = false;
            this.shortInductance3PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // shortInductance2PE
            // 
            this.shortInductance2PE.AllowSpace = false;
            this.shortInductance2PE.Location = new System.Drawing.Point(303, 35);
            this.shortInductance2PE.Maximum = 10000000000D;
            this.shortInductance2PE.MaxLength = 9;
            this.shortInductance2PE.Minimum = -10000000000D;
            this.shortInductance2PE.Name = "shortInductance2PE";
            this.shortInductance2PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance2PE.TabIndex = 5;
            this.shortInductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.shortInductance2PE.ZeroNotAllowed = false;
            this.shortInductance2PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // shortInductance1PE
            // 
            this.shortInductance1PE.AllowSpace = false;
            this.shortInductance1PE.Location = new System.Drawing.Point(226, 35);
            this.shortInductance1PE.Maximum = 10000000000D;
            this.shortInductance1PE.MaxLength = 9;
            this.shortInductance1PE.Minimum = -10000000000D;
            this.shortInductance1PE.Name = "shortInductance1PE";
            this.shortInductance1PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance1PE.TabIndex = 4;
            this.shortInductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.shortInductance1PE.ZeroNotAllowed = false;
            this.shortInductance1PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // shortInductance0PE
            // 
            this.shortInductance0PE.AllowSpace = false;
            this.shortInductance0PE.Location = new System.Drawing.Point(147, 35);
            this.shortInductance0PE.Maximum = 10000000000D;
            this.shortInductance0PE.MaxLength = 9;
            this.shortInductance0PE.Minimum = -10000000000D;
            this.shortInductance0PE.Name = "shortInductance0PE";
            this.shortInductance0PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance0PE.TabIndex = 3;
            this.shortInductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.shortInductance0PE.ZeroNotAllowed = false;
            this.shortInductance0PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // loadShortFileRadioButton
            // 
            this.loadShortFileRadioButton.AutoSize = true;
            this.loadShortFileRadioButton.Location = new System.Drawing.Point(20, 60);
            this.loadShortFileRadioButton.Name = "loadShortFileRadioButton";
            this.loadShortFileRadioButton.Size = new System.Drawing.Size(111, 17);
            this.loadShortFileRadioButton.TabIndex = 2;
            this.loadShortFileRadioButton.Text = "Load S1P from file";
            this.loadShortFileRadioButton.UseVisualStyleBackColor = true;
            this.loadShortFileRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // defineShortRadioButton
            // 
            this.defineShortRadioButton.AutoSize = true;
            this.defineShortRadioButton.Checked = true;
            this.defineShortRadioButton.Location = new System.Drawing.Point(20, 19);
            this.defineShortRadioButton.Name = "defineShortRadioButton";
            this.defineShortRadioButton.Size = new System.Drawing.Size(118, 17);
            this.defineShortRadioButton.TabIndex = 1;
            this.defineShortRadioButton.TabStop = true;
            this.defineShortRadioButton.Text = "Define circuit model";
            this.defineShortRadioButton.UseVisualStyleBackColor = true;
            this.defineShortRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // shortLoadS1PButton
            // 
            this.shortLoadS1PButton.Location = new System.Drawing.Point(152, 58);
            this.shortLoadS1PButton.Name = "shortLoadS1PButton";
            this.shortLoadS1PButton.Size = new System.Drawing.Size(113, 24);
            this.shortLoadS1PButton.TabIndex = 8;
            this.shortLoadS1PButton.Text = "Load S1P file";
            this.shortLoadS1PButton.UseVisualStyleBackColor = true;
            this.shortLoadS1PButton.Visible = false;
            // 
            // shortOffsetLengthLabel
            // 
            this.shortOffsetLengthLabel.AutoSize = true;
            this.shortOffsetLengthLabel.Location = new System.Drawing.Point(479, 19);
            this.shortOffsetLengthLabel.Name = "shortOffsetLengthLabel";
            this.shortOffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.shortOffsetLengthLabel.TabIndex = 0;
            this.shortOffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // shortInductance3Label
            // 
            this.shortInductance3Label.AutoSize = true;
            this.shortInductance3Label.Location = new System.Drawing.Point(376, 19);
            this.shortInductance3Label.Name = "shortInductance3Label";
            this.shortInductance3Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance3Label.TabIndex = 0;
            this.shortInductance3Label.Text = "L3 (e-42)";
            // 
            // shortInductance2Label
            // 
            this.shortInductance2Label.AutoSize = true;
            this.shortInductance2Label.Location = new System.Drawing.Point(300, 19);
            this.shortInductance2Label.Name = "shortInductance2Label";
            this.shortInductance2Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance2Label.TabIndex = 0;
            this.shortInductance2Label.Text = "L2 (e-33)";
            // 
            // shortInductance1Label
            // 
            this.shortInductance1Label.AutoSize = true;
            this.shortInductance1Label.Location = new System.Drawing.Point(223, 19);
            this.shortInductance1Label.Name = "shortInductance1Label";
            this.shortInductance1Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance1Label.TabIndex = 0;
            this.shortInductance1Label.Text = "L1 (e-24)";
            // 
            // shortInductance0Label
            // 
            this.shortInductance0Label.AutoSize = true;
            this.shortInductance0Label.Location = new System.Drawing.Point(144, 19);
            this.shortInductance0Label.Name = "shortInductance0Label";
            this.shortInductance0Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance0Label.TabIndex = 0;
            this.shortInductance0Label.Text = "L0 (e-12)";
            // 
            // broadbandLoadGroupBox
            // 
            this.broadbandLoadGroupBox.Controls.Add(this.polynomialNote);
            this.broadbandLoadGroupBox.Controls.Add(this.breakPointFreqGrpBox);
            this.broadbandLoadGroupBox.Controls.Add(this.BBLoad2GroupBox);
            this.broadbandLoadGroupBox.Controls.Add(this.BBLoad1GroupBox);
            this.broadbandLoadGroupBox.Controls.Add(this.note1);
            this.broadbandLoadGroupBox.Controls.Add(this.broadbandLoad1ModelPic);
            this.broadbandLoadGroupBox.Location = new System.Drawing.Point(10, 70);
            this.broadbandLoadGroupBox.Name = "broadbandLoadGroupBox";
            this.broadbandLoadGroupBox.Size = new System.Drawing.Size(661, 251);
            this.broadbandLoadGroupBox.TabIndex = 2;
            this.broadbandLoadGroupBox.TabStop = false;
            this.broadbandLoadGroupBox.Text = "Broadband Load";
            // 
            // polynomialNote
            // 
            this.polynomialNote.AutoSize = true;
            this.polynomialNote.Location = new System.Drawing.Point(9, 163);
            this.polynomialNote.Name = "polynomialNote";
            this.polynomialNote.Size = new System.Drawing.Size(149, 13);
            this.polynomialNote.TabIndex = 23;
            this.polynomialNote.Text = "l0,L0,C0 are polynomial coeff0";
            // 
            // breakPointFreqGrpBox
            // 
            this.breakPointFreqGrpBox.Controls.Add(this.slidingLoadFreqPE);
            this.breakPointFreqGrpBox.Location = new System.Drawing.Point(12, 192);
            this.breakPointFreqGrpBox.Name = "breakPointFreqGrpBox";
            this.breakPointFreqGrpBox.Size = new System.Drawing.Size(216, 51);
            this.breakPointFreqGrpBox.TabIndex = 3;
            this.breakPointFreqGrpBox.TabStop = false;
            this.breakPointFreqGrpBox.Text = "Sliding Load BreakPoint Freq (in GHz)";
            // 
            // slidingLoadFreqPE
            // 
            this.slidingLoadFreqPE.AllowSpace = false;
            this.slidingLoadFreqPE.BackColor = System.Drawing.SystemColors.Window;
            this.slidingLoadFreqPE.Location = new System.Drawing.Point(10, 20);
            this.slidingLoadFreqPE.Maximum = 10000000000D;
            this.slidingLoadFreqPE.MaxLength = 14;
            this.slidingLoadFreqPE.Minimum = 0D;
            this.slidingLoadFreqPE.Name = "slidingLoadFreqPE";
            this.slidingLoadFreqPE.Size = new System.Drawing.Size(100, 20);
            this.slidingLoadFreqPE.TabIndex = 1;
            this.slidingLoadFreqPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.slidingLoadFreqPE.ZeroNotAllowed = false;
            this.slidingLoadFreqPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // BBLoad2GroupBox
            // 
            this.BBLoad2GroupBox.Controls.Add(this.editPolyTermsLoad2);
            this.BBLoad2GroupBox.Controls.Add(this.psToMMPictureBox2);
            this.BBLoad2GroupBox.Controls.Add(this.load2Inductance0PE);
            this.BBLoad2GroupBox.Controls.Add(this.load2LineLengthPE);
            this.BBLoad2GroupBox.Controls.Add(this.load2CapacitancePE);
            this.BBLoad2GroupBox.Controls.Add(this.load2CapacitanceLabel);
            this.BBLoad2GroupBox.Controls.Add(this.load2ImpedancePE);
            this.BBLoad2GroupBox.Controls.Add(this.load2ResistancePE);
            this.BBLoad2GroupBox.Controls.Add(this.defineLoad2RadioButton);
            this.BBLoad2GroupBox.Controls.Add(this.load2Inductance0Label);
            this.BBLoad2GroupBox.Controls.Add(this.load2LoadS1PButton);
            this.BBLoad2GroupBox.Controls.Add(this.load2ResistanceLabel);
            this.BBLoad2GroupBox.Controls.Add(this.loadLoad2FileRadioButton);
            this.BBLoad2GroupBox.Controls.Add(this.load2ImpedanceLabel);
            this.BBLoad2GroupBox.Controls.Add(this.load2LineLengthLabel);
            this.BBLoad2GroupBox.Location = new System.Drawing.Point(234, 129);
            this.BBLoad2GroupBox.Name = "BBLoad2GroupBox";
            this.BBLoad2GroupBox.Size = new System.Drawing.Size(417, 115);
            this.BBLoad2GroupBox.TabIndex = 2;
            this.BBLoad2GroupBox.TabStop = false;
            this.BBLoad2GroupBox.Text = "BB Load 2 (Optional)";
            // 
            // editPolyTermsLoad2
            // 
            this.editPolyTermsLoad2.Location = new System.Drawing.Point(190, 86);
            this.editPolyTermsLoad2.Name = "editPolyTermsLoad2";
            this.editPolyTermsLoad2.Size = new System.Drawing.Size(211, 24);
            this.editPolyTermsLoad2.TabIndex = 39;
            this.editPolyTermsLoad2.Text = "Edit Polynomial Terms(Lenth,Ind.,Cap.)";
            this.editPolyTermsLoad2.UseVisualStyleBackColor = true;
            this.editPolyTermsLoad2.Visible = false;
            this.editPolyTermsLoad2.Click += new System.EventHandler(this.editPolyTermsLoad2_Click);
            // 
            // psToMMPictureBox2
            // 
            this.psToMMPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox2.Image")));
            this.psToMMPictureBox2.Location = new System.Drawing.Point(228, 44);
            this.psToMMPictureBox2.Name = "psToMMPictureBox2";
            this.psToMMPictureBox2.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox2.TabIndex = 38;
            this.psToMMPictureBox2.TabStop = false;
            this.psToMMPictureBox2.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // load2Inductance0PE
            // 
            this.load2Inductance0PE.AllowSpace = false;
            this.load2Inductance0PE.Location = new System.Drawing.Point(265, 64);
            this.load2Inductance0PE.Maximum = 10000000000D;
            this.load2Inductance0PE.MaxLength = 9;
            this.load2Inductance0PE.Minimum = -10000000000D;
            this.load2Inductance0PE.Name = "load2Inductance0PE";
            this.load2Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.load2Inductance0PE.TabIndex = 6;
            this.load2Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load2Inductance0PE.ZeroNotAllowed = false;
            this.load2Inductance0PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // load2LineLengthPE
            // 
            this.load2LineLengthPE.AllowSpace = false;
            this.load2LineLengthPE.Location = new System.Drawing.Point(190, 64);
            this.load2LineLengthPE.Maximum = 10000000000D;
            this.load2LineLengthPE.MaxLength = 9;
            this.load2LineLengthPE.Minimum = -10000000000D;
            this.load2LineLengthPE.Name = "load2LineLengthPE";
            this.load2LineLengthPE.Size = new System.Drawing.Size(60, 20);
            this.load2LineLengthPE.TabIndex = 5;
            this.load2LineLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load2LineLengthPE.ZeroNotAllowed = false;
            this.load2LineLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // load2CapacitancePE
            // 
            this.load2CapacitancePE.AllowSpace = false;
            this.load2CapacitancePE.Location = new System.Drawing.Point(341, 63);
            this.load2CapacitancePE.Maximum = 10000000000D;
            this.load2CapacitancePE.MaxLength = 9;
            this.load2CapacitancePE.Minimum = -10000000000D;
            this.load2CapacitancePE.Name = "load2CapacitancePE";
            this.load2CapacitancePE.Size = new System.Drawing.Size(60, 20);
            this.load2CapacitancePE.TabIndex = 7;
            this.load2CapacitancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load2CapacitancePE.ZeroNotAllowed = false;
            this.load2CapacitancePE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // load2CapacitanceLabel
            // 
            this.load2CapacitanceLabel.AutoSize = true;
            this.load2CapacitanceLabel.Location = new System.Drawing.Point(338, 48);
            this.load2CapacitanceLabel.Name = "load2CapacitanceLabel";
            this.load2CapacitanceLabel.Size = new System.Drawing.Size(50, 13);
            this.load2CapacitanceLabel.TabIndex = 0;
            this.load2CapacitanceLabel.Text = "C0 (e-15)";
            // 
            // load2ImpedancePE
            // 
            this.load2ImpedancePE.AllowSpace = false;
            this.load2ImpedancePE.Location = new System.Drawing.Point(114, 64);
            this.load2ImpedancePE.Maximum = 10000000000D;
            this.load2ImpedancePE.MaxLength = 9;
            this.load2ImpedancePE.Minimum = 0D;
            this.load2ImpedancePE.Name = "load2ImpedancePE";
            this.load2ImpedancePE.Size = new System.Drawing.Size(60, 20);
            this.load2ImpedancePE.TabIndex = 4;
            this.load2ImpedancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load2ImpedancePE.ZeroNotAllowed = true;
            this.load2ImpedancePE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // load2ResistancePE
            // 
            this.load2ResistancePE.AllowSpace = false;
            this.load2ResistancePE.Location = new System.Drawing.Point(39, 63);
            this.load2ResistancePE.Maximum = 10000000000D;
            this.load2ResistancePE.MaxLength = 9;
            this.load2ResistancePE.Minimum = -10000000000D;
            this.load2ResistancePE.Name = "load2ResistancePE";
            this.load2ResistancePE.Size = new System.Drawing.Size(60, 20);
            this.load2ResistancePE.TabIndex = 3;
            this.load2ResistancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load2ResistancePE.ZeroNotAllowed = false;
            this.load2ResistancePE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // defineLoad2RadioButton
            // 
            this.defineLoad2RadioButton.AutoSize = true;
            this.defineLoad2RadioButton.Checked = true;
            this.defineLoad2RadioButton.Location = new System.Drawing.Point(10, 19);
            this.defineLoad2RadioButton.Name = "defineLoad2RadioButton";
            this.defineLoad2RadioButton.Size = new System.Drawing.Size(118, 17);
            this.defineLoad2RadioButton.TabIndex = 1;
            this.defineLoad2RadioButton.TabStop = true;
            this.defineLoad2RadioButton.Text = "Define circuit model";
            this.defineLoad2RadioButton.UseVisualStyleBackColor = true;
            this.defineLoad2RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // load2Inductance0Label
            // 
            this.load2Inductance0Label.AutoSize = true;
            this.load2Inductance0Label.Location = new System.Drawing.Point(262, 48);
            this.load2Inductance0Label.Name = "load2Inductance0Label";
            this.load2Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.load2Inductance0Label.TabIndex = 0;
            this.load2Inductance0Label.Text = "L0 (e-12)";
            // 
            // load2LoadS1PButton
            // 
            this.load2LoadS1PButton.Location = new System.Drawing.Point(141, 86);
            this.load2LoadS1PButton.Name = "load2LoadS1PButton";
            this.load2LoadS1PButton.Size = new System.Drawing.Size(113, 24);
            this.load2LoadS1PButton.TabIndex = 8;
            this.load2LoadS1PButton.Text = "Load S1P file";
            this.load2LoadS1PButton.UseVisualStyleBackColor = true;
            this.load2LoadS1PButton.Visible = false;
            // 
            // load2ResistanceLabel
            // 
            this.load2ResistanceLabel.AutoSize = true;
            this.load2ResistanceLabel.Location = new System.Drawing.Point(36, 48);
            this.load2ResistanceLabel.Name = "load2ResistanceLabel";
            this.load2ResistanceLabel.Size = new System.Drawing.Size(51, 13);
            this.load2ResistanceLabel.TabIndex = 0;
            this.load2ResistanceLabel.Text = "R (Ohms)";
            // 
            // loadLoad2FileRadioButton
            // 
            this.loadLoad2FileRadioButton.AutoSize = true;
            this.loadLoad2FileRadioButton.Location = new System.Drawing.Point(6, 90);
            this.loadLoad2FileRadioButton.Name = "loadLoad2FileRadioButton";
            this.loadLoad2FileRadioButton.Size = new System.Drawing.Size(111, 17);
            this.loadLoad2FileRadioButton.TabIndex = 2;
            this.loadLoad2FileRadioButton.Text = "Load S1P from file";
            this.loadLoad2FileRadioButton.UseVisualStyleBackColor = true;
            this.loadLoad2FileRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // load2ImpedanceLabel
            // 
            this.load2ImpedanceLabel.AutoSize = true;
            this.load2ImpedanceLabel.Location = new System.Drawing.Point(111, 48);
            this.load2ImpedanceLabel.Name = "load2ImpedanceLabel";
            this.load2ImpedanceLabel.Size = new System.Drawing.Size(56, 13);
            this.load2ImpedanceLabel.TabIndex = 0;
            this.load2ImpedanceLabel.Text = "Z0 (Ohms)";
            // 
            // load2LineLengthLabel
            // 
            this.load2LineLengthLabel.AutoSize = true;
            this.load2LineLengthLabel.Location = new System.Drawing.Point(187, 48);
            this.load2LineLengthLabel.Name = "load2LineLengthLabel";
            this.load2LineLengthLabel.Size = new System.Drawing.Size(40, 13);
            this.load2LineLengthLabel.TabIndex = 0;
            this.load2LineLengthLabel.Text = "l0 (mm)";
            // 
            // BBLoad1GroupBox
            // 
            this.BBLoad1GroupBox.Controls.Add(this.editPolyTermsLoad1);
            this.BBLoad1GroupBox.Controls.Add(this.psToMMPictureBox);
            this.BBLoad1GroupBox.Controls.Add(this.load1Inductance0PE);
            this.BBLoad1GroupBox.Controls.Add(this.load1LineLengthPE);
            this.BBLoad1GroupBox.Controls.Add(this.load1ImpedancePE);
            this.BBLoad1GroupBox.Controls.Add(this.load1CapacitanceLabel);
            this.BBLoad1GroupBox.Controls.Add(this.load1CapacitancePE);
            this.BBLoad1GroupBox.Controls.Add(this.load1ResistancePE);
            this.BBLoad1GroupBox.Controls.Add(this.defineLoad1RadioButton);
            this.BBLoad1GroupBox.Controls.Add(this.load1Inductance0Label);
            this.BBLoad1GroupBox.Controls.Add(this.load1LoadS1PButton);
            this.BBLoad1GroupBox.Controls.Add(this.load1ResistanceLabel);
            this.BBLoad1GroupBox.Controls.Add(this.loadLoad1FileRadioButton);
            this.BBLoad1GroupBox.Controls.Add(this.load1ImpedanceLabel);
            this.BBLoad1GroupBox.Controls.Add(this.load1LineLengthLabel);
            this.BBLoad1GroupBox.Location = new System.Drawing.Point(234, 10);
            this.BBLoad1GroupBox.Name = "BBLoad1GroupBox";
            this.BBLoad1GroupBox.Size = new System.Drawing.Size(417, 113);
            this.BBLoad1GroupBox.TabIndex = 1;
            this.BBLoad1GroupBox.TabStop = false;
            this.BBLoad1GroupBox.Text = "BB Load 1";
            // 
            // editPolyTermsLoad1
            // 
            this.editPolyTermsLoad1.Location = new System.Drawing.Point(190, 83);
            this.editPolyTermsLoad1.Name = "editPolyTermsLoad1";
            this.editPolyTermsLoad1.Size = new System.Drawing.Size(211, 24);
            this.editPolyTermsLoad1.TabIndex = 38;
            this.editPolyTermsLoad1.Text = "Edit Polynomial Terms(Lenth,Ind.,Cap.)";
            this.editPolyTermsLoad1.UseVisualStyleBackColor = true;
            this.editPolyTermsLoad1.Visible = false;
            this.editPolyTermsLoad1.Click += new System.EventHandler(this.editPolyTermsLoad1_Click);
            // 
            // psToMMPictureBox
            // 
            this.psToMMPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox.Image")));
            this.psToMMPictureBox.Location = new System.Drawing.Point(228, 41);
            this.psToMMPictureBox.Name = "psToMMPictureBox";
            this.psToMMPictureBox.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox.TabIndex = 37;
            this.psToMMPictureBox.TabStop = false;
            this.psToMMPictureBox.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // load1Inductance0PE
            // 
            this.load1Inductance0PE.AllowSpace = false;
            this.load1Inductance0PE.Location = new System.Drawing.Point(265, 61);
            this.load1Inductance0PE.Maximum = 10000000000D;
            this.load1Inductance0PE.MaxLength = 9;
            this.load1Inductance0PE.Minimum = -10000000000D;
            this.load1Inductance0PE.Name = "load1Inductance0PE";
            this.load1Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.load1Inductance0PE.TabIndex = 6;
            this.load1Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load1Inductance0PE.ZeroNotAllowed = false;
            this.load1Inductance0PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // load1LineLengthPE
            // 
            this.load1LineLengthPE.AllowSpace = false;
            this.load1LineLengthPE.Location = new System.Drawing.Point(190, 62);
            this.load1LineLengthPE.Maximum = 10000000000D;
            this.load1LineLengthPE.MaxLength = 9;
            this.load1LineLengthPE.Minimum = -10000000000D;
            this.load1LineLengthPE.Name = "load1LineLengthPE";
            this.load1LineLengthPE.Size = new System.Drawing.Size(60, 20);
            this.load1LineLengthPE.TabIndex = 5;
            this.load1LineLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load1LineLengthPE.ZeroNotAllowed = false;
            this.load1LineLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // load1ImpedancePE
            // 
            this.load1ImpedancePE.AllowSpace = false;
            this.load1ImpedancePE.Location = new System.Drawing.Point(114, 62);
            this.load1ImpedancePE.Maximum = 10000000000D;
            this.load1ImpedancePE.MaxLength = 9;
            this.load1ImpedancePE.Minimum = 0D;
            this.load1ImpedancePE.Name = "load1ImpedancePE";
            this.load1ImpedancePE.Size = new System.Drawing.Size(60, 20);
            this.load1ImpedancePE.TabIndex = 4;
            this.load1ImpedancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load1ImpedancePE.ZeroNotAllowed = true;
            this.load1ImpedancePE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // load1CapacitanceLabel
            // 
            this.load1CapacitanceLabel.AutoSize = true;
            this.load1CapacitanceLabel.Location = new System.Drawing.Point(338, 45);
            this.load1CapacitanceLabel.Name = "load1CapacitanceLabel";
            this.load1CapacitanceLabel.Size = new System.Drawing.Size(50, 13);
            this.load1CapacitanceLabel.TabIndex = 0;
            this.load1CapacitanceLabel.Text = "C0 (e-15)";
            // 
            // load1CapacitancePE
            // 
            this.load1CapacitancePE.AllowSpace = false;
            this.load1CapacitancePE.Location = new System.Drawing.Point(341, 61);
            this.load1CapacitancePE.Maximum = 10000000000D;
            this.load1CapacitancePE.MaxLength = 9;
            this.load1CapacitancePE.Minimum = -10000000000D;
            this.load1CapacitancePE.Name = "load1CapacitancePE";
            this.load1CapacitancePE.Size = new System.Drawing.Size(60, 20);
            this.load1CapacitancePE.TabIndex = 7;
            this.load1CapacitancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load1CapacitancePE.ZeroNotAllowed = false;
            this.load1CapacitancePE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // load1ResistancePE
            // 
            this.load1ResistancePE.AllowSpace = false;
            this.load1ResistancePE.Location = new System.Drawing.Point(39, 62);
            this.load1ResistancePE.Maximum = 10000000000D;
            this.load1ResistancePE.MaxLength = 9;
            this.load1ResistancePE.Minimum = -10000000000D;
            this.load1ResistancePE.Name = "load1ResistancePE";
            this.load1ResistancePE.Size = new System.Drawing.Size(60, 20);
            this.load1ResistancePE.TabIndex = 3;
            this.load1ResistancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load1ResistancePE.ZeroNotAllowed = false;
            this.load1ResistancePE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // defineLoad1RadioButton
            // 
            this.defineLoad1RadioButton.AutoSize = true;
            this.defineLoad1RadioButton.Checked = true;
            this.defineLoad1RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.defineLoad1RadioButton.Location = new System.Drawing.Point(10, 19);
            this.defineLoad1RadioButton.Name = "defineLoad1RadioButton";
            this.defineLoad1RadioButton.Size = new System.Drawing.Size(118, 17);
            this.defineLoad1RadioButton.TabIndex = 1;
            this.defineLoad1RadioButton.TabStop = true;
            this.defineLoad1RadioButton.Text = "Define circuit model";
            this.defineLoad1RadioButton.UseVisualStyleBackColor = true;
            this.defineLoad1RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // load1Inductance0Label
            // 
            this.load1Inductance0Label.AutoSize = true;
            this.load1Inductance0Label.Location = new System.Drawing.Point(262, 45);
            this.load1Inductance0Label.Name = "load1Inductance0Label";
            this.load1Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.load1Inductance0Label.TabIndex = 0;
            this.load1Inductance0Label.Text = "L0 (e-12)";
            // 
            // load1LoadS1PButton
            // 
            this.load1LoadS1PButton.Location = new System.Drawing.Point(145, 84);
            this.load1LoadS1PButton.Name = "load1LoadS1PButton";
            this.load1LoadS1PButton.Size = new System.Drawing.Size(113, 24);
            this.load1LoadS1PButton.TabIndex = 8;
            this.load1LoadS1PButton.Text = "Load S1P file";
            this.load1LoadS1PButton.UseVisualStyleBackColor = true;
            this.load1LoadS1PButton.Visible = false;
            // 
            // load1ResistanceLabel
            // 
            this.load1ResistanceLabel.AutoSize = true;
            this.load1ResistanceLabel.Location = new System.Drawing.Point(36, 46);
            this.load1ResistanceLabel.Name = "load1ResistanceLabel";
            this.load1ResistanceLabel.Size = new System.Drawing.Size(51, 13);
            this.load1ResistanceLabel.TabIndex = 0;
            this.load1ResistanceLabel.Text = "R (Ohms)";
            // 
            // loadLoad1FileRadioButton
            // 
            this.loadLoad1FileRadioButton.AutoSize = true;
            this.loadLoad1FileRadioButton.Location = new System.Drawing.Point(10, 88);
            this.loadLoad1FileRadioButton.Name = "loadLoad1FileRadioButton";
            this.loadLoad1FileRadioButton.Size = new System.Drawing.Size(111, 17);
            this.loadLoad1FileRadioButton.TabIndex = 2;
            this.loadLoad1FileRadioButton.Text = "Load S1P from file";
            this.loadLoad1FileRadioButton.UseVisualStyleBackColor = true;
            this.loadLoad1FileRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // load1ImpedanceLabel
            // 
            this.load1ImpedanceLabel.AutoSize = true;
            this.load1ImpedanceLabel.Location = new System.Drawing.Point(111, 46);
            this.load1ImpedanceLabel.Name = "load1ImpedanceLabel";
            this.load1ImpedanceLabel.Size = new System.Drawing.Size(56, 13);
            this.load1ImpedanceLabel.TabIndex = 0;
            this.load1ImpedanceLabel.Text = "Z0 (Ohms)";
            // 
            // load1LineLengthLabel
            // 
            this.load1LineLengthLabel.AutoSize = true;
            this.load1LineLengthLabel.Location = new System.Drawing.Point(187, 46);
            this.load1LineLengthLabel.Name = "load1LineLengthLabel";
            this.load1LineLengthLabel.Size = new System.Drawing.Size(40, 13);
            this.load1LineLengthLabel.TabIndex = 0;
            this.load1LineLengthLabel.Text = "l0 (mm)";
            // 
            // note1
            // 
            this.note1.AutoSize = true;
            this.note1.Location = new System.Drawing.Point(9, 150);
            this.note1.Name = "note1";
            this.note1.Size = new System.Drawing.Size(202, 13);
            this.note1.TabIndex = 0;
            this.note1.Text = "l0*: air equivalent length polynomial coef0";
            // 
            // broadbandLoad1ModelPic
            // 
            this.broadbandLoad1ModelPic.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.broadbandLoad1ModelPic.Image = global::SolriFen.Properties.Resources.loadModel;
            this.broadbandLoad1ModelPic.Location = new System.Drawing.Point(12, 19);
            this.broadbandLoad1ModelPic.Name = "broadbandLoad1ModelPic";
            this.broadbandLoad1ModelPic.Size = new System.Drawing.Size(216, 127);
            this.broadbandLoad1ModelPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.broadbandLoad1ModelPic.TabIndex = 22;
            this.broadbandLoad1ModelPic.TabStop = false;
            // 
            // connectorLabelLabel
            // 
            this.connectorLabelLabel.AutoSize = true;
            this.connectorLabelLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.connectorLabelLabel.Location = new System.Drawing.Point(448, 15);
            this.connectorLabelLabel.Name = "connectorLabelLabel";
            this.connectorLabelLabel.Size = new System.Drawing.Size(66, 13);
            this.connectorLabelLabel.TabIndex = 0;
            this.connectorLabelLabel.Text = "Cal Kit Label";
            // 
            // connectorLabelPE
            // 
            this.connectorLabelPE.Location = new System.Drawing.Point(527, 10);
            this.connectorLabelPE.Name = "connectorLabelPE";
            this.connectorLabelPE.Size = new System.Drawing.Size(141, 20);
            this.connectorLabelPE.TabIndex = 1;
            this.connectorLabelPE.Text = "User Defined 1 (M)";
            this.connectorLabelPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(429, 544);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(300, 544);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(100, 23);
            this.applyButton.TabIndex = 5;
            this.applyButton.Text = "Save To Memory";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // note3
            // 
            this.note3.AutoSize = true;
            this.note3.Location = new System.Drawing.Point(18, 509);
            this.note3.Name = "note3";
            this.note3.Size = new System.Drawing.Size(433, 13);
            this.note3.TabIndex = 0;
            this.note3.Text = "Where L(H) = L0 + L1 * f + L2 * f^2 + L3 * f^3  and  C(F) = C0 + C1 * f + C2 * f^2 + C3 * f^3";
            // 
            // openGroupBox
            // 
            this.openGroupBox.Controls.Add(this.psToMMPictureBox4);
            this.openGroupBox.Controls.Add(this.openOffsetLengthPE);
            this.openGroupBox.Controls.Add(this.openCapacitance3PE);
            this.openGroupBox.Controls.Add(this.openCapacitance2PE);
            this.openGroupBox.Controls.Add(this.openCapacitance1PE);
            this.openGroupBox.Controls.Add(this.openCapacitance0PE);
            this.openGroupBox.Controls.Add(this.loadOpenFileRadioButton);
            this.openGroupBox.Controls.Add(this.defineOpenRadioButton);
            this.openGroupBox.Controls.Add(this.openLoadS1PButton);
            this.openGroupBox.Controls.Add(this.openOffsetLengthLabel);
            this.openGroupBox.Controls.Add(this.openCapacitance3Label);
            this.openGroupBox.Controls.Add(this.openCapacitance2Label);
            this.openGroupBox.Controls.Add(this.openCapacitance1Label);
            this.openGroupBox.Controls.Add(this.openCapacitance0Label);
            this.openGroupBox.Location = new System.Drawing.Point(10, 421);
            this.openGroupBox.Name = "openGroupBox";
            this.openGroupBox.Size = new System.Drawing.Size(661, 85);
            this.openGroupBox.TabIndex = 4;
            this.openGroupBox.TabStop = false;
            this.openGroupBox.Text = "Open";
            // 
            // psToMMPictureBox4
            // 
            this.psToMMPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox4.Image")));
            this.psToMMPictureBox4.Location = new System.Drawing.Point(568, 16);
            this.psToMMPictureBox4.Name = "psToMMPictureBox4";
            this.psToMMPictureBox4.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox4.TabIndex = 38;
            this.psToMMPictureBox4.TabStop = false;
            this.psToMMPictureBox4.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // openOffsetLengthPE
            // 
            this.openOffsetLengthPE.AllowSpace = false;
            this.openOffsetLengthPE.Location = new System.Drawing.Point(483, 36);
            this.openOffsetLengthPE.Maximum = 10000000000D;
            this.openOffsetLengthPE.MaxLength = 9;
            this.openOffsetLengthPE.Minimum = -10000000000D;
            this.openOffsetLengthPE.Name = "openOffsetLengthPE";
            this.openOffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.openOffsetLengthPE.TabIndex = 7;
            this.openOffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.openOffsetLengthPE.ZeroNotAllowed = false;
            this.openOffsetLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // openCapacitance3PE
            // 
            this.openCapacitance3PE.AllowSpace = false;
            this.openCapacitance3PE.Location = new System.Drawing.Point(381, 36);
            this.openCapacitance3PE.Maximum = 10000000000D;
            this.openCapacitance3PE.MaxLength = 9;
            this.openCapacitance3PE.Minimum = -10000000000D;
            this.openCapacitance3PE.Name = "openCapacitance3PE";
            this.openCapacitance3PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance3PE.TabIndex = 6;
            this.openCapacitance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.openCapacitance3PE.ZeroNotAllowed = false;
            this.openCapacitance3PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // openCapacitance2PE
            // 
            this.openCapacitance2PE.AllowSpace = false;
            this.openCapacitance2PE.Location = new System.Drawing.Point(304, 36);
            this.openCapacitance2PE.Maximum = 10000000000D;
            this.openCapacitance2PE.MaxLength = 9;
            this.openCapacitance2PE.Minimum = -10000000000D;
            this.openCapacitance2PE.Name = "openCapacitance2PE";
            this.openCapacitance2PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance2PE.TabIndex = 5;
            this.openCapacitance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.openCapacitance2PE.ZeroNotAllowed = false;
            this.openCapacitance2PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // openCapacitance1PE
            // 
            this.openCapacitance1PE.AllowSpace = false;
            this.openCapacitance1PE.Location = new System.Drawing.Point(227, 36);
            this.openCapacitance1PE.Maximum = 10000000000D;
            this.openCapacitance1PE.MaxLength = 9;
            this.openCapacitance1PE.Minimum = -10000000000D;
            this.openCapacitance1PE.Name = "openCapacitance1PE";
            this.openCapacitance1PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance1PE.TabIndex = 4;
            this.openCapacitance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.openCapacitance1PE.ZeroNotAllowed = false;
            this.openCapacitance1PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // openCapacitance0PE
            // 
            this.openCapacitance0PE.AllowSpace = false;
            this.openCapacitance0PE.Location = new System.Drawing.Point(148, 36);
            this.openCapacitance0PE.Maximum = 10000000000D;
            this.openCapacitance0PE.MaxLength = 9;
            this.openCapacitance0PE.Minimum = -10000000000D;
            this.openCapacitance0PE.Name = "openCapacitance0PE";
            this.openCapacitance0PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance0PE.TabIndex = 3;
            this.openCapacitance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.openCapacitance0PE.ZeroNotAllowed = false;
            this.openCapacitance0PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
            // 
            // loadOpenFileRadioButton
            // 
            this.loadOpenFileRadioButton.AutoSize = true;
            this.loadOpenFileRadioButton.Location = new System.Drawing.Point(20, 59);
            this.loadOpenFileRadioButton.Name = "loadOpenFileRadioButton";
            this.loadOpenFileRadioButton.Size = new System.Drawing.Size(111, 17);
            this.loadOpenFileRadioButton.TabIndex = 2;
            this.loadOpenFileRadioButton.Text = "Load S1P from file";
            this.loadOpenFileRadioButton.UseVisualStyleBackColor = true;
            this.loadOpenFileRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // defineOpenRadioButton
            // 
            this.defineOpenRadioButton.AutoSize = true;
            this.defineOpenRadioButton.Checked = true;
            this.defineOpenRadioButton.Location = new System.Drawing.Point(20, 19);
            this.defineOpenRadioButton.Name = "defineOpenRadioButton";
            this.defineOpenRadioButton.Size = new System.Drawing.Size(118, 17);
            this.defineOpenRadioButton.TabIndex = 1;
            this.defineOpenRadioButton.TabStop = true;
            this.defineOpenRadioButton.Text = "Define circuit model";
            this.defineOpenRadioButton.UseVisualStyleBackColor = true;
            this.defineOpenRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // openLoadS1PButton
            // 
            this.openLoadS1PButton.Location = new System.Drawing.Point(153, 55);
            this.openLoadS1PButton.Name = "openLoadS1PButton";
            this.openLoadS1PButton.Size = new System.Drawing.Size(113, 24);
            this.openLoadS1PButton.TabIndex = 8;
            this.openLoadS1PButton.Text = "Load S1P file";
            this.openLoadS1PButton.UseVisualStyleBackColor = true;
            this.openLoadS1PButton.Visible = false;
            // 
            // openOffsetLengthLabel
            // 
            this.openOffsetLengthLabel.AutoSize = true;
            this.openOffsetLengthLabel.Location = new System.Drawing.Point(480, 20);
            this.openOffsetLengthLabel.Name = "openOffsetLengthLabel";
            this.openOffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.openOffsetLengthLabel.TabIndex = 0;
            this.openOffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // openCapacitance3Label
            // 
            this.openCapacitance3Label.AutoSize = true;
            this.openCapacitance3Label.Location = new System.Drawing.Point(378, 20);
            this.openCapacitance3Label.Name = "openCapacitance3Label";
            this.openCapacitance3Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance3Label.TabIndex = 0;
            this.openCapacitance3Label.Text = "C3 (e-45)";
            // 
            // openCapacitance2Label
            // 
            this.openCapacitance2Label.AutoSize = true;
            this.openCapacitance2Label.Location = new System.Drawing.Point(301, 20);
            this.openCapacitance2Label.Name = "openCapacitance2Label";
            this.openCapacitance2Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance2Label.TabIndex = 0;
            this.openCapacitance2Label.Text = "C2 (e-36)";
            // 
            // openCapacitance1Label
            // 
            this.openCapacitance1Label.AutoSize = true;
            this.openCapacitance1Label.Location = new System.Drawing.Point(224, 19);
            this.openCapacitance1Label.Name = "openCapacitance1Label";
            this.openCapacitance1Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance1Label.TabIndex = 0;
            this.openCapacitance1Label.Text = "C1 (e-27)";
            // 
            // openCapacitance0Label
            // 
            this.openCapacitance0Label.AutoSize = true;
            this.openCapacitance0Label.Location = new System.Drawing.Point(144, 19);
            this.openCapacitance0Label.Name = "openCapacitance0Label";
            this.openCapacitance0Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance0Label.TabIndex = 0;
            this.openCapacitance0Label.Text = "C0 (e-15)";
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.serialNumberLabel.Location = new System.Drawing.Point(448, 46);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new System.Drawing.Size(73, 13);
            this.serialNumberLabel.TabIndex = 7;
            this.serialNumberLabel.Text = "Serial Number";
            // 
            // serialNumberPE
            // 
            this.serialNumberPE.AllowSpace = false;
            this.serialNumberPE.Location = new System.Drawing.Point(527, 43);
            this.serialNumberPE.Maximum = 9999999999D;
            this.serialNumberPE.MaxLength = 10;
            this.serialNumberPE.Minimum = 0D;
            this.serialNumberPE.Name = "serialNumberPE";
            this.serialNumberPE.Size = new System.Drawing.Size(141, 20);
            this.serialNumberPE.TabIndex = 39;
            this.serialNumberPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.serialNumberPE.ZeroNotAllowed = false;
            this.serialNumberPE.TextChanged += new System.EventHandler(this.serialNumberPE_TextChanged);
            // 
            // saveToDiskbutton
            // 
            this.saveToDiskbutton.Location = new System.Drawing.Point(170, 544);
            this.saveToDiskbutton.Name = "saveToDiskbutton";
            this.saveToDiskbutton.Size = new System.Drawing.Size(100, 23);
            this.saveToDiskbutton.TabIndex = 40;
            this.saveToDiskbutton.Text = "Save To Disk";
            this.saveToDiskbutton.UseVisualStyleBackColor = true;
            this.saveToDiskbutton.Click += new System.EventHandler(this.saveToDiskbutton_Click);
            // 
            // UserDefineSOLLDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(694, 602);
            this.DialogName = "UserDefinedSOLLDlg";
            this.Name = "UserDefineSOLLDlg";
            this.Text = "User Defined Standard (SOLT/R)";
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.shortGroupBox.ResumeLayout(false);
            this.shortGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox3)).EndInit();
            this.broadbandLoadGroupBox.ResumeLayout(false);
            this.broadbandLoadGroupBox.PerformLayout();
            this.breakPointFreqGrpBox.ResumeLayout(false);
            this.breakPointFreqGrpBox.PerformLayout();
            this.BBLoad2GroupBox.ResumeLayout(false);
            this.BBLoad2GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).EndInit();
            this.BBLoad1GroupBox.ResumeLayout(false);
            this.BBLoad1GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).EndInit();
            this.openGroupBox.ResumeLayout(false);
            this.openGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox4)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Reused on each Save To Disk click; its filter, file name and starting folder are reset
        /// every time before it is shown.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox shortGroupBox;
        private System.Windows.Forms.Label shortInductance3Label;
        private System.Windows.Forms.Label shortInductance2Label;
        private System.Windows.Forms.Label shortInductance1Label;
        private System.Windows.Forms.Label shortInductance0Label;
        private System.Windows.Forms.GroupBox broadbandLoadGroupBox;
        private System.Windows.Forms.Label note1;
        private System.Windows.Forms.PictureBox broadbandLoad1ModelPic;
        private System.Windows.Forms.Label load1LineLengthLabel;
        private System.Windows.Forms.Label load1CapacitanceLabel;
        private System.Windows.Forms.Label load1Inductance0Label;
        private System.Windows.Forms.Label load1ImpedanceLabel;
        private System.Windows.Forms.Label load1ResistanceLabel;
        private System.Windows.Forms.Label connectorLabelLabel;
        /// <summary>
        /// Holds the raw label; apply and save strip a trailing "(M)" or "(F)" from it for coax and
        /// waveguide only.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox connectorLabelPE;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Label note3;
        private System.Windows.Forms.Label shortOffsetLengthLabel;
        private System.Windows.Forms.Button load1LoadS1PButton;
        private System.Windows.Forms.GroupBox openGroupBox;
        private System.Windows.Forms.Button openLoadS1PButton;
        private System.Windows.Forms.Label openOffsetLengthLabel;
        private System.Windows.Forms.Label openCapacitance3Label;
        private System.Windows.Forms.Label openCapacitance2Label;
        private System.Windows.Forms.Label openCapacitance1Label;
        private System.Windows.Forms.Label openCapacitance0Label;
        private System.Windows.Forms.Button shortLoadS1PButton;
        private System.Windows.Forms.RadioButton loadLoad1FileRadioButton;
        private System.Windows.Forms.RadioButton defineLoad1RadioButton;
        private System.Windows.Forms.RadioButton loadShortFileRadioButton;
        private System.Windows.Forms.RadioButton defineShortRadioButton;
        private System.Windows.Forms.RadioButton loadOpenFileRadioButton;
        private System.Windows.Forms.RadioButton defineOpenRadioButton;
        private System.Windows.Forms.GroupBox BBLoad1GroupBox;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox load1Inductance0PE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox load1LineLengthPE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox load1ImpedancePE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox load1CapacitancePE;
        private System.Windows.Forms.GroupBox BBLoad2GroupBox;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox load2Inductance0PE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox load2LineLengthPE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox load2ImpedancePE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox load2CapacitancePE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox load2ResistancePE;
        private System.Windows.Forms.RadioButton defineLoad2RadioButton;
        private System.Windows.Forms.Button load2LoadS1PButton;
        private System.Windows.Forms.Label load2ResistanceLabel;
        private System.Windows.Forms.RadioButton loadLoad2FileRadioButton;
        private System.Windows.Forms.Label load2ImpedanceLabel;
        private System.Windows.Forms.Label load2Inductance0Label;
        private System.Windows.Forms.Label load2CapacitanceLabel;
        private System.Windows.Forms.Label load2LineLengthLabel;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox openOffsetLengthPE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox openCapacitance3PE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox openCapacitance2PE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox openCapacitance1PE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox openCapacitance0PE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox shortOffsetLengthPE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox shortInductance3PE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox shortInductance2PE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox shortInductance1PE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox shortInductance0PE;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox load1ResistancePE;
        private System.Windows.Forms.PictureBox psToMMPictureBox;
        private System.Windows.Forms.PictureBox psToMMPictureBox4;
        private System.Windows.Forms.PictureBox psToMMPictureBox3;
        private System.Windows.Forms.PictureBox psToMMPictureBox2;
        private System.Windows.Forms.GroupBox breakPointFreqGrpBox;
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox slidingLoadFreqPE;
        private System.Windows.Forms.Label polynomialNote;
        private System.Windows.Forms.Button editPolyTermsLoad1;
        private System.Windows.Forms.Button editPolyTermsLoad2;
        private System.Windows.Forms.Label serialNumberLabel;
        /// <summary>
        /// Designer limits allow 0 to 9999999999 and at most ten characters; its TextChanged
        /// handler writes into the kit on every edit.
        /// </summary>
        private SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox serialNumberPE;
        private System.Windows.Forms.Button saveToDiskbutton;
    }
}
