/*
 * Creates the RF calibration dialogs for the instrument model in systemControl.RENROTIXModel and
 * registers each one in dialogCollections. The model splits the work three ways: Tinti and
 * Krakatoa each get their own short list of two-port and autocal dialog classes, and every other
 * model gets the much larger family of autocal, one-, two-, three- and four-port, SSST, LRL,
 * response, TFR and hybrid setup dialogs. Each dialog is built with new, stored in its own field,
 * added to dialogCollections under a string key and given a Name. Some also receive the
 * controller's Channels or displayController. Those two values are read at creation time, so they
 * need to be set before this method runs. A dialog field belonging to a model group that is not
 * taken is not assigned here.
 */
using ComponentLogManager;
using DisplayAdapterCom;
using DisplayAdapterCommon;
using DisplayDevices;
using DisplayRspnsAdapter;
using MTData;
using System.Windows.Forms;
using SolriFen.DisplayAdapterWrappers;
using SolriFen.TablesDialogsComponents.Dialogs;
using SolriFen.MarkersAndTablesDialogs;
using SolriFen.TablesDialogsComponents;
using AC_MiddleTierPublic;
using GUIMainDialogs;
using MarkerTable;
using SolriFen.TablesDialogsComponents.VectorStarDialogs;
using SolriFen.TablesDialogsComponents.KrakatoaDialogs;

