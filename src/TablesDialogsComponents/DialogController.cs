/*
 * Keeps a registry of dialogs keyed by name, along with which dialog is currently active. The
 * constructor only stores the object factory and creates an empty dictionary. InitializeController
 * must be called afterwards to run CreateDialogs, so construction and setup happen in two separate
 * steps. The string indexer, the enumerator, DialogCount and DialogCollection all read or write
 * that one dictionary. ActiveDialog and ActiveDialogName are stored in separate fields and are not
 * kept in step with each other, while Channels reads a static field shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AC_MiddleTier;
using AC_MiddleTierPublic;
using AC_FrontPanel;
using SolriFen.DisplayComponents;
using SolriFen.DisplayComponents.Layouts;
using SolriFen.TablesDialogsComponents.Dialogs;
using SolriFen.TablesDialogsComponents.KrakatoaDialogs;
using SolriFen.TablesDialogsComponents.VectorStarDialogs;

using AC_EventLog;

using ACMT = AC_MiddleTier;



namespace SolriFen.TablesDialogsComponents
{
    public partial class DialogController : IDialogCollections
    {
        /// <summary>
        /// Changed only through the ActiveDialog setter, which does not check that the assigned
        /// dialog is in the collection or matches activeDialogName.
        /// </summary>
        IDialog activeDialog = null;
        /// <summary>
        /// Holds either its initial value or a name that the ActiveDialogName setter found as a key
        /// in the collection.
        /// </summary>
        string activeDialogName = String.Empty;
        bool dialogCreated = false;

       

        ISystemControl systemControl = null;


        MarqueProgress progressDlg = null;

        string recallMsg = String.Empty;

        Exception exx = null;
        
        string m_strImageCache = "";


        #region dialog declarations     
        /// <summary>
        /// There is one field per dialog instance. All of them start null, and the constructor
        /// creates none of them.
        /// </summary>
        ManualAdapterRemovalDlg manualAdapterRemovalDlg = null;
        CalMergeDlg calMergeDlg = null;
        NetworkExtractionDlg ntwkExtractionDlg = null;
        NetworkExtractionMainDlg ntwkExtractionMainDlg = null;
        NetworkExtraction2PMainDlg ntwkExtraction2PMainDlg = null;
        ReferencePlaneDlg referencePlaneDialog = null;
        FlexibleCalDlg flexCalDlg = null;
        FlexibleCalDlgMP flexCalDlgMP = null;
        ViewRcvrCalDlg viewRcvrCalDlg = null;
        ALRMMatchInfoDlg alrmMatchInfoDlg = null;
        ALRMTwoBandsMatchInfoDlg alrmTwoBndMatchInfoDlg = null;        
        ALRMTwoBandsMatchInfoTwoCalDlg alrmTwoBndWithTwoCalDlg = null;
        NByNDlg nbyNDlg = null;
        TDAdvancedWindowSetupDlg tdAdvancedWindowSetup = null;
        TDAdvancedGateSetupDlg tdAdvancedGateSetup = null;
        FactoryRFCalSetupDlg factoryRFCalSetup = null;
        FactoryRFCalCalibrateDlg factoryRFCalCalibrate = null;
        DiagnosticPasswordDlg diagnosticPassword = null;
        FactoryRcvrCalCalibrateDlg factoryRcvrCalCalibrate = null;
        ExtSrcFastTriggerDlg extSrcFastTriggerDlg = null;
        ViewGCResultDlg viewGCResultDialog = null;
        EnterMFGCModeDlg enterMFGCModeDialog = null;
        SQMPowerCalDlg sqmPowerCalDialog = null;
        TriggerSetupDlg triggerSetupDialog = null;
        MixedModeDlg mixedModeDialog = null;

        MXPSetupDlg mxpSetupDlg = null;

        SnPSetupDlg snpSetupDlg = null;

        AutoCalFourPortDlg autocalFourPort = null;
        AutoCalOnePortDlg autocalOnePort = null;
        AutoCalOnePortWTwoPortsDlgKrakatoa autocalOnePortWTwoPortsKrakatoa = null;
        AutoCalOnePortWTwoPortsDlgVectorStar autocalOnePortWTwoPortsVectorStar = null;
        AutoCalOnePortWTwoPortsForVesuviusDlg autocalOnePortWTwoPortsForVesuvius = null;
        AutoCalTwoPortDlg autocalTwoPort = null;
        AutoCalTwoPortWTwoPortsDlgVectorStar autocalTwoPortWTwoPortsVectorStar = null;
        AutoCalTwoPortWTwoPortsDlgKrakatoa autocalTwoPortWTwoPortsKrakatoa = null;
        AutoCalTwoPortWTwoPortsForVesuviusDlg autocalTwoPortWTwoPortsForVesuvius = null;

        FourPortCalCoaxial fourPortCalCoaxial = null;
        /// <summary>
        /// Uses the same FourPortCalCoaxial type as the field above, so the SSST setup is a second
        /// instance of one class. The microstrip and waveguide pairs below follow the same pattern.
        /// </summary>
        FourPortCalCoaxial fourPortCalCoaxialSSST = null;
        FourPortCalLRLCoaxialDlg fourPortCalLRLCoaxial = null;
        FourPortCalLRLMicrostripDlg fourPortCalLRLMicrostrip = null;
        FourPortCalLRLWaveguideDlg fourPortCalLRMWaveguide = null;
        FourPortCalMicrostrip fourPortCalMicrostrip = null;
        FourPortCalMicrostrip fourPortCalMicrostripSSST = null;
        FourPortCalWaveguide fourPortCalWaveguide = null;
        FourPortCalWaveguide fourPortCalWaveguideSSST = null;

        OnePortCoaxialDlg onePortCoaxial = null;
        OnePortCoaxialSSSTDlg onePortCalCoaxialSSST = null;
        OnePortMicrostrip onePortMicrostrip = null;
        OnePortMicrostripSSST onePortMicrostripSSST = null;


        OnePortTwoPortCoaxialDlg onePortTwoPortCoaxial = null;
        OnePortTwoPortCoaxialDlgVectorStar onePortTwoPortCoaxialVectorStar = null;
        OnePortTwoPortCoaxialDlgKrakatoa onePortTwoPortCoaxialKrakatoa = null;
        OnePortTwoPortForVesuviusCoaxialDlg onePortTwoPortCoaxialForVesuvius = null;
        OnePortTwoPortCoaxialSSSTDlg onePortTwoPortCoaxialSSST = null;

        OnePortTwoPortMicrostrip onePortTwoPortMicrostrip = null;
        OnePortTwoPortMicrostripSSST onePortTwoPortMicrostripSSST = null;

        OnePortTwoPortWaveguideDlg onePortTwoPortWaveguide = null;
        OnePortTwoPortWaveguideSSSTDlg onePortTwoPortWaveguideSSST = null;
        OnePortWaveguideDlg onePortWaveguideDlg = null;
        OnePortWaveguideSSSTDlg onePortWaveguideSSST = null;
        ResponseCoaxDlg responseCoax = null;
        ResponseMicrostripDlg responseMicrostrip = null;
        ResponseTwoPortCoaxDlg responseTwoPortCoax = null;
        ResponseTwoPortCoaxDlgVectorStar responseTwoPortCoaxVectorStar = null;
        ResponseTwoPortCoaxDlgKrakatoa responseTwoPortCoaxKrakatoa = null;
        ResponseTwoPortMicrostripDlg responseTwoPortMicrostrip = null;
        ResponseTwoPortWaveguideDlg responseTwoPortWaveguide = null;
        ResponseWaveguideDlg responseWaveguide = null;
        TFRCoaxDlg2 tfrCoaxDlg2 = null;
        TFRMicrostripDlg tfrMicrostripDlg = null;
        TFRWaveguideDlg tfrWaveguideDlg = null;
        TFRTwoPortCoaxDlg tfrTwoPortCoax = null;
        TFRTwoPortCoaxDlgVectorStar tfrTwoPortCoaxVectorStar = null;
        TFRTwoPortCoaxDlgKrakatoa tfrTwoPortCoaxKrakatoa = null;
        TFRTwoPortMicrostripDlg tfrTwoPortMicrostrip = null;
        TFRTwoPortWaveguideDlg tfrTwoPortWaveguide = null;
        ThreePortCalCoaxialDlg threePortCalCoaxial = null;
        ThreePortCalCoaxialSSSTDlg threePortCalCoaxialSSST = null;
        ThreePortCalLRLCoaxial threePortLRLCoaxial = null;
        ThreePortCalMicrostripDlg threePortCalMicrostrip = null;
        ThreePortCalMicrostripSSSTDlg threePortCalMicrostripSSST = null;
        ThreePortCalWaveguideDlg threePortCalWaveguide = null;
        ThreePortCalWaveguideSSSTDlg threePortCalWaveguideSSST = null;

        ThreePortCalLRLMicrostripDlg threePortCalLRLMicrostrip = null;

        ThreePortCalLRLWaveguideDlg threePortCalLRLWaveguide = null;

        OpenOrShortModelDlg openShortModelDlg = null;
        TwoPortWFourPortCoaxialDlg twoPWFPCoaxialDlg = null;
        TwoPortWFourPortCoaxialSSSTDlg twoPWFPCoaxialSSSTDlg = null;

        TwoPortWFourPortLRLCoaxialDlg twoPortWFourPortLRLCoaxial = null;
        TwoPortWFourPortLRLMicrostripDlg twoPortWFourPortLRLMicrostrip = null;
        TwoPortWFourPortLRLWaveguideDlg twoPortWFourPortLRLWaveguide = null;


        TwoPortWFourPortMicrostripDlg twoPortWFourPortMicrostripDlg = null;

        TwoPortWFourPortMicrostripSSSTDlg twoPortWFourPortMicrostripSSSTDlg = null;
        TwoPortWFourPortWaveguideDlg twoPortWFourPortWaveguideDlg = null;
        TwoPortWFourPortWaveguideSSSTDlg twoPortWFourPortWaveguideSSSTDlg = null;
        TwoPortWTwoPortCoaxialDlgVectorStar twoPortWTwoPortCoaxialDlgVectorStar = null;
        TwoPortWTwoPortCoaxialDlgKrakatoa twoPortWTwoPortCoaxialDlgKrakatoa = null;
        TwoPortWTwoPortCoaxialForVesuviusDlg twoPortWTwoPortCoaxialForVesuviusDlg = null;
        TwoPortWTwoPortCoaxialSSSTDlg twoPortWTwoPortCoaxialSSSTDlg = null;
        TwoPortWTwoPortMicrostripDlg twoPortWTwoPortMicrostripDlg = null;
        TwoPortWTwoPortMicrostripSSSTDlg twoPortWTwoPortMicrostripSSSTDlg = null;
        TwoPortWTwoPortWaveguideDlg twoPortWTwoPortWaveguideDlg = null;
        TwoPortWTwoPortWaveguideSSSTDlg twoPortWTwoPortWaveguideSSSTDlg = null;
        ConfigMultiportTestSetDlg configMultiportTestSetDlg = null;
        DefineThruInfoDlg defineThruInfoDlg = null;
        ThruInfoQuadDlg thruInfoQuad = null;
        HybridCalSetupDlg hybridCalSetupDlg = null;
        HybridCalSetup2PDlg hybridCalSetup2PDlg = null;
        EmbedDeembedDlg embedDeembedDlg = null;
        TimeBaseCalDlg timeBaseCalDialog = null;
        TimeBaseCalDlgKrakatoa timeBaseCalDialogKrakatoa = null;
        EnabledTDDlg enabledTDDlg = null;
        #endregion
        
        

        #region constructors

        /// <summary>
        /// The dictionary is empty after construction. Until entries are added, through
        /// CreateDialogs or the indexer setter, a lookup by name throws KeyNotFoundException.
        /// </summary>
        public DialogController(IObjectFactory a_objectFactory)
        {
            m_objectFactory = a_objectFactory;
            dialogCollections = new Dictionary<string, IDialog>();            
            dialogCreated = false;            
            //no dialog is active right now...should check active dialog when needed.                       
        }
        #region Event callbacks

        /// <summary>
        /// Must be called after construction, because the constructor never calls CreateDialogs
        /// itself.
        /// </summary>
        public void InitializeController()
        {
            CreateDialogs();
        }

        #endregion

        #endregion constructors

        #region IDialogCollections Members

        #region operator overload

        /// <summary>
        /// Returns the dictionary's values in the dictionary's own order, which Dictionary does not
        /// tie to insertion order. Adding or removing dialogs while enumerating throws
        /// InvalidOperationException.
        /// </summary>
        IEnumerator<IDialog> IDialogCollections.GetEnumerator()
        {

            return DialogCollection.Values.GetEnumerator();
        }

        /// <summary>
        /// The key is typed object but cast to string. A non-string key throws
        /// InvalidCastException, and a null key reaches the dictionary and throws
        /// ArgumentNullException.
        /// </summary>
        IDialog IDialogCollections.this[object key]
        {
            get
            {
                // An unregistered name throws KeyNotFoundException rather than returning null, so
                // callers that are unsure should check DialogCollection.ContainsKey first.
                return this.dialogCollections[(string)key];
            }
            set
            {
                // Adds a new entry or replaces the dialog already stored under that name.
                // Replacing the active dialog's entry leaves ActiveDialog pointing at the old
                // instance.
                this.dialogCollections[(string)key] = value;
            }

        }
        #endregion operator overload
        #endregion
        #region properties

        /// <summary>
        /// Returns the controller's own dictionary rather than a snapshot. Entries added or removed
        /// through it are seen by the indexer, the enumerator, DialogCount and the ActiveDialogName
        /// check.
        /// </summary>
        public IDictionary<string, IDialog> DialogCollection
        {
            get
            {
                return this.dialogCollections;
            }
        }

        public DisplayController DisplayController
        {
            get
            {
                return displayController;
            }
            set
            {
                displayController = value;
            }
        }

        public int DialogCount
        {
            get
            {

                // Counts only the dictionary entries, not the dialog fields declared above, so it
                // reflects what has been registered, not what has been created.
                return this.DialogCollection.Count;
            }
        }

        /// <summary>
        /// Setting this does not change ActiveDialogName, and setting the name does not change
        /// this. Callers that need both must set each one.
        /// </summary>
        public IDialog ActiveDialog
        {
            get
            {
                return activeDialog;
            }
            set
            {
                activeDialog = value;
            }
        }

        /// <summary>
        /// Backed by a static field, so assigning it on one controller changes the channels seen by
        /// every DialogController instance.
        /// </summary>
        public IChannelCollection Channels
        {
            get
            {
                return DialogController.channels;
            }
            set
            {
                DialogController.channels = value;
            }
        }

        public string ActiveDialogName
        {
            get
            {
                return activeDialogName;
            }
            set
            {

                // A name that is not a key is ignored without error, and the previous name is
                // kept. For example, with keys "A" and "B" and current name "A", setting "C" keeps
                // "A", while setting "B" changes it to "B". A null value passes the inequality
                // test and makes ContainsKey throw ArgumentNullException.
                if (value != activeDialogName && this.DialogCollection.ContainsKey(value))
                {
                    activeDialogName = value;
                }

            }
        }
        #endregion properties

        #region operations
        #endregion operations

    }//public partial class DialogController : IDialogCollections
}//namespace SolriFen.TablesDialogsComponents
