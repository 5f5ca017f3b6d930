namespace SolriFen.MenuComponents
{
    using SolriFen.MenuComponents.KrakatoaMenus;
    using SolriFen.MenuComponents.Menus;
    using SolriFen.MenuComponents.Menus.BroadBandMMWave;
    using SolriFen.MenuComponents.Menus.Diagnostics;
    using SolriFen.MenuComponents.Menus.Display.GainCompression;
    using SolriFen.MenuComponents.Menus.MultipleSource;
    using SolriFen.MenuComponents.Menus.Response;
    using SolriFen.MenuComponents.VectorStarMenus;
    using AC_MiddleTierPublic;

    /// <summary>
    /// The default menu access controller.
    /// </summary>
    public partial class MenuController
    {
        #region Private methods

        /// <summary>
        /// Create the Response related objects
        /// </summary>
        private void CreateResponseObjects()
        {
            // Every step here reads SystemControl.NIVNAModel or m_bIsMultiPortMode, so
            // SystemControl must be assigned first. Its setter is what loads m_bIsMultiPortMode
            // from the configuration. Exactly one of the three branches runs. Each registers under
            // the same two keys, "ResponseMenuTr" and "ResponseParamMenu", so a switch by name
            // reaches whichever object the model built. The fields of the branches not taken stay
            // unassigned.
            if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.ML5530)
            {
                this.responseMenuTr = new ResponseMenuTr();
                // The second argument is kept equal to the dictionary key used in the Add that
                // follows. The third switches to the _4PortVNA variant when the external ports
                // test set is on.
                this.CreateDefaultMenuObject(this.responseMenuTr, "ResponseMenuTr",
                    m_bIsMultiPortMode ? "ResponseMenu_4PortVNA" : "ResponseMenu", GUIEnum.FrontPanelKeys.Response);
                // A dictionary Add throws on a duplicate key. Running this method a second time
                // against the same collection fails here instead of replacing the menu.
                this.menuCollections.Add("ResponseMenuTr", this.responseMenuTr);

                this.responseParamMenu = new ResponseParamMenu();
                this.CreateDefaultMenuObject(this.responseParamMenu, "ResponseParamMenu",
                    m_bIsMultiPortMode ? "UserDefinedMenu_4PortVNA" : "UserDefinedMenu", GUIEnum.FrontPanelKeys.Response);
                this.menuCollections.Add("ResponseParamMenu", this.responseParamMenu);
            }

            else if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.E5090)
            {
                // This is registered under "ResponseMenuTr", not a model-specific name, so a menu
                // switch to "ResponseMenuTr" reaches this object on E5090.
                this.responseMenuTrKrakatoa = new ResponseMenuTrKrakatoa();
                this.CreateDefaultMenuObject(this.responseMenuTrKrakatoa, "ResponseMenuTr",
                    m_bIsMultiPortMode ? "ResponseMenu_4PortVNA" : "ResponseMenu", GUIEnum.FrontPanelKeys.Response);
                this.menuCollections.Add("ResponseMenuTr", this.responseMenuTrKrakatoa);

                this.responseParamMenuKrakatoa = new ResponseParamMenuKrakatoa();
                this.CreateDefaultMenuObject(this.responseParamMenuKrakatoa, "ResponseParamMenu",
                    m_bIsMultiPortMode ? "UserDefinedMenu_4PortVNA" : "UserDefinedMenu", GUIEnum.FrontPanelKeys.Response);
                this.menuCollections.Add("ResponseParamMenu", this.responseParamMenuKrakatoa);
            }

            else
            {
                this.responseMenuTrVectorStar = new ResponseMenuTrVectorStar();
                this.CreateDefaultMenuObject(this.responseMenuTrVectorStar, "ResponseMenuTr",
                    m_bIsMultiPortMode ? "ResponseMenu_4PortVNA" : "ResponseMenu", GUIEnum.FrontPanelKeys.Response);
                this.menuCollections.Add("ResponseMenuTr", this.responseMenuTrVectorStar);

                this.responseParamMenuVectorStar = new ResponseParamMenuVectorStar();
                this.CreateDefaultMenuObject(this.responseParamMenuVectorStar, "ResponseParamMenu",
                    m_bIsMultiPortMode ? "UserDefinedMenu_4PortVNA" : "UserDefinedMenu", GUIEnum.FrontPanelKeys.Response);
                this.menuCollections.Add("ResponseParamMenu", this.responseParamMenuVectorStar);
            }


            // These menus exist only on models other than ML5530 and E5090. On those two models a
            // switch to any of these names finds no key, and ChangeActiveMenuFromMenu returns
            // Fail.
            if ((SystemControl.NIVNAModel != MTEnum.NIVNAModel.ML5530) &&
                (SystemControl.NIVNAModel != MTEnum.NIVNAModel.E5090))
            {
                this.mixedModeTwoPortMenuTr = new MixedModeTwoPortMenuTr();
                this.CreateDefaultMenuObject(this.mixedModeTwoPortMenuTr, "MixedModeTwoPortMenuTr",
                    "MixedModeMenu", GUIEnum.FrontPanelKeys.Response);
                this.menuCollections.Add("MixedModeTwoPortMenuTr", this.mixedModeTwoPortMenuTr);

                this.tracesResponseSetupMenu = new TracesResponseSetupMenu();
                // Unlike the rest of this group, the third argument is fixed rather than chosen by
                // multiport mode, and the front panel key is Display.
                this.CreateDefaultMenuObject(this.tracesResponseSetupMenu, "TracesResponseSetupMenu",
                    "ResponsesSetupMenu_4PortVNA", GUIEnum.FrontPanelKeys.Display);
                this.menuCollections.Add("TracesResponseSetupMenu", this.tracesResponseSetupMenu);

                this.externalAnalogIn1Menu = new ExternalAnalogIn1Menu();
                this.CreateDefaultMenuObject(this.externalAnalogIn1Menu, "ExternalAnalogIn1Menu",
                    m_bIsMultiPortMode ? "ExtAnalogIn1Menu_4PortVNA" : "ExtAnalogIn1Menu", GUIEnum.FrontPanelKeys.Response);
                this.menuCollections.Add("ExternalAnalogIn1Menu", this.externalAnalogIn1Menu);

                this.externalAnalogIn2Menu = new ExternalAnalogIn2Menu();
                this.CreateDefaultMenuObject(this.externalAnalogIn2Menu, "ExternalAnalogIn2Menu",
                    m_bIsMultiPortMode ? "ExtAnalogIn2Menu_4PortVNA" : "ExtAnalogIn2Menu", GUIEnum.FrontPanelKeys.Response);
                this.menuCollections.Add("ExternalAnalogIn2Menu", this.externalAnalogIn2Menu);

                this.responseMenuTr2 = new ResponseMenuTr2();
                // The third argument is fixed here as well; the _4PortVNA name is used even when
                // multiport mode is off.
                this.CreateDefaultMenuObject(this.responseMenuTr2, "ResponseMenuTr2",
                    "SingleModeMenu_4PortVNA", GUIEnum.FrontPanelKeys.Response);
                this.menuCollections.Add("ResponseMenuTr2", this.responseMenuTr2);
            }

            // From here on the menus are created for every model.
            this.responseSelMenu = new ResponseSelMenu();
            // This one is tied to the Display front panel key, while the numerator and denominator
            // menus below use Response.
            this.CreateDefaultMenuObject(this.responseSelMenu, "ResponseSelMenu", "CompParamMenu", GUIEnum.FrontPanelKeys.Display);
            this.menuCollections.Add("ResponseSelMenu", this.responseSelMenu);

            this.userDefinedNumeratorMenu = new UserDefinedNumeratorMenu();
            this.CreateDefaultMenuObject(this.userDefinedNumeratorMenu, "UserDefinedNumeratorMenu",
                m_bIsMultiPortMode ? "NumeratorMenu_4PortVNA" : "NumeratorMenu", GUIEnum.FrontPanelKeys.Response);
            this.menuCollections.Add("UserDefinedNumeratorMenu", this.userDefinedNumeratorMenu);

            this.userDefinedDenominatorMenu = new UserDefinedDenominatorMenu();
            this.CreateDefaultMenuObject(this.userDefinedDenominatorMenu, "UserDefinedDenominatorMenu",
                m_bIsMultiPortMode ? "DenominatorMenu_4PortVNA" : "DenominatorMenu", GUIEnum.FrontPanelKeys.Response);
            this.menuCollections.Add("UserDefinedDenominatorMenu", this.userDefinedDenominatorMenu);
        }

        /// <summary>
        /// Create the External Source related objects
        /// </summary>
        private void CreateExternalSrcObjects()
        {
            // Nothing in this method is registered for ML5530 or E5090, so a switch to any of
            // these names fails on those models.
            if ((SystemControl.NIVNAModel != MTEnum.NIVNAModel.ML5530) && (SystemControl.NIVNAModel != MTEnum.NIVNAModel.E5090))
            {
                this.extSrcControlMenu = new ExtSrcControlMenu();
                this.CreateDefaultMenuObject(this.extSrcControlMenu, "ExtSrcControlMenu",
                    "ExtSrcControlMenu", GUIEnum.FrontPanelKeys.Application);
                this.menuCollections.Add("ExtSrcControlMenu", this.extSrcControlMenu);

                this.externalSrcSelectionMenu = new ExternalSrcSelectionMenu();
                this.CreateDefaultMenuObject(this.externalSrcSelectionMenu, "ExternalSrcSelectionMenu",
                    "Missing Menu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("ExternalSrcSelectionMenu", this.externalSrcSelectionMenu);

                this.externalSrcSetupMenu = new ExternalSrcSetupMenu();
                this.CreateDefaultMenuObject(this.externalSrcSetupMenu, "ExternalSrcSetupMenu",
                    "ExtSrcPowerMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("ExternalSrcSetupMenu", this.externalSrcSetupMenu);

                this.externalModuleMenu = new ExternalModuleMenu();
                this.CreateDefaultMenuObject(this.externalModuleMenu, "ExternalModuleMenu",
                    "ExternalModuleMenu", GUIEnum.FrontPanelKeys.Application);
                this.menuCollections.Add("ExternalModuleMenu", this.externalModuleMenu);

                this.extSrcAddressSetupMenu = new ExtSrcAddressSetupMenu();
                this.CreateDefaultMenuObject(this.extSrcAddressSetupMenu, "ExtSrcAddressSetupMenu",
                    "ExtSrcAddrMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("ExtSrcAddressSetupMenu", this.extSrcAddressSetupMenu);

                this.extModuleCtrlMenu = new ExtModuleCtrlMenu();
                this.CreateDefaultMenuObject(this.extModuleCtrlMenu, "ExtModuleCtrlMenu",
                    "ExtModuleCtrlMenu", GUIEnum.FrontPanelKeys.Application);
                this.menuCollections.Add("ExtModuleCtrlMenu", this.extModuleCtrlMenu);

                this.extTestSetSetupMenu = new ExtTestSetSetupMenu();
                this.CreateDefaultMenuObject(this.extTestSetSetupMenu, "ExtTestSetSetupMenu",
                    "ExtTestSetSetupMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("ExtTestSetSetupMenu", this.extTestSetSetupMenu);
            }
        }

        /// <summary>
        /// Create the System related objects
        /// </summary>
        private void CreateSystemObjects()
        {
            // FileMenu is registered ahead of the model check and on every model.
            this.fileMenu = new FileMenu();
            this.CreateDefaultMenuObject(this.fileMenu, "FileMenu", "FileMenu", GUIEnum.FrontPanelKeys.File);
            this.menuCollections.Add("FileMenu", this.fileMenu);

            // Every model branch must register "MainMenu". CreateMenus sets ActiveMenuName to
            // "MainMenu", and that setter indexes the dictionary, which throws if the key is
            // missing.
            if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.E5090)
            {
                this.mainMenuKrakatoa = new MainMenuKrakatoa();
                this.CreateDefaultMenuObject(this.mainMenuKrakatoa, "MainMenu", "MainMenu", GUIEnum.FrontPanelKeys.None);
                this.menuCollections.Add("MainMenu", this.mainMenuKrakatoa);

                this.diagnosticsMenuKrakatoa = new DiagnosticsMenuKrakatoa();
                this.CreateDefaultMenuObject(this.diagnosticsMenuKrakatoa, "DiagnosticsMenu", "DiagnosticsMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("DiagnosticsMenu", this.diagnosticsMenuKrakatoa);

                this.systemUtilityMenuKrakatoa = new SystemUtilityMenuKrakatoa();
                this.CreateDefaultMenuObject(this.systemUtilityMenuKrakatoa, "SystemUtilityMenu", "UtilityMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("SystemUtilityMenu", this.systemUtilityMenuKrakatoa);

                this.utilityAutoCalCharacterizationMenuKrakatoa = new UtilityAutoCalCharacterizationMenuKrakatoa();
                this.CreateDefaultMenuObject(this.utilityAutoCalCharacterizationMenuKrakatoa,
                    "UtilityAutoCalCharacterizationMenu", "AutoCalCharacMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("UtilityAutoCalCharacterizationMenu", this.utilityAutoCalCharacterizationMenuKrakatoa);

                this.systemMenuKrakatoa = new SystemMenuKrakatoa();
                this.CreateDefaultMenuObject(this.systemMenuKrakatoa, "SystemMenu", "SystemMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("SystemMenu", this.systemMenuKrakatoa);
            }

            else if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.ML5530)
            {
                this.mainMenu = new MainMenu();
                this.CreateDefaultMenuObject(this.mainMenu, "MainMenu", "MainMenu", GUIEnum.FrontPanelKeys.None);
                this.menuCollections.Add("MainMenu", this.mainMenu);

                this.diagnosticsMenu = new DiagnosticsMenu();
                this.CreateDefaultMenuObject(this.diagnosticsMenu, "DiagnosticsMenu", "DiagnosticsMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("DiagnosticsMenu", this.diagnosticsMenu);

                this.systemUtilityMenu = new SystemUtilityMenu();
                this.CreateDefaultMenuObject(this.systemUtilityMenu, "SystemUtilityMenu", "UtilityMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("SystemUtilityMenu", this.systemUtilityMenu);

                this.utilityAutoCalCharacterizationMenu = new UtilityAutoCalCharacterizationMenu();
                this.CreateDefaultMenuObject(this.utilityAutoCalCharacterizationMenu, "UtilityAutoCalCharacterizationMenu",
                    "AutoCalCharacMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("UtilityAutoCalCharacterizationMenu", this.utilityAutoCalCharacterizationMenu);

                this.systemMenu = new SystemMenu();
                this.CreateDefaultMenuObject(this.systemMenu, "SystemMenu", "SystemMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("SystemMenu", this.systemMenu);
            }

            else
            {
                this.mainMenuVectorStar = new MainMenuVectorStar();
                this.CreateDefaultMenuObject(this.mainMenuVectorStar, "MainMenu", "MainMenu", GUIEnum.FrontPanelKeys.None);
                this.menuCollections.Add("MainMenu", this.mainMenuVectorStar);

                this.diagnosticsMenuVectorStar = new DiagnosticsMenuVectorStar();
                this.CreateDefaultMenuObject(this.diagnosticsMenuVectorStar, "DiagnosticsMenu", "DiagnosticsMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("DiagnosticsMenu", this.diagnosticsMenuVectorStar);

                this.systemUtilityMenuVectorStar = new SystemUtilityMenuVectorStar();
                this.CreateDefaultMenuObject(this.systemUtilityMenuVectorStar, "SystemUtilityMenu", "UtilityMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("SystemUtilityMenu", this.systemUtilityMenuVectorStar);

                this.utilityAutoCalCharacterizationMenuVectorStar = new UtilityAutoCalCharacterizationMenuVectorStar();
                this.CreateDefaultMenuObject(this.utilityAutoCalCharacterizationMenuVectorStar, "UtilityAutoCalCharacterizationMenu",
                    "AutoCalCharacMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("UtilityAutoCalCharacterizationMenu", this.utilityAutoCalCharacterizationMenuVectorStar);

                this.systemMenuVectorStar = new SystemMenuVectorStar();
                this.CreateDefaultMenuObject(this.systemMenuVectorStar, "SystemMenu", "SystemMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("SystemMenu", this.systemMenuVectorStar);
            }

            // "TroubleshootingMenu" is added here only when the model is neither ML5530 nor E5090.
            // The VesuviusT block below adds the same key only for ML5530, so the two never add it
            // twice.
            if ((SystemControl.NIVNAModel != MTEnum.NIVNAModel.ML5530) &&
                (SystemControl.NIVNAModel != MTEnum.NIVNAModel.E5090))
            {
                this.systemRearPanelMenu = new SystemRearPanelMenu();
                this.CreateDefaultMenuObject(this.systemRearPanelMenu, "SystemRearPanelMenu", "RearPanelOutMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("SystemRearPanelMenu", this.systemRearPanelMenu);

                this.remoteLanguageSelectionMenu = new RemoteLanguageSelectionMenu();
                this.CreateDefaultMenuObject(this.remoteLanguageSelectionMenu, "RemoteLanguageSelectionMenu",
                    "RemoteLangMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("RemoteLanguageSelectionMenu", this.remoteLanguageSelectionMenu);

                this.networkInterfaceMenu = new NetworkInterfaceMenu();
                this.CreateDefaultMenuObject(this.networkInterfaceMenu, "NetworkInterfaceMenu", "NetworkInterfMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("NetworkInterfaceMenu", this.networkInterfaceMenu);

                this.systemRemoteInterfaceMenu = new SystemRemoteInterfaceMenu();
                this.CreateDefaultMenuObject(this.systemRemoteInterfaceMenu, "SystemRemoteInterfaceMenu", "RemoteInterMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("SystemRemoteInterfaceMenu", this.systemRemoteInterfaceMenu);

                this.snpSetupMenu = new SnpSetupMenu();
                this.CreateDefaultMenuObject(this.snpSetupMenu, "SnpSetupMenu", "SnPFilesSetupMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("SnpSetupMenu", this.snpSetupMenu);

                this.maxDataPointSetupMenu = new MaxDataPointSetupMenu();
                this.CreateDefaultMenuObject(this.maxDataPointSetupMenu, "MaxDataPointSetupMenu", "MaxPointsMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("MaxDataPointSetupMenu", this.maxDataPointSetupMenu);

                this.systemAttenuatorsMenu = new SystemAttenuatorsMenu();
                this.CreateDefaultMenuObject(this.systemAttenuatorsMenu, "SystemAttenuatorsMenu", "AttenuatorsMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("SystemAttenuatorsMenu", this.systemAttenuatorsMenu);

                this.saveLoadDataFileMenu = new SaveLoadDataFileMenu();
                this.CreateDefaultMenuObject(this.saveLoadDataFileMenu, "SaveLoadDataFileMenu", "Missing Menu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("SaveLoadDataFileMenu", this.saveLoadDataFileMenu);

                this.powerOnSetupMenu = new PowerOnSetupMenu();
                this.CreateDefaultMenuObject(this.powerOnSetupMenu, "PowerOnSetupMenu", "PowerOnSetupMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("PowerOnSetupMenu", this.powerOnSetupMenu);

                this.presetSetupMenu = new PresetSetupMenu();
                this.CreateDefaultMenuObject(this.presetSetupMenu, "PresetSetupMenu", "PresetSetupMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("PresetSetupMenu", this.presetSetupMenu);

                this.peripheralTestMenu = new PeripheralTestMenu();
                this.CreateDefaultMenuObject(this.peripheralTestMenu, "PeripheralTestMenu", "Missing Menu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("PeripheralTestMenu", this.peripheralTestMenu);

                this.troubleshootingMenu = new TroubleshootingMenu();
                this.CreateDefaultMenuObject(this.troubleshootingMenu, "TroubleshootingMenu", "Missing Menu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("TroubleshootingMenu", this.troubleshootingMenu);

                this.miscSetupMenu = new MiscSetupMenu();
                this.CreateDefaultMenuObject(this.miscSetupMenu, "MiscSetupMenu", "MiscSetupMenu", GUIEnum.FrontPanelKeys.System);
                this.menuCollections.Add("MiscSetupMenu", this.miscSetupMenu);
            }

            // This block runs only for the VesuviusT instrument type. The E5090 variant uses its
            // own key, "TroubleshootingMenuKrakatoa", so it cannot collide with
            // "TroubleshootingMenu". For any other model nothing extra is added, because the block
            // above has already registered "TroubleshootingMenu".
            if (InstrumentType == GUIEnum.InstrumentType.VesuviusT)
            {
                if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.E5090)
                {
                    this.troubleshootingMenuKrakatoa = new TroubleshootingMenuKrakatoa();
                    this.CreateDefaultMenuObject(this.troubleshootingMenuKrakatoa, "TroubleshootingMenuKrakatoa", "Missing Menu", GUIEnum.FrontPanelKeys.System);
                    this.menuCollections.Add("TroubleshootingMenuKrakatoa", this.troubleshootingMenuKrakatoa);
                }

                else if (SystemControl.NIVNAModel == MTEnum.NIVNAModel.ML5530)
                {
                    // This assigns troubleshootingMenu on ML5530, where the block above skipped
                    // it.
                    this.troubleshootingMenu = new TroubleshootingMenu();
                    this.CreateDefaultMenuObject(this.troubleshootingMenu, "TroubleshootingMenu", "Missing Menu", GUIEnum.FrontPanelKeys.System);
                    this.menuCollections.Add("TroubleshootingMenu", this.troubleshootingMenu);
                }
            }

            // SystemSetupMenu is added last and without a model check, so it is present on every
            // model.
            this.systemSetupMenu = new SystemSetupMenu();
            this.CreateDefaultMenuObject(this.systemSetupMenu, "SystemSetupMenu", "SetupMenu", GUIEnum.FrontPanelKeys.System);
            this.menuCollections.Add("SystemSetupMenu", this.systemSetupMenu);
        }

        #endregion
    }
}