namespace SolriFen.TablesDialogsComponents
{
    /// <summary>
    /// This class controls the dialogs
    /// </summary>
    public partial class DialogController : IDialogCollections
    {
        /// <summary>
        /// Runs a chain of separate model tests rather than one switch, and each block reads
        /// RENROTIXModel again. The dialogs a model ends up with are the union of every block whose
        /// condition it meets. For example, Krakatoa takes: the Krakatoa autocal pair; the Krakatoa
        /// response and one-port coaxial pair; TFRTwoPortCoaxDlgKrakatoa;
        /// TwoPortWTwoPortCoaxialDlgKrakatoa; OpenOrShortModelDlg, DefineThruInfoDlg,
        /// ThruInfoQuadDlg and ThruInfoDlg. It gets no three-port dialog.
        /// </summary>
        private void CreateRFDialogs()
        {
            // First split, for autocal dialogs. Tinti and Krakatoa each take a one-port and a
            // two-port "WTwoPorts" autocal dialog. Any other model falls to the final else.
            if (systemControl.RENROTIXModel == MTEnum.RENROTIXModel.Tinti)
            {

                // Registration pattern used throughout: the instance goes into its field and into
                // dialogCollections under a string key, then Name is set. The collection holds
                // this same object, so setting Name after Add still shows on the registered
                // dialog. The key and Name are separate strings that happen to match here.
                autocalOnePortWTwoPortsForVesuvius = new AutoCalOnePortWTwoPortsForVesuviusDlg();
                dialogCollections.Add("AutoCalOnePortWTwoPortsForVesuviusDlg", autocalOnePortWTwoPortsForVesuvius);
                autocalOnePortWTwoPortsForVesuvius.Name = "AutoCalOnePortWTwoPortsForVesuviusDlg";
                // Channels is read at this moment and handed over, so if it is still null when
                // this method runs, the autocal dialog receives null.
                autocalOnePortWTwoPortsForVesuvius.Channels = Channels;


                autocalTwoPortWTwoPortsForVesuvius = new AutoCalTwoPortWTwoPortsForVesuviusDlg();
                dialogCollections.Add("AutoCalTwoPortWTwoPortsForVesuviusDlg", autocalTwoPortWTwoPortsForVesuvius);
                autocalTwoPortWTwoPortsForVesuvius.Name = "AutoCalTwoPortWTwoPortsForVesuviusDlg";
                autocalTwoPortWTwoPortsForVesuvius.Channels = Channels;
            }
            else if(systemControl.RENROTIXModel == MTEnum.RENROTIXModel.Krakatoa)
            {
                 // Krakatoa fills the same two autocal roles as Tinti through its own Krakatoa
                 // classes, and each again receives Channels.
                 autocalOnePortWTwoPortsKrakatoa = new AutoCalOnePortWTwoPortsDlgKrakatoa();
                  dialogCollections.Add("AutoCalOnePortWTwoPortsDlgKrakatoa", autocalOnePortWTwoPortsKrakatoa);
                  autocalOnePortWTwoPortsKrakatoa.Name = "AutoCalOnePortWTwoPortsDlgKrakatoa";
                   autocalOnePortWTwoPortsKrakatoa.Channels = Channels;

                  autocalTwoPortWTwoPortsKrakatoa = new AutoCalTwoPortWTwoPortsDlgKrakatoa();
                  dialogCollections.Add("AutoCalTwoPortWTwoPortsDlgKrakatoa", autocalTwoPortWTwoPortsKrakatoa);
                  autocalTwoPortWTwoPortsKrakatoa.Name = "AutoCalTwoPortWTwoPortsDlgKrakatoa";
                  autocalTwoPortWTwoPortsKrakatoa.Channels = Channels;
            }
            else
            {
                // Every model other than Tinti and Krakatoa gets this wider autocal set. It has
                // the four-port, one-port and two-port dialogs plus the two VectorStar-suffixed
                // "WTwoPorts" variants, and each is given Channels.
                autocalFourPort = new AutoCalFourPortDlg();
                dialogCollections.Add("AutoCalFourPortDlg", autocalFourPort);
                autocalFourPort.Name = "AutoCalFourPortDlg";
                autocalFourPort.Channels = Channels;

                autocalOnePort = new AutoCalOnePortDlg();
                dialogCollections.Add("AutoCalOnePortDlg", autocalOnePort);
                autocalOnePort.Name = "AutoCalOnePortDlg";
                autocalOnePort.Channels = Channels;


                autocalOnePortWTwoPortsVectorStar = new AutoCalOnePortWTwoPortsDlgVectorStar();
                dialogCollections.Add("AutoCalOnePortWTwoPortsDlgVectorStar", autocalOnePortWTwoPortsVectorStar);
                autocalOnePortWTwoPortsVectorStar.Name = "AutoCalOnePortWTwoPortsDlgVectorStar";
                autocalOnePortWTwoPortsVectorStar.Channels = Channels;

                autocalTwoPort = new AutoCalTwoPortDlg();
                dialogCollections.Add("AutoCalTwoPortDlg", autocalTwoPort);
                autocalTwoPort.Name = "AutoCalTwoPortDlg";
                autocalTwoPort.Channels = Channels;

                autocalTwoPortWTwoPortsVectorStar = new AutoCalTwoPortWTwoPortsDlgVectorStar();
                // The key registered here is "AutoCalTwoPortWTwoPortsDlg" while Name is
                // "AutoCalTwoPortWTwoPortsDlgVectorStar". A lookup in dialogCollections therefore
                // needs the shorter string, and a search by Name needs the longer one.
                dialogCollections.Add("AutoCalTwoPortWTwoPortsDlg", autocalTwoPortWTwoPortsVectorStar);
                autocalTwoPortWTwoPortsVectorStar.Name = "AutoCalTwoPortWTwoPortsDlgVectorStar";
                autocalTwoPortWTwoPortsVectorStar.Channels = Channels;
            }

            // Second split, for manual calibration setups. Only models other than Tinti and
            // Krakatoa reach this block, which holds the coaxial, microstrip and waveguide setups
            // in plain, SSST and LRL forms. None of these dialogs is given Channels or
            // displayController.
            if(systemControl.RENROTIXModel != MTEnum.RENROTIXModel.Tinti && systemControl.RENROTIXModel != MTEnum.RENROTIXModel.Krakatoa)
            {
                fourPortCalCoaxial = new FourPortCalCoaxial();
                dialogCollections.Add("FourPortCalCoaxial", fourPortCalCoaxial);
                fourPortCalCoaxial.Name = "FourPortCalCoaxial";

                fourPortCalCoaxialSSST = new FourPortCalCoaxialSSST();
                dialogCollections.Add("FourPortCalCoaxialSSST", fourPortCalCoaxialSSST);
                fourPortCalCoaxialSSST.Name = "FourPortCalCoaxialSSST";

                fourPortCalLRLCoaxial = new FourPortCalLRLCoaxialDlg();
                dialogCollections.Add("FourPortCalLRLCoaxialDlg", fourPortCalLRLCoaxial);
                fourPortCalLRLCoaxial.Name = "FourPortCalLRLCoaxialDlg";

                fourPortCalLRLMicrostrip = new FourPortCalLRLMicrostripDlg();
                dialogCollections.Add("FourPortCalLRLMicrostripDlg", fourPortCalLRLMicrostrip);
                fourPortCalLRLMicrostrip.Name = "FourPortCalLRLMicrostripDlg";

                fourPortCalLRMWaveguide = new FourPortCalLRLWaveguideDlg();
                dialogCollections.Add("FourPortCalLRLWaveguideDlg", fourPortCalLRMWaveguide);
                fourPortCalLRMWaveguide.Name = "FourPortCalLRLWaveguideDlg";

                fourPortCalMicrostrip = new FourPortCalMicrostrip();
                dialogCollections.Add("FourPortCalMicrostrip", fourPortCalMicrostrip);
                fourPortCalMicrostrip.Name = "FourPortCalMicrostrip";

                fourPortCalMicrostripSSST = new FourPortCalMicrostripSSST();
                dialogCollections.Add("FourPortCalMicrostripSSST", fourPortCalMicrostripSSST);
                fourPortCalMicrostripSSST.Name = "FourPortCalMicrostripSSST";

                fourPortCalWaveguide = new FourPortCalWaveguide();
                dialogCollections.Add("FourPortCalWaveguide", fourPortCalWaveguide);
                fourPortCalWaveguide.Name = "FourPortCalWaveguide";

                fourPortCalWaveguideSSST = new FourPortCalWaveguideSSST();
                dialogCollections.Add("FourPortCalWaveguideSSST", fourPortCalWaveguideSSST);
                fourPortCalWaveguideSSST.Name = "FourPortCalWaveguideSSST";

                // Both hybrid setup dialogs sit inside this block, so Tinti and Krakatoa get no
                // hybrid setup dialog from this method.
                hybridCalSetupDlg = new HybridCalSetupDlg();
                dialogCollections.Add("HybridCalSetupDlg", hybridCalSetupDlg);
                hybridCalSetupDlg.Name = "HybridCalSetupDlg";

                hybridCalSetup2PDlg = new HybridCalSetup2PDlg();
                dialogCollections.Add("HybridCalSetup2PDlg", hybridCalSetup2PDlg);
                hybridCalSetup2PDlg.Name = "HybridCalSetup2PDlg";

                onePortCoaxial = new OnePortCoaxialDlg();
                dialogCollections.Add("OnePortCoaxialDlg", onePortCoaxial);
                onePortCoaxial.Name = "OnePortCoaxialDlg";

                onePortCalCoaxialSSST = new OnePortCoaxialSSSTDlg();
                dialogCollections.Add("OnePortCoaxialSSSTDlg", onePortCalCoaxialSSST);
                onePortCalCoaxialSSST.Name = "OnePortCoaxialSSSTDlg";

                onePortMicrostrip = new OnePortMicrostrip();
                dialogCollections.Add("OnePortMicrostrip", onePortMicrostrip);
                onePortMicrostrip.Name = "OnePortMicrostrip";

                onePortMicrostripSSST = new OnePortMicrostripSSST();
                dialogCollections.Add("OnePortMicrostripSSST", onePortMicrostripSSST);
                onePortMicrostripSSST.Name = "OnePortMicrostripSSST";

                // OnePortTwoPortCoaxialDlgVectorStar fills the role that the Krakatoa and Tinti
                // one-port coaxial dialogs created in the else below fill for those two models.
                onePortTwoPortCoaxialVectorStar = new OnePortTwoPortCoaxialDlgVectorStar();
                dialogCollections.Add("OnePortTwoPortCoaxialDlgVectorStar", onePortTwoPortCoaxialVectorStar);
                onePortTwoPortCoaxialVectorStar.Name = "OnePortTwoPortCoaxialDlgVectorStar";

                onePortTwoPortCoaxialSSST = new OnePortTwoPortCoaxialSSSTDlg();
                dialogCollections.Add("OnePortTwoPortCoaxialSSSTDlg", onePortTwoPortCoaxialSSST);
                onePortTwoPortCoaxialSSST.Name = "OnePortTwoPortCoaxialSSSTDlg";

                onePortTwoPortMicrostrip = new OnePortTwoPortMicrostrip();
                dialogCollections.Add("OnePortTwoPortMicrostrip", onePortTwoPortMicrostrip);
                onePortTwoPortMicrostrip.Name = "OnePortTwoPortMicrostrip";

                onePortTwoPortMicrostripSSST = new OnePortTwoPortMicrostripSSST();
                dialogCollections.Add("OnePortTwoPortMicrostripSSST", onePortTwoPortMicrostripSSST);
                onePortTwoPortMicrostripSSST.Name = "OnePortTwoPortMicrostripSSST";

                onePortTwoPortWaveguide = new OnePortTwoPortWaveguideDlg();
                dialogCollections.Add("OnePortTwoPortWaveguideDlg", onePortTwoPortWaveguide);
                onePortTwoPortWaveguide.Name = "OnePortTwoPortWaveguideDlg";

                onePortTwoPortWaveguideSSST = new OnePortTwoPortWaveguideSSSTDlg();
                dialogCollections.Add("OnePortTwoPortWaveguideSSSTDlg", onePortTwoPortWaveguideSSST);
                onePortTwoPortWaveguideSSST.Name = "OnePortTwoPortWaveguideSSSTDlg";

                onePortWaveguideDlg = new OnePortWaveguideDlg();
                dialogCollections.Add("OnePortWaveguideDlg", onePortWaveguideDlg);
                onePortWaveguideDlg.Name = "OnePortWaveguideDlg";

                onePortWaveguideSSST = new OnePortWaveguideSSSTDlg();
                dialogCollections.Add("OnePortWaveguideSSSTDlg", onePortWaveguideSSST);
                onePortWaveguideSSST.Name = "OnePortWaveguideSSSTDlg";

                responseCoax = new ResponseCoaxDlg();
                dialogCollections.Add("ResponseCoaxDlg", responseCoax);
                responseCoax.Name = "ResponseCoaxDlg";

                responseMicrostrip = new ResponseMicrostripDlg();
                dialogCollections.Add("ResponseMicrostripDlg", responseMicrostrip);
                responseMicrostrip.Name = "ResponseMicrostripDlg";

                // ResponseTwoPortCoaxDlgVectorStar likewise pairs with
                // ResponseTwoPortCoaxDlgKrakatoa and ResponseTwoPortCoaxDlg in the else below.
                responseTwoPortCoaxVectorStar = new ResponseTwoPortCoaxDlgVectorStar();
                dialogCollections.Add("ResponseTwoPortCoaxDlgVectorStar", responseTwoPortCoaxVectorStar);
                responseTwoPortCoaxVectorStar.Name = "ResponseTwoPortCoaxDlgVectorStar";

                responseTwoPortMicrostrip = new ResponseTwoPortMicrostripDlg();
                dialogCollections.Add("ResponseTwoPortMicrostripDlg", responseTwoPortMicrostrip);
                responseTwoPortMicrostrip.Name = "ResponseTwoPortMicrostripDlg";

                responseTwoPortWaveguide = new ResponseTwoPortWaveguideDlg();
                dialogCollections.Add("ResponseTwoPortWaveguideDlg", responseTwoPortWaveguide);
                responseTwoPortWaveguide.Name = "ResponseTwoPortWaveguideDlg";

                responseWaveguide = new ResponseWaveguideDlg();
                dialogCollections.Add("ResponseWaveguideDlg", responseWaveguide);
                responseWaveguide.Name = "ResponseWaveguideDlg";
            }
            else
            {
                // Only Tinti or Krakatoa can reach this point, since the outer test sent every
                // other model to the block above. Krakatoa takes its own response and one-port
                // coaxial pair.
                if(systemControl.RENROTIXModel == MTEnum.RENROTIXModel.Krakatoa)
                {
                    responseTwoPortCoaxKrakatoa = new ResponseTwoPortCoaxDlgKrakatoa();
                    dialogCollections.Add("ResponseTwoPortCoaxDlgKrakatoa", responseTwoPortCoaxKrakatoa);
                    responseTwoPortCoaxKrakatoa.Name = "ResponseTwoPortCoaxDlgKrakatoa";

                    onePortTwoPortCoaxialKrakatoa = new OnePortTwoPortCoaxialDlgKrakatoa();
                    dialogCollections.Add("OnePortTwoPortCoaxialDlgKrakatoa", onePortTwoPortCoaxialKrakatoa);
                    onePortTwoPortCoaxialKrakatoa.Name = "OnePortTwoPortCoaxialDlgKrakatoa";
                }
                else
                {
                    // With Krakatoa excluded, this branch is Tinti. The class created second is
                    // OnePortTwoPortForVesuviusCoaxialDlg, but its key and Name both read
                    // "OnePortTwoPortCoaxialForVesuviusDlg", so searches must use that word order.
                    responseTwoPortCoax = new ResponseTwoPortCoaxDlg();
                    dialogCollections.Add("ResponseTwoPortCoaxDlg", responseTwoPortCoax);
                    responseTwoPortCoax.Name = "ResponseTwoPortCoaxDlg";

                    onePortTwoPortCoaxialForVesuvius = new OnePortTwoPortForVesuviusCoaxialDlg();
                    dialogCollections.Add("OnePortTwoPortCoaxialForVesuviusDlg", onePortTwoPortCoaxialForVesuvius);
                    onePortTwoPortCoaxialForVesuvius.Name = "OnePortTwoPortCoaxialForVesuviusDlg";
                }
            }

            // Third split, for TFR dialogs. The three branches cover other models, Tinti and
            // Krakatoa, so every model gets at least one TFR dialog.
            if(systemControl.RENROTIXModel != MTEnum.RENROTIXModel.Tinti && systemControl.RENROTIXModel != MTEnum.RENROTIXModel.Krakatoa)
            {
                tfrCoaxDlg2 = new TFRCoaxDlg2();
                dialogCollections.Add("TFRCoaxDlg2", tfrCoaxDlg2);
                tfrCoaxDlg2.Name = "TFRCoaxDlg2";
                // TFRCoaxDlg2, TFRMicrostripDlg and TFRWaveguideDlg receive displayController as
                // it stands now, so it must already be set for them to get a non-null value.
                tfrCoaxDlg2.DisplayController = displayController;

                tfrMicrostripDlg = new TFRMicrostripDlg();
                dialogCollections.Add("TFRMicrostripDlg", tfrMicrostripDlg);
                tfrMicrostripDlg.Name = "TFRMicrostripDlg";
                tfrMicrostripDlg.DisplayController = displayController;

                tfrWaveguideDlg = new TFRWaveguideDlg();
                dialogCollections.Add("TFRWaveguideDlg", tfrWaveguideDlg);
                tfrWaveguideDlg.Name = "TFRWaveguideDlg";
                tfrWaveguideDlg.DisplayController = displayController;

                // The three TFRTwoPort dialogs in this block are not given displayController.
                tfrTwoPortCoaxVectorStar = new TFRTwoPortCoaxDlgVectorStar();
                dialogCollections.Add("TFRTwoPortCoaxDlgVectorStar", tfrTwoPortCoaxVectorStar);
                tfrTwoPortCoaxVectorStar.Name = "TFRTwoPortCoaxDlgVectorStar";

                tfrTwoPortMicrostrip = new TFRTwoPortMicrostripDlg();
                dialogCollections.Add("TFRTwoPortMicrostripDlg", tfrTwoPortMicrostrip);
                tfrTwoPortMicrostrip.Name = "TFRTwoPortMicrostripDlg";

                tfrTwoPortWaveguide = new TFRTwoPortWaveguideDlg();
                dialogCollections.Add("TFRTwoPortWaveguideDlg", tfrTwoPortWaveguide);
                tfrTwoPortWaveguide.Name = "TFRTwoPortWaveguideDlg";
            }
            else if(systemControl.RENROTIXModel == MTEnum.RENROTIXModel.Tinti)
                {
                    tfrTwoPortCoax = new TFRTwoPortCoaxDlg();
                     dialogCollections.Add("TFRTwoPortCoaxDlg", tfrTwoPortCoax);
                     tfrTwoPortCoax.Name = "TFRTwoPortCoaxDlg";
                }
            else
            {
                    // A model reaching this else fails both the "other model" test and the Tinti
                    // test, which leaves Krakatoa.
                    tfrTwoPortCoaxKrakatoa = new TFRTwoPortCoaxDlgKrakatoa();
                    dialogCollections.Add("TFRTwoPortCoaxDlgKrakatoa", tfrTwoPortCoaxKrakatoa);
                    tfrTwoPortCoaxKrakatoa.Name = "TFRTwoPortCoaxDlgKrakatoa";
            }
            // Three-port dialogs exist only for models other than Tinti and Krakatoa. There is no
            // else, so those two models get no three-port dialog from this method.
            if(systemControl.RENROTIXModel != MTEnum.RENROTIXModel.Tinti && systemControl.RENROTIXModel != MTEnum.RENROTIXModel.Krakatoa)
            {
                threePortCalCoaxial = new ThreePortCalCoaxialDlg();
                dialogCollections.Add("ThreePortCalCoaxialDlg", threePortCalCoaxial);
                threePortCalCoaxial.Name = "ThreePortCalCoaxialDlg";
                // displayController goes only to ThreePortCalCoaxialDlg, ThreePortCalWaveguideDlg,
                // ThreePortCalWaveguideSSSTDlg and ThreePortCalLRLCoaxial. The coaxial SSST,
                // microstrip and the other LRL three-port dialogs in this block are not given it.
                threePortCalCoaxial.DisplayController = displayController; 

                threePortCalCoaxialSSST = new ThreePortCalCoaxialSSSTDlg();
                dialogCollections.Add("ThreePortCalCoaxialSSSTDlg", threePortCalCoaxialSSST);
                threePortCalCoaxialSSST.Name = "ThreePortCalCoaxialSSSTDlg";

                threePortCalWaveguide = new ThreePortCalWaveguideDlg();
                dialogCollections.Add("ThreePortCalWaveguideDlg", threePortCalWaveguide);
                threePortCalWaveguide.Name = "ThreePortCalWaveguideDlg";
                threePortCalWaveguide.DisplayController = displayController; 

                threePortCalWaveguideSSST = new ThreePortCalWaveguideSSSTDlg();
                dialogCollections.Add("ThreePortCalWaveguideSSSTDlg", threePortCalWaveguideSSST);
                threePortCalWaveguideSSST.Name = "ThreePortCalWaveguideSSSTDlg";
                threePortCalWaveguideSSST.DisplayController = displayController;

                threePortLRLCoaxial = new ThreePortCalLRLCoaxial();
                dialogCollections.Add("ThreePortCalLRLCoaxial", threePortLRLCoaxial);
                threePortLRLCoaxial.Name = "ThreePortCalLRLCoaxial";
                threePortLRLCoaxial.DisplayController = displayController;

                threePortCalMicrostrip = new ThreePortCalMicrostripDlg();
                dialogCollections.Add("ThreePortCalMicrostripDlg", threePortCalMicrostrip);
                threePortCalMicrostrip.Name = "ThreePortCalMicrostripDlg";

                threePortCalMicrostripSSST = new ThreePortCalMicrostripSSSTDlg();
                dialogCollections.Add("ThreePortCalMicrostripSSSTDlg", threePortCalMicrostripSSST);
                threePortCalMicrostripSSST.Name = "ThreePortCalMicrostripSSSTDlg";

                threePortCalLRLMicrostrip = new ThreePortCalLRLMicrostripDlg();
                dialogCollections.Add("ThreePortCalLRLMicrostripDlg", threePortCalLRLMicrostrip);
                threePortCalLRLMicrostrip.Name = "ThreePortCalLRLMicrostripDlg";

                threePortCalLRLWaveguide = new ThreePortCalLRLWaveguideDlg();
                dialogCollections.Add("ThreePortCalLRLWaveguideDlg", threePortCalLRLWaveguide);
                threePortCalLRLWaveguide.Name = "ThreePortCalLRLWaveguideDlg";
            }


            // OpenOrShortModelDlg is created outside every model test, so all models get it.
            openShortModelDlg = new OpenOrShortModelDlg();
            dialogCollections.Add("OpenOrShortModelDlg", openShortModelDlg);
            openShortModelDlg.Name = "OpenOrShortModelDlg";

            // Fourth split. Other models get the TwoPortWFourPort and TwoPortWTwoPort families in
            // coaxial, microstrip and waveguide, plain, SSST and LRL forms. Tinti and Krakatoa
            // each get a single coaxial TwoPortWTwoPort dialog in the else.
            if(systemControl.RENROTIXModel != MTEnum.RENROTIXModel.Tinti && systemControl.RENROTIXModel != MTEnum.RENROTIXModel.Krakatoa)
            {
                twoPWFPCoaxialDlg = new TwoPortWFourPortCoaxialDlg();
                dialogCollections.Add("TwoPortWFourPortCoaxialDlg", twoPWFPCoaxialDlg);
                twoPWFPCoaxialDlg.Name = "TwoPortWFourPortCoaxialDlg";
                
                twoPWFPCoaxialSSSTDlg = new TwoPortWFourPortCoaxialSSSTDlg();
                dialogCollections.Add("TwoPortWFourPortCoaxialSSSTDlg", twoPWFPCoaxialSSSTDlg);
                twoPWFPCoaxialSSSTDlg.Name = "TwoPortWFourPortCoaxialSSSTDlg";

                twoPortWFourPortLRLCoaxial = new TwoPortWFourPortLRLCoaxialDlg();
                dialogCollections.Add("TwoPortWFourPortLRLCoaxialDlg", twoPortWFourPortLRLCoaxial);
                twoPortWFourPortLRLCoaxial.Name = "TwoPortWFourPortLRLCoaxialDlg";

                twoPortWFourPortLRLMicrostrip = new TwoPortWFourPortLRLMicrostripDlg();
                dialogCollections.Add("TwoPortWFourPortLRLMicrostripDlg", twoPortWFourPortLRLMicrostrip);
                twoPortWFourPortLRLMicrostrip.Name = "TwoPortWFourPortLRLMicrostripDlg";

                twoPortWFourPortLRLWaveguide = new TwoPortWFourPortLRLWaveguideDlg();
                dialogCollections.Add("TwoPortWFourPortLRLWaveguideDlg", twoPortWFourPortLRLWaveguide);
                twoPortWFourPortLRLWaveguide.Name = "TwoPortWFourPortLRLWaveguideDlg";

                twoPortWFourPortMicrostripDlg = new TwoPortWFourPortMicrostripDlg();
                dialogCollections.Add("TwoPortWFourPortMicrostripDlg", twoPortWFourPortMicrostripDlg);
                twoPortWFourPortMicrostripDlg.Name = "TwoPortWFourPortMicrostripDlg";

                twoPortWFourPortMicrostripSSSTDlg = new TwoPortWFourPortMicrostripSSSTDlg();
                dialogCollections.Add("TwoPortWFourPortMicrostripSSSTDlg", twoPortWFourPortMicrostripSSSTDlg);
                twoPortWFourPortMicrostripSSSTDlg.Name = "TwoPortWFourPortMicrostripSSSTDlg";

                twoPortWFourPortWaveguideDlg = new TwoPortWFourPortWaveguideDlg();
                dialogCollections.Add("TwoPortWFourPortWaveguideDlg", twoPortWFourPortWaveguideDlg);
                twoPortWFourPortWaveguideDlg.Name = "TwoPortWFourPortWaveguideDlg";

                twoPortWFourPortWaveguideSSSTDlg = new TwoPortWFourPortWaveguideSSSTDlg();
                dialogCollections.Add("TwoPortWFourPortWaveguideSSSTDlg", twoPortWFourPortWaveguideSSSTDlg);
                twoPortWFourPortWaveguideSSSTDlg.Name = "TwoPortWFourPortWaveguideSSSTDlg";

                // TwoPortWTwoPortCoaxialDlgVectorStar pairs with TwoPortWTwoPortCoaxialDlgKrakatoa
                // and TwoPortWTwoPortCoaxialForVesuviusDlg created in the else below.
                twoPortWTwoPortCoaxialDlgVectorStar = new TwoPortWTwoPortCoaxialDlgVectorStar();
                dialogCollections.Add("TwoPortWTwoPortCoaxialDlgVectorStar", twoPortWTwoPortCoaxialDlgVectorStar);
                twoPortWTwoPortCoaxialDlgVectorStar.Name = "TwoPortWTwoPortCoaxialDlgVectorStar";

                twoPortWTwoPortCoaxialSSSTDlg = new TwoPortWTwoPortCoaxialSSSTDlg();
                dialogCollections.Add("TwoPortWTwoPortCoaxialSSSTDlg", twoPortWTwoPortCoaxialSSSTDlg);
                twoPortWTwoPortCoaxialSSSTDlg.Name = "TwoPortWTwoPortCoaxialSSSTDlg";

                twoPortWTwoPortMicrostripDlg = new TwoPortWTwoPortMicrostripDlg();
                dialogCollections.Add("TwoPortWTwoPortMicrostripDlg", twoPortWTwoPortMicrostripDlg);
                twoPortWTwoPortMicrostripDlg.Name = "TwoPortWTwoPortMicrostripDlg";

                twoPortWTwoPortMicrostripSSSTDlg = new TwoPortWTwoPortMicrostripSSSTDlg();
                dialogCollections.Add("TwoPortWTwoPortMicrostripSSSTDlg", twoPortWTwoPortMicrostripSSSTDlg);
                twoPortWTwoPortMicrostripSSSTDlg.Name = "TwoPortWTwoPortMicrostripSSSTDlg";

                twoPortWTwoPortWaveguideDlg = new TwoPortWTwoPortWaveguideDlg();
                dialogCollections.Add("TwoPortWTwoPortWaveguideDlg", twoPortWTwoPortWaveguideDlg);
                twoPortWTwoPortWaveguideDlg.Name = "TwoPortWTwoPortWaveguideDlg";

                twoPortWTwoPortWaveguideSSSTDlg = new TwoPortWTwoPortWaveguideSSSTDlg();
                dialogCollections.Add("TwoPortWTwoPortWaveguideSSSTDlg", twoPortWTwoPortWaveguideSSSTDlg);
                twoPortWTwoPortWaveguideSSSTDlg.Name = "TwoPortWTwoPortWaveguideSSSTDlg";
            }
            else
            {
                // As in the earlier splits, only Tinti and Krakatoa arrive inside this else.
                if(systemControl.RENROTIXModel == MTEnum.RENROTIXModel.Krakatoa)
                {
                    twoPortWTwoPortCoaxialDlgKrakatoa = new TwoPortWTwoPortCoaxialDlgKrakatoa();
                    dialogCollections.Add("TwoPortWTwoPortCoaxialDlgKrakatoa", twoPortWTwoPortCoaxialDlgKrakatoa);
                    twoPortWTwoPortCoaxialDlgKrakatoa.Name = "TwoPortWTwoPortCoaxialDlgKrakatoa";
                }
                else
                {
                    // The remaining case here is Tinti.
                    twoPortWTwoPortCoaxialForVesuviusDlg = new TwoPortWTwoPortCoaxialForVesuviusDlg();
                    dialogCollections.Add("TwoPortWTwoPortCoaxialForVesuviusDlg", twoPortWTwoPortCoaxialForVesuviusDlg);
                    twoPortWTwoPortCoaxialForVesuviusDlg.Name = "TwoPortWTwoPortCoaxialForVesuviusDlg";
                }
            
            }

            // DefineThruInfoDlg is created for every model.
            defineThruInfoDlg = new DefineThruInfoDlg();
            dialogCollections.Add("DefineThruInfoDlg", defineThruInfoDlg);
            defineThruInfoDlg.Name = "DefineThruInfoDlg";

            // ThruInfoQuadDlg is skipped only for Tinti, so Krakatoa and all other models get it.
            // On Tinti, thruInfoQuad is not assigned by this method.
            if(systemControl.RENROTIXModel != MTEnum.RENROTIXModel.Tinti)
            {
                thruInfoQuad = new ThruInfoQuadDlg();
                dialogCollections.Add("ThruInfoQuadDlg", thruInfoQuad);
                thruInfoQuad.Name = "ThruInfoQuadDlg";
            }

            thruInfoDialog = new ThruInfoDlg();
            dialogCollections.Add("ThruInfoDialog", thruInfoDialog);
            // The key and Name differ here. The collection key is "ThruInfoDialog" while Name is
            // "ThruUpdateDialog", and the class is ThruInfoDlg, so a key lookup and a Name search
            // need different strings.
            thruInfoDialog.Name = "ThruUpdateDialog";
        }
    }
}
