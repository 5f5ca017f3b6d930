/*
 * Edits a user-defined SSLT calibration kit standard: two broadband loads, two offset shorts, the
 * sliding-load breakpoint frequency and the kit label. When the base class subscribes events, the
 * form picks the kit model from the line type, connector id and sex. It then copies the model's
 * values into text boxes, scaled to display units. On OK, a changed label must pass the duplicate
 * and blank checks before anything is saved. Then every field is scaled back, written into the
 * model, and the dialog closes with OK. The polynomial-term editors keep their state until a save
 * or a refill clears them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolriFen.TablesDialogsComponents.Dialog_Items;
using SolriFen.Utilities;
using SolriFen.Events;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.Utilities;
using AC_MiddleTierPublic.PostProcessing.Calibration;
using SolriFen.TablesDialogsComponents.Dialogs.Utilities;
using SolriFen.TablesDialogsComponents.AdvancedTable_Cells;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Works on one connector's SSLT standards. ConnectorId and Sex must be set before events are
    /// subscribed, since getModel reads them to locate the model.
    /// </summary>
    public class UserDefineSSLLDlg : BaseCalKitDialogControl
    {
        #region Private Data Members
        /// <summary>
        /// Kit model being edited, set by getModel. Every Load1, Load2 and Shorts access goes
        /// through it, so it must be set before initializeThisForm reads any value.
        /// </summary>
        private ISSLTRefModel model;

        /// <summary>
        /// Index into SSLTCoaxKits or SSLTMicrostripKits. It also picks the kit entry whose Label
        /// validateLabel rewrites.
        /// </summary>
        private CalKitConst.SSLTConnectorId connectorId = CalKitConst.SSLTConnectorId.Connector0;
        /// <summary>
        /// Chooses MaleModel or FemaleModel for the coax line types; getModel ignores it for every
        /// other line type.
        /// </summary>
        private ConnectorSex connectorSex = ConnectorSex.Male;

        /// <summary>
        /// Label as loaded, with a trailing (M) or (F) cut off. On OK it tells whether the user
        /// renamed the kit.
        /// </summary>
        private string oldLabel;
        /// <summary>
        /// Label read on OK, after any coax suffix is cut. It is what validateLabel checks and
        /// stores.
        /// </summary>
        private string tempLabel;
        private Button cancelButton;
        private Button applyButton;
        private Label connectorLabelLabel;
        private MaskedTextBox connectorLabelPE;
        private GroupBox offsetShort1GroupBox;
        private Label short1OffsetLengthLabel;
        private Label short1Inductance3Label;
        private Label short1Inductance2Label;
        private Label short1Inductance1Label;
        private Label short1Inductance0Label;
        private Button loadShort2S1PButton;
        private Button loadShort1S1PButton;
        private RadioButton loadOffsetShort1FileRadioButton;
        private RadioButton defineOffsetShort1RadioButton;
        private GroupBox offsetShort2GroupBox;
        private RadioButton loadOffsetShort2FileRadioButton;
        private RadioButton defineOffsetShort2RadioButton;
        private Label short2OffsetLengthLabel;
        private Label short2Inductance3Label;
        private Label short2Inductance2Label;
        private Label short2Inductance1Label;
        private Label short2Inductance0Label;
        private NumericTextBox short1OffsetLengthPE;
        private NumericTextBox short1Inductance3PE;
        private NumericTextBox short1Inductance2PE;
        private NumericTextBox short1Inductance1PE;
        private NumericTextBox short1Inductance0PE;
        private Label note2;
        private NumericTextBox short2OffsetLengthPE;
        private NumericTextBox short2Inductance3PE;
        private NumericTextBox short2Inductance2PE;
        private NumericTextBox short2Inductance1PE;
        private NumericTextBox short2Inductance0PE;
        private PictureBox psToMMPictureBox4;
        private PictureBox psToMMPictureBox3;
        private GroupBox broadbandLoadGroupBox;
        private GroupBox BBLoad2GroupBox;
        private PictureBox psToMMPictureBox2;
        private NumericTextBox load2Inductance0PE;
        private NumericTextBox load2LineLengthPE;
        private NumericTextBox load2CapacitancePE;
        private Label load2CapacitanceLabel;
        private NumericTextBox load2ImpedancePE;
        private NumericTextBox load2ResistancePE;
        private RadioButton defineLoad2RadioButton;
        private Label load2Inductance0Label;
        private Button load2LoadS1PButton;
        private Label load2ResistanceLabel;
        private RadioButton loadLoad2FileRadioButton;
        private Label load2ImpedanceLabel;
        private Label load2LineLengthLabel;
        private GroupBox BBLoad1GroupBox;
        private PictureBox psToMMPictureBox;
        private NumericTextBox load1Inductance0PE;
        private NumericTextBox load1LineLengthPE;
        private NumericTextBox load1ImpedancePE;
        private Label load1CapacitanceLabel;
        private NumericTextBox load1CapacitancePE;
        private NumericTextBox load1ResistancePE;
        private RadioButton defineLoad1RadioButton;
        private Label load1Inductance0Label;
        private Button load1LoadS1PButton;
        private Label load1ResistanceLabel;
        private RadioButton loadLoad1FileRadioButton;
        private Label load1ImpedanceLabel;
        private Label load1LineLengthLabel;
        private Label note1;
        private PictureBox broadbandLoad1ModelPic;
        private GroupBox breakPointFreqGrpBox;
        private NumericTextBox slidingLoadFreqPE; 
        private Button editPolyTermsLoad1; 
        private Button editPolyTermsLoad2;

        /// <summary>
        /// Term editor last opened for load 1. While null, saving leaves the higher-order terms of
        /// Load1 as they are.
        /// </summary>
        private PolynomialLoadTerms dlg1         = null; 
        /// <summary>
        /// Term editor for load 2, same rules as the load 1 editor.
        /// </summary>
        private PolynomialLoadTerms dlg2         = null;
        /// <summary>
        /// Wrapper over Load2 built in initializeThisForm. It is handed to the term editor and
        /// updated from it after the editor closes.
        /// </summary>
        private IPolyload polyLoad2              = null;
        /// <summary>
        /// Wrapper over Load1, filled and used the same way as the Load2 wrapper.
        /// </summary>
        private IPolyload polyLoad1              = null;
        private System.ComponentModel.IContainer components = null;
        internal IPolyload PolyLoad2
        {
            get
            {
              return polyLoad2; 
            }
            set
            {
                polyLoad2 = value; 
            }
        }

        internal IPolyload PolyLoad1
        {
            get
            {
                return polyLoad1;
            }
            set
            {
                polyLoad1 = value;
            }
        }
      
        private PolynomialLoadTerms PolyLoad1Dlg
        {
            get
            {
              return dlg1;
            }
            set
            {
                dlg1 = value; 
            }
        }
        private PolynomialLoadTerms PolyLoad2Dlg
        {
            get
            {
                return dlg2;
            }
            set
            {
                dlg2 = value;
            }
        }
        #endregion Private Data Members

        public UserDefineSSLLDlg()
        {       
            InitializeComponent();

            // Built at run time so the ohm sign replaces the designer's "Ohms" caption.
            load1ResistanceLabel.Text = "R (" + Terminator.GreekOmega + ")";
            load2ResistanceLabel.Text = "R (" + Terminator.GreekOmega + ")";
            load1ImpedanceLabel.Text = "Z0 (" + Terminator.GreekOmega + ")";
            load2ImpedanceLabel.Text = "Z0 (" + Terminator.GreekOmega + ")";

            // Overrides the designer's MaxLength of 9 for both offset-length boxes, allowing up to
            // 13 characters.
            short1OffsetLengthPE.MaxLength = 13;
            short2OffsetLengthPE.MaxLength = 13;

            // File loading is not offered here: loaded files would lack enough data points.
            loadLoad1FileRadioButton.Enabled = false;
            loadLoad2FileRadioButton.Enabled = false;
            loadOffsetShort1FileRadioButton.Enabled = false;
            loadOffsetShort2FileRadioButton.Enabled = false;
            load1LoadS1PButton.Enabled      = false;
            load2LoadS1PButton.Enabled      = false;
            loadShort1S1PButton.Enabled     = false;
            loadShort2S1PButton.Enabled     = false;
        }

        #region Public Interface
        public CalKitConst.SSLTConnectorId ConnectorId
        {
            get { return connectorId; }
            set { connectorId = value; }
        }
        
        public ConnectorSex Sex
        {
            get { return connectorSex; }
            set { connectorSex = value; }
        }      
        #endregion Public Interface

        #region Private Functions
        /// <summary>
        /// Index 0 is offset short 1 and index 1 is offset short 2 everywhere in the form.
        /// </summary>
        private IShortModelCollection Shorts
        {
            get
            {
                return model.ShortsModel;
            }
        }

        private ILoadModel Load1
        {
            get
            {
                return model.LoadModel1;
            }
        }

        private ILoadModel Load2
        {
            get
            {
                return model.LoadModel2;
            }
        }

        /// <summary>
        /// Coax50 and Coax75 both look up SSLTCoaxKits and take the male or female model by Sex.
        /// Every other line type takes the single Model of the SSLTMicrostripKits entry.
        /// ConnectorId is the index in both cases.
        /// </summary>
        private void getModel()
        {
            if ((LineType == LineType.Coax50) || (LineType == LineType.Coax75))
            {
                if (Sex == ConnectorSex.Male)
                {
                    model = MTCalibrator.CalKitAccess.SSLTCoaxKits[ConnectorId].MaleModel;
                }
                else
                {
                    model = MTCalibrator.CalKitAccess.SSLTCoaxKits[ConnectorId].FemaleModel;
                }
            }
            else
            {
                model = MTCalibrator.CalKitAccess.SSLTMicrostripKits[ConnectorId].Model;
            }
        }

        /// <summary>
        /// Refills the form each time the base class subscribes. Unsubscribing adds nothing here.
        /// </summary>
        protected override void SubscribeEvents(bool subscribe)
        {
            base.SubscribeEvents(subscribe);
            if(subscribe)
            {
                initializeThisForm();
            }
            else
            {
            }
        }

        /// <summary>
        /// The model holds the frequency in Hz and the box shows GHz, so 2e9 Hz appears as 2. The
        /// group is hidden for Microstrip50, and updateThisForm also skips writing the field back
        /// for that line type.
        /// </summary>
        private void SetSlidingLoadBreakPointFreq()
        {
            if (LineType != LineType.Microstrip50)
            {
                double temp  = model.SlidingLoadMinFreq * 1e-9;
                slidingLoadFreqPE.Text      = temp.ToString();
                breakPointFreqGrpBox.Visible = true;
            }
            else
            {
                breakPointFreqGrpBox.Visible = false;
            }
        }
  
        /// <summary>
        /// Order matters. The editors are cleared first so polynomial terms from an earlier opening
        /// are not saved. The model must be found before any value is read. Radio buttons are set
        /// before the define calls so the shown controls match each stored mode.
        /// </summary>
        private void initializeThisForm()
        {
            PolyLoad1Dlg = null;
            PolyLoad2Dlg = null;
            getModel();
            SetSlidingLoadBreakPointFreq();

            //Load1
            if (Load1.IsLoadS1P)
                loadLoad1FileRadioButton.Checked = true;
            else
            {
                defineLoad1RadioButton.Checked = true;
            }
                

            //Load2
            if (Load2.IsLoadS1P)
                loadLoad2FileRadioButton.Checked = true;
            else
            {
                defineLoad2RadioButton.Checked = true;
            }
   

            //Short1
            if (Shorts[0].IsLoadS1P)
                loadOffsetShort1FileRadioButton.Checked = true;
            else
                defineOffsetShort1RadioButton.Checked = true;

            //Short2
            if (Shorts[1].IsLoadS1P)
                loadOffsetShort2FileRadioButton.Checked = true;
            else
                defineOffsetShort2RadioButton.Checked = true;

            // Called directly because setting Checked raises CheckedChanged only when the state
            // changes. Without these calls, visibility could stay out of step with the restored
            // mode.
            defineLoad1(defineLoad1RadioButton.Checked);
            defineLoad2(defineLoad2RadioButton.Checked);
            defineShort1(defineOffsetShort1RadioButton.Checked);
            defineShort2(defineOffsetShort2RadioButton.Checked);

            // Resistance and Z0 are shown in ohms with no scaling.
            load1ResistancePE.Text  = Load1.Resistance.ToString();
            load1ImpedancePE.Text   = Load1.LineImped.ToString();
            double Cap1             = Load1.Capacitance;
            double Length1          = Load1.Length;
            double Ind1             = Load1.Inductance0;

            // Display units: capacitance in fF (×1e15), line length in mm (×1000) and L0 in pH
            // (×1e12). For example, a stored length of 0.005 m shows as 5.
            load1CapacitancePE.Text = Convert.ToString(Cap1 * 1e+15);
            load1LineLengthPE.Text  = Convert.ToString(Length1 * 1000);
            load1Inductance0PE.Text = Convert.ToString(Ind1 * 1e+12);

            //Load2.
            load2ResistancePE.Text  = Load2.Resistance.ToString();
            load2ImpedancePE.Text   = Load2.LineImped.ToString();
            double Cap2             = Load2.Capacitance;
            double Length2          = Load2.Length;
            double Ind2             = Load2.Inductance0;

            load2CapacitancePE.Text = Convert.ToString(Cap2 * 1e+15);
            load2LineLengthPE.Text  = Convert.ToString(Length2 * 1000);
            load2Inductance0PE.Text = Convert.ToString(Ind2 * 1e+12);

            // New wrappers are built over the current Load1 and Load2 each time the form is
            // filled, for the term editors to start from.
            polyLoad1               = new PolyLoad(Load1);
            polyLoad2               = new PolyLoad(Load2);
          
            //Short1.
            double Ind00            = Shorts[0].Inductance0;
            double Ind01            = Shorts[0].Inductance1;
            double Ind02            = Shorts[0].Inductance2;
            double Ind03            = Shorts[0].Inductance3;
            double Length0          = Shorts[0].Length;

            // The factors match the e-12, e-24, e-33 and e-42 captions beside these boxes, so the
            // user types mantissas. For example, 3 in the L1 box stands for 3e-24.
            short1Inductance0PE.Text = Convert.ToString(Ind00 * 1e+12);
            short1Inductance1PE.Text = Convert.ToString(Ind01 * 1e+24);
            short1Inductance2PE.Text = Convert.ToString(Ind02 * 1e+33);
            short1Inductance3PE.Text = Convert.ToString(Ind03 * 1e+42);
            short1OffsetLengthPE.Text = Convert.ToString(Length0 * 1000);

            //Short2
            double Ind10            = Shorts[1].Inductance0;
            double Ind11            = Shorts[1].Inductance1;
            double Ind12            = Shorts[1].Inductance2;
            double Ind13            = Shorts[1].Inductance3;
            double Length1X         = Shorts[1].Length;

            short2Inductance0PE.Text = Convert.ToString(Ind10 * 1e+12);
            short2Inductance1PE.Text = Convert.ToString(Ind11 * 1e+24);
            short2Inductance2PE.Text = Convert.ToString(Ind12 * 1e+33);
            short2Inductance3PE.Text = Convert.ToString(Ind13 * 1e+42);
            short2OffsetLengthPE.Text = Convert.ToString(Length1X * 1000);

            // Example: "User Defined 1 (M)" becomes "User Defined 1 " with its trailing space
            // kept. applyButton_Click cuts coax labels the same way, so an unchanged coax label
            // compares equal. This cut is made for every line type.
            connectorLabelPE.Text   = model.Label; 
            oldLabel = connectorLabelPE.Text;
            if (oldLabel.EndsWith("(M)") || oldLabel.EndsWith("(F)"))
                oldLabel = oldLabel.Remove(oldLabel.Length - 3);
        }

        /// <summary>
        /// The suffix is cut only for coax line types; for other line types the whole text is
        /// compared. An unchanged label skips validation and saves at once. A changed one goes
        /// through validateLabel, which may leave the dialog open.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            if (LineType == LineType.Coax50 || LineType == LineType.Coax75)
            {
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
            if (oldLabel != tempLabel)
            {
                validateLabel();
            }
            else
            {
                updateThisForm();
            }
        }

        /// <summary>
        /// If either check fails, nothing is saved and the dialog stays open, so the user can edit
        /// the label and press OK again. On success the kit label is stored first. ValueChanged
        /// then carries the new label to listeners, and the standards are saved last.
        /// </summary>
        private void validateLabel()
        {
            if (!IsLabelDuplicated(tempLabel) && !IsLabelBlank(connectorLabelPE.Text))
            {
                if (LineType == LineType.Coax50 || LineType == LineType.Coax75)
                {
                    MTCalibrator.CalKitAccess.SSLTCoaxKits[ConnectorId].Label = tempLabel;
                }
                else
                {
                    MTCalibrator.CalKitAccess.SSLTMicrostripKits[ConnectorId].Label = tempLabel;
                }
                ValueChangedEventArg e = new ValueChangedEventArg(tempLabel);
                OnValueChanged(e);
                updateThisForm();
            }
        }

        /// <summary>
        /// The box shows GHz and the model holds Hz, so an entry of 2 is stored as 2e9. A failed
        /// conversion is logged rather than thrown, and the save of the other fields goes on.
        /// </summary>
        private void SendSlidingLoadToMT()
        {
            try
            {
                model.SlidingLoadMinFreq    = Convert.ToDouble(slidingLoadFreqPE.Value) * 1e9;
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in SendSlidingLoadToMT of UserDefineSOLLDlg.cs.", ex);
            }
		}

        /// <summary>
        /// Each standard's file flag follows its radio button. Values from the boxes are written
        /// only in define mode, so a file-based standard keeps its stored circuit values. After the
        /// save, the dialog closes with OK.
        /// </summary>
        private void updateThisForm()
        {
            if (LineType != LineType.Microstrip50)
            {
                SendSlidingLoadToMT();
            }
            if (loadLoad1FileRadioButton.Checked)
                Load1.IsLoadS1P =   true;
            else
            {
                Load1.IsLoadS1P =   false;
                updateLoad1Model();
            }
            if (loadLoad2FileRadioButton.Checked)
                Load2.IsLoadS1P =   true; 
            else
            {
                Load2.IsLoadS1P =   false;
                updateLoad2Model();
            }
            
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
            // Only an OK that saved the values drops the editors. After a refused label they are
            // kept, so the next OK still writes the polynomial terms edited before it.
            PolyLoad1Dlg = null; 
            PolyLoad2Dlg = null;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Reverses the display scaling. For example, 25 in the C0 box becomes 25 / 1e15 = 2.5e-14
        /// F, and 12.5 in the length box becomes 0.0125 m.
        /// </summary>
        private void updateLoad1Model()
        {
            Load1.Resistance        = load1ResistancePE.Value;
            Load1.LineImped         = load1ImpedancePE.Value;
            Load1.Capacitance       = load1CapacitancePE.Value / 1e+15;
            Load1.Length            = load1LineLengthPE.Value / 1000d;
            Load1.Inductance0       = load1Inductance0PE.Value / 1e+12;

            // The higher-order terms come only from an editor opened since the last fill or save.
            // Each step up in power raises the capacitance and inductance divisors by 1e9, and the
            // length divisors climb the same way from 1e12. For example, an editor C1 of 4 is
            // stored as 4e-27.
            if (PolyLoad1Dlg != null)
            {
                Load1.Capacitance1       = PolyLoad1Dlg.Capacitance1 / 1e+27;
                Load1.Capacitance2       = PolyLoad1Dlg.Capacitance2 / 1e+36;
                Load1.Capacitance3       = PolyLoad1Dlg.Capacitance3 / 1e+45;
                Load1.Inductance1        = PolyLoad1Dlg.Inductance1 / 1e+24;
                Load1.Inductance2        = PolyLoad1Dlg.Inductance2 / 1e+33;
                Load1.Inductance3        = PolyLoad1Dlg.Inductance3 / 1e+42;
                Load1.Length1            = PolyLoad1Dlg.Length1 / 1e+12;
            	Load1.Length2            = PolyLoad1Dlg.Length2 / 1e+21;
                Load1.Length3            = PolyLoad1Dlg.Length3 / 1e+30;
            }
        }

        /// <summary>
        /// Same scaling and editor rule as updateLoad1Model, applied to Load2 and its editor.
        /// </summary>
        private void updateLoad2Model()
        {
        
            Load2.Resistance        = load2ResistancePE.Value;
            Load2.LineImped         = load2ImpedancePE.Value;
            Load2.Capacitance       = load2CapacitancePE.Value / 1e+15;
            Load2.Length            = load2LineLengthPE.Value / 1000d;
            Load2.Inductance0       = load2Inductance0PE.Value / 1e+12;

         
            if (PolyLoad2Dlg != null)
            {
                Load2.Capacitance1       = PolyLoad2Dlg.Capacitance1 / 1e+27;
                Load2.Capacitance2       = PolyLoad2Dlg.Capacitance2 / 1e+36;
                Load2.Capacitance3       = PolyLoad2Dlg.Capacitance3 / 1e+45;
                Load2.Inductance1        = PolyLoad2Dlg.Inductance1 / 1e+24;
                Load2.Inductance2        = PolyLoad2Dlg.Inductance2 / 1e+33;
                Load2.Inductance3        = PolyLoad2Dlg.Inductance3 / 1e+42;
                Load2.Length1            = PolyLoad2Dlg.Length1 / 1e+12;
            	Load2.Length2            = PolyLoad2Dlg.Length2 / 1e+21;
                Load2.Length3            = PolyLoad2Dlg.Length3 / 1e+30;

            }

        }

        /// <summary>
        /// L0 in pH becomes H through /1e12, and L1 to L3 undo their caption exponents. The offset
        /// length in mm becomes m, so 12.5 is stored as 0.0125.
        /// </summary>
        private void updateShort1Model()
        {
            Shorts[0].Inductance0       = short1Inductance0PE.Value / 1e+12;
            Shorts[0].Inductance1       = short1Inductance1PE.Value / 1e+24;
            Shorts[0].Inductance2       = short1Inductance2PE.Value / 1e+33;
            Shorts[0].Inductance3       = short1Inductance3PE.Value / 1e+42;
            Shorts[0].Length            = short1OffsetLengthPE.Value / 1000d;
        }

        /// <summary>
        /// Same conversions as updateShort1Model, for the second offset short.
        /// </summary>
        private void updateShort2Model()
        {
            Shorts[1].Inductance0       = short2Inductance0PE.Value / 1e+12;
            Shorts[1].Inductance1       = short2Inductance1PE.Value / 1e+24;
            Shorts[1].Inductance2       = short2Inductance2PE.Value / 1e+33;
            Shorts[1].Inductance3       = short2Inductance3PE.Value / 1e+42;
            Shorts[1].Length            = short2OffsetLengthPE.Value / 1000d;
        }     

        /// <summary>
        /// Both buttons of a pair share one case and read the define button's state. Whichever
        /// button raised the event, one call settles that group's visibility. Names not listed
        /// reach default and change nothing.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            switch (((RadioButton)sender).Name)
            {
                case "defineLoad1RadioButton":
                case "loadLoad1FileRadioButton":
                    defineLoad1(defineLoad1RadioButton.Checked);
                    break;
                case "defineLoad2RadioButton":
                case "loadLoad2FileRadioButton":
                    defineLoad2(defineLoad2RadioButton.Checked);
                    break;
                case "defineOffsetShort1RadioButton":
                case "loadOffsetShort1FileRadioButton":
                    defineShort1(defineOffsetShort1RadioButton.Checked);
                    break;
                case "defineOffsetShort2RadioButton":
                case "loadOffsetShort2FileRadioButton":
                    defineShort2(defineOffsetShort2RadioButton.Checked);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// true shows the circuit-model boxes, their labels, the conversion icon and the
        /// term-editor button, and hides the S1P button; false does the reverse.
        /// </summary>
        private void defineLoad1(bool visible)
        {
            load1LoadS1PButton.Visible          = !visible;
            load1CapacitanceLabel.Visible       = visible;
            load1CapacitancePE.Visible          = visible;
            load1Inductance0PE.Visible          = visible;
            load1ImpedancePE.Visible            = visible;
            load1Inductance0Label.Visible       = visible;
            load1LineLengthPE.Visible           = visible;
            load1ImpedanceLabel.Visible         = visible;            
            load1LineLengthLabel.Visible        = visible;
            load1ResistanceLabel.Visible        = visible;
            load1ResistancePE.Visible           = visible;
            psToMMPictureBox.Visible            = visible;
            editPolyTermsLoad1.Visible          = visible; 
        }

        private void defineLoad2(bool visible)
        {
            load2LoadS1PButton.Visible          = !visible;
            load2CapacitanceLabel.Visible       = visible;
            load2CapacitancePE.Visible          = visible;
            load2Inductance0PE.Visible          = visible;
            load2ImpedancePE.Visible            = visible;
            load2Inductance0Label.Visible       = visible;
            load2LineLengthPE.Visible           = visible;
            load2ImpedanceLabel.Visible         = visible;
            load2LineLengthLabel.Visible        = visible;
            load2ResistanceLabel.Visible        = visible;
            load2ResistancePE.Visible           = visible;
            psToMMPictureBox2.Visible           = visible;
            editPolyTermsLoad2.Visible          = visible;
        }

        /// <summary>
        /// Same toggle for offset short 1. There is no term-editor button here, since shorts take
        /// L1 to L3 directly in their own boxes.
        /// </summary>
        private void defineShort1(bool visible)
        {
            loadShort1S1PButton.Visible         = !visible;
            short1Inductance0PE.Visible         = visible;
            short1Inductance1PE.Visible         = visible;
            short1Inductance2PE.Visible         = visible;
            short1Inductance3PE.Visible         = visible;
            short1OffsetLengthPE.Visible        = visible;
            short1Inductance0Label.Visible      = visible;
            short1Inductance1Label.Visible      = visible;
            short1Inductance2Label.Visible      = visible;
            short1Inductance3Label.Visible      = visible;
            short1OffsetLengthLabel.Visible     = visible;           
            psToMMPictureBox3.Visible           = visible;
        }

        private void defineShort2(bool visible)
        {
            loadShort2S1PButton.Visible         = !visible;
            short2Inductance0PE.Visible         = visible;
            short2Inductance1PE.Visible         = visible;
            short2Inductance2PE.Visible         = visible;
            short2Inductance3PE.Visible         = visible;
            short2OffsetLengthPE.Visible        = visible;
            short2Inductance0Label.Visible      = visible;
            short2Inductance1Label.Visible      = visible;
            short2Inductance2Label.Visible      = visible;
            short2Inductance3Label.Visible      = visible;
            short2OffsetLengthLabel.Visible     = visible;
            psToMMPictureBox4.Visible           = visible;
        }

        /// <summary>
        /// After changeDialog_Click returns, the result is read from DialogCollections under the
        /// subDialogName set here. It goes into the length box beside the clicked icon. A sender
        /// with any other name changes no box.
        /// </summary>
        private void psToMMPictureBox_Click(object sender, EventArgs e)
        {
            subDialogName = "ConvertPsToMmDialog";
            changeDialog_Click(sender, e);

            // localize the line length.
            string theLineLen = System.Convert.ToString(((ConvertpsTOmmDlg)DialogCollections[subDialogName]).LengthInMM);
            
            // choose the control to change.
            string tempSenderName = ((PictureBox)sender).Name;
            switch (tempSenderName)
            {
              case  "psToMMPictureBox":
                  load1LineLengthPE.Text = theLineLen;
                break;
                
              case  "psToMMPictureBox2":
                  load2LineLengthPE.Text = theLineLen;
                break;
                
              case  "psToMMPictureBox3":
                    short1OffsetLengthPE.Text = theLineLen; 
              break;
                
              case  "psToMMPictureBox4":
                short2OffsetLengthPE.Text = theLineLen; 
               break;
            }
        }

        /// <summary>
        /// Only forwards to the base handler. The designer wires the Leave event of every numeric
        /// box to it.
        /// </summary>
        protected override void numericEntries_Leave_Generic(object sender, EventArgs e)
        {
            base.numericEntries_Leave_Generic(sender, e);          
        }

        /// <summary>
        /// The editor starts from the current box values. After it closes, its Length0,
        /// Capacitance0 and Inductance0 are copied back into the boxes and its terms into
        /// PolyLoad1. The editor object stays in PolyLoad1Dlg so updateLoad1Model can read its
        /// higher-order terms on OK.
        /// </summary>
        private void editPolyTermsLoad1_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.None;
            PolyLoad1Dlg        = new PolynomialLoadTerms(PolyLoad1, load1LineLengthPE.Value, load1CapacitancePE.Value, load1Inductance0PE.Value);
            result              = PolyLoad1Dlg.ShowDialog();
            load1LineLengthPE.Text = Convert.ToString(PolyLoad1Dlg.Length0);
            load1CapacitancePE.Text = Convert.ToString(PolyLoad1Dlg.Capacitance0);
            load1Inductance0PE.Text = Convert.ToString(PolyLoad1Dlg.Inductance0);

            PolyLoad1.updateFromPolyDlg(PolyLoad1Dlg); // Current PolyLoad1 Object with updatedValues
        }

        /// <summary>
        /// Same flow as editPolyTermsLoad1_Click, for load 2 and PolyLoad2Dlg.
        /// </summary>
        private void editPolyTermsLoad2_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.None;
            PolyLoad2Dlg        = new PolynomialLoadTerms(PolyLoad2,load2LineLengthPE.Value, load2CapacitancePE.Value, load2Inductance0PE.Value);
            result              = PolyLoad2Dlg.ShowDialog();
            load2LineLengthPE.Text = Convert.ToString(PolyLoad2Dlg.Length0);
            load2CapacitancePE.Text = Convert.ToString(PolyLoad2Dlg.Capacitance0);
            load2Inductance0PE.Text = Convert.ToString(PolyLoad2Dlg.Inductance0);

            PolyLoad2.updateFromPolyDlg(PolyLoad2Dlg); // Current PolyLoad2 Object with updatedValues
        }
        #endregion Private Functions

       
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; base cleanup runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }    

        /// <summary>
        /// In the designer layout, the define radio buttons start checked, and all S1P and
        /// term-editor buttons start hidden. CheckedChanged is wired only on the four offset-short
        /// radio buttons. Cancel closes with DialogResult.Cancel and writes nothing to the model.
        /// The label box starts with sample text that initializeThisForm replaces.
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefineSSLLDlg));
          this.cancelButton = new System.Windows.Forms.Button();
          this.applyButton = new System.Windows.Forms.Button();
          this.connectorLabelLabel = new System.Windows.Forms.Label();
          this.connectorLabelPE = new System.Windows.Forms.MaskedTextBox();
          this.offsetShort1GroupBox = new System.Windows.Forms.GroupBox();
          this.psToMMPictureBox3 = new System.Windows.Forms.PictureBox();
          this.short1OffsetLengthPE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
          this.short1Inductance3PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
          this.short1Inductance2PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
          this.short1Inductance1PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
          this.short1Inductance0PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
          this.loadOffsetShort1FileRadioButton = new System.Windows.Forms.RadioButton();
          this.defineOffsetShort1RadioButton = new System.Windows.Forms.RadioButton();
          this.loadShort1S1PButton = new System.Windows.Forms.Button();
          this.short1OffsetLengthLabel = new System.Windows.Forms.Label();
          this.short1Inductance3Label = new System.Windows.Forms.Label();
          this.short1Inductance2Label = new System.Windows.Forms.Label();
          this.short1Inductance1Label = new System.Windows.Forms.Label();
          this.short1Inductance0Label = new System.Windows.Forms.Label();
          this.loadShort2S1PButton = new System.Windows.Forms.Button();
          this.offsetShort2GroupBox = new System.Windows.Forms.GroupBox();
          this.psToMMPictureBox4 = new System.Windows.Forms.PictureBox();
          this.short2OffsetLengthPE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
          this.short2Inductance3PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
          this.short2Inductance2PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
          this.short2Inductance1PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
          this.short2Inductance0PE = new SolriFen.TablesDialogsComponents.Dialog_Items.NumericTextBox();
          this.short2OffsetLengthLabel = new System.Windows.Forms.Label();
          this.short2Inductance3Label = new System.Windows.Forms.Label();
          this.short2Inductance2Label = new System.Windows.Forms.Label();
          this.short2Inductance1Label = new System.Windows.Forms.Label();
          this.short2Inductance0Label = new System.Windows.Forms.Label();
          this.loadOffsetShort2FileRadioButton = new System.Windows.Forms.RadioButton();
          this.defineOffsetShort2RadioButton = new System.Windows.Forms.RadioButton();
          this.note2 = new System.Windows.Forms.Label();
          this.broadbandLoadGroupBox = new System.Windows.Forms.GroupBox();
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
          this.scrollablePanel.SuspendLayout();
          this.toolStripContainer.ContentPanel.SuspendLayout();
          this.toolStripContainer.SuspendLayout();
          this.offsetShort1GroupBox.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox3)).BeginInit();
          this.offsetShort2GroupBox.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox4)).BeginInit();
          this.broadbandLoadGroupBox.SuspendLayout();
          this.breakPointFreqGrpBox.SuspendLayout();
          this.BBLoad2GroupBox.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).BeginInit();
          this.BBLoad1GroupBox.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).BeginInit();
          this.SuspendLayout();
          // 
          // scrollablePanel
          // 
          this.scrollablePanel.Controls.Add(this.broadbandLoadGroupBox);
          this.scrollablePanel.Controls.Add(this.note2);
          this.scrollablePanel.Controls.Add(this.offsetShort2GroupBox);
          this.scrollablePanel.Controls.Add(this.connectorLabelPE);
          this.scrollablePanel.Controls.Add(this.offsetShort1GroupBox);
          this.scrollablePanel.Controls.Add(this.connectorLabelLabel);
          this.scrollablePanel.Controls.Add(this.cancelButton);
          this.scrollablePanel.Controls.Add(this.applyButton);
          this.scrollablePanel.Size = new System.Drawing.Size(691, 521);
          // 
          // toolStripContainer
          // 
          this.toolStripContainer.BottomToolStripPanelVisible = true;
          // 
          // toolStripContainer.ContentPanel
          // 
          this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(691, 521);
          this.toolStripContainer.LeftToolStripPanelVisible = true;
          this.toolStripContainer.RightToolStripPanelVisible = true;
          this.toolStripContainer.Size = new System.Drawing.Size(691, 546);
          this.toolStripContainer.TopToolStripPanelVisible = true;
          // 
          // cancelButton
          // 
          this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
          this.cancelButton.Location = new System.Drawing.Point(360, 493);
          this.cancelButton.Name = "cancelButton";
          this.cancelButton.Size = new System.Drawing.Size(75, 23);
          this.cancelButton.TabIndex = 6;
          this.cancelButton.Text = "Cancel";
          this.cancelButton.UseVisualStyleBackColor = true;
          // 
          // applyButton
          // 
          this.applyButton.Location = new System.Drawing.Point(252, 493);
          this.applyButton.Name = "applyButton";
          this.applyButton.Size = new System.Drawing.Size(75, 23);
          this.applyButton.TabIndex = 5;
          this.applyButton.Text = "OK";
          this.applyButton.UseVisualStyleBackColor = true;
          this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
          // 
          // connectorLabelLabel
          // 
          this.connectorLabelLabel.AutoSize = true;
          this.connectorLabelLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
          this.connectorLabelLabel.Location = new System.Drawing.Point(444, 15);
          this.connectorLabelLabel.Name = "connectorLabelLabel";
          this.connectorLabelLabel.Size = new System.Drawing.Size(66, 13);
          this.connectorLabelLabel.TabIndex = 0;
          this.connectorLabelLabel.Text = "Cal Kit Label";
          // 
          // connectorLabelPE
          // 
          this.connectorLabelPE.Location = new System.Drawing.Point(517, 12);
          this.connectorLabelPE.Name = "connectorLabelPE";
          this.connectorLabelPE.Size = new System.Drawing.Size(152, 20);
          this.connectorLabelPE.TabIndex = 1;
          this.connectorLabelPE.Text = "User Defined 1 (M)";
          this.connectorLabelPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // 
          // offsetShort1GroupBox
          // 
          this.offsetShort1GroupBox.Controls.Add(this.psToMMPictureBox3);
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
          this.offsetShort1GroupBox.Location = new System.Drawing.Point(8, 295);
          this.offsetShort1GroupBox.Name = "offsetShort1GroupBox";
          this.offsetShort1GroupBox.Size = new System.Drawing.Size(661, 82);
          this.offsetShort1GroupBox.TabIndex = 3;
          this.offsetShort1GroupBox.TabStop = false;
          this.offsetShort1GroupBox.Text = "Offset Short 1";
          // 
          // psToMMPictureBox3
          // 
          this.psToMMPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox3.Image")));
          this.psToMMPictureBox3.Location = new System.Drawing.Point(578, 12);
          this.psToMMPictureBox3.Name = "psToMMPictureBox3";
          this.psToMMPictureBox3.Size = new System.Drawing.Size(13, 17);
          this.psToMMPictureBox3.TabIndex = 37;
          this.psToMMPictureBox3.TabStop = false;
          this.psToMMPictureBox3.Click += new System.EventHandler(this.psToMMPictureBox_Click);
          // 
          // short1OffsetLengthPE
          // 
          this.short1OffsetLengthPE.AllowSpace = false;
          this.short1OffsetLengthPE.Location = new System.Drawing.Point(483, 32);
          this.short1OffsetLengthPE.Maximum = 10000000000F;
          this.short1OffsetLengthPE.MaxLength = 9;
          this.short1OffsetLengthPE.Minimum = -10000000000F;
          this.short1OffsetLengthPE.Name = "short1OffsetLengthPE";
          this.short1OffsetLengthPE.Size = new System.Drawing.Size(84, 20);
          this.short1OffsetLengthPE.TabIndex = 7;
          this.short1OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.short1OffsetLengthPE.ZeroNotAllowed = false;
          this.short1OffsetLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
          // 
          // short1Inductance3PE
          // 
          this.short1Inductance3PE.AllowSpace = false;
          this.short1Inductance3PE.Location = new System.Drawing.Point(381, 31);
          this.short1Inductance3PE.Maximum = 10000000000F;
          this.short1Inductance3PE.MaxLength = 9;
          this.short1Inductance3PE.Minimum = -10000000000F;
          this.short1Inductance3PE.Name = "short1Inductance3PE";
          this.short1Inductance3PE.Size = new System.Drawing.Size(60, 20);
          this.short1Inductance3PE.TabIndex = 6;
          this.short1Inductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.short1Inductance3PE.ZeroNotAllowed = false;
          this.short1Inductance3PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
          // 
          // short1Inductance2PE
          // 
          this.short1Inductance2PE.AllowSpace = false;
          this.short1Inductance2PE.Location = new System.Drawing.Point(304, 32);
          this.short1Inductance2PE.Maximum = 10000000000F;
          this.short1Inductance2PE.MaxLength = 9;
          this.short1Inductance2PE.Minimum = -10000000000F;
          this.short1Inductance2PE.Name = "short1Inductance2PE";
          this.short1Inductance2PE.Size = new System.Drawing.Size(60, 20);
          this.short1Inductance2PE.TabIndex = 5;
          this.short1Inductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.short1Inductance2PE.ZeroNotAllowed = false;
          this.short1Inductance2PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
          // 
          // short1Inductance1PE
          // 
          this.short1Inductance1PE.AllowSpace = false;
          this.short1Inductance1PE.Location = new System.Drawing.Point(227, 32);
          this.short1Inductance1PE.Maximum = 10000000000F;
          this.short1Inductance1PE.MaxLength = 9;
          this.short1Inductance1PE.Minimum = -10000000000F;
          this.short1Inductance1PE.Name = "short1Inductance1PE";
          this.short1Inductance1PE.Size = new System.Drawing.Size(60, 20);
          this.short1Inductance1PE.TabIndex = 4;
          this.short1Inductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.short1Inductance1PE.ZeroNotAllowed = false;
          this.short1Inductance1PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
          // 
          // short1Inductance0PE
          // 
          this.short1Inductance0PE.AllowSpace = false;
          this.short1Inductance0PE.Location = new System.Drawing.Point(148, 32);
          this.short1Inductance0PE.Maximum = 10000000000F;
          this.short1Inductance0PE.MaxLength = 9;
          this.short1Inductance0PE.Minimum = -10000000000F;
          this.short1Inductance0PE.Name = "short1Inductance0PE";
          this.short1Inductance0PE.Size = new System.Drawing.Size(60, 20);
          this.short1Inductance0PE.TabIndex = 3;
          this.short1Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.short1Inductance0PE.ZeroNotAllowed = false;
          this.short1Inductance0PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
          // 
          // loadOffsetShort1FileRadioButton
          // 
          this.loadOffsetShort1FileRadioButton.AutoSize = true;
          this.loadOffsetShort1FileRadioButton.Location = new System.Drawing.Point(21, 57);
          this.loadOffsetShort1FileRadioButton.Name = "loadOffsetShort1FileRadioButton";
          this.loadOffsetShort1FileRadioButton.Size = new System.Drawing.Size(111, 17);
          this.loadOffsetShort1FileRadioButton.TabIndex = 2;
          this.loadOffsetShort1FileRadioButton.Text = "Load S1P from file";
          this.loadOffsetShort1FileRadioButton.UseVisualStyleBackColor = true;
          this.loadOffsetShort1FileRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
          // 
          // defineOffsetShort1RadioButton
          // 
          this.defineOffsetShort1RadioButton.AutoSize = true;
          this.defineOffsetShort1RadioButton.Checked = true;
          this.defineOffsetShort1RadioButton.Location = new System.Drawing.Point(21, 19);
          this.defineOffsetShort1RadioButton.Name = "defineOffsetShort1RadioButton";
          this.defineOffsetShort1RadioButton.Size = new System.Drawing.Size(118, 17);
          this.defineOffsetShort1RadioButton.TabIndex = 1;
          this.defineOffsetShort1RadioButton.TabStop = true;
          this.defineOffsetShort1RadioButton.Text = "Define circuit model";
          this.defineOffsetShort1RadioButton.UseVisualStyleBackColor = true;
          this.defineOffsetShort1RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
          // 
          // loadShort1S1PButton
          // 
          this.loadShort1S1PButton.Location = new System.Drawing.Point(158, 52);
          this.loadShort1S1PButton.Name = "loadShort1S1PButton";
          this.loadShort1S1PButton.Size = new System.Drawing.Size(113, 24);
          this.loadShort1S1PButton.TabIndex = 8;
          this.loadShort1S1PButton.Text = "Load S1P file";
          this.loadShort1S1PButton.UseVisualStyleBackColor = true;
          this.loadShort1S1PButton.Visible = false;
          // 
          // short1OffsetLengthLabel
          // 
          this.short1OffsetLengthLabel.AutoSize = true;
          this.short1OffsetLengthLabel.Location = new System.Drawing.Point(480, 16);
          this.short1OffsetLengthLabel.Name = "short1OffsetLengthLabel";
          this.short1OffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
          this.short1OffsetLengthLabel.TabIndex = 0;
          this.short1OffsetLengthLabel.Text = "Offset length (mm)";
          // 
          // short1Inductance3Label
          // 
          this.short1Inductance3Label.AutoSize = true;
          this.short1Inductance3Label.Location = new System.Drawing.Point(379, 16);
          this.short1Inductance3Label.Name = "short1Inductance3Label";
          this.short1Inductance3Label.Size = new System.Drawing.Size(49, 13);
          this.short1Inductance3Label.TabIndex = 0;
          this.short1Inductance3Label.Text = "L3 (e-42)";
          // 
          // short1Inductance2Label
          // 
          this.short1Inductance2Label.AutoSize = true;
          this.short1Inductance2Label.Location = new System.Drawing.Point(302, 16);
          this.short1Inductance2Label.Name = "short1Inductance2Label";
          this.short1Inductance2Label.Size = new System.Drawing.Size(49, 13);
          this.short1Inductance2Label.TabIndex = 0;
          this.short1Inductance2Label.Text = "L2 (e-33)";
          // 
          // short1Inductance1Label
          // 
          this.short1Inductance1Label.AutoSize = true;
          this.short1Inductance1Label.Location = new System.Drawing.Point(222, 16);
          this.short1Inductance1Label.Name = "short1Inductance1Label";
          this.short1Inductance1Label.Size = new System.Drawing.Size(49, 13);
          this.short1Inductance1Label.TabIndex = 0;
          this.short1Inductance1Label.Text = "L1 (e-24)";
          // 
          // short1Inductance0Label
          // 
          this.short1Inductance0Label.AutoSize = true;
          this.short1Inductance0Label.Location = new System.Drawing.Point(145, 16);
          this.short1Inductance0Label.Name = "short1Inductance0Label";
          this.short1Inductance0Label.Size = new System.Drawing.Size(49, 13);
          this.short1Inductance0Label.TabIndex = 0;
          this.short1Inductance0Label.Text = "L0 (e-12)";
          // 
          // loadShort2S1PButton
          // 
          this.loadShort2S1PButton.Location = new System.Drawing.Point(159, 51);
          this.loadShort2S1PButton.Name = "loadShort2S1PButton";
          this.loadShort2S1PButton.Size = new System.Drawing.Size(113, 24);
          this.loadShort2S1PButton.TabIndex = 8;
          this.loadShort2S1PButton.Text = "Load S1P file";
          this.loadShort2S1PButton.UseVisualStyleBackColor = true;
          this.loadShort2S1PButton.Visible = false;
          // 
          // offsetShort2GroupBox
          // 
          this.offsetShort2GroupBox.Controls.Add(this.psToMMPictureBox4);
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
          this.offsetShort2GroupBox.Location = new System.Drawing.Point(8, 383);
          this.offsetShort2GroupBox.Name = "offsetShort2GroupBox";
          this.offsetShort2GroupBox.Size = new System.Drawing.Size(661, 81);
          this.offsetShort2GroupBox.TabIndex = 4;
          this.offsetShort2GroupBox.TabStop = false;
          this.offsetShort2GroupBox.Text = "Offset Short 2";
          // 
          // psToMMPictureBox4
          // 
          this.psToMMPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox4.Image")));
          this.psToMMPictureBox4.Location = new System.Drawing.Point(578, 12);
          this.psToMMPictureBox4.Name = "psToMMPictureBox4";
          this.psToMMPictureBox4.Size = new System.Drawing.Size(13, 17);
          this.psToMMPictureBox4.TabIndex = 37;
          this.psToMMPictureBox4.TabStop = false;
          this.psToMMPictureBox4.Click += new System.EventHandler(this.psToMMPictureBox_Click);
          // 
          // short2OffsetLengthPE
          // 
          this.short2OffsetLengthPE.AllowSpace = false;
          this.short2OffsetLengthPE.Location = new System.Drawing.Point(483, 31);
          this.short2OffsetLengthPE.Maximum = 10000000000F;
          this.short2OffsetLengthPE.MaxLength = 9;
          this.short2OffsetLengthPE.Minimum = -10000000000F;
          this.short2OffsetLengthPE.Name = "short2OffsetLengthPE";
          this.short2OffsetLengthPE.Size = new System.Drawing.Size(84, 20);
          this.short2OffsetLengthPE.TabIndex = 7;
          this.short2OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.short2OffsetLengthPE.ZeroNotAllowed = false;
          this.short2OffsetLengthPE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
          // 
          // short2Inductance3PE
          // 
          this.short2Inductance3PE.AllowSpace = false;
          this.short2Inductance3PE.Location = new System.Drawing.Point(381, 30);
          this.short2Inductance3PE.Maximum = 10000000000F;
          this.short2Inductance3PE.MaxLength = 9;
          this.short2Inductance3PE.Minimum = -10000000000F;
          this.short2Inductance3PE.Name = "short2Inductance3PE";
          this.short2Inductance3PE.Size = new System.Drawing.Size(60, 20);
          this.short2Inductance3PE.TabIndex = 6;
          this.short2Inductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.short2Inductance3PE.ZeroNotAllowed = false;
          this.short2Inductance3PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
          // 
          // short2Inductance2PE
          // 
          this.short2Inductance2PE.AllowSpace = false;
          this.short2Inductance2PE.Location = new System.Drawing.Point(304, 31);
          this.short2Inductance2PE.Maximum = 10000000000F;
          this.short2Inductance2PE.MaxLength = 9;
          this.short2Inductance2PE.Minimum = -10000000000F;
          this.short2Inductance2PE.Name = "short2Inductance2PE";
          this.short2Inductance2PE.Size = new System.Drawing.Size(60, 20);
          this.short2Inductance2PE.TabIndex = 5;
          this.short2Inductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.short2Inductance2PE.ZeroNotAllowed = false;
          this.short2Inductance2PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
          // 
          // short2Inductance1PE
          // 
          this.short2Inductance1PE.AllowSpace = false;
          this.short2Inductance1PE.Location = new System.Drawing.Point(227, 31);
          this.short2Inductance1PE.Maximum = 10000000000F;
          this.short2Inductance1PE.MaxLength = 9;
          this.short2Inductance1PE.Minimum = -10000000000F;
          this.short2Inductance1PE.Name = "short2Inductance1PE";
          this.short2Inductance1PE.Size = new System.Drawing.Size(60, 20);
          this.short2Inductance1PE.TabIndex = 4;
          this.short2Inductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.short2Inductance1PE.ZeroNotAllowed = false;
          this.short2Inductance1PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
          // 
          // short2Inductance0PE
          // 
          this.short2Inductance0PE.AllowSpace = false;
          this.short2Inductance0PE.Location = new System.Drawing.Point(148, 31);
          this.short2Inductance0PE.Maximum = 10000000000F;
          this.short2Inductance0PE.MaxLength = 9;
          this.short2Inductance0PE.Minimum = -10000000000F;
          this.short2Inductance0PE.Name = "short2Inductance0PE";
          this.short2Inductance0PE.Size = new System.Drawing.Size(60, 20);
          this.short2Inductance0PE.TabIndex = 3;
          this.short2Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.short2Inductance0PE.ZeroNotAllowed = false;
          this.short2Inductance0PE.Leave += new System.EventHandler(this.numericEntries_Leave_Generic);
          // 
          // short2OffsetLengthLabel
          // 
          this.short2OffsetLengthLabel.AutoSize = true;
          this.short2OffsetLengthLabel.Location = new System.Drawing.Point(480, 16);
          this.short2OffsetLengthLabel.Name = "short2OffsetLengthLabel";
          this.short2OffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
          this.short2OffsetLengthLabel.TabIndex = 0;
          this.short2OffsetLengthLabel.Text = "Offset length (mm)";
          // 
          // short2Inductance3Label
          // 
          this.short2Inductance3Label.AutoSize = true;
          this.short2Inductance3Label.Location = new System.Drawing.Point(378, 16);
          this.short2Inductance3Label.Name = "short2Inductance3Label";
          this.short2Inductance3Label.Size = new System.Drawing.Size(49, 13);
          this.short2Inductance3Label.TabIndex = 0;
          this.short2Inductance3Label.Text = "L3 (e-42)";
          // 
          // short2Inductance2Label
          // 
          this.short2Inductance2Label.AutoSize = true;
          this.short2Inductance2Label.Location = new System.Drawing.Point(300, 16);
          this.short2Inductance2Label.Name = "short2Inductance2Label";
          this.short2Inductance2Label.Size = new System.Drawing.Size(49, 13);
          this.short2Inductance2Label.TabIndex = 0;
          this.short2Inductance2Label.Text = "L2 (e-33)";
          // 
          // short2Inductance1Label
          // 
          this.short2Inductance1Label.AutoSize = true;
          this.short2Inductance1Label.Location = new System.Drawing.Point(224, 16);
          this.short2Inductance1Label.Name = "short2Inductance1Label";
          this.short2Inductance1Label.Size = new System.Drawing.Size(49, 13);
          this.short2Inductance1Label.TabIndex = 0;
          this.short2Inductance1Label.Text = "L1 (e-24)";
          // 
          // short2Inductance0Label
          // 
          this.short2Inductance0Label.AutoSize = true;
          this.short2Inductance0Label.Location = new System.Drawing.Point(146, 16);
          this.short2Inductance0Label.Name = "short2Inductance0Label";
          this.short2Inductance0Label.Size = new System.Drawing.Size(49, 13);
          this.short2Inductance0Label.TabIndex = 0;
          this.short2Inductance0Label.Text = "L0 (e-12)";
          // 
          // loadOffsetShort2FileRadioButton
          // 
          this.loadOffsetShort2FileRadioButton.AutoSize = true;
          this.loadOffsetShort2FileRadioButton.Location = new System.Drawing.Point(22, 56);
          this.loadOffsetShort2FileRadioButton.Name = "loadOffsetShort2FileRadioButton";
          this.loadOffsetShort2FileRadioButton.Size = new System.Drawing.Size(111, 17);
          this.loadOffsetShort2FileRadioButton.TabIndex = 2;
          this.loadOffsetShort2FileRadioButton.Text = "Load S1P from file";
          this.loadOffsetShort2FileRadioButton.UseVisualStyleBackColor = true;
          this.loadOffsetShort2FileRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
          // 
          // defineOffsetShort2RadioButton
          // 
          this.defineOffsetShort2RadioButton.AutoSize = true;
          this.defineOffsetShort2RadioButton.Checked = true;
          this.defineOffsetShort2RadioButton.Location = new System.Drawing.Point(22, 19);
          this.defineOffsetShort2RadioButton.Name = "defineOffsetShort2RadioButton";
          this.defineOffsetShort2RadioButton.Size = new System.Drawing.Size(118, 17);
          this.defineOffsetShort2RadioButton.TabIndex = 1;
          this.defineOffsetShort2RadioButton.TabStop = true;
          this.defineOffsetShort2RadioButton.Text = "Define circuit model";
          this.defineOffsetShort2RadioButton.UseVisualStyleBackColor = true;
          this.defineOffsetShort2RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
          // 
          // note2
          // 
          this.note2.AutoSize = true;
          this.note2.Location = new System.Drawing.Point(10, 467);
          this.note2.Name = "note2";
          this.note2.Size = new System.Drawing.Size(433, 13);
          this.note2.TabIndex = 0;
          this.note2.Text = "Where L(H) = L0 + L1 * f + L2 * f^2 + L3 * f^3  and  C(F) = C0 + C1 * f + C2 * f^2" +
              " + C3 * f^3";
          // 
          // broadbandLoadGroupBox
          // 
          this.broadbandLoadGroupBox.Controls.Add(this.breakPointFreqGrpBox);
          this.broadbandLoadGroupBox.Controls.Add(this.BBLoad2GroupBox);
          this.broadbandLoadGroupBox.Controls.Add(this.BBLoad1GroupBox);
          this.broadbandLoadGroupBox.Controls.Add(this.note1);
          this.broadbandLoadGroupBox.Controls.Add(this.broadbandLoad1ModelPic);
          this.broadbandLoadGroupBox.Location = new System.Drawing.Point(8, 38);
          this.broadbandLoadGroupBox.Name = "broadbandLoadGroupBox";
          this.broadbandLoadGroupBox.Size = new System.Drawing.Size(661, 251);
          this.broadbandLoadGroupBox.TabIndex = 2;
          this.broadbandLoadGroupBox.TabStop = false;
          this.broadbandLoadGroupBox.Text = "Broadband Load";
          // 
          // breakPointFreqGrpBox
          // 
          this.breakPointFreqGrpBox.Controls.Add(this.slidingLoadFreqPE);
          this.breakPointFreqGrpBox.Location = new System.Drawing.Point(12, 193);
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
          this.slidingLoadFreqPE.Maximum = 10000000000F;
          this.slidingLoadFreqPE.MaxLength = 14;
          this.slidingLoadFreqPE.Minimum = 0F;
          this.slidingLoadFreqPE.Name = "slidingLoadFreqPE";
          this.slidingLoadFreqPE.Size = new System.Drawing.Size(100, 20);
          this.slidingLoadFreqPE.TabIndex = 8;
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
          this.editPolyTermsLoad2.Location = new System.Drawing.Point(190, 89);
          this.editPolyTermsLoad2.Name = "editPolyTermsLoad2";
          this.editPolyTermsLoad2.Size = new System.Drawing.Size(211, 24);
          this.editPolyTermsLoad2.TabIndex = 40;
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
          this.load2Inductance0PE.Maximum = 10000000000F;
          this.load2Inductance0PE.MaxLength = 9;
          this.load2Inductance0PE.Minimum = -10000000000F;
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
          this.load2LineLengthPE.Maximum = 10000000000F;
          this.load2LineLengthPE.MaxLength = 9;
          this.load2LineLengthPE.Minimum = -10000000000F;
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
          this.load2CapacitancePE.Maximum = 10000000000F;
          this.load2CapacitancePE.MaxLength = 9;
          this.load2CapacitancePE.Minimum = -10000000000F;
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
          this.load2ImpedancePE.Maximum = 10000000000F;
          this.load2ImpedancePE.MaxLength = 9;
          this.load2ImpedancePE.Minimum = 0F;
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
          this.load2ResistancePE.Maximum = 10000000000F;
          this.load2ResistancePE.MaxLength = 9;
          this.load2ResistancePE.Minimum = -10000000000F;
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
          this.editPolyTermsLoad1.Location = new System.Drawing.Point(190, 87);
          this.editPolyTermsLoad1.Name = "editPolyTermsLoad1";
          this.editPolyTermsLoad1.Size = new System.Drawing.Size(211, 24);
          this.editPolyTermsLoad1.TabIndex = 39;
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
          this.load1Inductance0PE.Maximum = 10000000000F;
          this.load1Inductance0PE.MaxLength = 9;
          this.load1Inductance0PE.Minimum = -10000000000F;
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
          this.load1LineLengthPE.Maximum = 10000000000F;
          this.load1LineLengthPE.MaxLength = 9;
          this.load1LineLengthPE.Minimum = -10000000000F;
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
          this.load1ImpedancePE.Maximum = 10000000000F;
          this.load1ImpedancePE.MaxLength = 9;
          this.load1ImpedancePE.Minimum = 0F;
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
          this.load1CapacitancePE.Maximum = 10000000000F;
          this.load1CapacitancePE.MaxLength = 9;
          this.load1CapacitancePE.Minimum = -10000000000F;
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
          this.load1ResistancePE.Maximum = 10000000000F;
          this.load1ResistancePE.MaxLength = 9;
          this.load1ResistancePE.Minimum = -10000000000F;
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
          // UserDefineSSLLDlg
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.ClientSize = new System.Drawing.Size(691, 546);
          this.DialogName = "UserDefineSSLDlg";
          this.Name = "UserDefineSSLLDlg";
          this.Text = "User Define Standard (SSLT)";
          this.scrollablePanel.ResumeLayout(false);
          this.scrollablePanel.PerformLayout();
          this.toolStripContainer.ContentPanel.ResumeLayout(false);
          this.toolStripContainer.ResumeLayout(false);
          this.toolStripContainer.PerformLayout();
          this.offsetShort1GroupBox.ResumeLayout(false);
          this.offsetShort1GroupBox.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox3)).EndInit();
          this.offsetShort2GroupBox.ResumeLayout(false);
          this.offsetShort2GroupBox.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox4)).EndInit();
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
          this.ResumeLayout(false);

        }
        #endregion
    }//class end
}//namespace end
