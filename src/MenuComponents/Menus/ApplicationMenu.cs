/*
 * Drives the Application side menu, which holds two radio groups: one for the measurement
 * application of the active channel and one for the receiver configuration type of the current
 * application, plus setup submenu entries. A click on a radio item writes the new value to
 * ActiveChannel or CurrentApp. The cached fields change only in the two change-event handlers and
 * in updateLocalVariables, which mark the matching radio item. SubscribeEvents attaches those
 * handlers and then calls updateLocalVariables, which reads both values, applies option-based
 * visibility and troubleshooting enable state, and sets the BB/mmWave labels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AC_CommonInterfaces;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.ServerProxy;
using System.ComponentModel;


namespace SolriFen.MenuComponents.Menus
{
    public class ApplicationMenu : BaseMenuControl
    {
        #region Private Variables
        /// <summary>
        /// Last receiver configuration type read from CurrentApp. HandleSubClick compares against
        /// it to decide whether a click changed anything.
        /// </summary>
        private MTEnum.AppConfigType devType;
        private bool inTroubleshootingMode = false;
        /// <summary>
        /// Last application type read from ActiveChannel. It has the same role as devType, for the
        /// application radio group.
        /// </summary>
        private MTEnum.ApplicationEnum appType;
        #endregion

        #region Public Properties
        /// <summary>
        /// The setter switches the enable state of the multiple-source and BB/mmWave entries
        /// together. The mixer entries stay disabled in both branches. Leaving troubleshooting
        /// re-enables the BB/mmWave entries that the constructor disabled.
        /// </summary>
        private bool InTroubleShootingMode
        {
            get { return inTroubleshootingMode; }
            set
            {
                inTroubleshootingMode = value;
                if (inTroubleshootingMode)
                {
                    multipleSrcSetupSub.Enabled = false;
                    mixerSetupSub.Enabled = false;
                    BBorMMWaveSetupSub.Enabled = false;
                    appTypeMSSelection.Enabled = false;
                    appTypeMixerSelection.Enabled = false;
                    appTypeBBorMMWaveSel.Enabled = false;
                }
                else
                {
                    multipleSrcSetupSub.Enabled = true;
                    mixerSetupSub.Enabled = false;
                    BBorMMWaveSetupSub.Enabled = true;
                    appTypeMSSelection.Enabled = true;
                    appTypeMixerSelection.Enabled = false;
                    appTypeBBorMMWaveSel.Enabled = true;
                }
            }
        }
        #endregion

        #region Constructor
        public ApplicationMenu()
        {
            InitializeComponent();
            // These calls replace the single-line designer labels with two-line ones. The
            // BB/mmWave and mixer entries start disabled until the first updateLocalVariables call
            // sets the troubleshooting state. The mixer setup entry gets a blank label and no
            // submenu arrow.
            transmissionReflectionSelection.ParamLabel = "Transmission/" + Environment.NewLine + "Reflection";
            multipleSrcSetupSub.ParamLabel = "Multiple Source" + Environment.NewLine + "Setup";
            BBorMMWaveSetupSub.ParamLabel = "BB/ mmWave" + Environment.NewLine + "Setup";
            BBorMMWaveSetupSub.Enabled = false;
            appTypeBBorMMWaveSel.Enabled = false;
            appTypeMixerSelection.Enabled = false;
            mixerSetupSub.ParamLabel = " ";
            mixerSetupSub.ShowHasSubMenu = false;
            mixerSetupSub.Enabled = false;
            appTypeMixerSelection.ParamLabel = " ";
        }
        #endregion

        #region Event Handlers
        protected override void HandleSubClick(BaseRMenuItem item)
        {
            try
            {
                // The work is done on copies so that the cached fields stay untouched here. They
                // are updated only when the change event comes back.
                MTEnum.AppConfigType tempDevType = devType;
                MTEnum.ApplicationEnum tempAppType = appType;
                // The case labels must match each item's Name string exactly. Renaming an item in
                // the designer without changing its case here makes clicks on it do nothing.
                switch (item.Name)
                {
                    case "transmissionReflectionSelection":
                        transmissionReflectionSelection.ActiveItem = true;
                        tempAppType = MTEnum.ApplicationEnum.ReflectionTransmission;
                        break;
                    case "harmonicSelection":
                        harmonicSelection.ActiveItem = true;
                        tempAppType = MTEnum.ApplicationEnum.Harmonic;
                        break;
                    case "imdSelection":
                        imdSelection.ActiveItem = true;
                        tempAppType = MTEnum.ApplicationEnum.Imd;
                        break;
                    case "appTypeStdardSelection":
                        appTypeStdardSelection.ActiveItem = true;
                        tempDevType = MTEnum.AppConfigType.Standard;
                        break;
                    case "appTypeMSSelection":
                        appTypeMSSelection.ActiveItem = true;
                        tempDevType = MTEnum.AppConfigType.MultipleSource;
                        break;
                    case "appTypeMixerSelection":
                        appTypeMixerSelection.ActiveItem = true;
                        tempDevType = MTEnum.AppConfigType.Mixer;
                        break;
                    case "appTypeBBorMMWaveSel":
                        appTypeBBorMMWaveSel.ActiveItem = true;
                        tempDevType = MTEnum.AppConfigType.BroadbandOrMMWave;
                        break;
                    case "appTypeModularBB":
                        appTypeModularBB.ActiveItem = true;
                        tempDevType = MTEnum.AppConfigType.ModularBroadband;
                        break;
                }

                // Each case sets only one of the two copies, so at most one write happens per
                // click. Clicking the radio that is already selected leaves both copies equal to
                // the cached fields, so nothing is written. For example, with devType Standard,
                // clicking appTypeMSSelection leaves tempAppType equal to appType and writes
                // MultipleSource to CurrentApp.AppConfigType.
                if (tempAppType != this.appType)
                {
                    ActiveChannel.ApplicationType = tempAppType;
                }
                else if (tempDevType != this.devType)
                {
                    CurrentApp.AppConfigType = tempDevType;
                }
            }
            catch (VNAException.VNAArgumentException v)
            {
                // The setter may reject the value with a VNAArgumentException. Each listed error
                // code gets its own message box. Any other code is swallowed with no message.
                if (v.ErrorCode == VNAException.ExceptionEnum.ArgumentGenericRangeError)
                    System.Windows.Forms.MessageBox.Show(this, v.Message, "Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (v.ErrorCode == VNAException.ExceptionEnum.ArgumentValueMismatch)
                    System.Windows.Forms.MessageBox.Show(this, v.Message, "Gen. Range Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (v.ErrorCode == VNAException.ExceptionEnum.NotAllowedInTroubleshootingMode)
                    System.Windows.Forms.MessageBox.Show(this, v.Message, "Not Allowed In Troubleshooting", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                // Any other failure is logged and printed to the console instead of being shown to
                // the user.
                WriteErrorToEventLog("Exception caught in ApplicationMenu.cs", e);

                System.Console.WriteLine(e.Message);
            }
            finally
            {
                // This runs on success and on every failure path, so a click always ends with
                // SendCommit set.
                this.SendCommit = true;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// When val is false, every receiver configuration item except Standard is hidden. When val
        /// is true, only the multiple-source items are shown, and the mixer, BB/mmWave and modular
        /// items keep their current visibility.
        /// </summary>
        private void SetVisibleAppConfigItems(bool val)
        {
            if (!val)
            {
                mixerSetupSub.Visible = val;
                mixerSetupSubSeparator.Visible = val;
                BBorMMWaveSetupSub.Visible = val;
                BBorMMWaveSetupSubSeparator.Visible = val;
                appTypeBBorMMWaveSel.Visible = val;
                appTypeBBorMMWaveSelSeparator.Visible = val;
                appTypeMixerSelection.Visible = val;
                appTypeMixerSelectionSeparator.Visible = val;
                appTypeModularBB.Visible = val;
                appTypeModularBBSeparator.Visible = val;
            }
            multipleSrcSetupSub.Visible = val;
            multipleSrcSubSeparator.Visible = val;
            appTypeMSSelection.Visible = val;
            appTypeMSSelectionSeparator.Visible = val;
        }

        /// <summary>
        /// This call comes after SetVisibleAppConfigItems in updateLocalVariables. Because of that
        /// order, the modular BB option decides the final visibility of that item, even after
        /// SetVisibleAppConfigItems(false) has hidden it.
        /// </summary>
        private void SetVisibleModularBB(bool val)
        {
            appTypeModularBB.Visible = val;
            appTypeModularBBSeparator.Visible = val;
        }
        #endregion

        #region Event Methods
        /// <summary>load process selection into application menu, after the terms are updated</summary>
        protected override void updateLocalVariables()
        {
            // The steps run in a fixed order: visibility first, then radio marks from fresh
            // values, then enable state, then labels. The base refresh runs last.
            appType = ActiveChannel.ApplicationType;

            if (SystemControl.Configuration.OptionsAvailable.ReceiverOffset_007)
                SetVisibleAppConfigItems(true);
            else
                SetVisibleAppConfigItems(false);

            if (SystemControl.Configuration.OptionsAvailable.ModularBB_080)
                SetVisibleModularBB(true);
            else
                SetVisibleModularBB(false);

            //Update the App Type Selection
            SetAppType(appType);

            devType = CurrentApp.AppConfigType;
            SetAppDevType(devType);

            // Going through the property setter, not the field, is what applies the enable and
            // disable states to the items.
            InTroubleShootingMode = InTroubleShooting;

            disableBBmodeIfNeeded();

            base.updateLocalVariables();
        }

        protected override void SubscribeEvents(bool subscribe)
        {
            // After subscribing, the menu refreshes at once, so it picks up any application or
            // configuration change made while it was unsubscribed. Removing with a new delegate
            // instance works because delegates to the same target and method compare equal.
            base.SubscribeEvents(subscribe);
            if (subscribe)
            {
                ActiveChannel.ApplicationChangeEvent += new System.EventHandler(ActiveChannel_ApplicationChangeEvent);
                CurrentApp.AppDevTypeChangeEvent += new System.EventHandler(CurrentApp_AppDevTypeChangeEvent);
                updateLocalVariables();
            }
            else
            {
                ActiveChannel.ApplicationChangeEvent -= new System.EventHandler(ActiveChannel_ApplicationChangeEvent);
                CurrentApp.AppDevTypeChangeEvent -= new System.EventHandler(CurrentApp_AppDevTypeChangeEvent);
            }
        }

        private void CurrentApp_AppDevTypeChangeEvent(object sender, System.EventArgs e)
        {
            // The EventArgs is cast through object to the generic argument type. Raising this
            // event with any other argument type throws InvalidCastException here.
            ThreeParamEventArgs<MTEnum.AppConfigType> args = (ThreeParamEventArgs<MTEnum.AppConfigType>)(object)e;
            devType = args.ParamValue;
            SetAppDevType(devType);
        }

        private void ActiveChannel_ApplicationChangeEvent(object sender, System.EventArgs e)
        {
            ThreeParamEventArgs<MTEnum.ApplicationEnum> appArgs = (ThreeParamEventArgs<MTEnum.ApplicationEnum>)(object)e;
            appType = appArgs.ParamValue;
            SetAppType(appType);
        }
        #endregion

        #region Utility
        /// <summary>
        /// Only the three known applications move the radio mark. Any other value leaves the
        /// previous selection shown.
        /// </summary>
        void SetAppType(MTEnum.ApplicationEnum type)
        {
            switch (type)
            {
                case MTEnum.ApplicationEnum.ReflectionTransmission:
                    transmissionReflectionSelection.RadioSelected = true;
                    break;
                case MTEnum.ApplicationEnum.Harmonic:
                    harmonicSelection.RadioSelected = true;
                    break;
                case MTEnum.ApplicationEnum.Imd:
                    imdSelection.RadioSelected = true;
                    break;
            }
        }

        /// <summary>
        /// Unlike SetAppType, this also sets ActiveItem, so the selected configuration is
        /// highlighted as well as marked. Values outside the five cases change nothing.
        /// </summary>
        void SetAppDevType(MTEnum.AppConfigType type)
        {
            switch (type)
            {
                case MTEnum.AppConfigType.Standard:
                    appTypeStdardSelection.RadioSelected = true;
                    appTypeStdardSelection.ActiveItem = true;
                    break;
                case MTEnum.AppConfigType.MultipleSource:
                    appTypeMSSelection.RadioSelected = true;
                    appTypeMSSelection.ActiveItem = true;
                    break;
                case MTEnum.AppConfigType.Mixer:
                    appTypeMixerSelection.RadioSelected = true;
                    appTypeMixerSelection.ActiveItem = true;
                    break;
                case MTEnum.AppConfigType.BroadbandOrMMWave:
                    appTypeBBorMMWaveSel.RadioSelected = true;
                    appTypeBBorMMWaveSel.ActiveItem = true;
                    break;
                case MTEnum.AppConfigType.ModularBroadband:
                    appTypeModularBB.RadioSelected = true;
                    appTypeModularBB.ActiveItem = true;
                    break;
            }
        }

        private void nbyNFunc_Click(object sender, EventArgs e)
        {
            TableDialogController.ChangeDialog("NbyNDlg");
        }

        private void disableBBmodeIfNeeded()
        {
            if (SystemControl.Configuration.ModelType != MTEnum.Model.MilliMeterWave)
            {
                BBorMMWaveSetupSub.ParamLabel = "mmWave Setup";
                appTypeBBorMMWaveSel.ParamLabel = "mmWave";
            }
            else
            {
                BBorMMWaveSetupSub.ParamLabel = "BB/ mmWave" + Environment.NewLine + "Setup";
                appTypeBBorMMWaveSel.ParamLabel = "BB/mmWave";
            }
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose. Finalization skips
            // it and goes straight to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.transmissionReflectionSelection = new SolriFen.MenuComponents.SubRMenuItem();
            this.transmissionReflectionSelectionSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.harmonicSelection = new SolriFen.MenuComponents.SubRMenuItem();
            this.harmonicSelectionSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.imdSelection = new SolriFen.MenuComponents.SubRMenuItem();
            this.applicationSelectionGroupSeparator = new SolriFen.MenuComponents.GroupSeparator();
            this.appTypeStdardSelection = new SolriFen.MenuComponents.SubRMenuItem();
            this.appTypeStdardSelectionSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.appTypeMSSelection = new SolriFen.MenuComponents.SubRMenuItem();
            this.appTypeMSSelectionSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.appTypeMixerSelection = new SolriFen.MenuComponents.SubRMenuItem();
            this.applicationTypeGroupSeparator = new SolriFen.MenuComponents.GroupSeparator();
            this.multipleSrcSetupSub = new SolriFen.MenuComponents.SubRMenuItem();
            this.multipleSrcSubSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mixerSetupSub = new SolriFen.MenuComponents.SubRMenuItem();
            this.mixerSetupSubSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.rcvrConfigLOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.imdSelectionSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.appTypeMixerSelectionSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.rcvrConfigLabel = new System.Windows.Forms.ToolStripLabel();
            this.appTypeBBorMMWaveSel = new SolriFen.MenuComponents.SubRMenuItem();
            this.appTypeBBorMMWaveSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.BBorMMWaveSetupSub = new SolriFen.MenuComponents.SubRMenuItem();
            this.BBorMMWaveSetupSubSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.nbyNFunc = new SolriFen.MenuComponents.SubRMenuItem();
            this.nbyNFuncSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.appTypeModularBB = new SolriFen.MenuComponents.SubRMenuItem();
            this.appTypeModularBBSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.rMenuStrip.SuspendLayout();
            this.scrollablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuTitleStrip
            // 
            this.menuTitleStrip.MenuTitle = "Application";
            this.menuTitleStrip.Size = new System.Drawing.Size(198, 41);
            // 
            // rMenuStrip
            // 
            this.rMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transmissionReflectionSelection,
            this.transmissionReflectionSelectionSeparator,
            this.harmonicSelection,
            this.harmonicSelectionSeparator,
            this.imdSelection,
            this.imdSelectionSeparator,
            this.applicationSelectionGroupSeparator,
            this.rcvrConfigLabel,
            this.rcvrConfigLOSeparator,
            this.appTypeStdardSelection,
            this.appTypeStdardSelectionSeparator,
            this.appTypeMSSelection,
            this.appTypeMSSelectionSeparator,
            this.appTypeMixerSelection,
            this.appTypeMixerSelectionSeparator,
            this.appTypeBBorMMWaveSel,
            this.appTypeBBorMMWaveSelSeparator,
            this.appTypeModularBB,
            this.appTypeModularBBSeparator,
            this.applicationTypeGroupSeparator,
            this.multipleSrcSetupSub,
            this.multipleSrcSubSeparator,
            this.mixerSetupSub,
            this.mixerSetupSubSeparator,
            this.BBorMMWaveSetupSub,
            this.BBorMMWaveSetupSubSeparator,
            this.nbyNFunc,
            this.nbyNFuncSeparator});
            this.rMenuStrip.Size = new System.Drawing.Size(181, 846);
            // 
            // menuReturnStrip1
            // 
            this.menuReturnStrip1.Size = new System.Drawing.Size(198, 32);
            // 
            // scrollablePanel1
            // 
            this.scrollablePanel1.Size = new System.Drawing.Size(198, 602);
            // 
            // transmissionReflectionSelection
            // 
            this.transmissionReflectionSelection.ActiveItem = false;
            this.transmissionReflectionSelection.AutoSize = false;
            this.transmissionReflectionSelection.HasAssociatedTable = false;
            this.transmissionReflectionSelection.IsRadio = true;
            this.transmissionReflectionSelection.Name = "transmissionReflectionSelection";
            this.transmissionReflectionSelection.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.transmissionReflectionSelection.ParamLabel = "Transmission/Reflection";
            this.transmissionReflectionSelection.RadioGroupName = "ApplicationSelection";
            this.transmissionReflectionSelection.RadioSelected = true;
            this.transmissionReflectionSelection.Rollover = false;
            this.transmissionReflectionSelection.ShowChecked = false;
            this.transmissionReflectionSelection.ShowHasSubMenu = false;
            this.transmissionReflectionSelection.ShowRadio = true;
            this.transmissionReflectionSelection.Size = new System.Drawing.Size(198, 58);
            this.transmissionReflectionSelection.SubMenuName = null;
            this.transmissionReflectionSelection.TableName = null;
            this.transmissionReflectionSelection.Text = "Transmission/Reflection";
            this.transmissionReflectionSelection.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.transmissionReflectionSelection.ToolTipText = "Select T/R application";
            this.transmissionReflectionSelection.Visible = false;
            // 
            // transmissionReflectionSelectionSeparator
            // 
            this.transmissionReflectionSelectionSeparator.Name = "transmissionReflectionSelectionSeparator";
            this.transmissionReflectionSelectionSeparator.Size = new System.Drawing.Size(179, 6);
            this.transmissionReflectionSelectionSeparator.Visible = false;
            // 
            // harmonicSelection
            // 
            this.harmonicSelection.ActiveItem = false;
            this.harmonicSelection.AutoSize = false;
            this.harmonicSelection.Enabled = false;
            this.harmonicSelection.HasAssociatedTable = false;
            this.harmonicSelection.IsRadio = true;
            this.harmonicSelection.Name = "harmonicSelection";
            this.harmonicSelection.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.harmonicSelection.ParamLabel = "Harmonic";
            this.harmonicSelection.RadioGroupName = "ApplicationSelection";
            this.harmonicSelection.RadioSelected = false;
            this.harmonicSelection.Rollover = false;
            this.harmonicSelection.ShowChecked = false;
            this.harmonicSelection.ShowHasSubMenu = false;
            this.harmonicSelection.ShowRadio = true;
            this.harmonicSelection.Size = new System.Drawing.Size(198, 58);
            this.harmonicSelection.SubMenuName = null;
            this.harmonicSelection.TableName = null;
            this.harmonicSelection.Text = "Harmonic";
            this.harmonicSelection.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.harmonicSelection.ToolTipText = "Select Harmonic App.";
            this.harmonicSelection.Visible = false;
            // 
            // harmonicSelectionSeparator
            // 
            this.harmonicSelectionSeparator.Name = "harmonicSelectionSeparator";
            this.harmonicSelectionSeparator.Size = new System.Drawing.Size(179, 6);
            this.harmonicSelectionSeparator.Visible = false;
            // 
            // imdSelection
            // 
            this.imdSelection.ActiveItem = false;
            this.imdSelection.AutoSize = false;
            this.imdSelection.Enabled = false;
            this.imdSelection.HasAssociatedTable = false;
            this.imdSelection.IsRadio = true;
            this.imdSelection.Name = "imdSelection";
            this.imdSelection.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.imdSelection.ParamLabel = "IMD";
            this.imdSelection.RadioGroupName = "ApplicationSelection";
            this.imdSelection.RadioSelected = false;
            this.imdSelection.Rollover = false;
            this.imdSelection.ShowChecked = false;
            this.imdSelection.ShowHasSubMenu = false;
            this.imdSelection.ShowRadio = true;
            this.imdSelection.Size = new System.Drawing.Size(198, 58);
            this.imdSelection.SubMenuName = null;
            this.imdSelection.TableName = null;
            this.imdSelection.Text = "IMD";
            this.imdSelection.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.imdSelection.ToolTipText = "Select IMD application.";
            this.imdSelection.Visible = false;
            // 
            // applicationSelectionGroupSeparator
            // 
            this.applicationSelectionGroupSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.applicationSelectionGroupSeparator.Name = "applicationSelectionGroupSeparator";
            this.applicationSelectionGroupSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // appTypeStdardSelection
            // 
            this.appTypeStdardSelection.ActiveItem = false;
            this.appTypeStdardSelection.AutoSize = false;
            this.appTypeStdardSelection.HasAssociatedTable = false;
            this.appTypeStdardSelection.IsRadio = true;
            this.appTypeStdardSelection.Name = "appTypeStdardSelection";
            this.appTypeStdardSelection.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.appTypeStdardSelection.ParamLabel = "Standard";
            this.appTypeStdardSelection.RadioGroupName = "ApplicationTypeSelection";
            this.appTypeStdardSelection.RadioSelected = true;
            this.appTypeStdardSelection.Rollover = false;
            this.appTypeStdardSelection.ShowChecked = false;
            this.appTypeStdardSelection.ShowHasSubMenu = false;
            this.appTypeStdardSelection.ShowRadio = true;
            this.appTypeStdardSelection.Size = new System.Drawing.Size(198, 58);
            this.appTypeStdardSelection.SubMenuName = null;
            this.appTypeStdardSelection.TableName = null;
            this.appTypeStdardSelection.Text = "Standard";
            this.appTypeStdardSelection.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.appTypeStdardSelection.ToolTipText = "Set application type to Standard";
            // 
            // appTypeStdardSelectionSeparator
            // 
            this.appTypeStdardSelectionSeparator.Name = "appTypeStdardSelectionSeparator";
            this.appTypeStdardSelectionSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // appTypeMSSelection
            // 
            this.appTypeMSSelection.ActiveItem = false;
            this.appTypeMSSelection.AutoSize = false;
            this.appTypeMSSelection.HasAssociatedTable = false;
            this.appTypeMSSelection.IsRadio = true;
            this.appTypeMSSelection.Name = "appTypeMSSelection";
            this.appTypeMSSelection.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.appTypeMSSelection.ParamLabel = "Multiple Source";
            this.appTypeMSSelection.RadioGroupName = "ApplicationTypeSelection";
            this.appTypeMSSelection.RadioSelected = false;
            this.appTypeMSSelection.Rollover = false;
            this.appTypeMSSelection.ShowChecked = false;
            this.appTypeMSSelection.ShowHasSubMenu = false;
            this.appTypeMSSelection.ShowRadio = true;
            this.appTypeMSSelection.Size = new System.Drawing.Size(198, 58);
            this.appTypeMSSelection.SubMenuName = null;
            this.appTypeMSSelection.TableName = null;
            this.appTypeMSSelection.Text = "Multiple Source";
            this.appTypeMSSelection.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.appTypeMSSelection.ToolTipText = "Set application type to Multiple Source";
            // 
            // appTypeMSSelectionSeparator
            // 
            this.appTypeMSSelectionSeparator.Name = "appTypeMSSelectionSeparator";
            this.appTypeMSSelectionSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // appTypeMixerSelection
            // 
            this.appTypeMixerSelection.ActiveItem = false;
            this.appTypeMixerSelection.AutoSize = false;
            this.appTypeMixerSelection.HasAssociatedTable = false;
            this.appTypeMixerSelection.IsRadio = true;
            this.appTypeMixerSelection.Name = "appTypeMixerSelection";
            this.appTypeMixerSelection.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.appTypeMixerSelection.ParamLabel = "Mixer";
            this.appTypeMixerSelection.RadioGroupName = "ApplicationTypeSelection";
            this.appTypeMixerSelection.RadioSelected = false;
            this.appTypeMixerSelection.Rollover = false;
            this.appTypeMixerSelection.ShowChecked = false;
            this.appTypeMixerSelection.ShowHasSubMenu = false;
            this.appTypeMixerSelection.ShowRadio = true;
            this.appTypeMixerSelection.Size = new System.Drawing.Size(198, 58);
            this.appTypeMixerSelection.SubMenuName = null;
            this.appTypeMixerSelection.TableName = null;
            this.appTypeMixerSelection.Text = "Mixer";
            this.appTypeMixerSelection.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.appTypeMixerSelection.ToolTipText = "Set application type to Mixer";
            this.appTypeMixerSelection.Visible = false;
            // 
            // applicationTypeGroupSeparator
            // 
            this.applicationTypeGroupSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.applicationTypeGroupSeparator.Name = "applicationTypeGroupSeparator";
            this.applicationTypeGroupSeparator.Size = new System.Drawing.Size(179, 6);
            this.applicationTypeGroupSeparator.Visible = false;
            // 
            // multipleSrcSetupSub
            // 
            this.multipleSrcSetupSub.ActiveItem = false;
            this.multipleSrcSetupSub.AutoSize = false;
            this.multipleSrcSetupSub.HasAssociatedTable = false;
            this.multipleSrcSetupSub.Name = "multipleSrcSetupSub";
            this.multipleSrcSetupSub.NeedRedraw = true;
            this.multipleSrcSetupSub.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.multipleSrcSetupSub.ParamLabel = "Multiple Source Setup";
            this.multipleSrcSetupSub.RadioGroupName = null;
            this.multipleSrcSetupSub.RadioSelected = false;
            this.multipleSrcSetupSub.Rollover = false;
            this.multipleSrcSetupSub.ShowChecked = false;
            this.multipleSrcSetupSub.ShowHasSubMenu = true;
            this.multipleSrcSetupSub.ShowRadio = true;
            this.multipleSrcSetupSub.Size = new System.Drawing.Size(198, 58);
            this.multipleSrcSetupSub.SubMenuName = "MultipleSourceSetupMenu";
            this.multipleSrcSetupSub.TableName = null;
            this.multipleSrcSetupSub.Text = "Multiple Source Setup";
            this.multipleSrcSetupSub.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // multipleSrcSubSeparator
            // 
            this.multipleSrcSubSeparator.Name = "multipleSrcSubSeparator";
            this.multipleSrcSubSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // mixerSetupSub
            // 
            this.mixerSetupSub.ActiveItem = false;
            this.mixerSetupSub.AutoSize = false;
            this.mixerSetupSub.HasAssociatedTable = false;
            this.mixerSetupSub.Name = "mixerSetupSub";
            this.mixerSetupSub.NeedRedraw = true;
            this.mixerSetupSub.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.mixerSetupSub.ParamLabel = "Mixer Setup";
            this.mixerSetupSub.RadioGroupName = null;
            this.mixerSetupSub.RadioSelected = false;
            this.mixerSetupSub.Rollover = false;
            this.mixerSetupSub.ShowChecked = false;
            this.mixerSetupSub.ShowHasSubMenu = true;
            this.mixerSetupSub.ShowRadio = true;
            this.mixerSetupSub.Size = new System.Drawing.Size(198, 58);
            this.mixerSetupSub.SubMenuName = "MixerSetupMenu";
            this.mixerSetupSub.TableName = null;
            this.mixerSetupSub.Text = "Mixer Setup";
            this.mixerSetupSub.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.mixerSetupSub.Visible = false;
            // 
            // mixerSetupSubSeparator
            // 
            this.mixerSetupSubSeparator.Name = "mixerSetupSubSeparator";
            this.mixerSetupSubSeparator.Size = new System.Drawing.Size(179, 6);
            this.mixerSetupSubSeparator.Visible = false;
            // 
            // rcvrConfigLOSeparator
            // 
            this.rcvrConfigLOSeparator.Name = "rcvrConfigLOSeparator";
            this.rcvrConfigLOSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // imdSelectionSeparator
            // 
            this.imdSelectionSeparator.Name = "imdSelectionSeparator";
            this.imdSelectionSeparator.Size = new System.Drawing.Size(179, 6);
            this.imdSelectionSeparator.Visible = false;
            // 
            // appTypeMixerSelectionSeparator
            // 
            this.appTypeMixerSelectionSeparator.Name = "appTypeMixerSelectionSeparator";
            this.appTypeMixerSelectionSeparator.Size = new System.Drawing.Size(179, 6);
            this.appTypeMixerSelectionSeparator.Visible = false;
            // 
            // rcvrConfigLabel
            // 
            this.rcvrConfigLabel.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rcvrConfigLabel.ForeColor = System.Drawing.Color.Blue;
            this.rcvrConfigLabel.Name = "rcvrConfigLabel";
            this.rcvrConfigLabel.Size = new System.Drawing.Size(179, 19);
            this.rcvrConfigLabel.Text = "----Rcvr Config----";
            // 
            // appTypeBBorMMWaveSel
            // 
            this.appTypeBBorMMWaveSel.ActiveItem = false;
            this.appTypeBBorMMWaveSel.AutoSize = false;
            this.appTypeBBorMMWaveSel.HasAssociatedTable = false;
            this.appTypeBBorMMWaveSel.IsRadio = true;
            this.appTypeBBorMMWaveSel.Name = "appTypeBBorMMWaveSel";
            this.appTypeBBorMMWaveSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.appTypeBBorMMWaveSel.ParamLabel = "BB/mmWave";
            this.appTypeBBorMMWaveSel.RadioGroupName = "ApplicationTypeSelection";
            this.appTypeBBorMMWaveSel.RadioSelected = false;
            this.appTypeBBorMMWaveSel.Rollover = false;
            this.appTypeBBorMMWaveSel.ShowChecked = false;
            this.appTypeBBorMMWaveSel.ShowHasSubMenu = false;
            this.appTypeBBorMMWaveSel.ShowRadio = true;
            this.appTypeBBorMMWaveSel.Size = new System.Drawing.Size(198, 58);
            this.appTypeBBorMMWaveSel.SubMenuName = null;
            this.appTypeBBorMMWaveSel.TableName = null;
            this.appTypeBBorMMWaveSel.Text = "BB/mmWave";
            this.appTypeBBorMMWaveSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.appTypeBBorMMWaveSel.ToolTipText = "Set application type to Broadband or Millimeter Wave";
            this.appTypeBBorMMWaveSel.Visible = false;
            // 
            // appTypeBBorMMWaveSelSeparator
            // 
            this.appTypeBBorMMWaveSelSeparator.Name = "appTypeBBorMMWaveSelSeparator";
            this.appTypeBBorMMWaveSelSeparator.Size = new System.Drawing.Size(179, 6);
            this.appTypeBBorMMWaveSelSeparator.Visible = false;
            // 
            // BBorMMWaveSetupSub
            // 
            this.BBorMMWaveSetupSub.ActiveItem = false;
            this.BBorMMWaveSetupSub.AutoSize = false;
            this.BBorMMWaveSetupSub.HasAssociatedTable = false;
            this.BBorMMWaveSetupSub.Name = "BBorMMWaveSetupSub";
            this.BBorMMWaveSetupSub.NeedRedraw = true;
            this.BBorMMWaveSetupSub.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.BBorMMWaveSetupSub.ParamLabel = "BB/ mmWave Setup";
            this.BBorMMWaveSetupSub.RadioGroupName = null;
            this.BBorMMWaveSetupSub.RadioSelected = false;
            this.BBorMMWaveSetupSub.Rollover = false;
            this.BBorMMWaveSetupSub.ShowChecked = false;
            this.BBorMMWaveSetupSub.ShowHasSubMenu = true;
            this.BBorMMWaveSetupSub.ShowRadio = true;
            this.BBorMMWaveSetupSub.Size = new System.Drawing.Size(198, 58);
            this.BBorMMWaveSetupSub.SubMenuName = "BBorMMWaveSetupMenu";
            this.BBorMMWaveSetupSub.TableName = null;
            this.BBorMMWaveSetupSub.Text = "subRMenuItem1";
            this.BBorMMWaveSetupSub.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.BBorMMWaveSetupSub.Visible = false;
            // 
            // BBorMMWaveSetupSubSeparator
            // 
            this.BBorMMWaveSetupSubSeparator.Name = "BBorMMWaveSetupSubSeparator";
            this.BBorMMWaveSetupSubSeparator.Size = new System.Drawing.Size(179, 6);
            this.BBorMMWaveSetupSubSeparator.Visible = false;
            // 
            // nbyNFunc
            // 
            this.nbyNFunc.ActiveItem = false;
            this.nbyNFunc.AutoSize = false;
            this.nbyNFunc.HasAssociatedTable = false;
            this.nbyNFunc.Name = "nbyNFunc";
            this.nbyNFunc.NeedRedraw = true;
            this.nbyNFunc.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.nbyNFunc.ParamLabel = "NxN";
            this.nbyNFunc.RadioGroupName = null;
            this.nbyNFunc.RadioSelected = false;
            this.nbyNFunc.Rollover = false;
            this.nbyNFunc.ShowChecked = false;
            this.nbyNFunc.ShowHasSubMenu = false;
            this.nbyNFunc.ShowRadio = true;
            this.nbyNFunc.Size = new System.Drawing.Size(198, 58);
            this.nbyNFunc.SubMenuName = null;
            this.nbyNFunc.TableName = null;
            this.nbyNFunc.Text = "subRMenuItem1";
            this.nbyNFunc.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.nbyNFunc.Visible = false;
            this.nbyNFunc.Click += new System.EventHandler(this.nbyNFunc_Click);
            // 
            // nbyNFuncSeparator
            // 
            this.nbyNFuncSeparator.Name = "nbyNFuncSeparator";
            this.nbyNFuncSeparator.Size = new System.Drawing.Size(179, 6);
            this.nbyNFuncSeparator.Visible = false;
            // 
            // appTypeModularBB
            // 
            this.appTypeModularBB.ActiveItem = false;
            this.appTypeModularBB.AutoSize = false;
            this.appTypeModularBB.HasAssociatedTable = false;
            this.appTypeModularBB.IsRadio = true;
            this.appTypeModularBB.Name = "appTypeModularBB";
            this.appTypeModularBB.NeedRedraw = true;
            this.appTypeModularBB.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.appTypeModularBB.ParamLabel = "Modular BB";
            this.appTypeModularBB.RadioGroupName = "ApplicationTypeSelection";
            this.appTypeModularBB.RadioSelected = false;
            this.appTypeModularBB.Rollover = false;
            this.appTypeModularBB.ShowChecked = false;
            this.appTypeModularBB.ShowHasSubMenu = false;
            this.appTypeModularBB.ShowRadio = true;
            this.appTypeModularBB.Size = new System.Drawing.Size(198, 58);
            this.appTypeModularBB.SubMenuName = null;
            this.appTypeModularBB.TableName = null;
            this.appTypeModularBB.Text = "Modular BB";
            this.appTypeModularBB.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.appTypeModularBB.Visible = false;
            // 
            // appTypeModularBBSeparator
            // 
            this.appTypeModularBBSeparator.Name = "appTypeModularBBSeparator";
            this.appTypeModularBBSeparator.Size = new System.Drawing.Size(179, 6);
            this.appTypeModularBBSeparator.Visible = false;
            // 
            // ApplicationMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.KeyCode = GUIEnum.FrontPanelKeys.Application;
            this.MenuName = "ApplicationMenu";
            this.Name = "ApplicationMenu";
            this.Size = new System.Drawing.Size(200, 678);
            this.Title = "Application";
            this.rMenuStrip.ResumeLayout(false);
            this.scrollablePanel1.ResumeLayout(false);
            this.scrollablePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer-created items. Their order in the rMenuStrip.Items.AddRange call in
        /// InitializeComponent sets their on-screen order. The two radio groups are tied together
        /// by their RadioGroupName values.
        /// </summary>
        private SolriFen.MenuComponents.SubRMenuItem transmissionReflectionSelection;
        private System.Windows.Forms.ToolStripSeparator transmissionReflectionSelectionSeparator;
        private SolriFen.MenuComponents.SubRMenuItem harmonicSelection;
        private System.Windows.Forms.ToolStripSeparator harmonicSelectionSeparator;
        private SolriFen.MenuComponents.SubRMenuItem imdSelection;
        private SolriFen.MenuComponents.GroupSeparator applicationSelectionGroupSeparator;
        private SolriFen.MenuComponents.SubRMenuItem appTypeStdardSelection;
        private System.Windows.Forms.ToolStripSeparator appTypeStdardSelectionSeparator;
        private SolriFen.MenuComponents.SubRMenuItem appTypeMSSelection;
        private System.Windows.Forms.ToolStripSeparator appTypeMSSelectionSeparator;
        private SolriFen.MenuComponents.SubRMenuItem appTypeMixerSelection;
        private SolriFen.MenuComponents.GroupSeparator applicationTypeGroupSeparator;
        private SolriFen.MenuComponents.SubRMenuItem multipleSrcSetupSub;
        private System.Windows.Forms.ToolStripSeparator multipleSrcSubSeparator;
        private SolriFen.MenuComponents.SubRMenuItem mixerSetupSub;
        private System.Windows.Forms.ToolStripSeparator mixerSetupSubSeparator;
        private System.Windows.Forms.ToolStripSeparator rcvrConfigLOSeparator;
        private System.Windows.Forms.ToolStripSeparator imdSelectionSeparator;
        private System.Windows.Forms.ToolStripSeparator appTypeMixerSelectionSeparator;
        private System.Windows.Forms.ToolStripLabel rcvrConfigLabel;
        private SolriFen.MenuComponents.SubRMenuItem appTypeBBorMMWaveSel;
        private System.Windows.Forms.ToolStripSeparator appTypeBBorMMWaveSelSeparator;
        private SolriFen.MenuComponents.SubRMenuItem BBorMMWaveSetupSub;
        private System.Windows.Forms.ToolStripSeparator BBorMMWaveSetupSubSeparator;
        private SolriFen.MenuComponents.SubRMenuItem nbyNFunc;
        private System.Windows.Forms.ToolStripSeparator nbyNFuncSeparator;
        private SolriFen.MenuComponents.SubRMenuItem appTypeModularBB;
        private System.Windows.Forms.ToolStripSeparator appTypeModularBBSeparator;
    } // end class ApplicationMenu
} // end namespace SolriFen.MenuComponents.Menus
