/*
 * Builds the trace and sweep menus of the menu controller and picks the concrete menu classes from
 * the instrument model in SystemControl.NIVNAModel. Each menu goes through the same three steps.
 * It is created and stored in its own field, then passed to CreateDefaultMenuObject with a
 * registry name, a second name string and a front-panel key, and finally added to menuCollections
 * under that registry name. For the keys they share, the three model families register the same
 * names, so a lookup by key in menuCollections finds one instance per key on any model. The typed
 * fields of the families that were not picked are left unassigned by these methods. Within one
 * call every key added is distinct, but calling either method again adds the same keys a second
 * time.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace SolriFen.MenuComponents
{
	#region MenuControllerClass

	public partial class MenuController : System.Windows.Forms.UserControl, IMenuCollections
	{
		#region MenuObjectRetrieval

					/// <summary>
					/// Registers the trace menus in three stages. First come nine menus, only for
					/// models that are neither VectorStar nor Unknown. Then two menus are added for
					/// every model. Last come seven menus whose classes depend on the model. Worked
					/// count: an Unknown or a VectorStar model ends with 2 + 7 = 9 entries added
					/// here, and any other model ends with 9 + 2 + 7 = 18.
					/// </summary>
					private void CreateTraceObjects()
					{
						// The block runs only when both inequalities hold. VectorStar fails the
						// first test and Unknown fails the second, so neither of those two models
						// gets the wrap, polar, impedance, display-area, conversion or Smith
						// admittance menus from this method.
						if ( ( SystemControl.NIVNAModel != AC_MiddleTierPublic.MTEnum.NIVNAModel.VectorStar ) &&
																			( SystemControl.NIVNAModel != AC_MiddleTierPublic.MTEnum.NIVNAModel.Unknown ) )
						{
										// The menu is configured by CreateDefaultMenuObject before
										// it is added, so anything that reaches it through
										// menuCollections finds it already set up.
										wrapSetupMenu	=	new SolriFen.MenuComponents.Menus.WrapSetupMenu();
										CreateDefaultMenuObject( wrapSetupMenu, "WrapSetupMenu", "WrapSetupMenu", GUIEnum.FrontPanelKeys.Scale );
										menuCollections.Add ( "WrapSetupMenu", wrapSetupMenu );

										// The registry name and the second name differ here.
										// menuCollections is keyed by the first string, never by
										// the second, so lookups must use IntraTraceOperationMenu.
										intraTraceOperationMenu	=	new SolriFen.MenuComponents.Menus.IntraTraceOperationMenu();
										CreateDefaultMenuObject( intraTraceOperationMenu, "IntraTraceOperationMenu", "InterTraceOpMenu", GUIEnum.FrontPanelKeys.Display );
										menuCollections.Add ( "IntraTraceOperationMenu", intraTraceOperationMenu );

										// Same pattern as the menu above, with yet another second
										// name string. Keep the registry name and the second name
										// in step with whatever code reads each of them.
										intraTraceSelectOpMenu	=	new SolriFen.MenuComponents.Menus.IntraTraceSelectOpMenu();
										CreateDefaultMenuObject( intraTraceSelectOpMenu, "IntraTraceSelectOpMenu", "IntraTraceOpMenu", GUIEnum.FrontPanelKeys.Display );
										menuCollections.Add ( "IntraTraceSelectOpMenu", intraTraceSelectOpMenu );

										logPolarMenu	=	new SolriFen.MenuComponents.Menus.LogPolarMenu();
										// LogPolarMenu and LinearPolarMenu are the only menus in
										// this file placed under the Response front-panel key.
										CreateDefaultMenuObject( logPolarMenu, "LogPolarMenu", "LogPolarMenu", GUIEnum.FrontPanelKeys.Response );
										menuCollections.Add( "LogPolarMenu", logPolarMenu );

										linearPolarMenu	=	new SolriFen.MenuComponents.Menus.LinearPolarMenu();
										CreateDefaultMenuObject( linearPolarMenu, "LinearPolarMenu", "LinearPolarMenu", GUIEnum.FrontPanelKeys.Response );
										menuCollections.Add( "LinearPolarMenu", linearPolarMenu );

										// The key is spelled ImpedanceGrphMenu, and any lookup has
										// to use that exact spelling. Its second name,
										// ImpedanceMenu, is spelled differently.
										impedanceGrphMenu		=	new SolriFen.MenuComponents.Menus.ImpedanceGrphMenu();
										CreateDefaultMenuObject( impedanceGrphMenu, "ImpedanceGrphMenu", "ImpedanceMenu", GUIEnum.FrontPanelKeys.Display );
										menuCollections.Add ( "ImpedanceGrphMenu", impedanceGrphMenu );

										displayAreaSetupMenu	=	new SolriFen.MenuComponents.Menus.DisplayAreaSetupMenu();
										// Registered under DisplayAreaSetupMenu but given
										// DisplaySetupMenu as its second name.
										CreateDefaultMenuObject( displayAreaSetupMenu, "DisplayAreaSetupMenu", "DisplaySetupMenu", GUIEnum.FrontPanelKeys.Display );
										menuCollections.Add ( "DisplayAreaSetupMenu", displayAreaSetupMenu );

										conversionMenu		=	new SolriFen.MenuComponents.Menus.ConversionMenu();
										CreateDefaultMenuObject( conversionMenu, "ConversionMenu", "ConversionMenu", GUIEnum.FrontPanelKeys.Display );
										menuCollections.Add ( "ConversionMenu", conversionMenu );

										smithAdmittanceMenu	=	new SolriFen.MenuComponents.Menus.SmithAdmittanceMenu();
										// The last menu of the model-restricted block. Everything
										// below runs whatever the model.
										CreateDefaultMenuObject( smithAdmittanceMenu, "SmithAdmittanceMenu", "SmithWithAdmittanceMenu", GUIEnum.FrontPanelKeys.Display );
										menuCollections.Add ( "SmithAdmittanceMenu", smithAdmittanceMenu );
						}

						// Created for every model, after the restricted block and before the model
						// branches. The key DataTraceOperationMenu is paired with the second name
						// DataMemOpMenu.
						dataTraceOperationMenu	=	new SolriFen.MenuComponents.Menus.DataTraceOperationMenu();
						CreateDefaultMenuObject( dataTraceOperationMenu, "DataTraceOperationMenu", "DataMemOpMenu", GUIEnum.FrontPanelKeys.Display );
						menuCollections.Add ( "DataTraceOperationMenu", dataTraceOperationMenu );

						// Apart from TraceLayoutMenu in each branch below, this is the only trace
						// menu placed under the Trace front-panel key.
						traceMenu			=	new SolriFen.MenuComponents.Menus.TraceMenu();
						CreateDefaultMenuObject( traceMenu, "TraceMenu", "TraceMenu", GUIEnum.FrontPanelKeys.Trace );
						menuCollections.Add ( "TraceMenu", traceMenu );

						// Exactly one of the three branches runs. Each one registers the same
						// seven keys with the same second names and front-panel keys:
						// ViewTraceMenu, TraceMathMenu, TraceLayoutMenu, TraceFormatMenu,
						// ScaleMenu, DisplayMenu and SmithImpedMenu. Only the classes and the
						// fields that hold them differ. A key added to one branch must also be
						// added to the other two if lookups are to find it on every model.
						if ( SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.Unknown )
						{
								// Unknown model: the classes come from the KrakatoaMenus namespace
								// and are stored in the fields whose names end in Krakatoa.
								this.viewTracesMenuKrakatoa		=	new SolriFen.MenuComponents.KrakatoaMenus.ViewTraceMenuKrakatoa();
								CreateDefaultMenuObject( this.viewTracesMenuKrakatoa, "ViewTraceMenu", "ViewTraceMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "ViewTraceMenu", this.viewTracesMenuKrakatoa );

								this.traceMathMenuKrakatoa		=	new SolriFen.MenuComponents.KrakatoaMenus.TraceMathMenuKrakatoa();
								// TraceMathMenu gets the second name Missing Menu in all three
								// branches, while its key stays TraceMathMenu.
								CreateDefaultMenuObject( this.traceMathMenuKrakatoa, "TraceMathMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "TraceMathMenu", this.traceMathMenuKrakatoa );

								this.traceLayoutMenuKrakatoa	=	new SolriFen.MenuComponents.KrakatoaMenus.TraceLayoutMenuKrakatoa();
								CreateDefaultMenuObject( this.traceLayoutMenuKrakatoa, "TraceLayoutMenu", "TraceLayoutMenu", GUIEnum.FrontPanelKeys.Trace );
								menuCollections.Add ( "TraceLayoutMenu", this.traceLayoutMenuKrakatoa );

								this.traceFormatMenuKrakatoa	=	new SolriFen.MenuComponents.KrakatoaMenus.TraceFormatMenuKrakatoa();
								CreateDefaultMenuObject( this.traceFormatMenuKrakatoa, "TraceFormatMenu", "TraceFormatMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "TraceFormatMenu", this.traceFormatMenuKrakatoa );



								// ScaleMenu is the only menu in these branches placed under the
								// Scale front-panel key. The only other menu under that key is
								// WrapSetupMenu in the restricted block.
								this.scaleMenuKrakatoa			=	new SolriFen.MenuComponents.KrakatoaMenus.ScaleMenuKrakatoa();
								CreateDefaultMenuObject( this.scaleMenuKrakatoa, "ScaleMenu", "ScaleMenu", GUIEnum.FrontPanelKeys.Scale );
								menuCollections.Add ( "ScaleMenu", this.scaleMenuKrakatoa );


								this.displayMenuKrakatoa			=	new SolriFen.MenuComponents.KrakatoaMenus.DisplayMenuKrakatoa();
								CreateDefaultMenuObject( this.displayMenuKrakatoa, "DisplayMenu", "DisplayMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "DisplayMenu", this.displayMenuKrakatoa );

								this.smithImpedMenuKrakatoa		=	new SolriFen.MenuComponents.KrakatoaMenus.SmithImpedMenuKrakatoa();
								// The key SmithImpedMenu carries the second name
								// SmithWithImpedanceMenu in every branch.
								CreateDefaultMenuObject( this.smithImpedMenuKrakatoa, "SmithImpedMenu", "SmithWithImpedanceMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "SmithImpedMenu", this.smithImpedMenuKrakatoa );
						}

						else if ( SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.VectorStar )
						{
								// VectorStar model: the classes come from the plain Menus
								// namespace and are stored in the fields with no suffix.
								this.viewTracesMenu		=	new SolriFen.MenuComponents.Menus.ViewTraceMenu();
								CreateDefaultMenuObject( this.viewTracesMenu, "ViewTraceMenu", "ViewTraceMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "ViewTraceMenu", this.viewTracesMenu );

								this.traceMathMenu		=	new SolriFen.MenuComponents.Menus.TraceMathMenu();
								CreateDefaultMenuObject( this.traceMathMenu, "TraceMathMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "TraceMathMenu", this.traceMathMenu );

								this.traceLayoutMenu	=	new SolriFen.MenuComponents.Menus.TraceLayoutMenu();
								CreateDefaultMenuObject( this.traceLayoutMenu, "TraceLayoutMenu", "TraceLayoutMenu", GUIEnum.FrontPanelKeys.Trace );
								menuCollections.Add ( "TraceLayoutMenu", this.traceLayoutMenu );

								this.traceFormatMenu	=	new SolriFen.MenuComponents.Menus.TraceFormatMenu();
								CreateDefaultMenuObject( this.traceFormatMenu, "TraceFormatMenu", "TraceFormatMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "TraceFormatMenu", this.traceFormatMenu );

								this.scaleMenu			=	new SolriFen.MenuComponents.Menus.ScaleMenu();
								CreateDefaultMenuObject( this.scaleMenu, "ScaleMenu", "ScaleMenu", GUIEnum.FrontPanelKeys.Scale );
								menuCollections.Add ( "ScaleMenu", this.scaleMenu );

								this.displayMenu		=	new SolriFen.MenuComponents.Menus.DisplayMenu();
								CreateDefaultMenuObject( this.displayMenu, "DisplayMenu", "DisplayMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "DisplayMenu", this.displayMenu );

								this.smithImpedMenu		=	new SolriFen.MenuComponents.Menus.SmithImpedMenu();
								CreateDefaultMenuObject( this.smithImpedMenu, "SmithImpedMenu", "SmithWithImpedanceMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "SmithImpedMenu", this.smithImpedMenu );
						}

						else
						{
								// Reached only by models that are neither Unknown nor VectorStar,
								// which are the same models that got the nine-menu block above.
								// Here the classes come from the VectorStarMenus namespace and are
								// stored in the fields whose names end in VectorStar.
								this.viewTracesMenuVectorStar	=	new SolriFen.MenuComponents.VectorStarMenus.ViewTraceMenuVectorStar();
								CreateDefaultMenuObject( this.viewTracesMenuVectorStar, "ViewTraceMenu", "ViewTraceMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "ViewTraceMenu", this.viewTracesMenuVectorStar );

								this.traceMathMenuVectorStar	=	new SolriFen.MenuComponents.VectorStarMenus.TraceMathMenuVectorStar();
								CreateDefaultMenuObject( this.traceMathMenuVectorStar, "TraceMathMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "TraceMathMenu", this.traceMathMenuVectorStar );

								this.traceLayoutMenuVectorStar	=	new SolriFen.MenuComponents.VectorStarMenus.TraceLayoutMenuVectorStar();
								CreateDefaultMenuObject( this.traceLayoutMenuVectorStar, "TraceLayoutMenu", "TraceLayoutMenu", GUIEnum.FrontPanelKeys.Trace );
								menuCollections.Add ( "TraceLayoutMenu", this.traceLayoutMenuVectorStar );

								this.traceFormatMenuVectorStar	=	new SolriFen.MenuComponents.VectorStarMenus.TraceFormatMenuVectorStar();
								CreateDefaultMenuObject( this.traceFormatMenuVectorStar, "TraceFormatMenu", "TraceFormatMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "TraceFormatMenu", this.traceFormatMenuVectorStar );

								this.scaleMenuVectorStar		=	new SolriFen.MenuComponents.VectorStarMenus.ScaleMenuVectorStar();
								CreateDefaultMenuObject( this.scaleMenuVectorStar, "ScaleMenu", "ScaleMenu", GUIEnum.FrontPanelKeys.Scale );
								menuCollections.Add ( "ScaleMenu", this.scaleMenuVectorStar );

								this.displayMenuVectorStar		=	new SolriFen.MenuComponents.VectorStarMenus.DisplayMenuVectorStar();
								CreateDefaultMenuObject( this.displayMenuVectorStar, "DisplayMenu", "DisplayMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "DisplayMenu", this.displayMenuVectorStar );

								this.smithImpedMenuVectorStar	=	new SolriFen.MenuComponents.VectorStarMenus.SmithImpedMenuVectorStar();
								CreateDefaultMenuObject( this.smithImpedMenuVectorStar, "SmithImpedMenu", "SmithWithImpedanceMenu", GUIEnum.FrontPanelKeys.Display );
								menuCollections.Add ( "SmithImpedMenu", this.smithImpedMenuVectorStar );
						}

		}//End CreateTraceObjects

		/// <summary>
		/// Registers the sweep, trigger, frequency and power menus in two parts: one model-specific
		/// block, then six menus common to all models. The tests run in order: Unknown first, then
		/// not VectorStar, so the middle branch covers exactly the models that are neither Unknown
		/// nor VectorStar. Worked count: VectorStar adds 6 + 6 = 12 entries, Unknown adds 11 + 6 =
		/// 17, and any other model adds 16 + 6 = 22.
		/// </summary>
		private void CreateSweepObjects()
		{

			// Checked before the inequality test below. Without this order, Unknown would also
			// satisfy the not-VectorStar test and land in the middle branch.
			if ( SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.Unknown )
			{
				// Unknown model: the trigger, hold, sweep-setup, segmented-sweep and sweep-type
				// menus come from KrakatoaMenus. The calibration and power-sweep menus further
				// down use the shared Menus classes instead.
				this.triggerMenuKrakatoa	=	new SolriFen.MenuComponents.KrakatoaMenus.TriggerMenuKrakatoa();
				CreateDefaultMenuObject( this.triggerMenuKrakatoa, "TriggerMenu", "TriggerMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "TriggerMenu", this.triggerMenuKrakatoa );


				this.triggerSourceMenuKrakatoa= new SolriFen.MenuComponents.KrakatoaMenus.TriggerSourceMenuKrakatoa();
				CreateDefaultMenuObject( this.triggerSourceMenuKrakatoa, "TriggerSourceMenu", "TriggerSourceMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "TriggerSourceMenu", this.triggerSourceMenuKrakatoa );



				// The middle branch uses the same field and the same class. Only one branch runs,
				// so this field is assigned at most once per call.
				this.powerLinearFlatnessCalibrationMenu	=	new SolriFen.MenuComponents.Menus.PowerLinearFlatnessCalibrationMenu();
				CreateDefaultMenuObject(  this.powerLinearFlatnessCalibrationMenu, "PowerLinearFlatnessCalibrationMenu", "PowerCalMenu", GUIEnum.FrontPanelKeys.Power );
				menuCollections.Add ( "PowerLinearFlatnessCalibrationMenu", this.powerLinearFlatnessCalibrationMenu );


				this.holdFunctionsMenuKrakatoa		=	new SolriFen.MenuComponents.KrakatoaMenus.HoldFunctionsMenuKrakatoa();
				CreateDefaultMenuObject( this.holdFunctionsMenuKrakatoa, "HoldFunctionsMenu", "HoldFunctionsMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add( "HoldFunctionsMenu", this.holdFunctionsMenuKrakatoa );


				// The middle branch also registers HoldConditionsMenu, but the VectorStar branch
				// does not.
				this.holdConditionsMenuKrakatoa		=	new SolriFen.MenuComponents.KrakatoaMenus.HoldConditionsMenuKrakatoa();
				CreateDefaultMenuObject( this.holdConditionsMenuKrakatoa, "HoldConditionsMenu", "HoldConditionsMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "HoldConditionsMenu", this.holdConditionsMenuKrakatoa );



				// This frequency menu sits under the Frequency key, not Power. Its second name,
				// FrequencyMenu, is shared with LinLogFrequencyMenu and LinSegSweepFrequencyMenu
				// at the end.
				this.powerSweepFrequencyMenu		=	new SolriFen.MenuComponents.Menus.PowerSweepFrequencyMenu();
				CreateDefaultMenuObject( this.powerSweepFrequencyMenu, "PowerSweepFrequencyMenu", "FrequencyMenu", GUIEnum.FrontPanelKeys.Frequency );
				menuCollections.Add ( "PowerSweepFrequencyMenu", this.powerSweepFrequencyMenu );


				this.powerSweepPowerMenu			=	new SolriFen.MenuComponents.Menus.PowerSweepPowerMenu();
				CreateDefaultMenuObject( this.powerSweepPowerMenu, "PowerSweepPowerMenu", "PowerMenu", GUIEnum.FrontPanelKeys.Power );
				menuCollections.Add ( "PowerSweepPowerMenu", this.powerSweepPowerMenu );


				this.powerSweepSinglePowerMenu	=	new SolriFen.MenuComponents.Menus.PowerSweepSinglePowerMenu();
				// Like SingleCwFrequencyMenu and TraceMathMenu, this menu is given Missing Menu as
				// its second name.
				CreateDefaultMenuObject( this.powerSweepSinglePowerMenu, "PowerSweepSinglePowerMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Power );
				menuCollections.Add ( "PowerSweepSinglePowerMenu", this.powerSweepSinglePowerMenu );


				this.sweepSetupMenuKrakatoa			=	new SolriFen.MenuComponents.KrakatoaMenus.SweepSetupMenuKrakatoa();
				CreateDefaultMenuObject( this.sweepSetupMenuKrakatoa, "SweepSetupMenu", "SweepSetupMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "SweepSetupMenu", this.sweepSetupMenuKrakatoa );

				this.editSegmentedSweepMenuKrakatoa	=	new SolriFen.MenuComponents.KrakatoaMenus.EditSegmentedSweepMenuKrakatoa();
				// EditSegmentedSweepMenu is given IndexBaseSetupMenu as its second name in all
				// three branches.
				CreateDefaultMenuObject( this.editSegmentedSweepMenuKrakatoa, "EditSegmentedSweepMenu", "IndexBaseSetupMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "EditSegmentedSweepMenu", this.editSegmentedSweepMenuKrakatoa );


				this.sweepTypesMenuKrakatoa			=	new SolriFen.MenuComponents.KrakatoaMenus.SweepTypesMenuKrakatoa();
				CreateDefaultMenuObject( this.sweepTypesMenuKrakatoa, "SweepTypesMenu", "SweepTypesMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "SweepTypesMenu", this.sweepTypesMenuKrakatoa );

			}

			else if ( SystemControl.NIVNAModel != AC_MiddleTierPublic.MTEnum.NIVNAModel.VectorStar )
			{
				// Any model other than Unknown and VectorStar: the trigger, hold, sweep-setup,
				// segmented-sweep and sweep-type menus come from VectorStarMenus. This branch also
				// registers the GPIB, external and manual trigger setup menus, the sweep delay
				// menu and the sweep time menu, which no other branch adds.
				this.triggerMenuVectorStar	=	new SolriFen.MenuComponents.VectorStarMenus.TriggerMenuVectorStar();
				CreateDefaultMenuObject( this.triggerMenuVectorStar, "TriggerMenu", "TriggerMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "TriggerMenu", this.triggerMenuVectorStar );


				this.triggerSourceMenuVectorStar= new SolriFen.MenuComponents.VectorStarMenus.TriggerSourceMenuVectorStar();
				CreateDefaultMenuObject( this.triggerSourceMenuVectorStar, "TriggerSourceMenu", "TriggerSourceMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "TriggerSourceMenu", this.triggerSourceMenuVectorStar );


				this.holdFunctionsMenuVectorStar		=	new SolriFen.MenuComponents.VectorStarMenus.HoldFunctionsMenuVectorStar();
				CreateDefaultMenuObject( this.holdFunctionsMenuVectorStar, "HoldFunctionsMenu", "HoldFunctionsMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "HoldFunctionsMenu", this.holdFunctionsMenuVectorStar );


				this.holdConditionsMenuVectorStar	=	new SolriFen.MenuComponents.VectorStarMenus.HoldConditionsMenuVectorStar();
				CreateDefaultMenuObject( this.holdConditionsMenuVectorStar, "HoldConditionsMenu", "HoldConditionsMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "HoldConditionsMenu", this.holdConditionsMenuVectorStar );


				// Same class and field as in the Unknown branch. Here it is added after the hold
				// menus instead of before them, so only the order of the Add calls differs.
				this.powerLinearFlatnessCalibrationMenu	=	new SolriFen.MenuComponents.Menus.PowerLinearFlatnessCalibrationMenu();
				CreateDefaultMenuObject(  this.powerLinearFlatnessCalibrationMenu, "PowerLinearFlatnessCalibrationMenu", "PowerCalMenu", GUIEnum.FrontPanelKeys.Power );
				menuCollections.Add ( "PowerLinearFlatnessCalibrationMenu", this.powerLinearFlatnessCalibrationMenu );



				// The three power-sweep menus repeat the Unknown branch exactly, including their
				// Frequency and Power front-panel keys.
				this.powerSweepFrequencyMenu		=	new SolriFen.MenuComponents.Menus.PowerSweepFrequencyMenu();
				CreateDefaultMenuObject( this.powerSweepFrequencyMenu, "PowerSweepFrequencyMenu", "FrequencyMenu", GUIEnum.FrontPanelKeys.Frequency );
				menuCollections.Add ( "PowerSweepFrequencyMenu", this.powerSweepFrequencyMenu );


				this.powerSweepPowerMenu			=	new SolriFen.MenuComponents.Menus.PowerSweepPowerMenu();
				CreateDefaultMenuObject( this.powerSweepPowerMenu, "PowerSweepPowerMenu", "PowerMenu", GUIEnum.FrontPanelKeys.Power );
				menuCollections.Add ( "PowerSweepPowerMenu", this.powerSweepPowerMenu );


				this.powerSweepSinglePowerMenu	=	new SolriFen.MenuComponents.Menus.PowerSweepSinglePowerMenu();
				CreateDefaultMenuObject( this.powerSweepSinglePowerMenu, "PowerSweepSinglePowerMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Power );
				menuCollections.Add ( "PowerSweepSinglePowerMenu", this.powerSweepSinglePowerMenu );


				// The three trigger setup menus from here on are all placed under the Sweep key,
				// each with its own shortened second name.
				this.triggerGPIBSetupMenu			= 	new SolriFen.MenuComponents.Menus.TriggerGPIBSetupMenu();
				CreateDefaultMenuObject( this.triggerGPIBSetupMenu, "TriggerGPIBSetupMenu", "GPIBTriggerMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "TriggerGPIBSetupMenu", this.triggerGPIBSetupMenu );


				this.triggerExternalSetupMenu		=	new SolriFen.MenuComponents.Menus.TriggerExternalSetupMenu();
				CreateDefaultMenuObject( this.triggerExternalSetupMenu, "TriggerExternalSetupMenu", "ExtTriggerMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "TriggerExternalSetupMenu", this.triggerExternalSetupMenu );


				this.triggerManualSetupMenu			= 	new SolriFen.MenuComponents.Menus.TriggerManualSetupMenu();
				CreateDefaultMenuObject( this.triggerManualSetupMenu, "TriggerManualSetupMenu", "ManualTriggerMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "TriggerManualSetupMenu", this.triggerManualSetupMenu );


				// Unlike the other Menus classes in this file, this class lives in the nested
				// Menus.SweepSetup namespace.
				this.sweepDelayTypeMenu			=	new SolriFen.MenuComponents.Menus.SweepSetup.SweepDelayTypeMenu();
				CreateDefaultMenuObject( this.sweepDelayTypeMenu, "SweepDelayTypeMenu", "SweepDelayMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "SweepDelayTypeMenu", this.sweepDelayTypeMenu );


				// Registered as SweepTimeSetupMenu with the second name SwpTimeSetupMenu.
				this.sweepTimeSetupMenu				= 	new SolriFen.MenuComponents.Menus.SweepTimeSetupMenu();
				CreateDefaultMenuObject( this.sweepTimeSetupMenu, "SweepTimeSetupMenu", "SwpTimeSetupMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "SweepTimeSetupMenu", this.sweepTimeSetupMenu );


				// The sweep setup, segmented sweep and sweep type keys close every model branch,
				// so each model registers all three.
				this.sweepSetupMenuVectorStar		=	new SolriFen.MenuComponents.VectorStarMenus.SweepSetupMenuVectorStar();
				CreateDefaultMenuObject( this.sweepSetupMenuVectorStar, "SweepSetupMenu", "SweepSetupMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "SweepSetupMenu", this.sweepSetupMenuVectorStar );

				this.editSegmentedSweepMenuVectorStar	 =	new SolriFen.MenuComponents.VectorStarMenus.EditSegmentedSweepMenuVectorStar();
				CreateDefaultMenuObject( this.editSegmentedSweepMenuVectorStar, "EditSegmentedSweepMenu", "IndexBaseSetupMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "EditSegmentedSweepMenu", this.editSegmentedSweepMenuVectorStar );


				this.sweepTypesMenuVectorStar		=	new SolriFen.MenuComponents.VectorStarMenus.SweepTypesMenuVectorStar();
				CreateDefaultMenuObject( this.sweepTypesMenuVectorStar, "SweepTypesMenu", "SweepTypesMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "SweepTypesMenu", this.sweepTypesMenuVectorStar );



			}
			else
			{
				// VectorStar model: only six menus, all from the Menus namespace. This method
				// registers no HoldConditionsMenu, PowerLinearFlatnessCalibrationMenu or
				// PowerSweep menus for this model.
				this.triggerMenu	=	new SolriFen.MenuComponents.Menus.TriggerMenu();
				CreateDefaultMenuObject( this.triggerMenu, "TriggerMenu", "TriggerMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "TriggerMenu", this.triggerMenu );


				this.triggerSourceMenu= new SolriFen.MenuComponents.Menus.TriggerSourceMenu();
				CreateDefaultMenuObject( this.triggerSourceMenu, "TriggerSourceMenu", "TriggerSourceMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "TriggerSourceMenu", this.triggerSourceMenu );



				// HoldFunctionsMenu is registered here without a matching HoldConditionsMenu.
				this.holdFunctionsMenu		=	new SolriFen.MenuComponents.Menus.HoldFunctionsMenu();
				CreateDefaultMenuObject( this.holdFunctionsMenu, "HoldFunctionsMenu", "HoldFunctionsMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "HoldFunctionsMenu", this.holdFunctionsMenu );


				this.sweepSetupMenu			=	new SolriFen.MenuComponents.Menus.SweepSetupMenu();
				CreateDefaultMenuObject( this.sweepSetupMenu, "SweepSetupMenu", "SweepSetupMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "SweepSetupMenu", this.sweepSetupMenu );

				// Same key and second name as the other branches, with the Menus class.
				this.editSegmentedSweepMenu = new SolriFen.MenuComponents.Menus.EditSegmentedSweepMenu();
				CreateDefaultMenuObject( this.editSegmentedSweepMenu, "EditSegmentedSweepMenu", "IndexBaseSetupMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "EditSegmentedSweepMenu", this.editSegmentedSweepMenu );

				this.sweepTypesMenu			=	new SolriFen.MenuComponents.Menus.SweepTypesMenu();
				CreateDefaultMenuObject( this.sweepTypesMenu, "SweepTypesMenu", "SweepTypesMenu", GUIEnum.FrontPanelKeys.Sweep );
				menuCollections.Add ( "SweepTypesMenu", this.sweepTypesMenu );
			}

			//////////////////////////////////
			// Common for all models
			//////////////////////////////////

			this.singleCwFrequencyMenu	=	new SolriFen.MenuComponents.Menus.SingleCwFrequencyMenu();
			// The field is passed without this, but it is the same field assigned on the line
			// before. Because the common menus come after the model branch, they are the last
			// entries added on every model.
			CreateDefaultMenuObject( singleCwFrequencyMenu, "SingleCwFrequencyMenu", "Missing Menu", GUIEnum.FrontPanelKeys.Frequency );
			menuCollections.Add ( "SingleCwFrequencyMenu", this.singleCwFrequencyMenu );


			// Registered for every model. On VectorStar, this and TriggerSetupMenu are the only
			// trigger setup menus that this method adds.
			this.triggerBackPlaneSetupMenu		= 	new SolriFen.MenuComponents.Menus.TriggerBackPlaneSetupMenu();
			CreateDefaultMenuObject( this.triggerBackPlaneSetupMenu, "TriggerBackPlaneSetupMenu", "TriggerBackPlaneSetupMenu", GUIEnum.FrontPanelKeys.Sweep );
			menuCollections.Add ( "TriggerBackPlaneSetupMenu", this.triggerBackPlaneSetupMenu );


			// LinLogFrequencyMenu and LinSegSweepFrequencyMenu both pass FrequencyMenu, as
			// PowerSweepFrequencyMenu does on the models that register it. menuCollections keeps
			// them apart only by their first string.
			this.linLogFrequencyMenu			=	new SolriFen.MenuComponents.Menus.LinLogFrequencyMenu();
			CreateDefaultMenuObject( this.linLogFrequencyMenu, "LinLogFrequencyMenu", "FrequencyMenu", GUIEnum.FrontPanelKeys.Frequency );
			menuCollections.Add ( "LinLogFrequencyMenu", this.linLogFrequencyMenu );

			this.linSegSweepFrequencyMenu		=	new SolriFen.MenuComponents.Menus.LinSegSweepFrequencyMenu();
			CreateDefaultMenuObject( this.linSegSweepFrequencyMenu, "LinSegSweepFrequencyMenu", "FrequencyMenu", GUIEnum.FrontPanelKeys.Frequency );
			menuCollections.Add ( "LinSegSweepFrequencyMenu", this.linSegSweepFrequencyMenu );

			// The only menu in this file given FreqBaseSetupMenu as its second name.
			this.linIndexedSegSweepFrequencyMenu 	=	new SolriFen.MenuComponents.Menus.LinIndexedSegSweepFrequencyMenu();
			CreateDefaultMenuObject( this.linIndexedSegSweepFrequencyMenu, "LinIndexedSegSweepFrequencyMenu", "FreqBaseSetupMenu", GUIEnum.FrontPanelKeys.Frequency );
			menuCollections.Add ( "LinIndexedSegSweepFrequencyMenu", this.linIndexedSegSweepFrequencyMenu );

			// TriggerSetupMenu is added last, whatever the model.
			this.triggerSetupMenu				= 	new SolriFen.MenuComponents.Menus.TriggerSetupMenu();
			CreateDefaultMenuObject( this.triggerSetupMenu, "TriggerSetupMenu", "TriggerSetupMenu", GUIEnum.FrontPanelKeys.Sweep );
			menuCollections.Add ( "TriggerSetupMenu", this.triggerSetupMenu );
		}// End CreateSweepObjects

		#endregion
    }

	#endregion
}
