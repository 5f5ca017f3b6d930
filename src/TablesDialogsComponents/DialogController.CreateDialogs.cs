/*
 * Builds every dialog the controller can later show and registers each one in dialogCollections
 * under a string key, after first calling CreateRFDialogs. Which dialogs exist depends on
 * systemControl.NIVNAModel: blocks test for VectorStar, for Krakatoa, or for any other model, and
 * some dialogs are built from different types or under different keys per model. Most dialogs
 * receive the controller's Channels and displayController references as they are created. Once all
 * are registered, every collection entry's ChangeDialogEvent is wired to the controller's handler,
 * the password dialog and the preset event are hooked up, and dialogCreated is set.
 */
namespace SolriFen.TablesDialogsComponents
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using SolriFen.TablesDialogsComponents.Dialogs;
    using SolriFen.TablesDialogsComponents.KrakatoaDialogs;
    using SolriFen.TablesDialogsComponents.VectorStarDialogs;
    using AC_ControlEnums;
    using AC_MiddleTierPublic;
    using SolriFen.TablesDialogsComponents;
    #region "DialogController"

    public partial class DialogController : IDialogCollections
    {
        /// <summary>
        /// Each dialog copies Channels, displayController or systemControl once, here, so those
        /// must hold their values before this runs; a dialog built earlier keeps whatever they held
        /// then. The key passed to Add is the lookup name the rest of the controller uses, and the
        /// Name property set after it is a separate value that in a few places differs from the
        /// key. Running this a second time would add every key again and attach ChangeDialogEvent
        /// and the preset handler a second time.
        /// </summary>
        public void CreateDialogs()
        {
            // RF dialogs are built before anything else. If CreateRFDialogs registers into
            // dialogCollections, those entries are already present when the ChangeDialogEvent loop
            // near the end runs; that loop wires only what the collection holds at that moment.
            this.CreateRFDialogs();

            //instantiate and populate the dialog collections
            this.aboutDialog = new AboutDlg();
            // The about dialog is created on every model. Its SystemControl and DialogCollections
            // are assigned only near the end, after all other dialogs exist, so it is handed the
            // collection with every dialog already registered.
            this.dialogCollections.Add("AboutDialog", this.aboutDialog);
            this.aboutDialog.Name = "AboutDialog";
            this.aboutDialog.DisplayController = this.displayController;

            // First three-way split by model. Models that are neither VectorStar nor Krakatoa get
            // the three ALRM match-info dialogs and an abort dialog of type
            // AutoCalAbortDlgVectorStar. VectorStar gets AutoCalAbortDlg, and Krakatoa gets
            // AutoCalAbortDlgKrakatoa. The module orientation dialog is built in all three
            // branches under the same key, so "AutoCalModuleOrientDialog" exists whatever the
            // model.
            if (this.systemControl.NIVNAModel != MTEnum.NIVNAModel.VectorStar && this.systemControl.NIVNAModel != MTEnum.NIVNAModel.Krakatoa)
            {
                // These three match-info dialogs exist only on the remaining models. On VectorStar
                // or Krakatoa their fields are not assigned by this method, so code that reaches
                // them has to know the model first.
                this.alrmMatchInfoDlg = new ALRMMatchInfoDlg();
                this.dialogCollections.Add("ALRMMatchInfoDialog", this.alrmMatchInfoDlg);
                this.alrmMatchInfoDlg.Name = "ALRMMatchInfoDialog";

                this.alrmTwoBndMatchInfoDlg = new ALRMTwoBandsMatchInfoDlg();
                this.dialogCollections.Add("ALRMTwoBandsMatchInfoDialog", this.alrmTwoBndMatchInfoDlg);
                this.alrmTwoBndMatchInfoDlg.Name = "ALRMTwoBandsMatchInfoDialog";

                this.alrmTwoBndWithTwoCalDlg = new ALRMTwoBandsMatchInfoTwoCalDlg();
                this.dialogCollections.Add("ALRMTwoBandsMatchInfoTwoCalDlg", this.alrmTwoBndWithTwoCalDlg);
                this.alrmTwoBndWithTwoCalDlg.Name = "ALRMTwoBandsMatchInfoTwoCalDlg";

                // Each branch registers its abort dialog under a different key:
                // "AutoCalAbortDialogVectorStar" here on the remaining models,
                // "AutoCalAbortDialog" on VectorStar and "AutoCalAbortDialogKrakatoa" on Krakatoa.
                // A lookup by key must therefore pick the string that matches the running model,
                // or it will not find the entry.
                this.autoCalAbortDialogVectorStar = new AutoCalAbortDlgVectorStar();
                this.dialogCollections.Add("AutoCalAbortDialogVectorStar", this.autoCalAbortDialogVectorStar);
                this.autoCalAbortDialogVectorStar.Name = "AutoCalAbortDialogVectorStar";
                // Channels is assigned after Add. The collection stores the same dialog object the
                // field points to, so a property set after registration is seen through both the
                // field and the collection entry.
                this.autoCalAbortDialogVectorStar.Channels = this.Channels;

                this.autoCalModuleOrientDialog = new AutoCalModuleOrientationDlg();
                this.dialogCollections.Add("AutoCalModuleOrientDialog", this.autoCalModuleOrientDialog);
                this.autoCalModuleOrientDialog.Name = "AutoCalModuleOrientDialog";
                this.autoCalModuleOrientDialog.Channels = this.Channels;
            }
            else if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.VectorStar)
            {
                // VectorStar branch: it gets the plain AutoCalAbortDlg, and none of the ALRM
                // match-info dialogs are built for it.
                this.autoCalAbortDialog = new AutoCalAbortDlg();
                this.dialogCollections.Add("AutoCalAbortDialog", this.autoCalAbortDialog);
                this.autoCalAbortDialog.Name = "AutoCalAbortDialog";
                this.autoCalAbortDialog.Channels = this.Channels;

                this.autoCalModuleOrientDialog = new AutoCalModuleOrientationDlg();
                this.dialogCollections.Add("AutoCalModuleOrientDialog", this.autoCalModuleOrientDialog);
                this.autoCalModuleOrientDialog.Name = "AutoCalModuleOrientDialog";
                this.autoCalModuleOrientDialog.Channels = this.Channels;
            }
            else
            {
                // Reached only on Krakatoa, since the first test excluded both named models and
                // the second matched VectorStar.
                this.autoCalAbortDialogKrakatoa = new AutoCalAbortDlgKrakatoa();
                this.dialogCollections.Add("AutoCalAbortDialogKrakatoa", this.autoCalAbortDialogKrakatoa);
                this.autoCalAbortDialogKrakatoa.Name = "AutoCalAbortDialogKrakatoa";
                this.autoCalAbortDialogKrakatoa.Channels = this.Channels;

                this.autoCalModuleOrientDialog = new AutoCalModuleOrientationDlg();
                this.dialogCollections.Add("AutoCalModuleOrientDialog", this.autoCalModuleOrientDialog);
                this.autoCalModuleOrientDialog.Name = "AutoCalModuleOrientDialog";
                this.autoCalModuleOrientDialog.Channels = this.Channels;
            }

            // The modify-cal-setup dialog and the base hardware cal control sit outside any model
            // test and are created on every model. The hardware cal control is given neither
            // Channels nor a display controller here.
            this.autoCalModCalSetupDialog = new AutoCalModifyCalSetupDlg();
            this.dialogCollections.Add("AutoCalModCalSetupDialog", this.autoCalModCalSetupDialog);
            this.autoCalModCalSetupDialog.Name = "AutoCalModCalSetupDialog";
            this.autoCalModCalSetupDialog.Channels = this.Channels;

            this.baseHardwareCalDialogControl = new BaseHardwareCalDialogControl();
            this.dialogCollections.Add("BaseHardwareCalDialogControl", this.baseHardwareCalDialogControl);
            this.baseHardwareCalDialogControl.Name = "BaseHardwareCalDialogControl";

            // Three-way split for the cal kit info dialog. VectorStar gets the plain CalKitInfoDlg
            // under "CalKitInfoDialog", Krakatoa gets CalKitInfoDlgKrakatoa, and the remaining
            // models get CalKitInfoDlgVectorStar under "CalKitInfoDialogVectorStar". For example,
            // a model that is neither VectorStar nor Krakatoa finds its kit info dialog only under
            // "CalKitInfoDialogVectorStar", never under "CalKitInfoDialog".
            if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.VectorStar)
            {
                this.calKitInfoDialog = new CalKitInfoDlg();
                this.dialogCollections.Add("CalKitInfoDialog", this.calKitInfoDialog);
                this.calKitInfoDialog.Name = "CalKitInfoDialog";
                this.calKitInfoDialog.DisplayController = this.displayController;
            }
            else if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.Krakatoa)
            {
                this.calKitInfoDialogKrakatoa = new CalKitInfoDlgKrakatoa();
                this.dialogCollections.Add("CalKitInfoDialogKrakatoa", this.calKitInfoDialogKrakatoa);
                this.calKitInfoDialogKrakatoa.Name = "CalKitInfoDialogKrakatoa";
                this.calKitInfoDialogKrakatoa.DisplayController = this.displayController;
            }
            else
            {
                this.calKitInfoDialogVectorStar = new CalKitInfoDlgVectorStar();
                this.dialogCollections.Add("CalKitInfoDialogVectorStar", this.calKitInfoDialogVectorStar);
                this.calKitInfoDialogVectorStar.Name = "CalKitInfoDialogVectorStar";
                this.calKitInfoDialogVectorStar.DisplayController = this.displayController;
            }

            // Created for every model. This dialog receives both Channels and the display
            // controller, set after it is registered.
            this.convertPsToMmDialog = new ConvertpsTOmmDlg();
            this.dialogCollections.Add("ConvertPsToMmDialog", this.convertPsToMmDialog);
            this.convertPsToMmDialog.Channels = this.Channels;
            this.convertPsToMmDialog.Name = "ConvertPsToMmDialog";
            this.convertPsToMmDialog.DisplayController = this.displayController;

            // ColorSetupDlg is the only dialog built in this method whose constructor takes the
            // model, so it can shape itself at construction. Every other dialog here is built with
            // no arguments and gets no model value from this method.
            this.colorSetupDialog = new ColorSetupDlg(this.systemControl.NIVNAModel);
            this.dialogCollections.Add("ColorSetupDialog", this.colorSetupDialog);
            this.colorSetupDialog.Name = "ColorSetupDialog";
            this.colorSetupDialog.DisplayController = this.displayController;
            this.colorSetupDialog.Channels = this.Channels;

            // The merge, multiport test set and sweep mode dialogs are built only on models that
            // are neither VectorStar nor Krakatoa. The last two get neither Channels nor a display
            // controller.
            if (this.systemControl.NIVNAModel != MTEnum.NIVNAModel.VectorStar && this.systemControl.NIVNAModel != MTEnum.NIVNAModel.Krakatoa)
            {
                this.calMergeDlg = new CalMergeDlg();
                this.dialogCollections.Add("CalMergeDlg", this.calMergeDlg);
                this.calMergeDlg.Name = "CalMergeDlg";
                this.calMergeDlg.DisplayController = this.displayController;

                this.configMultiportTestSetDlg = new ConfigMultiportTestSetDlg();
                this.dialogCollections.Add("ConfigMultiportTestSetDlg", this.configMultiportTestSetDlg);
                this.configMultiportTestSetDlg.Name = "ConfigMultiportTestSetDlg";

                this.changeSweepModeDialog = new ChangeSweepModeDlg();
                this.dialogCollections.Add("ChangeSweepModeDialog", this.changeSweepModeDialog);
                this.changeSweepModeDialog.Name = "ChangeSweepModeDialog";
            }

            // The password dialog is built outside any model test, so its field is assigned on
            // every path. That matters because it is the one dialog whose ListenToPresetEvent is
            // called near the end, and that call would fail on an unassigned field.
            this.diagnosticPassword = new DiagnosticPasswordDlg();
            this.dialogCollections.Add("DiagnosticPasswordDlg", this.diagnosticPassword);
            this.diagnosticPassword.Name = "DiagnosticPasswordDlg";

            // Three-way split for the cal kit install steps. VectorStar gets steps one, two and
            // three of the plain types; Krakatoa gets InstallCalKit1DlgKrakatoa, the shared
            // InstallCalKit2Dlg and InstallCalKit3DlgKrakatoa; the remaining models get
            // InstallCalKit1DlgVectorStar and InstallCalKit3DlgVectorStar and no second step.
            if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.VectorStar)
            {
                this.installCalKitDialog1 = new InstallCalKit1Dlg();
                this.dialogCollections.Add("InstallCalKitDialog1", this.installCalKitDialog1);
                this.installCalKitDialog1.Name = "InstallCalKitDialog1";
                this.installCalKitDialog1.DisplayController = this.displayController;

                this.installCalKitDialog2 = new InstallCalKit2Dlg();
                this.dialogCollections.Add("InstallCalKitDialog2", this.installCalKitDialog2);
                this.installCalKitDialog2.Name = "InstallCalKitDialog2";
                this.installCalKitDialog2.DisplayController = this.displayController;

                this.installCalKitDialog3 = new InstallCalKit3Dlg();
                this.dialogCollections.Add("InstallCalKitDialog3", this.installCalKitDialog3);
                this.installCalKitDialog3.Name = "InstallCalKitDialog3";
                this.installCalKitDialog3.DisplayController = this.displayController;
            }
            else if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.Krakatoa)
            {
                this.installCalKitDialog1Krakatoa = new InstallCalKit1DlgKrakatoa();
                this.dialogCollections.Add("InstallCalKitDialog1Krakatoa", this.installCalKitDialog1Krakatoa);
                this.installCalKitDialog1Krakatoa.Name = "InstallCalKitDialog1Krakatoa";
                this.installCalKitDialog1Krakatoa.DisplayController = this.displayController;

                // On Krakatoa the step-two dialog is the same type as on VectorStar but is
                // registered under "InstallCalKit2Dlg" rather than "InstallCalKitDialog2", and its
                // Name follows the key. A lookup for step two by key has to use the string that
                // matches the model.
                this.installCalKitDialog2 = new InstallCalKit2Dlg();
                this.dialogCollections.Add("InstallCalKit2Dlg", this.installCalKitDialog2);
                this.installCalKitDialog2.Name = "InstallCalKit2Dlg";
                this.installCalKitDialog2.DisplayController = this.displayController;

                this.installCalKitDialog3Krakatoa = new InstallCalKit3DlgKrakatoa();
                this.dialogCollections.Add("InstallCalKitDialog3Krakatoa", this.installCalKitDialog3Krakatoa);
                this.installCalKitDialog3Krakatoa.Name = "InstallCalKitDialog3Krakatoa";
                this.installCalKitDialog3Krakatoa.DisplayController = this.displayController;
            }
            else
            {
                // This branch builds no step-two dialog, so on the remaining models
                // installCalKitDialog2 is not assigned by this method and no step-two key is
                // registered.
                this.installCalKitDialog1VectorStar = new InstallCalKit1DlgVectorStar();
                this.dialogCollections.Add("InstallCalKitDialog1VectorStar", this.installCalKitDialog1VectorStar);
                this.installCalKitDialog1VectorStar.Name = "InstallCalKitDialog1VectorStar";
                this.installCalKitDialog1VectorStar.DisplayController = this.displayController;

                this.installCalKitDialog3VectorStar = new InstallCalKit3DlgVectorStar();
                this.dialogCollections.Add("InstallCalKitDialog3VectorStar", this.installCalKitDialog3VectorStar);
                this.installCalKitDialog3VectorStar.Name = "InstallCalKitDialog3VectorStar";
                this.installCalKitDialog3VectorStar.DisplayController = this.displayController;
            }

            // The enabled time-domain dialog exists only on VectorStar or Krakatoa. This test is
            // the exact complement of the test on the next block, so the two never run together.
            if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.VectorStar || this.systemControl.NIVNAModel == MTEnum.NIVNAModel.Krakatoa)
            {
                this.enabledTDDlg = new EnabledTDDlg();
                this.dialogCollections.Add("EnabledTDDlg", this.enabledTDDlg);
                this.enabledTDDlg.Name = "EnabledTDDlg";
            }

            // Large block for models that are neither VectorStar nor Krakatoa, covering embedding,
            // reference plane output mode, external source triggering, factory cal, flexible cal,
            // power cal, microstrip info, adapter removal, mixed mode, source equations, network
            // extraction and more. Several of these types are built again in the Krakatoa block
            // below under the same keys; the two tests exclude each other, so each key is added
            // only once in a run. VectorStar gets none of the dialogs in this block.
            if (this.systemControl.NIVNAModel != MTEnum.NIVNAModel.VectorStar && this.systemControl.NIVNAModel != MTEnum.NIVNAModel.Krakatoa)
            {
                this.embed2PortNtwkDialog = new Embed2PortNetworkDlg();
                this.dialogCollections.Add("Embed2PortNtwkDialog", this.embed2PortNtwkDialog);
                this.embed2PortNtwkDialog.Name = "Embed2PortNtwkDialog";

                this.embedDeembedDlg = new EmbedDeembedDlg();
                this.dialogCollections.Add("EmbedDeembedDlg", this.embedDeembedDlg);
                this.embedDeembedDlg.Name = "EmbedDeembedDlg";

                this.editRPoutputModeDialog = new EditRPoutputModeDlg();
                this.dialogCollections.Add("EditRPoutputModeDialog", this.editRPoutputModeDialog);
                this.editRPoutputModeDialog.Name = "EditRPoutputModeDialog";
                // Like the power cal dialogs below, this dialog is given Channels but no display
                // controller.
                this.editRPoutputModeDialog.Channels = this.Channels;

                this.extSrcFastTriggerDlg = new ExtSrcFastTriggerDlg();
                this.dialogCollections.Add("ExtSrcFastTriggerDlg", this.extSrcFastTriggerDlg);
                this.extSrcFastTriggerDlg.Name = "ExtSrcFastTriggerDlg";

                this.enterMFGCModeDialog = new EnterMFGCModeDlg();
                this.dialogCollections.Add("EnterMFGCModeDialog", this.enterMFGCModeDialog);
                this.enterMFGCModeDialog.Name = "EnterMFGCModeDialog";

                this.factoryRcvrCalCalibrate = new FactoryRcvrCalCalibrateDlg();
                this.dialogCollections.Add("FactoryRcvrCalCalibrateDlg", this.factoryRcvrCalCalibrate);
                this.factoryRcvrCalCalibrate.Name = "FactoryRcvrCalCalibrateDlg";

                this.factoryRFCalCalibrate = new FactoryRFCalCalibrateDlg();
                this.dialogCollections.Add("FactoryRFCalCalibrateDlg", this.factoryRFCalCalibrate);
                this.factoryRFCalCalibrate.Name = "FactoryRFCalCalibrateDlg";

                this.factoryRFCalSetup = new FactoryRFCalSetupDlg();
                this.dialogCollections.Add("FactoryRFCalSetup", this.factoryRFCalSetup);
                this.factoryRFCalSetup.Name = "FactoryRFCalSetup";

                // Two flexible cal dialogs are registered, a plain one and an MP one, each under
                // its own key; neither receives Channels or a display controller here.
                this.flexCalDlg = new FlexibleCalDlg();
                this.dialogCollections.Add("FlexibleCalDlg", this.flexCalDlg);
                this.flexCalDlg.Name = "FlexibleCalDlg";

                this.flexCalDlgMP = new FlexibleCalDlgMP();
                this.dialogCollections.Add("FlexibleCalDlgMP", this.flexCalDlgMP);
                this.flexCalDlgMP.Name = "FlexibleCalDlgMP";

                this.flatPwrCalDialog = new FlatPowerCalDlg();
                this.dialogCollections.Add("FlatPwrCalDialog", this.flatPwrCalDialog);
                this.flatPwrCalDialog.Name = "FlatPwrCalDialog";
                // The flat, linear and linear-remote power cal dialogs take Channels rather than
                // the display controller; the flat and linear ones are built again under the same
                // keys for Krakatoa further down.
                this.flatPwrCalDialog.Channels = this.Channels;

                this.linearPwrCalDialog = new LinearPowerCalDlg();
                this.dialogCollections.Add("LinearPwrCalDialog", this.linearPwrCalDialog);
                this.linearPwrCalDialog.Name = "LinearPwrCalDialog";
                this.linearPwrCalDialog.Channels = this.Channels;

                this.linearPwrCalRemoteDialog = new LinearPowerCalRemoteDlg();
                this.dialogCollections.Add("LinearPwrCalRemoteDialog", this.linearPwrCalRemoteDialog);
                this.linearPwrCalRemoteDialog.Name = "LinearPwrCalRemoteDialog";
                this.linearPwrCalRemoteDialog.Channels = this.Channels;

                // From here to the end of the block each dialog receives the display controller
                // but not Channels.
                this.mcrstrpInfoDialog = new MicrostripInfoDlg();
                this.dialogCollections.Add("McrstrpInfoDialog", this.mcrstrpInfoDialog);
                this.mcrstrpInfoDialog.Name = "McrstrpInfoDialog";
                this.mcrstrpInfoDialog.DisplayController = this.displayController;

                this.manualAdapterRemovalDlg = new ManualAdapterRemovalDlg();
                this.dialogCollections.Add("ManualAdapterRemovalDlg", this.manualAdapterRemovalDlg);
                this.manualAdapterRemovalDlg.Name = "ManualAdapterRemovalDlg";
                this.manualAdapterRemovalDlg.DisplayController = this.displayController;

                this.mixedModeDialog = new MixedModeDlg();
                this.dialogCollections.Add("MixedModeDlg", this.mixedModeDialog);
                this.mixedModeDialog.Name = "MixedModeDlg";
                this.mixedModeDialog.DisplayController = this.displayController;

                this.modifySrcEqnDialog = new ModifySourceEquationDlg();
                this.dialogCollections.Add("ModifySrcEqnDialog", this.modifySrcEqnDialog);
                this.modifySrcEqnDialog.Name = "ModifySrcEqnDialog";

                this.mxpSetupDlg = new MXPSetupDlg();
                this.dialogCollections.Add("MXPSetupDlg", this.mxpSetupDlg);
                this.mxpSetupDlg.Name = "MXPSetupDlg";
                this.mxpSetupDlg.DisplayController = this.displayController;

                // Registered under the key "NbyNDlg", which differs in case from the field name
                // nbyNDlg.
                this.nbyNDlg = new NByNDlg();
                this.dialogCollections.Add("NbyNDlg", this.nbyNDlg);
                this.nbyNDlg.Name = "NbyNDlg";
                this.nbyNDlg.DisplayController = this.displayController;

                this.ntwkExtractionDlg = new NetworkExtractionDlg();
                this.dialogCollections.Add("NetworkExtractionDlg", this.ntwkExtractionDlg);
                this.ntwkExtractionDlg.Name = "NetworkExtractionDlg";
                this.ntwkExtractionDlg.DisplayController = this.displayController;

                // Three network extraction dialogs are registered side by side, a plain one and
                // two main ones, under separate keys so each can be looked up on its own.
                this.ntwkExtractionMainDlg = new NetworkExtractionMainDlg();
                this.dialogCollections.Add("NetworkExtractionMainDlg", this.ntwkExtractionMainDlg);
                this.ntwkExtractionMainDlg.Name = "NetworkExtractionMainDlg";
                this.ntwkExtractionMainDlg.DisplayController = this.displayController;

                this.ntwkExtraction2PMainDlg = new NetworkExtraction2PMainDlg();
                this.dialogCollections.Add("NetworkExtraction2PMainDlg", this.ntwkExtraction2PMainDlg);
                this.ntwkExtraction2PMainDlg.Name = "NetworkExtraction2PMainDlg";
                this.ntwkExtraction2PMainDlg.DisplayController = this.displayController;
            }

            // Krakatoa-only block. TriggerSetupDlg and SourceCalDlg appear nowhere else in this
            // method, so only Krakatoa has them. The other five types here repeat ones from the
            // block for the remaining models, under the same keys and with the same Channels or
            // display controller assignments, so code that looks them up by key works on both
            // those models and Krakatoa but not on VectorStar.
            if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.Krakatoa)
            {
                this.enterMFGCModeDialog = new EnterMFGCModeDlg();
                this.dialogCollections.Add("EnterMFGCModeDialog", this.enterMFGCModeDialog);
                this.enterMFGCModeDialog.Name = "EnterMFGCModeDialog";

                this.triggerSetupDialog = new TriggerSetupDlg();
                this.dialogCollections.Add("TriggerSetupDlg", this.triggerSetupDialog);
                this.triggerSetupDialog.Name = "TriggerSetupDlg";

                this.embedDeembedDlg = new EmbedDeembedDlg();
                this.dialogCollections.Add("EmbedDeembedDlg", this.embedDeembedDlg);
                this.embedDeembedDlg.Name = "EmbedDeembedDlg";

                // Same key as in the block for the remaining models and likewise given the display
                // controller, so a lookup of "ManualAdapterRemovalDlg" behaves alike on both.
                this.manualAdapterRemovalDlg = new ManualAdapterRemovalDlg();
                this.dialogCollections.Add("ManualAdapterRemovalDlg", this.manualAdapterRemovalDlg);
                this.manualAdapterRemovalDlg.Name = "ManualAdapterRemovalDlg";
                this.manualAdapterRemovalDlg.DisplayController = this.displayController;

                this.srcCalDialog = new SourceCalDlg();
                this.dialogCollections.Add("SourceCalDialog", this.srcCalDialog);
                this.srcCalDialog.Name = "SourceCalDialog";

                this.flatPwrCalDialog = new FlatPowerCalDlg();
                this.dialogCollections.Add("FlatPwrCalDialog", this.flatPwrCalDialog);
                this.flatPwrCalDialog.Name = "FlatPwrCalDialog";
                this.flatPwrCalDialog.Channels = this.Channels;

                this.linearPwrCalDialog = new LinearPowerCalDlg();
                this.dialogCollections.Add("LinearPwrCalDialog", this.linearPwrCalDialog);
                this.linearPwrCalDialog.Name = "LinearPwrCalDialog";
                this.linearPwrCalDialog.Channels = this.Channels;
            }

            // Cal setup families for models that are neither VectorStar nor Krakatoa: one-port,
            // one-path two-port and two-port dialogs, combining a method (SOLX, triple offset,
            // response, LRL, reflection, transmission) with a medium (coaxial, microstrip,
            // waveguide). Every one of them receives the display controller and none receives
            // Channels.
            if (this.systemControl.NIVNAModel != MTEnum.NIVNAModel.VectorStar && this.systemControl.NIVNAModel != MTEnum.NIVNAModel.Krakatoa)
            {
                this.onePortSOLXCoaxDialog = new OnePortCalSetupSOLXCoaxialDlg();
                this.dialogCollections.Add("OnePortSOLXCoaxDialog", this.onePortSOLXCoaxDialog);
                // The Name set here, "OnePortSOLXCOaxDialog", differs in letter case from the key
                // "OnePortSOLXCoaxDialog". Code that finds the dialog by key must use the key
                // string; a case-sensitive comparison against Name will not match it.
                this.onePortSOLXCoaxDialog.Name = "OnePortSOLXCOaxDialog";
                this.onePortSOLXCoaxDialog.DisplayController = this.displayController;

                this.onePortSSSCoaxDialog = new OnePortCalSetupTripleOffsetCoaxialDlg();
                this.dialogCollections.Add("OnePortSSSCoaxDialog", this.onePortSSSCoaxDialog);
                this.onePortSSSCoaxDialog.Name = "OnePortSSSCoaxDialog";
                this.onePortSSSCoaxDialog.DisplayController = this.displayController;

                this.onePortSOLXMcrstrpDialog = new OnePortCalSetupSOLXMicrostripDlg();
                this.dialogCollections.Add("OnePortSOLXMcrstrpDialog", this.onePortSOLXMcrstrpDialog);
                this.onePortSOLXMcrstrpDialog.Name = "OnePortSOLXMcrstrpDialog";
                this.onePortSOLXMcrstrpDialog.DisplayController = this.displayController;

                this.onePortSSSMcrstrpDialog = new OnePortCalSetupTripleOffsetMicrostripDlg();
                this.dialogCollections.Add("OnePortSSSMcrstrpDialog", this.onePortSSSMcrstrpDialog);
                this.onePortSSSMcrstrpDialog.Name = "OnePortSSSMcrstrpDialog";
                this.onePortSSSMcrstrpDialog.DisplayController = this.displayController;

                this.onePortSOLXWvgdDialog = new OnePortCalSetupSOLXWaveguideDlg();
                this.dialogCollections.Add("OnePortSOLXWvgdDialog", this.onePortSOLXWvgdDialog);
                this.onePortSOLXWvgdDialog.Name = "OnePortSOLXWvgdDialog";
                this.onePortSOLXWvgdDialog.DisplayController = this.displayController;

                this.onePortSSSWvgdDialog = new OnePortCalSetupTripleOffsetWaveguideDlg();
                this.dialogCollections.Add("OnePortSSSWvgdDialog", this.onePortSSSWvgdDialog);
                this.onePortSSSWvgdDialog.Name = "OnePortSSSWvgdDialog";
                this.onePortSSSWvgdDialog.DisplayController = this.displayController;

                // The one-path two-port dialogs mirror the one-port set: SOLX and triple offset,
                // each in coaxial, microstrip and waveguide, six in all.
                this.onePthTwoPrtSOLXCoaxDialog = new OnePathTwoPortSOLXCoaxialDlg();
                this.dialogCollections.Add("OnePthTwoPrtSOLXCoaxDialog", this.onePthTwoPrtSOLXCoaxDialog);
                this.onePthTwoPrtSOLXCoaxDialog.Name = "OnePthTwoPrtSOLXCoaxDialog";
                this.onePthTwoPrtSOLXCoaxDialog.DisplayController = this.displayController;

                this.onePthTwoPrtSOLXMcrstrpDialog = new OnePathTwoPortSOLXMicrostripDlg();
                this.dialogCollections.Add("OnePthTwoPrtSOLXMcrstrpDialog", this.onePthTwoPrtSOLXMcrstrpDialog);
                this.onePthTwoPrtSOLXMcrstrpDialog.Name = "OnePthTwoPrtSOLXMcrstrpDialog";
                this.onePthTwoPrtSOLXMcrstrpDialog.DisplayController = this.displayController;

                this.onePthTwoPrtSOLXWvgdDialog = new OnePathTwoPortSOLXWaveguideDlg();
                this.dialogCollections.Add("OnePthTwoPrtSOLXWvgdDialog", this.onePthTwoPrtSOLXWvgdDialog);
                this.onePthTwoPrtSOLXWvgdDialog.Name = "OnePthTwoPrtSOLXWvgdDialog";
                this.onePthTwoPrtSOLXWvgdDialog.DisplayController = this.displayController;

                this.onePthTwoPrtSSSCoaxDialog = new OnePathTwoPortTripleOffsetCoaxial();
                this.dialogCollections.Add("OnePthTwoPrtSSSCoaxDialog", this.onePthTwoPrtSSSCoaxDialog);
                this.onePthTwoPrtSSSCoaxDialog.Name = "OnePthTwoPrtSSSCoaxDialog";
                this.onePthTwoPrtSSSCoaxDialog.DisplayController = this.displayController;

                this.onePthTwoPrtSSSMcrstrpDialog = new OnePathTwoPortTripleOffsetMicrostripDlg();
                this.dialogCollections.Add("OnePthTwoPrtSSSMcrstrpDialog", this.onePthTwoPrtSSSMcrstrpDialog);
                this.onePthTwoPrtSSSMcrstrpDialog.Name = "OnePthTwoPrtSSSMcrstrpDialog";
                this.onePthTwoPrtSSSMcrstrpDialog.DisplayController = this.displayController;

                this.onePthTwoPrtSSSWvgdDialog = new OnePathTwoPortTripleOffsetWaveguideDlg();
                this.dialogCollections.Add("OnePthTwoPrtSSSWvgdDialog", this.onePthTwoPrtSSSWvgdDialog);
                this.onePthTwoPrtSSSWvgdDialog.Name = "OnePthTwoPrtSSSWvgdDialog";
                this.onePthTwoPrtSSSWvgdDialog.DisplayController = this.displayController;

                // Response dialogs come in all three media for one-port use and again for two-port
                // use further down.
                this.onePortRespCoaxDialog = new OnePortResponseCoaxDlg();
                this.dialogCollections.Add("OnePortRespCoaxDialog", this.onePortRespCoaxDialog);
                this.onePortRespCoaxDialog.Name = "OnePortRespCoaxDialog";
                this.onePortRespCoaxDialog.DisplayController = this.displayController;

                this.onePortRespMcrstrpDialog = new OnePortResponseMicrostripDlg();
                this.dialogCollections.Add("OnePortRespMcrstrpDialog", this.onePortRespMcrstrpDialog);
                this.onePortRespMcrstrpDialog.Name = "OnePortRespMcrstrpDialog";
                this.onePortRespMcrstrpDialog.DisplayController = this.displayController;

                this.onePortRespWvgdDialog = new OnePortResponseWaveguideDlg();
                this.dialogCollections.Add("OnePortRespWvgdDialog", this.onePortRespWvgdDialog);
                this.onePortRespWvgdDialog.Name = "OnePortRespWvgdDialog";
                this.onePortRespWvgdDialog.DisplayController = this.displayController;

                // Two-port SOLX and triple offset setups, each in coaxial, microstrip and
                // waveguide.
                this.twoPortSOLXCoaxDialog = new TwoPortCalSetupSOLXCoaxialDlg();
                this.dialogCollections.Add("TwoPortSOLXCoaxDialog", this.twoPortSOLXCoaxDialog);
                this.twoPortSOLXCoaxDialog.Name = "TwoPortSOLXCoaxDialog";
                this.twoPortSOLXCoaxDialog.DisplayController = this.displayController;

                this.twoPortSSSCoaxDialog = new TwoPortCalSetupTripleOffsetCoaxialDlg();
                this.dialogCollections.Add("TwoPortSSSCoaxDialog", this.twoPortSSSCoaxDialog);
                this.twoPortSSSCoaxDialog.Name = "TwoPortSSSCoaxDialog";
                this.twoPortSSSCoaxDialog.DisplayController = this.displayController;

                this.twoPortSOLXMcrstrpDialog = new TwoPortCalSetupSOLXMicrostripDlg();
                this.dialogCollections.Add("TwoPortSOLXMcrstrpDialog", this.twoPortSOLXMcrstrpDialog);
                this.twoPortSOLXMcrstrpDialog.Name = "TwoPortSOLXMcrstrpDialog";
                this.twoPortSOLXMcrstrpDialog.DisplayController = this.displayController;

                this.twoPortSSSMcrstrpDialog = new TwoPortCalSetupTripleOffsetMicrostripDlg();
                this.dialogCollections.Add("TwoPortSSSMcrstrpDialog", this.twoPortSSSMcrstrpDialog);
                this.twoPortSSSMcrstrpDialog.Name = "TwoPortSSSMcrstrpDialog";
                this.twoPortSSSMcrstrpDialog.DisplayController = this.displayController;

                this.twoPortSOLXWvgdDialog = new TwoPortCalSetupSOLXWaveguideDlg();
                this.dialogCollections.Add("TwoPortSOLXWvgdDialog", this.twoPortSOLXWvgdDialog);
                this.twoPortSOLXWvgdDialog.Name = "TwoPortSOLXWvgdDialog";
                this.twoPortSOLXWvgdDialog.DisplayController = this.displayController;

                this.twoPortSSSWvgdDialog = new TwoPortCalSetupTripleOffsetWaveguideDlg();
                this.dialogCollections.Add("TwoPortSSSWvgdDialog", this.twoPortSSSWvgdDialog);
                this.twoPortSSSWvgdDialog.Name = "TwoPortSSSWvgdDialog";
                this.twoPortSSSWvgdDialog.DisplayController = this.displayController;

                // On these models the LRL coaxial setup is the
                // TwoPortCalSetupLRLCoaxialDlgVectorStar type under the key
                // "TwoPortLRLCoaxDialogVectorStar", but its Name is "TwoPortLRLCoaxDialog".
                // Lookups go by the key; the Krakatoa counterpart is registered separately below.
                this.twoPortLRLCoaxDialogVectorStar = new TwoPortCalSetupLRLCoaxialDlgVectorStar();
                this.dialogCollections.Add("TwoPortLRLCoaxDialogVectorStar", this.twoPortLRLCoaxDialogVectorStar);
                this.twoPortLRLCoaxDialogVectorStar.Name = "TwoPortLRLCoaxDialog";
                this.twoPortLRLCoaxDialogVectorStar.DisplayController = this.displayController;

                this.twoPortLRLMcrstrpDialog = new TwoPortCalSetupLRLMicrostripDlg();
                this.dialogCollections.Add("TwoPortLRLMcrstrpDialog", this.twoPortLRLMcrstrpDialog);
                this.twoPortLRLMcrstrpDialog.Name = "TwoPortLRLMcrstrpDialog";
                this.twoPortLRLMcrstrpDialog.DisplayController = this.displayController;

                this.twoPortLRLWvgdDialog = new TwoPortCalSetupLRLWaveguideDlg();
                this.dialogCollections.Add("TwoPortLRLWvgdDialog", this.twoPortLRLWvgdDialog);
                this.twoPortLRLWvgdDialog.Name = "TwoPortLRLWvgdDialog";
                this.twoPortLRLWvgdDialog.DisplayController = this.displayController;

                // Two-port reflection setups in SOLX and triple offset forms, across coaxial,
                // microstrip and waveguide.
                this.twoPortReflSOLXCoaxDialog = new TwoPortReflectionSOLXCoaxialDlg();
                this.dialogCollections.Add("TwoPortReflSOLXCoaxDialog", this.twoPortReflSOLXCoaxDialog);
                this.twoPortReflSOLXCoaxDialog.Name = "TwoPortReflSOLXCoaxDialog";
                this.twoPortReflSOLXCoaxDialog.DisplayController = this.displayController;

                this.twoPortReflSOLXMcrstrpDialog = new TwoPortReflectionSOLXMicrostripDlg();
                this.dialogCollections.Add("TwoPortReflSOLXMcrstrpDialog", this.twoPortReflSOLXMcrstrpDialog);
                this.twoPortReflSOLXMcrstrpDialog.Name = "TwoPortReflSOLXMcrstrpDialog";
                this.twoPortReflSOLXMcrstrpDialog.DisplayController = this.displayController;

                this.twoPortReflSOLXWvgdDialog = new TwoPortReflectionSOLXWaveguideDlg();
                this.dialogCollections.Add("TwoPortReflSOLXWvgdDialog", this.twoPortReflSOLXWvgdDialog);
                this.twoPortReflSOLXWvgdDialog.Name = "TwoPortReflSOLXWvgdDialog";
                this.twoPortReflSOLXWvgdDialog.DisplayController = this.displayController;

                this.twoPortReflSSSCoaxDialog = new TwoPortReflectionTripleOffsetCoaxialDlg();
                this.dialogCollections.Add("TwoPortReflSSSCoaxDialog", this.twoPortReflSSSCoaxDialog);
                this.twoPortReflSSSCoaxDialog.Name = "TwoPortReflSSSCoaxDialog";
                this.twoPortReflSSSCoaxDialog.DisplayController = this.displayController;

                this.twoPortReflSSSMcrstrpDialog = new TwoPortReflectionTripleOffsetMicrostripDlg();
                this.dialogCollections.Add("TwoPortReflSSSMcrstrpDialog", this.twoPortReflSSSMcrstrpDialog);
                this.twoPortReflSSSMcrstrpDialog.Name = "TwoPortReflSSSMcrstrpDialog";
                this.twoPortReflSSSMcrstrpDialog.DisplayController = this.displayController;

                this.twoPortReflSSSWvgdDialog = new TwoPortReflectionTripleOffsetWaveguideDlg();
                this.dialogCollections.Add("TwoPortReflSSSWvgdDialog", this.twoPortReflSSSWvgdDialog);
                this.twoPortReflSSSWvgdDialog.Name = "TwoPortReflSSSWvgdDialog";
                this.twoPortReflSSSWvgdDialog.DisplayController = this.displayController;

                // Transmission setups exist only for coaxial and microstrip; no waveguide
                // transmission dialog is built, unlike the response set that follows.
                this.twoPortTransCoaxDialog = new TwoPortTransmissionCoaxDlg();
                this.dialogCollections.Add("TwoPortTransCoaxDialog", this.twoPortTransCoaxDialog);
                this.twoPortTransCoaxDialog.Name = "TwoPortTransCoaxDialog";
                this.twoPortTransCoaxDialog.DisplayController = this.displayController;

                this.twoPortTransMcrstrpDialog = new TwoPortTransmissionMicrostripDlg();
                this.dialogCollections.Add("TwoPortTransMcrstrpDialog", this.twoPortTransMcrstrpDialog);
                this.twoPortTransMcrstrpDialog.Name = "TwoPortTransMcrstrpDialog";
                this.twoPortTransMcrstrpDialog.DisplayController = this.displayController;

                this.twoPortRespCoaxDialog = new TwoPortResponseCoaxDlg();
                this.dialogCollections.Add("TwoPortRespCoaxDialog", this.twoPortRespCoaxDialog);
                this.twoPortRespCoaxDialog.Name = "TwoPortRespCoaxDialog";
                this.twoPortRespCoaxDialog.DisplayController = this.displayController;

                this.twoPortRespMcrstrpDialog = new TwoPortResponseMicrostripDlg();
                this.dialogCollections.Add("TwoPortRespMcrstrpDialog", this.twoPortRespMcrstrpDialog);
                this.twoPortRespMcrstrpDialog.Name = "TwoPortRespMcrstrpDialog";
                this.twoPortRespMcrstrpDialog.DisplayController = this.displayController;

                this.twoPortRespWvgdDialog = new TwoPortResponseWaveguideDlg();
                this.dialogCollections.Add("TwoPortRespWvgdDialog", this.twoPortRespWvgdDialog);
                this.twoPortRespWvgdDialog.Name = "TwoPortRespWvgdDialog";
                this.twoPortRespWvgdDialog.DisplayController = this.displayController;
            }

            // Krakatoa-only LRL coaxial setup and one-band LO level cal. Their keys end in
            // "Krakatoa", distinct from the "TwoPortLRLCoaxDialogVectorStar" and
            // "OneBndLOLvlCalDialog" keys used on the remaining models, and VectorStar gets
            // neither.
            if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.Krakatoa)
            {
                this.twoPortLRLCoaxDialogKrakatoa = new TwoPortCalSetupLRLCoaxialDlgKrakatoa();
                this.dialogCollections.Add("TwoPortLRLCoaxDialogKrakatoa", this.twoPortLRLCoaxDialogKrakatoa);
                this.twoPortLRLCoaxDialogKrakatoa.Name = "TwoPortLRLCoaxDialogKrakatoa";
                this.twoPortLRLCoaxDialogKrakatoa.DisplayController = this.displayController;

                this.oneBndLvlCalDialogKrakatoa = new OneBandLOLevelCalDlgKrakatoa();
                this.dialogCollections.Add("OneBndLOLvlCalDialogKrakatoa", this.oneBndLvlCalDialogKrakatoa);
                this.oneBndLvlCalDialogKrakatoa.Name = "OneBndLOLvlCalDialogKrakatoa";
            }

            // One-band ALC, LO level and modular BB LO level cal dialogs exist only on the
            // remaining models. None receives Channels or a display controller.
            if (this.systemControl.NIVNAModel != MTEnum.NIVNAModel.VectorStar && this.systemControl.NIVNAModel != MTEnum.NIVNAModel.Krakatoa)
            {
                this.oneBndABMBbAlcCalDialog = new OneBandABMBBAlcCalDlg();
                this.dialogCollections.Add("OneBandABMBBAlcCalDlg", this.oneBndABMBbAlcCalDialog);
                this.oneBndABMBbAlcCalDialog.Name = "OneBandABMBBAlcCalDlg";

                this.oneBndLvlCalDialog = new OneBandLOLevelCalDlg();
                this.dialogCollections.Add("OneBndLOLvlCalDialog", this.oneBndLvlCalDialog);
                this.oneBndLvlCalDialog.Name = "OneBndLOLvlCalDialog";

                this.oneBndModularBBCalDialog = new OneBandModularBBLOLevelCalDlg();
                this.dialogCollections.Add("OneBndModularBBLOLvlCalDialog", this.oneBndModularBBCalDialog);
                this.oneBndModularBBCalDialog.Name = "OneBndModularBBLOLvlCalDialog";
            }

            if (this.systemControl.NIVNAModel != MTEnum.NIVNAModel.VectorStar && this.systemControl.NIVNAModel != MTEnum.NIVNAModel.Krakatoa)
            {
                // Reinitialize-frequency-table dialog, built only on models that are neither
                // VectorStar nor Krakatoa.
                this.reinitializeFreqTableDialog = new ReinitializeFreqTableDlg();
                this.dialogCollections.Add("ReinitializeFreqTableDialog", this.reinitializeFreqTableDialog);
                this.reinitializeFreqTableDialog.Name = "ReinitializeFreqTableDialog";
            }

            // Three-way split for restoring factory coefficients and saving a cal kit. VectorStar
            // gets the plain types, Krakatoa the Krakatoa types plus the power-meter-not-detected
            // dialog, and the remaining models the VectorStar-suffixed types under keys ending in
            // "VectorStar".
            if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.VectorStar)
            {
                this.rstrFctryCoefDialog = new RestoreFactoryCoefDlg();
                this.dialogCollections.Add("RstrFctryCoefDialog", this.rstrFctryCoefDialog);
                this.rstrFctryCoefDialog.Name = "RstrFctryCoefDialog";
                this.rstrFctryCoefDialog.DisplayController = this.displayController;

                this.saveCalKitDialog = new SaveCalKitDlg();
                this.dialogCollections.Add("SaveCalKitDialog", this.saveCalKitDialog);
                this.saveCalKitDialog.Name = "SaveCalKitDialog";
                this.saveCalKitDialog.DisplayController = this.displayController;
            }
            else if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.Krakatoa)
            {
                // The power-meter-not-detected dialog is built only in this Krakatoa branch, so
                // its key is absent on every other model.
                this.pwrMtrNotDetectDialog = new PowerMeterNotDetectedDlg();
                this.dialogCollections.Add("PwrMtrNotDetectDialog", this.pwrMtrNotDetectDialog);
                this.pwrMtrNotDetectDialog.Name = "PwrMtrNotDetectDialog";

                this.rstrFctryCoefDialogKrakatoa = new RestoreFactoryCoefDlgKrakatoa();
                this.dialogCollections.Add("RstrFctryCoefDialogKrakatoa", this.rstrFctryCoefDialogKrakatoa);
                this.rstrFctryCoefDialogKrakatoa.Name = "RstrFctryCoefDialogKrakatoa";
                this.rstrFctryCoefDialogKrakatoa.DisplayController = this.displayController;

                this.saveCalKitDialogKrakatoa = new SaveCalKitDlgKrakatoa();
                this.dialogCollections.Add("SaveCalKitDialogKrakatoa", this.saveCalKitDialogKrakatoa);
                this.saveCalKitDialogKrakatoa.Name = "SaveCalKitDialogKrakatoa";
                this.saveCalKitDialogKrakatoa.DisplayController = this.displayController;
            }
            else
            {
                this.rstrFctryCoefDialogVectorStar = new RestoreFactoryCoefDlgVectorStar();
                this.dialogCollections.Add("RstrFctryCoefDialogVectorStar", this.rstrFctryCoefDialogVectorStar);
                this.rstrFctryCoefDialogVectorStar.Name = "RstrFctryCoefDialogVectorStar";
                this.rstrFctryCoefDialogVectorStar.DisplayController = this.displayController;

                this.saveCalKitDialogVectorStar = new SaveCalKitDlgVectorStar();
                this.dialogCollections.Add("SaveCalKitDialogVectorStar", this.saveCalKitDialogVectorStar);
                this.saveCalKitDialogVectorStar.Name = "SaveCalKitDialogVectorStar";
                this.saveCalKitDialogVectorStar.DisplayController = this.displayController;
            }

            // A standard WinForms OpenFileDialog, kept only in recallDialog. It is not added to
            // dialogCollections, so it cannot be found by key, gets no Name, Channels or display
            // controller, and is skipped by the ChangeDialogEvent loop below.
            this.recallDialog = new OpenFileDialog();

            // The reference plane dialog is built on every model and receives the display
            // controller.
            this.referencePlaneDialog = new ReferencePlaneDlg();
            this.dialogCollections.Add("ReferencePlaneDlg", this.referencePlaneDialog);
            this.referencePlaneDialog.Name = "ReferencePlaneDlg";
            this.referencePlaneDialog.DisplayController = this.displayController;

            // Like recallDialog, a standard SaveFileDialog held only in its field and never
            // registered in the collection or wired to ChangeDialogEvent.
            this.saveDialog = new SaveFileDialog();

            // The SOLX standard info dialog is built on every model; the offset short and triple
            // offset short info dialogs that follow exist only on the remaining models.
            this.stndrdInfoSOLXDialog = new StandardInfoSOLXDlg();
            this.dialogCollections.Add("StndrdInfoSOLXDialog", this.stndrdInfoSOLXDialog);
            this.stndrdInfoSOLXDialog.Name = "StndrdInfoSOLXDialog";
            this.stndrdInfoSOLXDialog.DisplayController = this.displayController;

            if (this.systemControl.NIVNAModel != MTEnum.NIVNAModel.VectorStar && this.systemControl.NIVNAModel != MTEnum.NIVNAModel.Krakatoa)
            {
                this.stndrdInfoSSLDialog = new StandardInfoOffsetShortDlg();
                this.dialogCollections.Add("StndrdInfoSSLDialog", this.stndrdInfoSSLDialog);
                this.stndrdInfoSSLDialog.Name = "StndrdInfoSSLDialog";
                this.stndrdInfoSSLDialog.DisplayController = this.displayController;

                this.stndrdInfoSSSDialog = new StandardInfoTripleOffsetShortDlg();
                this.dialogCollections.Add("StndrdInfoSSSDialog", this.stndrdInfoSSSDialog);
                this.stndrdInfoSSSDialog.Name = "StndrdInfoSSSDialog";
                this.stndrdInfoSSSDialog.DisplayController = this.displayController;
            }

            // Self-test dialog split: Krakatoa gets SelfTestDlg under "SelfTestDialog", VectorStar
            // gets SelfTestDlgVesuvius under "SelfTestDialogVesuvius", and the remaining models
            // get no self-test dialog from this method.
            if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.Krakatoa)
            {
                this.selfTestDialog = new SelfTestDlg();
                this.dialogCollections.Add("SelfTestDialog", this.selfTestDialog);
                this.selfTestDialog.Name = "SelfTestDialog";
                this.selfTestDialog.DisplayController = this.displayController;
            }
            else if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.VectorStar)
            {
                this.selfTestDialogVesuvius = new SelfTestDlgVesuvius();
                this.dialogCollections.Add("SelfTestDialogVesuvius", this.selfTestDialogVesuvius);
                this.selfTestDialogVesuvius.Name = "SelfTestDialogVesuvius";
                this.selfTestDialogVesuvius.DisplayController = this.displayController;
            }

            // Block for models that are neither VectorStar nor Krakatoa: SnP setup, source ALC
            // level DAC and verification dialogs, SQM power cal, and the time-domain advanced
            // window and gate setups.
            if (this.systemControl.NIVNAModel != MTEnum.NIVNAModel.VectorStar && this.systemControl.NIVNAModel != MTEnum.NIVNAModel.Krakatoa)
            {
                this.snpSetupDlg = new SnPSetupDlg();
                this.dialogCollections.Add("SnPSetupDlg", this.snpSetupDlg);
                this.snpSetupDlg.Name = "SnPSetupDlg";

                this.srcALCLvlDACAbortDialog = new SrcALCLevelDACAbortDlg();
                this.dialogCollections.Add("SrcALCLvlDACAbortDialog", this.srcALCLvlDACAbortDialog);
                this.srcALCLvlDACAbortDialog.Name = "SrcALCLvlDACAbortDialog";

                this.srcALCLvlDACSweepDialog = new SrcALCLeveLDACSweepDlg();
                this.dialogCollections.Add("SrcALCLvlDACSweepDialog", this.srcALCLvlDACSweepDialog);
                this.srcALCLvlDACSweepDialog.Name = "SrcALCLvlDACSweepDialog";

                this.srcALCVerificationDialog = new SrcALCVerificationDlg();
                this.dialogCollections.Add("SrcALCVerificationDialog", this.srcALCVerificationDialog);
                this.srcALCVerificationDialog.Name = "SrcALCVerificationDialog";

                this.sqmPowerCalDialog = new SQMPowerCalDlg();
                this.dialogCollections.Add("SqmPowerCalDialog", this.sqmPowerCalDialog);
                this.sqmPowerCalDialog.Name = "SqmPowerCalDialog";

                // The advanced window and gate setups are built here and again in the next block
                // under the same keys and with the same display controller. The two tests are
                // complements, so every model ends up with exactly one pair and each key is added
                // once.
                this.tdAdvancedWindowSetup = new TDAdvancedWindowSetupDlg();
                this.dialogCollections.Add("TDAdvancedWindowSetupDlg", this.tdAdvancedWindowSetup);
                this.tdAdvancedWindowSetup.Name = "TDAdvancedWindowSetupDlg";
                this.tdAdvancedWindowSetup.DisplayController = this.displayController;

                this.tdAdvancedGateSetup = new TDAdvancedGateSetupDlg();
                this.dialogCollections.Add("TDAdvancedGateSetupDlg", this.tdAdvancedGateSetup);
                this.tdAdvancedGateSetup.Name = "TDAdvancedGateSetupDlg";
                this.tdAdvancedGateSetup.DisplayController = this.displayController;
            }

            // VectorStar or Krakatoa block: the time-domain advanced pair plus the user-define
            // overwrite, SOLL, open and short editors. The overwrite editor appears nowhere else
            // in this method, so the remaining models do not have it.
            if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.VectorStar || this.systemControl.NIVNAModel == MTEnum.NIVNAModel.Krakatoa)
            {
                this.tdAdvancedWindowSetup = new TDAdvancedWindowSetupDlg();
                this.dialogCollections.Add("TDAdvancedWindowSetupDlg", this.tdAdvancedWindowSetup);
                this.tdAdvancedWindowSetup.Name = "TDAdvancedWindowSetupDlg";
                this.tdAdvancedWindowSetup.DisplayController = this.displayController;

                this.tdAdvancedGateSetup = new TDAdvancedGateSetupDlg();
                this.dialogCollections.Add("TDAdvancedGateSetupDlg", this.tdAdvancedGateSetup);
                this.tdAdvancedGateSetup.Name = "TDAdvancedGateSetupDlg";
                this.tdAdvancedGateSetup.DisplayController = this.displayController;

                this.userDefineOverwriteDialog = new UserDefineOverwriteDlg();
                this.dialogCollections.Add("UserDefineOverwriteDialog", this.userDefineOverwriteDialog);
                this.userDefineOverwriteDialog.Name = "UserDefineOverwriteDialog";
                this.userDefineOverwriteDialog.DisplayController = this.displayController;

                // The SOLL, open and short editors are also built for the remaining models near
                // the end, under the same keys, so together the two blocks give every model these
                // three editors.
                this.userDefineSOLLDialog = new UserDefineSOLLDlg();
                this.dialogCollections.Add("UserDefineSOLLDialog", this.userDefineSOLLDialog);
                this.userDefineSOLLDialog.Name = "UserDefineSOLLDialog";
                this.userDefineSOLLDialog.DisplayController = this.displayController;

                this.userDefineOpenDialog = new UserDefineOpenDlg();
                this.dialogCollections.Add("UserDefineOpenDialog", this.userDefineOpenDialog);
                this.userDefineOpenDialog.Name = "UserDefineOpenDialog";
                this.userDefineOpenDialog.DisplayController = this.displayController;

                this.userDefineShortDialog = new UserDefineShortDlg();
                this.dialogCollections.Add("UserDefineShortDialog", this.userDefineShortDialog);
                this.userDefineShortDialog.Name = "UserDefineShortDialog";
                this.userDefineShortDialog.DisplayController = this.displayController;
            }

            // The SSLT, SSST, waveguide and microstrip kit editors serve every model: the
            // microstrip and waveguide cal setup dialogs of the other models open them too.
            this.userDefineSSLLDialog = new UserDefineSSLLDlg();
            this.dialogCollections.Add("UserDefineSSLLDialog", this.userDefineSSLLDialog);
            this.userDefineSSLLDialog.Name = "UserDefineSSLLDialog";
            this.userDefineSSLLDialog.DisplayController = this.displayController;

            this.userDefineSSSDialog = new UserDefineSSSDlg();
            this.dialogCollections.Add("UserDefineSSSDialog", this.userDefineSSSDialog);
            this.userDefineSSSDialog.Name = "UserDefineSSSDialog";
            this.userDefineSSSDialog.DisplayController = this.displayController;

            this.userDefineWvgdSOLLDialog = new UserDefineWaveguideSOLLDlg();
            this.dialogCollections.Add("UserDefineWvgdSOLLDialog", this.userDefineWvgdSOLLDialog);
            this.userDefineWvgdSOLLDialog.Name = "UserDefineWvgdSOLLDialog";
            this.userDefineWvgdSOLLDialog.DisplayController = this.displayController;

            this.userDefineWvgdSSLLDialog = new UserDefineWaveguideSSLLDlg();
            this.dialogCollections.Add("UserDefineWvgdSSLLDialog", this.userDefineWvgdSSLLDialog);
            this.userDefineWvgdSSLLDialog.Name = "UserDefineWvgdSSLLDialog";
            this.userDefineWvgdSSLLDialog.DisplayController = this.displayController;

            this.userDefineWvgdSSSDialog = new UserDefineWaveguideSSSDlg();
            this.dialogCollections.Add("UserDefineWvgdSSSDialog", this.userDefineWvgdSSSDialog);
            this.userDefineWvgdSSSDialog.Name = "UserDefineWvgdSSSDialog";
            this.userDefineWvgdSSSDialog.DisplayController = this.displayController;

            this.userDefineMcrstrpDialog = new UserDefineMicrostripDlg();
            this.dialogCollections.Add("UserDefineMcrstrpDialog", this.userDefineMcrstrpDialog);
            this.userDefineMcrstrpDialog.Name = "UserDefineMcrstrpDialog";
            this.userDefineMcrstrpDialog.DisplayController = this.displayController;

            // Krakatoa gets the receiver cal and gain compression result viewers, the match
            // editor, its own time base cal and the two-band and one-band AB ALC cal dialogs.
            // VectorStar gets only the plain time base cal, and the remaining models get none of
            // the time base dialogs.
            if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.Krakatoa)
            {
                this.viewRcvrCalDlg = new ViewRcvrCalDlg();
                this.dialogCollections.Add("ViewRcvrCalDlg", this.viewRcvrCalDlg);
                this.viewRcvrCalDlg.Name = "ViewRcvrCalDlg";

                // The receiver cal viewer, gain compression result viewer and match editor are
                // built again for the remaining models under the same keys, so VectorStar is the
                // only model without them.
                this.viewGCResultDialog = new ViewGCResultDlg();
                this.dialogCollections.Add("ViewGCResultDialog", this.viewGCResultDialog);
                this.viewGCResultDialog.Name = "ViewGCResultDialog";

                this.userDefineMatchDialog = new UserDefineMatchDlg();
                this.dialogCollections.Add("UserDefineMatchDialog", this.userDefineMatchDialog);
                this.userDefineMatchDialog.Name = "UserDefineMatchDialog";
                this.userDefineMatchDialog.DisplayController = this.displayController;

                this.timeBaseCalDialogKrakatoa = new TimeBaseCalDlgKrakatoa();
                this.dialogCollections.Add("TimeBaseCalDialogKrakatoa", this.timeBaseCalDialogKrakatoa);
                this.timeBaseCalDialogKrakatoa.Name = "TimeBaseCalDialogKrakatoa";
                // The Krakatoa time base cal, like the plain one below, is given Channels rather
                // than the display controller; the keys differ, "TimeBaseCalDialogKrakatoa" versus
                // "TimeBaseCalDialog".
                this.timeBaseCalDialogKrakatoa.Channels = this.Channels;

                this.twoBndABAlcCalDialogKrakatoa = new TwoBandABAlcCalDlgKrakatoa();
                this.dialogCollections.Add("TwoBndABAlcCalDialogKrakatoa", this.twoBndABAlcCalDialogKrakatoa);
                this.twoBndABAlcCalDialogKrakatoa.Name = "TwoBndABAlcCalDialogKrakatoa";

                this.oneBndABAlcCalDialogKrakatoa = new OneBandABAlcCalDlgKrakatoa();
                this.dialogCollections.Add("OneBndABAlcCalDialogKrakatoa", this.oneBndABAlcCalDialogKrakatoa);
                this.oneBndABAlcCalDialogKrakatoa.Name = "OneBndABAlcCalDialogKrakatoa";
            }
            else if (this.systemControl.NIVNAModel == MTEnum.NIVNAModel.VectorStar)
            {
                this.timeBaseCalDialog = new TimeBaseCalDlg();
                this.dialogCollections.Add("TimeBaseCalDialog", this.timeBaseCalDialog);
                this.timeBaseCalDialog.Name = "TimeBaseCalDialog";
                this.timeBaseCalDialog.Channels = this.Channels;
            }

            // Last block for models that are neither VectorStar nor Krakatoa: the 10 MHz automatic
            // and manual cal, the two-band ALC, LO level and modular BB cal, the user-define
            // editors, the two viewers and the waveguide info dialogs.
            if (this.systemControl.NIVNAModel != MTEnum.NIVNAModel.VectorStar && this.systemControl.NIVNAModel != MTEnum.NIVNAModel.Krakatoa)
            {
                this.tenMHzAutoCalDialog = new TenMHzAutomaticCalDlg();
                this.dialogCollections.Add("TenMHzAutoCalDialog", this.tenMHzAutoCalDialog);
                this.tenMHzAutoCalDialog.Name = "TenMHzAutoCalDialog";

                // Of the two 10 MHz cal dialogs only the manual one receives Channels.
                this.tenMHzManualCalDialog = new TenMHzManualCalDlg();
                this.dialogCollections.Add("TenMHzManualCalDialog", this.tenMHzManualCalDialog);
                this.tenMHzManualCalDialog.Name = "TenMHzManualCalDialog";
                this.tenMHzManualCalDialog.Channels = this.Channels;

                this.twoBndABAlcCalDialog = new TwoBandABAlcCalDlg();
                this.dialogCollections.Add("TwoBndABAlcCalDialog", this.twoBndABAlcCalDialog);
                this.twoBndABAlcCalDialog.Name = "TwoBndABAlcCalDialog";

                this.twoBndLvlCalDialog = new TwoBandLOLevelCalDlg();
                this.dialogCollections.Add("TwoBndLOLvlCalDialog", this.twoBndLvlCalDialog);
                this.twoBndLvlCalDialog.Name = "TwoBndLOLvlCalDialog";

                this.twoBndModularBBCalDialog = new TwoBandModularBBLOLevelCalDlg();
                this.dialogCollections.Add("TwoBndModularBBLOLvlCalDialog", this.twoBndModularBBCalDialog);
                this.twoBndModularBBCalDialog.Name = "TwoBndModularBBLOLvlCalDialog";

                // These three editors complete the set built in the VectorStar-or-Krakatoa block
                // above, under the same keys.
                this.userDefineSOLLDialog = new UserDefineSOLLDlg();
                this.dialogCollections.Add("UserDefineSOLLDialog", this.userDefineSOLLDialog);
                this.userDefineSOLLDialog.Name = "UserDefineSOLLDialog";
                this.userDefineSOLLDialog.DisplayController = this.displayController;

                this.userDefineOpenDialog = new UserDefineOpenDlg();
                this.dialogCollections.Add("UserDefineOpenDialog", this.userDefineOpenDialog);
                this.userDefineOpenDialog.Name = "UserDefineOpenDialog";
                this.userDefineOpenDialog.DisplayController = this.displayController;

                this.userDefineShortDialog = new UserDefineShortDlg();
                this.dialogCollections.Add("UserDefineShortDialog", this.userDefineShortDialog);
                this.userDefineShortDialog.Name = "UserDefineShortDialog";
                this.userDefineShortDialog.DisplayController = this.displayController;

                // The waveguide open, short and parameter editors are built only on the remaining
                // models; on VectorStar and Krakatoa their keys are absent and their fields are
                // not assigned by this method.
                this.userDefineWvgdOpenDialog = new UserDefineWaveguideOpenDlg();
                this.dialogCollections.Add("UserDefineWvgdOpenDialog", this.userDefineWvgdOpenDialog);
                this.userDefineWvgdOpenDialog.Name = "UserDefineWvgdOpenDialog";
                this.userDefineWvgdOpenDialog.DisplayController = this.displayController;

                this.userDefineWvgdShortDialog = new UserDefineWaveguideShortDlg();
                this.dialogCollections.Add("UserDefineWvgdShortDialog", this.userDefineWvgdShortDialog);
                this.userDefineWvgdShortDialog.Name = "UserDefineWvgdShortDialog";
                this.userDefineWvgdShortDialog.DisplayController = this.displayController;

                this.userDefineWvgdParamDialog = new UserDefineWaveguideParamDlg();
                this.dialogCollections.Add("UserDefineWvgdParamDialog", this.userDefineWvgdParamDialog);
                this.userDefineWvgdParamDialog.Name = "UserDefineWvgdParamDialog";
                this.userDefineWvgdParamDialog.DisplayController = this.displayController;

                this.userDefineMatchDialog = new UserDefineMatchDlg();
                this.dialogCollections.Add("UserDefineMatchDialog", this.userDefineMatchDialog);
                this.userDefineMatchDialog.Name = "UserDefineMatchDialog";
                this.userDefineMatchDialog.DisplayController = this.displayController;

                this.viewRcvrCalDlg = new ViewRcvrCalDlg();
                this.dialogCollections.Add("ViewRcvrCalDlg", this.viewRcvrCalDlg);
                this.viewRcvrCalDlg.Name = "ViewRcvrCalDlg";

                this.viewGCResultDialog = new ViewGCResultDlg();
                this.dialogCollections.Add("ViewGCResultDialog", this.viewGCResultDialog);
                this.viewGCResultDialog.Name = "ViewGCResultDialog";

                // The waveguide SSL and SSS info dialogs exist only here; on VectorStar or
                // Krakatoa these keys are absent.
                this.wvgdInfoSSLDialog = new WaveguideInfoSSLDlg();
                this.dialogCollections.Add("WvgdInfoSSLDialog", this.wvgdInfoSSLDialog);
                this.wvgdInfoSSLDialog.Name = "WvgdInfoSSLDialog";
                this.wvgdInfoSSLDialog.DisplayController = this.displayController;

                this.wvgdInfoSSSDialog = new WaveguideInfoSSSDlg();
                this.dialogCollections.Add("WvgdInfoSSSDialog", this.wvgdInfoSSSDialog);
                this.wvgdInfoSSSDialog.Name = "WvgdInfoSSSDialog";
                this.wvgdInfoSSSDialog.DisplayController = this.displayController;
            }

            // The about dialog is the only dialog in this method that receives systemControl. Next
            // it is looked up through DialogCollection by its "AboutDialog" key and handed
            // dialogCollections, which by now holds every dialog registered above, and
            // ActiveDialogName is cleared so no dialog counts as active before one is shown.
            this.aboutDialog.SystemControl = this.systemControl;

            //making dialogs dependant knows about other dialogs
            this.DialogCollection["AboutDialog"].DialogCollections = this.dialogCollections;

            //populate ActiveDialogName
            ActiveDialogName = "";

            // Every time a dialog appears the dialog will update its controller its appearance status,
            // after a dialog is displayed, its dialog items will also be updated by its controller

            foreach (KeyValuePair<string, IDialog> dialogItem in this.dialogCollections)
            {
                // Each entry's ChangeDialogEvent is bound to the controller's own
                // ChangeDialogEvent method, so every registered dialog reports its changes to the
                // same handler. Because this loop walks the collection as it is now, any dialog
                // added later would not be wired, and the two file dialogs, which were never
                // added, are not wired either.
                dialogItem.Value.ChangeDialogEvent += new EventHandler(ChangeDialogEvent);
            }

            // Only the password dialog is told to listen for preset events; the field was assigned
            // on every model path, so this call always has an object to act on.
            this.diagnosticPassword.ListenToPresetEvent();
            // The flag is set before the controller subscribes to the preset event, so it is true
            // even if that subscription throws and is caught below.
            dialogCreated = true;

            //Listen to preset event
            try
            {
                //Listen to preset event
                SystemControl.PresetStateChangeEvent += new EventHandler<OneParamEventArg<MTEnum.PresetStateEnum>>(SystemControl_PresetStateChangeEvent);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so CreateDialogs returns normally with
                // every dialog built and wired, but the controller is then not subscribed to
                // preset state changes.
                WriteErrorToEventLog("Exception caught when trying to listen to preset event in DialogController.cs", ex);
            }
        }
    }

    #endregion
}
