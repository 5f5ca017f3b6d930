/*
 * Builds the controller's menu table for receiver setup, measurement post-processing, power,
 * channels, limit lines and bandwidth, picking concrete menu classes by SystemControl.NIVNAModel.
 * CreateMenuObjects runs the per-area Create* methods in a fixed order. It then adds
 * model-specific menus and, for Eiger and Krakatoa, rewrites the shared GUIConstants bandwidth
 * table. Each menu object is passed to CreateDefaultMenuObject and then stored in menuCollections
 * under a string key. One key is reused across models for different concrete classes, so lookups
 * by key need not know the model. The constructor prepares the dictionary, the static back
 * reference, the key-to-label map and the fields that track active menu names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Interop2;
using SolriFen.MenuComponents.Menus;
using SolriFen.MenuComponents.Menus.Response;
using SolriFen.Events;
using SolriFen.MenuComponents.Messages;
using AC_MiddleTierPublic.ObjModelKeys;
using AC_MiddleTier;
using SolriFen.MenuComponents.Menus.MultiPort;
using SolriFen.MenuComponents.Menus.Tools;
using SolriFen.MenuComponents.Menus.Channel;
using SolriFen.MenuComponents.Menus.Sweep;
using SolriFen.MenuComponents.Menus.Power;
using SolriFen.MenuComponents.Menus.AdvancedMeasurement;
using SolriFen.MenuComponents.Menus.Trace;
using SolriFen.MenuComponents.KrakatoaMenus;
using SolriFen.MenuComponents.VectorStarMenus;
using SolriFen.MenuComponents.Menus.Power.PowerCalibration;
using SolriFen.MenuComponents.Menus.Power.PowerCalibration.RcvrCal;

namespace SolriFen.MenuComponents
{
    public partial class MenuController : System.Windows.Forms.UserControl, IMenuCollections
    {
        /// <summary>
        /// Registers the receiver and application menus. Krakatoa and every model other than Eiger
        /// share ReceiverSetupMenu, RcvrCalUtilitiesMenu and ApplicationMenu. Krakatoa then adds
        /// its own multiple-source class and IntSrcControlMenu, while other non-Eiger models add
        /// the VectorStarMenus multiple-source class, BBorMMWaveSetupMenu and MixerSetupMenu. Eiger
        /// matches neither branch and registers none of these keys.
        /// </summary>
        private void CreateRcvrConfigObjects()
        {
            if (SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
            {
                // Each menu is created, handed to CreateDefaultMenuObject, then added under its
                // key. Dictionary.Add throws ArgumentException if the key already exists, so a key
                // may be registered only once per controller across all the Create* methods.
                receiverSetupMenu = new ReceiverSetupMenu();
                this.CreateDefaultMenuObject(this.receiverSetupMenu, "ReceiverSetupMenu", "ReceiverSetupMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("ReceiverSetupMenu", this.receiverSetupMenu);

                rcvrCalUtilitiesMenu = new RcvrCalUtilitiesMenu();
                // The third argument is not always the key: here the key is RcvrCalUtilitiesMenu
                // but the string passed is RcvrUtilitiesMenu, so renaming one does not rename the
                // other.
                this.CreateDefaultMenuObject(this.rcvrCalUtilitiesMenu, "RcvrCalUtilitiesMenu", "RcvrUtilitiesMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("RcvrCalUtilitiesMenu", this.rcvrCalUtilitiesMenu);

                applicationMenu = new ApplicationMenu();
                this.CreateDefaultMenuObject(this.applicationMenu, "ApplicationMenu", "ApplicationMenu", GUIEnum.FrontPanelKeys.Application);
                this.menuCollections.Add("ApplicationMenu", this.applicationMenu);

                // The Krakatoa class goes under the model-neutral key MultipleSourceSetupMenu, the
                // same key the VectorStarMenus class uses below; mainMenuItemsAndSubItemsMap
                // labels that key Application.
                multipleSourceSetupMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.MultipleSourceSetupMenuKrakatoa();
                this.CreateDefaultMenuObject(this.multipleSourceSetupMenuKrakatoa, "MultipleSourceSetupMenu", "MultipleSourceMenu", GUIEnum.FrontPanelKeys.Application);
                this.menuCollections.Add("MultipleSourceSetupMenu", this.multipleSourceSetupMenuKrakatoa);

                intSrcControlMenu = new SolriFen.MenuComponents.KrakatoaMenus.IntSrcControlMenu();
                this.CreateDefaultMenuObject(this.intSrcControlMenu, "IntSrcControlMenu", "IntSrcControlMenu", GUIEnum.FrontPanelKeys.Application);
                this.menuCollections.Add("IntSrcControlMenu", this.intSrcControlMenu);
            }
            else if (SystemControl.NIVNAModel != AC_MiddleTierPublic.MTEnum.NIVNAModel.Eiger)
            {
                receiverSetupMenu = new ReceiverSetupMenu();
                this.CreateDefaultMenuObject(this.receiverSetupMenu, "ReceiverSetupMenu", "ReceiverSetupMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("ReceiverSetupMenu", this.receiverSetupMenu);

                rcvrCalUtilitiesMenu = new RcvrCalUtilitiesMenu();
                this.CreateDefaultMenuObject(this.rcvrCalUtilitiesMenu, "RcvrCalUtilitiesMenu", "RcvrUtilitiesMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("RcvrCalUtilitiesMenu", this.rcvrCalUtilitiesMenu);

                applicationMenu = new ApplicationMenu();
                this.CreateDefaultMenuObject(this.applicationMenu, "ApplicationMenu", "ApplicationMenu", GUIEnum.FrontPanelKeys.Application);
                this.menuCollections.Add("ApplicationMenu", this.applicationMenu);

                multipleSourceSetupMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.MultipleSourceSetupMenuVectorStar();
                this.CreateDefaultMenuObject(this.multipleSourceSetupMenuVectorStar, "MultipleSourceSetupMenu", "MultipleSourceMenu", GUIEnum.FrontPanelKeys.Application);
                this.menuCollections.Add("MultipleSourceSetupMenu", this.multipleSourceSetupMenuVectorStar);

                // BBorMMWaveSetupMenu and MixerSetupMenu exist only in this branch, so on Krakatoa
                // and Eiger neither key is in menuCollections.
                bBorMMWaveSetupMenu = new BBorMMWaveSetupMenu();
                this.CreateDefaultMenuObject(this.bBorMMWaveSetupMenu, "BBorMMWaveSetupMenu", "BBmmWaveMenu", GUIEnum.FrontPanelKeys.Application);
                this.menuCollections.Add("BBorMMWaveSetupMenu", this.bBorMMWaveSetupMenu);

                mixerSetupMenu = new MixerSetupMenu();
                this.CreateDefaultMenuObject(this.mixerSetupMenu, "MixerSetupMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Application);
                this.menuCollections.Add("MixerSetupMenu", this.mixerSetupMenu);
            }
        }


        /// <summary>
        /// Registers reference plane, averaging, measurement and post-processing menus.
        /// RefPlaneDielectricMenu is added for every model before the branch. Eiger then gets only
        /// the ReferencePlaneMenu, AveragingMenu and MeasurementTRMenu classes. Krakatoa and the
        /// remaining models get their own classes for those three keys, plus the MFGC, embedding,
        /// impedance, processing-order and receiver-cal menus.
        /// </summary>
        private void CreateMeasurementPostProcessingObjects()
        {
            refPlaneDielectricMenu = new RefPlaneDielectricMenu();
            this.CreateDefaultMenuObject(this.refPlaneDielectricMenu, "RefPlaneDielectricMenu", "DielectricMenu", GUIEnum.FrontPanelKeys.Measurement);
            this.menuCollections.Add("RefPlaneDielectricMenu", this.refPlaneDielectricMenu);

            // The keys ReferencePlaneMenu, AveragingMenu and MeasurementTRMenu are registered in
            // every branch, each time with a model-specific class, so a lookup by key finds one
            // entry whatever the model.
            if (SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
            {
                referencePlaneMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.ReferencePlaneMenuKrakatoa();
                this.CreateDefaultMenuObject(this.referencePlaneMenuKrakatoa, "ReferencePlaneMenu", "ReferencePlaneMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("ReferencePlaneMenu", this.referencePlaneMenuKrakatoa);

                averagingMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.AveragingMenuKrakatoa();
                this.CreateDefaultMenuObject(this.averagingMenuKrakatoa, "AveragingMenu", "AveragingMenu", GUIEnum.FrontPanelKeys.Average);
                this.menuCollections.Add("AveragingMenu", this.averagingMenuKrakatoa);

                // MeasurementTRMenu is the key that mainMenuItemsAndSubItemsMap labels
                // Measurement, so the label resolves for all three models.
                measurementTRMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.MeasurementTRMenuKrakatoa();
                this.CreateDefaultMenuObject(this.measurementTRMenuKrakatoa, "MeasurementTRMenu", "MeasurementMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("MeasurementTRMenu", this.measurementTRMenuKrakatoa);

                // MFGCSetupMenu is tied to the Display front panel key and MFGCPowerMenu to Power,
                // unlike the Measurement key most menus in this method use.
                mfgcSetupMenu = new MFGCSetupMenu();
                this.CreateDefaultMenuObject(this.mfgcSetupMenu, "MFGCSetupMenu", "GainCompressionMenu", GUIEnum.FrontPanelKeys.Display);
                this.menuCollections.Add("MFGCSetupMenu", this.mfgcSetupMenu);


                mfgcPowerMenu = new MFGCPowerMenu();
                this.CreateDefaultMenuObject(this.mfgcPowerMenu, "MFGCPowerMenu", "PowerMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("MFGCPowerMenu", this.mfgcPowerMenu);

                embeddingDeembeddingMenu = new EmbeddingDeembeddingMenu();
                this.CreateDefaultMenuObject(this.embeddingDeembeddingMenu, "EmbeddingDeembeddingMenu", "EmbeddingMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("EmbeddingDeembeddingMenu", this.embeddingDeembeddingMenu);

                impedanceTransformationMenu = new ImpedanceTransformationMenu();
                this.CreateDefaultMenuObject(this.impedanceTransformationMenu, "ImpedanceTransformationMenu", "ImpedTransfMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("ImpedanceTransformationMenu", this.impedanceTransformationMenu);

                postProcessingOrderMenu = new PostProcessingOrderMenu();
                this.CreateDefaultMenuObject(this.postProcessingOrderMenu, "PostProcessingOrderMenu", "ProcessingOrderMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("PostProcessingOrderMenu", this.postProcessingOrderMenu);

                // The receiver-cal menu is registered under PerformRcvrCalMenu with the Power
                // front panel key, not Measurement.
                performRcvrCalMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.PerformRcvrCalMenuKrakatoa();
                this.CreateDefaultMenuObject(this.performRcvrCalMenuKrakatoa, "PerformRcvrCalMenu", "ReceiverCalMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PerformRcvrCalMenu", this.performRcvrCalMenuKrakatoa);
            }
            else if (SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.Eiger)
            {
                referencePlaneMenu = new ReferencePlaneMenu();
                this.CreateDefaultMenuObject(this.referencePlaneMenu, "ReferencePlaneMenu", "ReferencePlaneMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("ReferencePlaneMenu", this.referencePlaneMenu);

                averagingMenu = new AveragingMenu();
                this.CreateDefaultMenuObject(this.averagingMenu, "AveragingMenu", "AveragingMenu", GUIEnum.FrontPanelKeys.Average);
                this.menuCollections.Add("AveragingMenu", this.averagingMenu);

                measurementTRMenu = new MeasurementTRMenu();
                this.CreateDefaultMenuObject(this.measurementTRMenu, "MeasurementTRMenu", "MeasurementMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("MeasurementTRMenu", this.measurementTRMenu);
            }
            else
            {
                // This is the fallback for every model other than Krakatoa and Eiger, using
                // VectorStarMenus classes for the three shared keys. The MFGC, embedding,
                // impedance and processing-order menus after them are the same classes the
                // Krakatoa branch uses.
                referencePlaneMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.ReferencePlaneMenuVectorStar();
                this.CreateDefaultMenuObject(this.referencePlaneMenuVectorStar, "ReferencePlaneMenu", "ReferencePlaneMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("ReferencePlaneMenu", this.referencePlaneMenuVectorStar);

                averagingMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.AveragingMenuVectorStar();
                this.CreateDefaultMenuObject(this.averagingMenuVectorStar, "AveragingMenu", "AveragingMenu", GUIEnum.FrontPanelKeys.Average);
                this.menuCollections.Add("AveragingMenu", this.averagingMenuVectorStar);

                measurementTRMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.MeasurementTRMenuVectorStar();
                this.CreateDefaultMenuObject(this.measurementTRMenuVectorStar, "MeasurementTRMenu", "MeasurementMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("MeasurementTRMenu", this.measurementTRMenuVectorStar);

                mfgcSetupMenu = new MFGCSetupMenu();
                this.CreateDefaultMenuObject(this.mfgcSetupMenu, "MFGCSetupMenu", "GainCompressionMenu", GUIEnum.FrontPanelKeys.Display);
                this.menuCollections.Add("MFGCSetupMenu", this.mfgcSetupMenu);

                mfgcPowerMenu = new MFGCPowerMenu();
                this.CreateDefaultMenuObject(this.mfgcPowerMenu, "MFGCPowerMenu", "PowerMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("MFGCPowerMenu", this.mfgcPowerMenu);

                embeddingDeembeddingMenu = new EmbeddingDeembeddingMenu();
                this.CreateDefaultMenuObject(this.embeddingDeembeddingMenu, "EmbeddingDeembeddingMenu", "EmbeddingMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("EmbeddingDeembeddingMenu", this.embeddingDeembeddingMenu);

                impedanceTransformationMenu = new ImpedanceTransformationMenu();
                this.CreateDefaultMenuObject(this.impedanceTransformationMenu, "ImpedanceTransformationMenu", "ImpedTransfMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("ImpedanceTransformationMenu", this.impedanceTransformationMenu);

                postProcessingOrderMenu = new PostProcessingOrderMenu();
                this.CreateDefaultMenuObject(this.postProcessingOrderMenu, "PostProcessingOrderMenu", "ProcessingOrderMenu", GUIEnum.FrontPanelKeys.Measurement);
                this.menuCollections.Add("PostProcessingOrderMenu", this.postProcessingOrderMenu);

                performRcvrCalMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.PerformRcvrCalMenuVectorStar();
                this.CreateDefaultMenuObject(this.performRcvrCalMenuVectorStar, "PerformRcvrCalMenu", "ReceiverCalMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PerformRcvrCalMenu", this.performRcvrCalMenuVectorStar);
            }
        }

        /// <summary>
        /// Registers the power menus. All models register LinLogFreqPowerMenu with a model-specific
        /// class. Krakatoa and the fallback branch also register the same power setup, port power,
        /// power cal, flatness cal and power calibration classes. SegmentedSweepPowerMenu is added
        /// after the branch for every model.
        /// </summary>
        private void CreatePowerObjects()
        {
            if (SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.Eiger)
            {
                //eiger
                linLogFreqPowerMenu = new SolriFen.MenuComponents.Menus.LinLogFreqPowerMenu();
                // Eiger registers only this power menu inside the branch, so PowerSetupMenu,
                // PerformPowerCalMenu and the other power keys are absent on that model.
                this.CreateDefaultMenuObject(this.linLogFreqPowerMenu, "LinLogFreqPowerMenu", "PowerMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("LinLogFreqPowerMenu", this.linLogFreqPowerMenu);

            }
            else if (SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
            {
                linLogFreqPowerMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.LinLogFreqPowerMenuKrakatoa();
                this.CreateDefaultMenuObject(this.linLogFreqPowerMenuKrakatoa, "LinLogFreqPowerMenu", "PowerMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("LinLogFreqPowerMenu", this.linLogFreqPowerMenuKrakatoa);

                powerSetupMenu = new PowerSetupMenu();
                this.CreateDefaultMenuObject(this.powerSetupMenu, "PowerSetupMenu", "PowerSetup1Menu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PowerSetupMenu", this.powerSetupMenu);

                powerSweepPortPowerMenu = new PowerSweepPortPowerMenu();
                this.CreateDefaultMenuObject(this.powerSweepPortPowerMenu, "PowerSweepPortPowerMenu", "PowerMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PowerSweepPortPowerMenu", this.powerSweepPortPowerMenu);

                performPowerCalMenu = new PerformPowerCalMenu();
                this.CreateDefaultMenuObject(this.performPowerCalMenu, "PerformPowerCalMenu", "PowerCalMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PerformPowerCalMenu", this.performPowerCalMenu);

                performFlatnessCalMenu = new PerformFlatnessCalMenu();
                this.CreateDefaultMenuObject(this.performFlatnessCalMenu, "PerformFlatnessCalMenu", "FlatnessCalMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PerformFlatnessCalMenu", this.performFlatnessCalMenu);

                powerCalibrationMenu = new PowerCalibrationMenu();
                this.CreateDefaultMenuObject(this.powerCalibrationMenu, "PowerCalibrationMenu", "PowerCalMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PowerCalibrationMenu", this.powerCalibrationMenu);
            }
            else
            {
                linLogFreqPowerMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.LinLogFreqPowerMenuVectorStar();
                this.CreateDefaultMenuObject(this.linLogFreqPowerMenuVectorStar, "LinLogFreqPowerMenu", "PowerMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("LinLogFreqPowerMenu", this.linLogFreqPowerMenuVectorStar);

                powerSetupMenu = new PowerSetupMenu();
                this.CreateDefaultMenuObject(this.powerSetupMenu, "PowerSetupMenu", "PowerSetup1Menu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PowerSetupMenu", this.powerSetupMenu);

                this.powerSweepPortPowerMenu = new PowerSweepPortPowerMenu();
                this.CreateDefaultMenuObject(this.powerSweepPortPowerMenu, "PowerSweepPortPowerMenu", "PowerMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PowerSweepPortPowerMenu", this.powerSweepPortPowerMenu);

                performPowerCalMenu = new PerformPowerCalMenu();
                this.CreateDefaultMenuObject(this.performPowerCalMenu, "PerformPowerCalMenu", "PowerCalMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PerformPowerCalMenu", this.performPowerCalMenu);

                performFlatnessCalMenu = new PerformFlatnessCalMenu();
                this.CreateDefaultMenuObject(this.performFlatnessCalMenu, "PerformFlatnessCalMenu", "FlatnessCalMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PerformFlatnessCalMenu", this.performFlatnessCalMenu);

                powerCalibrationMenu = new PowerCalibrationMenu();
                this.CreateDefaultMenuObject(this.powerCalibrationMenu, "PowerCalibrationMenu", "PowerCalMenu", GUIEnum.FrontPanelKeys.Power);
                this.menuCollections.Add("PowerCalibrationMenu", this.powerCalibrationMenu);
            }
            // This sits outside the branch, so every model, Eiger included, ends up with a
            // SegmentedSweepPowerMenu entry.
            segmentedSweepPowerMenu = new SegmentedSweepPowerMenu();
            this.CreateDefaultMenuObject(this.segmentedSweepPowerMenu, "SegmentedSweepPowerMenu", "PowerMenu", GUIEnum.FrontPanelKeys.Power);
            this.menuCollections.Add("SegmentedSweepPowerMenu", this.segmentedSweepPowerMenu);
        }

        /// <summary>
        /// Builds every menu object in a fixed sequence. The twelve per-area Create* calls run
        /// first in the order listed; a key registered twice across them would make Dictionary.Add
        /// throw and stop the rest of the build. After that come channel menus, the bandwidth table
        /// and limit menus per model, then IFBWMenu for all models, and finally layout is
        /// suspended.
        /// </summary>
        private void CreateMenuObjects()
        {
            CreateMarkerObjects();
            CreateTDObjects();
            CreateHardwareCalObjects();
            CreateRFCalObjects();
            CreateResponseObjects();
            CreateSystemObjects();
            CreateTraceObjects();
            CreateSweepObjects();
            CreateExternalSrcObjects();
            CreateRcvrConfigObjects();
            CreateMeasurementPostProcessingObjects();
            CreatePowerObjects();

            // Channel and channel layout menus exist only on models other than Eiger and Krakatoa,
            // yet mainMenuItemsAndSubItemsMap always lists ChannelMenu and ChanLayoutMenu. A label
            // entry therefore does not guarantee a matching menuCollections entry.
            if (SystemControl.NIVNAModel != AC_MiddleTierPublic.MTEnum.NIVNAModel.Eiger &&
                SystemControl.NIVNAModel != AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
            {
                channelMenu = new ChannelMenu();
                this.CreateDefaultMenuObject(this.channelMenu, "ChannelMenu", "ChannelMenu", GUIEnum.FrontPanelKeys.Channel);
                this.menuCollections.Add("ChannelMenu", this.channelMenu);

                channelLayoutMenu = new ChanLayoutMenu();
                this.CreateDefaultMenuObject(this.channelLayoutMenu, "ChanLayoutMenu", "ChanLayoutMenu", GUIEnum.FrontPanelKeys.Channel);
                this.menuCollections.Add("ChanLayoutMenu", this.channelLayoutMenu);
            }

            // For Eiger and Krakatoa, GUIConstants.NUM_IFBW_VALUES and GUIConstants.mnIFBWValues
            // are written together, so the count equals the array length. For other models neither
            // is touched here, and both keep whatever values they already had. Both tables ascend:
            // for example, Eiger index 0 is 10 and index 7 is 30000.
            if (SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.Eiger)
            {
                // Eight entries in a 1, 3 pattern per decade: 10, 30, 100, 300, and so on up to
                // 30000.
                GUIConstants.NUM_IFBW_VALUES = 8;
                decimal[] mnIFBWValues = new decimal[8];
                mnIFBWValues[0] = 10;
                mnIFBWValues[1] = 30;
                mnIFBWValues[2] = 100;
                mnIFBWValues[3] = 300;
                mnIFBWValues[4] = 1000;
                mnIFBWValues[5] = 3000;
                mnIFBWValues[6] = 10000;
                mnIFBWValues[7] = 30000;
                // Assigning a new array replaces the reference held by GUIConstants, so any code
                // that kept the earlier array still sees its old values.
                GUIConstants.mnIFBWValues = mnIFBWValues;

                editLimitLineMenu = new EditLimitLineMenu();
                this.CreateDefaultMenuObject(this.editLimitLineMenu, "EditLimitLineMenu", "EditLimitLineMenu", GUIEnum.FrontPanelKeys.Display);
                this.menuCollections.Add("EditLimitLineMenu", this.editLimitLineMenu);

                limitMenu = new LimitMenu();
                this.CreateDefaultMenuObject(this.limitMenu, "LimitMenu", "LimitMenu", GUIEnum.FrontPanelKeys.Display);
                this.menuCollections.Add("LimitMenu", this.limitMenu);

            }
            else if (SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
            {
                // Twenty-three entries in a 1, 3, 5, 7 pattern per decade from 1 up to 70000,
                // followed by 100000, 300000 and 500000. For example, index 12 is 1000, the same
                // value Eiger holds at index 4.
                GUIConstants.NUM_IFBW_VALUES = 23;
                decimal[] mnIFBWValues = new decimal[23];
                mnIFBWValues[0] = 1;
                mnIFBWValues[1] = 3;
                mnIFBWValues[2] = 5;
                mnIFBWValues[3] = 7;
                mnIFBWValues[4] = 10;
                mnIFBWValues[5] = 30;
                mnIFBWValues[6] = 50;
                mnIFBWValues[7] = 70;
                mnIFBWValues[8] = 100;
                mnIFBWValues[9] = 300;
                mnIFBWValues[10] = 500;
                mnIFBWValues[11] = 700;
                mnIFBWValues[12] = 1000;
                mnIFBWValues[13] = 3000;
                mnIFBWValues[14] = 5000;
                mnIFBWValues[15] = 7000;
                mnIFBWValues[16] = 10000;
                mnIFBWValues[17] = 30000;
                mnIFBWValues[18] = 50000;
                mnIFBWValues[19] = 70000;
                mnIFBWValues[20] = 100000;
                mnIFBWValues[21] = 300000;
                mnIFBWValues[22] = 500000;
                GUIConstants.mnIFBWValues = mnIFBWValues;

                
                // Krakatoa limit-line classes go under the same EditLimitLineMenu and LimitMenu
                // keys that the other two branches use.
                editLimitLineMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.EditLimitLineMenuKrakatoa();
                this.CreateDefaultMenuObject(this.editLimitLineMenuKrakatoa, "EditLimitLineMenu", "EditLimitLineMenu", GUIEnum.FrontPanelKeys.Display);
                this.menuCollections.Add("EditLimitLineMenu", this.editLimitLineMenuKrakatoa);

                limitMenuKrakatoa = new SolriFen.MenuComponents.KrakatoaMenus.LimitMenuKrakatoa();
                this.CreateDefaultMenuObject(this.limitMenuKrakatoa, "LimitMenu", "LimitMenu", GUIEnum.FrontPanelKeys.Display);
                this.menuCollections.Add("LimitMenu", this.limitMenuKrakatoa);
            }
            else
            {
                editLimitLineMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.EditLimitLineMenuVectorStar();
                this.CreateDefaultMenuObject(this.editLimitLineMenuVectorStar, "EditLimitLineMenu", "EditLimitLineMenu", GUIEnum.FrontPanelKeys.Display);
                this.menuCollections.Add("EditLimitLineMenu", this.editLimitLineMenuVectorStar);

                limitMenuVectorStar = new SolriFen.MenuComponents.VectorStarMenus.LimitMenuVectorStar();
                this.CreateDefaultMenuObject(this.limitMenuVectorStar, "LimitMenu", "LimitMenu", GUIEnum.FrontPanelKeys.Display);
                this.menuCollections.Add("LimitMenu", this.limitMenuVectorStar);
            }

            // Created for all models after the bandwidth table is written, so anything running
            // from here on sees the model's table. It is tied to the Average front panel key, like
            // the averaging menus.
            ifbwMenu = new IFBWMenu();
            this.CreateDefaultMenuObject(this.ifbwMenu, "IFBWMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Average);
            this.menuCollections.Add("IFBWMenu", this.ifbwMenu);

            // SuspendLayout pauses this UserControl's layout logic until a matching ResumeLayout
            // call. The calls nest, so each SuspendLayout needs its own ResumeLayout.
            SuspendLayout();
        }

        /// <summary>
        /// Starts as null, so code that reads it before any menu becomes active must handle null.
        /// </summary>
        private IMenu activeMenu = null;
        // Track the name of the currently active menu
        private string activeMenuName = " ";
        /// <summary>
        /// Like activeMenuName, this starts as a single space rather than null, so calling string
        /// methods on it does not throw NullReferenceException.
        /// </summary>
        private string prevActiveMenuName = " ";
        /// <summary>
        /// Starts false, and the constructor sets it to false again; the constructor does not call
        /// CreateMenuObjects.
        /// </summary>
        private bool menusCreated = false;

        /// <summary>
        /// Backs NextActiveMenuName and also starts as a single space.
        /// </summary>
        private string nextActiveMenuName = " ";

        /// <summary>
        /// Maps a menuCollections key to its top-level label text. The values are not unique:
        /// ApplicationMenu and MultipleSourceSetupMenu both map to Application, so looking up a key
        /// by its label is ambiguous.
        /// </summary>
        private Dictionary<string, string> mainMenuItemsAndSubItemsMap = new Dictionary<string, string>();
        /// <summary>
        /// Backs OrderedListOfMenuItems; the property setter replaces the whole list rather than
        /// its contents.
        /// </summary>
        private List<ToolStripItem> m_OrderedListOfMenuItems = new List<ToolStripItem>();

        bool m_bIsMultiPortMode = false;

        /// <summary>
        /// Backs TopicString and holds MainMenu until a caller sets another topic.
        /// </summary>
        private string m_strHelpTopicString = "MainMenu";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Main constructor. The dictionary and event argument object are created before
        /// InitializeComponent runs. This instance is then stored in the static
        /// BaseMenuControl.sMenuCntrller, so if several controllers are built, the most recent one
        /// is the one held there. Menus are not built here; CreateMenuObjects does that.
        /// </summary>
        public MenuController(IObjectFactory a_objectFactory)
        {
            menuCollections = new Dictionary<string, IMenu>();
            menuEventArg = new MenuItemEventObject();
            menusCreated = false;

            InitializeComponent();
            BaseMenuControl.sMenuCntrller = this;
            // Dictionary.Add throws on a repeated key, so each key below may appear only once,
            // though values may repeat.
            mainMenuItemsAndSubItemsMap.Add("LinLogFrequencyMenu", "Frequency");
            mainMenuItemsAndSubItemsMap.Add("ChannelMenu", "Channel");
            mainMenuItemsAndSubItemsMap.Add("ChanLayoutMenu", "Chan. Layout");
            mainMenuItemsAndSubItemsMap.Add("LinLogFreqPowerMenu", "Power");
            // The Sweep Setup label contains a CR LF pair, so it splits onto two lines where the
            // displaying control honours line breaks.
            mainMenuItemsAndSubItemsMap.Add("SweepSetupMenu", "Sweep\r\nSetup");
            mainMenuItemsAndSubItemsMap.Add("AveragingMenu", "Averaging");
            mainMenuItemsAndSubItemsMap.Add("TraceLayoutMenu", "Trace Layout");
            mainMenuItemsAndSubItemsMap.Add("TraceMenu", "Trace");
            mainMenuItemsAndSubItemsMap.Add("ResponseMenuTr", "Response");
            mainMenuItemsAndSubItemsMap.Add("DisplayMenu", "Display");
            mainMenuItemsAndSubItemsMap.Add("ScaleMenu", "Scale");
            mainMenuItemsAndSubItemsMap.Add("MarkerMenu", "Marker");
            mainMenuItemsAndSubItemsMap.Add("RFCalTRMenu", "Calibration");
            mainMenuItemsAndSubItemsMap.Add("MeasurementTRMenu", "Measurement");
            mainMenuItemsAndSubItemsMap.Add("ApplicationMenu", "Application");
            mainMenuItemsAndSubItemsMap.Add("MultipleSourceSetupMenu", "Application");
            mainMenuItemsAndSubItemsMap.Add("SystemMenu", "System");

            m_objectFactory = a_objectFactory;
        }

        /// <summary>
        /// Runs none of the setup in the constructor above: InitializeComponent is not called, the
        /// static back reference is not set, and the label map stays empty.
        /// </summary>
        public MenuController()
        {
        }

        /// <summary>
        /// With no subscribers these events are null, so raising any of them needs a null check
        /// first.
        /// </summary>
        public event EventHandler HideMenuEvent;
        public event EventHandler MenuItemClicked;
        public event EventHandler MenuChanged;

        /// <summary>
        /// Stores whatever it is given, null included, with no validation.
        /// </summary>
        public string TopicString
        {
            get { return m_strHelpTopicString; }
            set { m_strHelpTopicString = value; }
        }

        /// <summary>
        /// The setter swaps the reference and accepts null. A caller that kept the earlier list
        /// will not see changes made through the new one.
        /// </summary>
        public List<ToolStripItem> OrderedListOfMenuItems
        {
            get { return this.m_OrderedListOfMenuItems; }
            set { this.m_OrderedListOfMenuItems = value; }
        }

        /// <summary>
        /// Plain get and set over nextActiveMenuName; nothing checks that the name is a key in
        /// menuCollections.
        /// </summary>
        public string NextActiveMenuName
        {
            get { return this.nextActiveMenuName; }
            set { this.nextActiveMenuName = value; }
        }
  }
}
