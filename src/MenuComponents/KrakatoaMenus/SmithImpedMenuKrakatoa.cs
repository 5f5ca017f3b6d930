/*
 * Presents a menu for choosing how a trace's Smith chart readout is shown. It also holds two
 * numeric entries for the resistive and reactive parts of a trace impedance. Clicking one of the
 * four radio items maps that item's Name to a graph type, writes it to ActiveTrace.GraphType, then
 * commits and returns to the previous menu. Changes come back through ActiveTrace.GraphTypeEvent,
 * which SubscribeEvents hooks up, into the GraphType property, whose setter marks the matching
 * item active through CheckForSmith. The two numeric entries write straight to ActiveTrace, and
 * the constructor hides them together with their label and separators.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;


using AC_MiddleTierPublic;
using AC_MiddleTierPublic.Utilities;
using SolriFen;
using SolriFen.Util;

using AC_KrakatoaRunnerSpace;
using SolriFen.Events;

namespace SolriFen.MenuComponents.KrakatoaMenus
{
    /// <summary>
    /// ActiveTrace, SendCommit, ReturnToPrevMenu and the strips filled in InitializeComponent are
    /// inherited, since this class declares none of them.
    /// </summary>
    public class SmithImpedMenuKrakatoa : BaseMenuControl
    {
        /// <summary>
        /// Last graph type read from the trace; HandleSubClick compares a clicked choice against it
        /// to avoid rewriting a type the trace already has.
        /// </summary>
        private MTEnum.GraphTypeEnum graphType;
        private SubRMenuItem smithLinPhaseSel;
        private ToolStripSeparator smithLinPhaseSelSeparator;
        private SubRMenuItem smithLogPhaseSel;
        private ToolStripSeparator smithLogPhaseSelSeparator;
        private SubRMenuItem smithRealImagSel;
        private ToolStripSeparator smithRealImagSelSeparator;
        private GroupSeparator selectionGrpSeparator;
        /// <summary>
        /// Kept in step with graphType by CheckForSmith; HandleSubClick converts it back to a graph
        /// type as its starting value.
        /// </summary>
        private GUIEnum.SmithType smithType = GUIEnum.SmithType.Impedance;
        private NumericRMenuItem traceImpedancePE;
        private ToolStripSeparator traceImpedancePESeparator;
        private SubRMenuItem smithImpedanceSel;
        private ToolStripSeparator smithImpedanceSelSeparator;
        /// <summary>
        /// Copies of the values last pushed into the numeric entries by the TraceImpedance and
        /// TraceImpedanceReactive setters.
        /// </summary>
        private float traceImpedance = 50f;
        private float traceImpedanceReactive = 0f;

        private MenuLabel readoutLO;
        private ToolStripSeparator readoutLOSeparator;

        private MenuLabel traceImpedanceLO;
        private ToolStripSeparator traceImpedanceLOSeparator;
        private NumericRMenuItem traceImpedanceReactivePE;
        private System.ComponentModel.IContainer components = null;




        public SmithImpedMenuKrakatoa()
        {
            // Designer setup must run first so every item exists before its radio state and
            // visibility are changed below.
            InitializeComponent();

            this.Title = "Smith Imped.";
            // The designer marks the Impedance item selected; here Real/Imag is selected and
            // smithType set to match, until a trace value arrives.
            smithType = GUIEnum.SmithType.RealImag;
            smithRealImagSel.RadioSelected = true;
            selectionGrpSeparator.Visible = false;
            // The impedance entries, their label and separators start hidden, and no code in this
            // class shows them again.
            this.traceImpedancePE.Visible = false;
            this.traceImpedancePESeparator.Visible = false;
            this.traceImpedanceLO.Visible = false;
            this.traceImpedanceLOSeparator.Visible = false;
            this.traceImpedanceReactivePE.Visible = false;
        }

        /// <summary>
        /// Both updateLocalVariables and the GraphTypeEvent handler set this property rather than
        /// the field, so CheckForSmith runs and the radio items follow the trace.
        /// </summary>
        private MTEnum.GraphTypeEnum GraphType
        {
            get { return graphType; }
            set 
            { 
                graphType = value;
                CheckForSmith(value);
            }
        }

        private float TraceImpedance
        {
            get
            {
                return traceImpedance;
            }
            set
            {
               // Stores the value and mirrors it into the entry's displayed DNumericVal.
               traceImpedance = value;
               traceImpedancePE.DNumericVal = value;
            }
        }

        private float TraceImpedanceReactive
        {
            get
            {
                return traceImpedanceReactive;
            }
            set
            {
               traceImpedanceReactive = value;
               traceImpedanceReactivePE.DNumericVal = value;
            }
        }


        /// <summary>
        /// Maps each of the four Smith graph types to a readout style and flags the matching item
        /// active, e.g. PPair2Smith gives Impedance and activates smithImpedanceSel. Any other
        /// graph type leaves smithType and the items unchanged.
        /// </summary>
        private void CheckForSmith(MTEnum.GraphTypeEnum graph)
        {

            switch (graph)
            {
                case MTEnum.GraphTypeEnum.Cpair1Smith:
                    smithType = GUIEnum.SmithType.LinPhase;
                    smithLinPhaseSel.ActiveItem = true;
                    break;
                case MTEnum.GraphTypeEnum.Cpair2Smith:
                    smithType = GUIEnum.SmithType.LogPhase;
                    smithLogPhaseSel.ActiveItem = true;
                    break;
                case MTEnum.GraphTypeEnum.PPair1Smith:
                    smithType = GUIEnum.SmithType.RealImag;
                    smithRealImagSel.ActiveItem = true;
                    break;
                case MTEnum.GraphTypeEnum.PPair2Smith:
                    smithType = GUIEnum.SmithType.Impedance;
                    smithImpedanceSel.ActiveItem = true;
                    break;
            }

        }

        /// <summary>
        /// Convert the given GUI smith type the an equivalent graph type 
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private MTEnum.GraphTypeEnum ConvertSmithToGraph(GUIEnum.SmithType type)
        {
            // Inverse of the mapping in CheckForSmith.
            switch (type)
            {
                case GUIEnum.SmithType.LinPhase:
                    return MTEnum.GraphTypeEnum.Cpair1Smith;
                case GUIEnum.SmithType.LogPhase:
                    return MTEnum.GraphTypeEnum.Cpair2Smith;
                case GUIEnum.SmithType.RealImag:
                    return MTEnum.GraphTypeEnum.PPair1Smith;
                case GUIEnum.SmithType.Impedance:
                    return MTEnum.GraphTypeEnum.PPair2Smith;
            }

            // Reached only for a style outside the four cases; falls back to PPair1Smith, the
            // Real/Imag graph.
            return MTEnum.GraphTypeEnum.PPair1Smith;
        }

        #region Event Handlers
        protected override void HandleSubClick(BaseRMenuItem item)
        {
            // check for a subrmenu item that is a "radio" type 
            // and perform the model set.
            if (item is SubRMenuItem && ((SubRMenuItem)item).IsRadio == true)
            {
                try
                {
                    // Get the graph type for our selected box type
                    MTEnum.GraphTypeEnum graphType = ConvertSmithToGraph(this.smithType);

                    // Set the local variable.
                    switch (item.Name)
                    {
                        case "smithLinPhaseSel":
                            graphType = MTEnum.GraphTypeEnum.Cpair1Smith;
                            break;
                        case "smithLogPhaseSel":
                            graphType = MTEnum.GraphTypeEnum.Cpair2Smith;
                            break;
                        case "smithRealImagSel":
                            graphType = MTEnum.GraphTypeEnum.PPair1Smith;
                            break;
                        case "smithImpedanceSel":
                            graphType = MTEnum.GraphTypeEnum.PPair2Smith;
                            break;
                    }

                    // If this isn't a new graph type, just return.
                    if (graphType == this.graphType)
                        return;

                    // The field is not updated here; it changes only when the trace's
                    // GraphTypeEvent reaches ActiveTrace_GraphTypeEvent.
                    ActiveTrace.GraphType = graphType;

                }
                catch (Exception ex)
                {
                    // Errors are only written to the console; the finally block still commits and
                    // returns to the previous menu.
                    Console.WriteLine(ex.Message);
                }
                finally
                {
                    this.SendCommit = true;
                    this.ReturnToPrevMenu();
                }
            }
            else
                base.HandleSubClick(item);
        }
        #endregion

        protected override void updateLocalVariables()
        {
            // Reads the trace's graph type through the property so the radio items reflect it,
            // then lets the base refresh its own state.
            this.GraphType = ActiveTrace.GraphType;

            base.updateLocalVariables();
        }




        /***********************************************************
         * 
         *  Base implementations of event (un)subscription
         *
         ************************************************************/
        protected override void SubscribeEvents(bool subscribe)
        {
            // Base subscriptions are handled first in both directions.
            base.SubscribeEvents(subscribe);

            if (subscribe)
            {
                ActiveTrace.GraphTypeEvent +=
                   new EventHandler<ThreeParamEventArgs<MTEnum.GraphTypeEnum>>(ActiveTrace_GraphTypeEvent);
                // Refreshes right after subscribing so the menu shows the trace's current state
                // without waiting for an event.
                updateLocalVariables();
            }
            else
            {
                // Removing with a new delegate instance works because delegate equality compares
                // target and method.
                ActiveTrace.GraphTypeEvent -=
                   new EventHandler<ThreeParamEventArgs<MTEnum.GraphTypeEnum>>(ActiveTrace_GraphTypeEvent);
            }
        }


        void ActiveTrace_GraphTypeEvent(object sender, ThreeParamEventArgs<MTEnum.GraphTypeEnum> e)
        {
            this.GraphType = e.ParamValue;
        }

        void ActiveTrace_TraceImpedanceChangeEvent(object sender, ThreeParamEventArgs<float> e)
        {
            this.TraceImpedance = e.ParamValue;
        }

        void ActiveTrace_TraceImpedanceReactiveChangeEvent(object sender, ThreeParamEventArgs<float> e)
        {
            this.TraceImpedanceReactive = e.ParamValue;
        }

        /// <summary>
        /// Casts the arguments to NumericItemEvent and narrows the value to float. A failed cast or
        /// a rejected value is caught and logged, and SendCommit is set in every case.
        /// </summary>
        private void traceImpedancePE_NumericValueChanged(object sender, System.EventArgs e)
        {
           try
            {
            NumericItemEvent numberItemEvent = (NumericItemEvent)e;

            ActiveTrace.TraceImpedance = (float)numberItemEvent.NumericVal;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            finally
            {
                SendCommit = true;
            }
        }

        /// <summary>
        /// Same pattern as the resistive entry, writing TraceImpedanceReactiveTerm instead.
        /// </summary>
        private void traceImpedanceReactivePE_NumericValueChanged(object sender, EventArgs e)
        {
            try
            {
                NumericItemEvent numberItemEvent = (NumericItemEvent)e;

                ActiveTrace.TraceImpedanceReactiveTerm = (float)numberItemEvent.NumericVal;
            }
           catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            finally
            {
                SendCommit = true;
            }
        }



        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose(true); the base is
            // always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Adds the items to rMenuStrip in display order: readout label, the four radio choices
        /// each followed by a separator, the group separator, then the impedance label and the two
        /// numeric entries. The radio items share the RadioGroupName SmithSelection. Their Name
        /// strings are the keys HandleSubClick switches on, so renaming one stops its selection
        /// from reaching the trace.
        /// </summary>
        private void InitializeComponent()
        {
            this.smithLinPhaseSel = new SolriFen.MenuComponents.SubRMenuItem();
            this.smithLinPhaseSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.smithLogPhaseSel = new SolriFen.MenuComponents.SubRMenuItem();
            this.smithLogPhaseSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.smithRealImagSel = new SolriFen.MenuComponents.SubRMenuItem();
            this.smithRealImagSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.selectionGrpSeparator = new SolriFen.MenuComponents.GroupSeparator();
            this.traceImpedancePE = new SolriFen.MenuComponents.NumericRMenuItem();
            this.traceImpedancePESeparator = new System.Windows.Forms.ToolStripSeparator();
            this.smithImpedanceSel = new SolriFen.MenuComponents.SubRMenuItem();
            this.smithImpedanceSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.readoutLO = new MenuLabel();
            this.readoutLOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.traceImpedanceLO = new MenuLabel();
            this.traceImpedanceLOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.traceImpedanceReactivePE = new SolriFen.MenuComponents.NumericRMenuItem();
            this.rMenuStrip.SuspendLayout();
            this.scrollablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuTitleStrip
            // 
            this.menuTitleStrip.MenuTitle = "Smith Imped.";
            this.menuTitleStrip.Size = new System.Drawing.Size(198, 41);
            // 
            // rMenuStrip
            // 
            this.rMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readoutLO,
            this.readoutLOSeparator,
            this.smithLinPhaseSel,
            this.smithLinPhaseSelSeparator,
            this.smithLogPhaseSel,
            this.smithLogPhaseSelSeparator,
            this.smithRealImagSel,
            this.smithRealImagSelSeparator,
            this.smithImpedanceSel,
            this.smithImpedanceSelSeparator,
            this.selectionGrpSeparator,
            this.traceImpedanceLO,
            this.traceImpedanceLOSeparator,
            this.traceImpedancePE,
            this.traceImpedanceReactivePE,
            this.traceImpedancePESeparator});
            this.rMenuStrip.Size = new System.Drawing.Size(198, 460);
            // 
            // menuReturnStrip1
            // 
            this.menuReturnStrip1.Size = new System.Drawing.Size(198, 32);
            // 
            // scrollablePanel1
            // 
            this.scrollablePanel1.Size = new System.Drawing.Size(198, 602);
            // 
            // smithLinPhaseSel
            // 
            this.smithLinPhaseSel.ActiveItem = false;
            this.smithLinPhaseSel.AutoSize = false;
            this.smithLinPhaseSel.HasAssociatedTable = false;
            this.smithLinPhaseSel.IsRadio = true;
            this.smithLinPhaseSel.Name = "smithLinPhaseSel";
            this.smithLinPhaseSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.smithLinPhaseSel.ParamLabel = "Lin/Phase";
            this.smithLinPhaseSel.RadioGroupName = "SmithSelection";
            this.smithLinPhaseSel.RadioSelected = false;
            this.smithLinPhaseSel.Rollover = false;
            this.smithLinPhaseSel.ShowChecked = false;
            this.smithLinPhaseSel.ShowHasSubMenu = false;
            this.smithLinPhaseSel.ShowRadio = true;
            this.smithLinPhaseSel.Size = new System.Drawing.Size(198, 58);
            this.smithLinPhaseSel.SubMenuName = null;
            this.smithLinPhaseSel.TableName = null;
            this.smithLinPhaseSel.Text = "Lin/Phase";
            this.smithLinPhaseSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // smithLinPhaseSelSeparator
            // 
            this.smithLinPhaseSelSeparator.Name = "smithLinPhaseSelSeparator";
            this.smithLinPhaseSelSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // smithLogPhaseSel
            // 
            this.smithLogPhaseSel.ActiveItem = false;
            this.smithLogPhaseSel.AutoSize = false;
            this.smithLogPhaseSel.HasAssociatedTable = false;
            this.smithLogPhaseSel.IsRadio = true;
            this.smithLogPhaseSel.Name = "smithLogPhaseSel";
            this.smithLogPhaseSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.smithLogPhaseSel.ParamLabel = "Log/Phase";
            this.smithLogPhaseSel.RadioGroupName = "SmithSelection";
            this.smithLogPhaseSel.RadioSelected = false;
            this.smithLogPhaseSel.Rollover = false;
            this.smithLogPhaseSel.ShowChecked = false;
            this.smithLogPhaseSel.ShowHasSubMenu = false;
            this.smithLogPhaseSel.ShowRadio = true;
            this.smithLogPhaseSel.Size = new System.Drawing.Size(198, 58);
            this.smithLogPhaseSel.SubMenuName = null;
            this.smithLogPhaseSel.TableName = null;
            this.smithLogPhaseSel.Text = "Log/Phase";
            this.smithLogPhaseSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // smithLogPhaseSelSeparator
            // 
            this.smithLogPhaseSelSeparator.Name = "smithLogPhaseSelSeparator";
            this.smithLogPhaseSelSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // smithRealImagSel
            // 
            this.smithRealImagSel.ActiveItem = false;
            this.smithRealImagSel.AutoSize = false;
            this.smithRealImagSel.HasAssociatedTable = false;
            this.smithRealImagSel.IsRadio = true;
            this.smithRealImagSel.Name = "smithRealImagSel";
            this.smithRealImagSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.smithRealImagSel.ParamLabel = "Real/Imag";
            this.smithRealImagSel.RadioGroupName = "SmithSelection";
            this.smithRealImagSel.RadioSelected = false;
            this.smithRealImagSel.Rollover = false;
            this.smithRealImagSel.ShowChecked = false;
            this.smithRealImagSel.ShowHasSubMenu = false;
            this.smithRealImagSel.ShowRadio = true;
            this.smithRealImagSel.Size = new System.Drawing.Size(198, 58);
            this.smithRealImagSel.SubMenuName = null;
            this.smithRealImagSel.TableName = null;
            this.smithRealImagSel.Text = "Real/Imag";
            this.smithRealImagSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // smithRealImagSelSeparator
            // 
            this.smithRealImagSelSeparator.Name = "smithRealImagSelSeparator";
            this.smithRealImagSelSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // selectionGrpSeparator
            // 
            this.selectionGrpSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.selectionGrpSeparator.Name = "selectionGrpSeparator";
            this.selectionGrpSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // traceImpedancePE
            // 
            this.traceImpedancePE.ActiveItem = false;
            this.traceImpedancePE.AutoSize = false;
            this.traceImpedancePE.DecimalPlaces = 3;
            this.traceImpedancePE.DecimalPlacesStr = "N3";
            this.traceImpedancePE.DielectricVal = 1.000649D;
            this.traceImpedancePE.DNumericVal = 0D;
            this.traceImpedancePE.HasAssociatedTable = false;
            this.traceImpedancePE.LabelTrailingString = ""; 
            this.traceImpedancePE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.traceImpedancePE.MaximumVal = new decimal(new int[] {
            8000000,
            0,
            0,
            0});
            this.traceImpedancePE.MinimumVal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.traceImpedancePE.Name = "traceImpedancePE";
            this.traceImpedancePE.NumericVal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.traceImpedancePE.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.traceImpedancePE.ParamLabel = "Resistive Term";  
            this.traceImpedancePE.ParamLabelVal = ""; 
            this.traceImpedancePE.PreceedingString = ""; 
            this.traceImpedancePE.RadioGroupName = null;
            this.traceImpedancePE.RadioSelected = false;
            this.traceImpedancePE.Rollover = false;
            this.traceImpedancePE.ShowChecked = false;
            this.traceImpedancePE.ShowHasSubMenu = false;
            this.traceImpedancePE.ShowRadio = true;
            this.traceImpedancePE.Size = new System.Drawing.Size(198, 58);
            this.traceImpedancePE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.traceImpedancePE.SubMenuName = null;
            this.traceImpedancePE.TableName = null;
            this.traceImpedancePE.TerminatorPrefix = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.Centi;
            this.traceImpedancePE.TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Ohms;
            this.traceImpedancePE.Text = "Resistive Term";
            this.traceImpedancePE.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.traceImpedancePE.TrailingString = "";
            this.traceImpedancePE.NumericValueChanged += new System.EventHandler(this.traceImpedancePE_NumericValueChanged);
            // 
            // traceImpedancePESeparator
            // 
            this.traceImpedancePESeparator.Name = "traceImpedancePESeparator";
            this.traceImpedancePESeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // smithImpedanceSel
            // 
            this.smithImpedanceSel.ActiveItem = false;
            this.smithImpedanceSel.AutoSize = false;
            this.smithImpedanceSel.HasAssociatedTable = false;
            this.smithImpedanceSel.IsRadio = true;
            this.smithImpedanceSel.Name = "smithImpedanceSel";
            this.smithImpedanceSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.smithImpedanceSel.ParamLabel = "Impedance";
            this.smithImpedanceSel.RadioGroupName = "SmithSelection";
            this.smithImpedanceSel.RadioSelected = true;
            this.smithImpedanceSel.Rollover = false;
            this.smithImpedanceSel.ShowChecked = false;
            this.smithImpedanceSel.ShowHasSubMenu = false;
            this.smithImpedanceSel.ShowRadio = true;
            this.smithImpedanceSel.Size = new System.Drawing.Size(198, 58);
            this.smithImpedanceSel.SubMenuName = null;
            this.smithImpedanceSel.TableName = null;
            this.smithImpedanceSel.Text = "Impedance";
            this.smithImpedanceSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // smithImpedanceSelSeparator
            // 
            this.smithImpedanceSelSeparator.Name = "smithImpedanceSelSeparator";
            this.smithImpedanceSelSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // readoutLO
            //
            
            this.readoutLO.AutoSize = false;
            this.readoutLO.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readoutLO.ForeColor = System.Drawing.Color.Blue;
            this.readoutLO.Name = "readoutLO";
            this.readoutLO.ParamLabel = "--Readout Style--";
            this.readoutLO.Size = new System.Drawing.Size(196, 19);
            this.readoutLO.Text = "--Readout Style--";
            // 
            // readoutLOSeparator
            // 
            this.readoutLOSeparator.Name = "readoutLOSeparator";
            this.readoutLOSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // traceImpedanceLO
            // 
            this.traceImpedanceLO.AutoSize = false;
            this.traceImpedanceLO.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.traceImpedanceLO.ForeColor = System.Drawing.Color.Blue;
            this.traceImpedanceLO.Name = "traceImpedanceLO";
            this.traceImpedanceLO.ParamLabel = "--Trace Impedance--";
            this.traceImpedanceLO.Size = new System.Drawing.Size(196, 19);
            this.traceImpedanceLO.Text = "--Trace Impedance--";
            // 
            // traceImpedanceLOSeparator
            // 
            this.traceImpedanceLOSeparator.Name = "traceImpedanceLOSeparator";
            this.traceImpedanceLOSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // traceImpedanceReactivePE
            // 
            this.traceImpedanceReactivePE.ActiveItem = false;
            this.traceImpedanceReactivePE.AutoSize = false;
            this.traceImpedanceReactivePE.DecimalPlaces = 3;
            this.traceImpedanceReactivePE.DecimalPlacesStr = "N3";
            this.traceImpedanceReactivePE.DielectricVal = 1.000649D;
            this.traceImpedanceReactivePE.DNumericVal = 0D;
            this.traceImpedanceReactivePE.HasAssociatedTable = false;
            this.traceImpedanceReactivePE.LabelTrailingString = "";
            this.traceImpedanceReactivePE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.traceImpedanceReactivePE.MaximumVal = new decimal(new int[] {
            8000000,
            0,
            0,
            0});
            this.traceImpedanceReactivePE.MinimumVal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.traceImpedanceReactivePE.Name = "traceImpedanceReactivePE";
            this.traceImpedanceReactivePE.NumericVal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.traceImpedanceReactivePE.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.traceImpedanceReactivePE.ParamLabel = "Reactive Term (j)";
            this.traceImpedanceReactivePE.ParamLabelVal = null;
            this.traceImpedanceReactivePE.PreceedingString = "";
            this.traceImpedanceReactivePE.RadioGroupName = null;
            this.traceImpedanceReactivePE.RadioSelected = false;
            this.traceImpedanceReactivePE.Rollover = false;
            this.traceImpedanceReactivePE.ShowChecked = false;
            this.traceImpedanceReactivePE.ShowHasSubMenu = false;
            this.traceImpedanceReactivePE.ShowRadio = true;
            this.traceImpedanceReactivePE.Size = new System.Drawing.Size(198, 58);
            this.traceImpedanceReactivePE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.traceImpedanceReactivePE.SubMenuName = null;
            this.traceImpedanceReactivePE.TableName = null;
            this.traceImpedanceReactivePE.TerminatorPrefix = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.Centi;
            this.traceImpedanceReactivePE.TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Ohms;
            this.traceImpedanceReactivePE.Text = "Reactive Term (j)";
            this.traceImpedanceReactivePE.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.traceImpedanceReactivePE.TrailingString = "";
            this.traceImpedanceReactivePE.NumericValueChanged += new System.EventHandler(this.traceImpedanceReactivePE_NumericValueChanged);

            // 
            // SmithImpedMenuKrakatoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            MenuName = "SmithImpedMenuKrakatoa";
            this.Name = "SmithImpedMenuKrakatoa";
            this.Size = new System.Drawing.Size(200, 678);
            this.Title = "Smith Imped.";
            this.rMenuStrip.ResumeLayout(false);
            this.scrollablePanel1.ResumeLayout(false);
            this.scrollablePanel1.PerformLayout();

           this.ResumeLayout(false);
           
           

        }


        

        #endregion


    }
}
