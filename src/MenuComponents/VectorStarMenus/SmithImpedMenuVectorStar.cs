/*
 * Keeps a Smith-chart menu in step with the active trace, both ways, through a display-style radio
 * group and two numeric editors for the trace impedance's resistive and reactive terms.
 * SubscribeEvents hooks the trace's change events and then calls updateLocalVariables, which pulls
 * the trace's current values into the private properties; their setters mirror each value onto the
 * menu items. User input flows the other way: a radio click or a numeric edit writes to
 * ActiveTrace and sets SendCommit. When IsVesuvius is true, the impedance part is hidden, never
 * read and never subscribed.
 */
using System;
using System.Windows.Forms;

using AC_MiddleTierPublic;

namespace SolriFen.MenuComponents.VectorStarMenus
{
    public partial class SmithImpedMenuVectorStar : BaseMenuControl
    {
        /// <summary>
        /// Last graph type received from the trace; HandleSubClick compares against it to skip
        /// redundant writes.
        /// </summary>
        private MTEnum.GraphTypeEnum graphType;

        /// <summary>
        /// The initializer is overwritten in the constructor with RealImag, so Impedance never
        /// takes effect.
        /// </summary>
        private GUIEnum.SmithType smithType = GUIEnum.SmithType.Impedance;
        private float traceImpedance = 50.0f;
        private float traceImpedanceReactive = 0.0f;

        public SmithImpedMenuVectorStar()
            : base()
        {
            InitializeComponent();
            Title = "Smith Imped.";
            // Replaces the designer's default, which marks the Impedance item selected, with
            // Real/Imag, and keeps smithType consistent with that choice.
            smithType = GUIEnum.SmithType.RealImag;
            smithRealImagSel.RadioSelected = true;

            // Hides the whole trace-impedance group, including both separators, so only the
            // readout-style radio items remain.
            if (this.IsVesuvius)
            {
                this.selectionGrpSeparator.Visible = false;
                this.traceImpedancePE.Visible = false;
                this.traceImpedancePESeparator.Visible = false;
                this.traceImpedanceLO.Visible = false;
                this.traceImpedanceLOSeparator.Visible = false;
                this.traceImpedanceReactivePE.Visible = false;
            }
        }

        #region Properties

        private MTEnum.GraphTypeEnum GraphType
        {
            set
            {
                graphType = value;
                // Passes the value on so the cached smithType and the active item follow every
                // graph-type change from the trace.
                CheckForSmith(value);
            }
            get { return graphType; }
        }

        private float TraceImpedance
        {
            get { return traceImpedance; }
            set
            {
                traceImpedance = value;
                // Mirrors the value onto the editor's display so the menu shows what the trace
                // holds.
                traceImpedancePE.DNumericVal = value;
            }
        }

        private float TraceImpedanceReactive
        {
            get { return traceImpedanceReactive; }
            set
            {
                traceImpedanceReactive = value;
                traceImpedanceReactivePE.DNumericVal = value;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Graph types other than the four Smith types fall through with no case, leaving smithType
        /// and all items unchanged.
        /// </summary>
        private void CheckForSmith(MTEnum.GraphTypeEnum graph)
        {
            switch (graph)
            {
                case MTEnum.GraphTypeEnum.Smith_LIN_PHASE:
                    smithType = GUIEnum.SmithType.LinPhase;
                    this.smithLinPhaseSel.ActiveItem = true;
                    break;
                case MTEnum.GraphTypeEnum.Smith_LOG_PHASE:
                    smithType = GUIEnum.SmithType.LogPhase;
                    this.smithLogPhaseSel.ActiveItem = true;
                    break;
                case MTEnum.GraphTypeEnum.Smith_REAL_IMAGINARY:
                    smithType = GUIEnum.SmithType.RealImag;
                    this.smithRealImagSel.ActiveItem = true;
                    break;
                case MTEnum.GraphTypeEnum.Smith_IMPEDANCE:
                    smithType = GUIEnum.SmithType.Impedance;
                    this.smithImpedanceSel.ActiveItem = true;
                    break;
            }
        }

        /// <summary>
        /// Inverse of CheckForSmith; any unlisted type, RealImag included, maps to
        /// Smith_REAL_IMAGINARY.
        /// </summary>
        private MTEnum.GraphTypeEnum ConvertSmithToGraph(GUIEnum.SmithType type)
        {
            MTEnum.GraphTypeEnum _graphType;
            switch (type)
            {
                case GUIEnum.SmithType.LinPhase:
                    _graphType = MTEnum.GraphTypeEnum.Smith_LIN_PHASE;
                    break;
                case GUIEnum.SmithType.LogPhase:
                    _graphType = MTEnum.GraphTypeEnum.Smith_LOG_PHASE;
                    break;
                case GUIEnum.SmithType.Impedance:
                    _graphType = MTEnum.GraphTypeEnum.Smith_IMPEDANCE;
                    break;
                default:
                    _graphType = MTEnum.GraphTypeEnum.Smith_REAL_IMAGINARY;
                    break;
            }
            return _graphType;
        }
        #endregion

        #region BaseMenuControl Overrides

        /// <summary>
        /// Only radio SubRMenuItems are handled here; everything else goes to the base handler.
        /// </summary>
        protected override void HandleSubClick(BaseRMenuItem item)
        {
            if (item is SubRMenuItem && item.IsRadio)
            {
                try
                {
                    // Seeds the result with the current type so an item name matching no case
                    // keeps it, e.g. smithType LogPhase yields Smith_LOG_PHASE.
                    MTEnum.GraphTypeEnum graphType = ConvertSmithToGraph(smithType);
                    string buttonName = item.Name;
                    switch (buttonName)
                    {
                        case "smithLinPhaseSel":
                            graphType = MTEnum.GraphTypeEnum.Smith_LIN_PHASE;
                            break;
                        case "smithLogPhaseSel":
                            graphType = MTEnum.GraphTypeEnum.Smith_LOG_PHASE;
                            break;
                        case "smithRealImagSel":
                            graphType = MTEnum.GraphTypeEnum.Smith_REAL_IMAGINARY;
                            break;
                        case "smithImpedanceSel":
                            graphType = MTEnum.GraphTypeEnum.Smith_IMPEDANCE;
                            break;
                    }
                    
                        // Writes to the trace only when the picked type differs from the trace's
                        // present type. Clicking the item already in force, or one whose name
                        // matches no case, only commits and returns.
                        if (graphType != this.graphType)
                        {
                            // The graphType field is not changed here; it changes only when
                            // GraphTypeEvent or updateLocalVariables passes a value through the
                            // GraphType setter.
                            ActiveTrace.GraphType = graphType;
                        }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                finally
                {
                    // In the finally block, so the commit flag and the return to the previous menu
                    // happen even if the trace write throws.
                    SendCommit = true;
                    ReturnToPrevMenu();
                }
            }
            else
                base.HandleSubClick(item);
        }

        /// <summary>
        /// The impedance terms are read only when not IsVesuvius, matching the hidden editors and
        /// the skipped subscriptions.
        /// </summary>
        protected override void updateLocalVariables()
        {
            if (!this.IsVesuvius)
            {
                this.TraceImpedance = ActiveTrace.TraceImpedance;
                this.TraceImpedanceReactive = ActiveTrace.TraceImpedanceReactiveTerm;
            }
            // Goes through the property, so CheckForSmith also refreshes smithType and the active
            // radio item.
            GraphType = ActiveTrace.GraphType;

            //call base method to update valid state
            base.updateLocalVariables();
        }

        /// <summary>
        /// The IsVesuvius checks on both branches must match so that every handler added here is
        /// removed on unsubscribe.
        /// </summary>
        protected override void SubscribeEvents(bool subscribe)
        {
            base.SubscribeEvents(subscribe);

            if (subscribe)
            {
                ActiveTrace.GraphTypeEvent += ActiveTrace_GraphTypeEvent;
                if (!this.IsVesuvius)
                {
                    ActiveTrace.TraceImpedanceChangeEvent += ActiveTrace_TraceImpedanceChangeEvent;
                    ActiveTrace.TraceImpedanceReactiveChangeEvent += ActiveTrace_TraceImpedanceReactiveChangeEvent;
                }
                // Runs after hooking the events so values that changed while the menu was
                // unsubscribed are picked up at once.
                updateLocalVariables();
            }
            else
            {
                ActiveTrace.GraphTypeEvent -= ActiveTrace_GraphTypeEvent;
                if (!this.IsVesuvius)
                {
                    ActiveTrace.TraceImpedanceChangeEvent -= ActiveTrace_TraceImpedanceChangeEvent;
                    ActiveTrace.TraceImpedanceReactiveChangeEvent -= ActiveTrace_TraceImpedanceReactiveChangeEvent;
                }
            }
        }

        #endregion //BaseMenuControl Overrides

        #region Middle Tier Event Subscriptions

        /// <summary>
        /// Routes through GraphType so an outside change updates the selection just as a refresh
        /// does.
        /// </summary>
        private void ActiveTrace_GraphTypeEvent(object sender, ThreeParamEventArgs<MTEnum.GraphTypeEnum> e)
        {
            GraphType = e.ParamValue;
        }

        private void ActiveTrace_TraceImpedanceChangeEvent(object sender, ThreeParamEventArgs<float> e)
        {
            TraceImpedance = e.ParamValue;
        }

        private void ActiveTrace_TraceImpedanceReactiveChangeEvent(object sender, ThreeParamEventArgs<float> e)
        {
            TraceImpedanceReactive = e.ParamValue;
        }

        #endregion

        #region Object Event Handlers

        private void traceImpedancePE_NumericValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A wrong argument type throws InvalidCastException here, which the catch logs,
                // and the trace is then left unchanged.
                Events.NumericItemEvent ev = (Events.NumericItemEvent)e;
                ActiveTrace.TraceImpedance = (float)ev.NumericVal;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                // Set whether or not the write succeeded, as with the reactive editor below.
                SendCommit = true;
            }
        }

        private void traceImpedanceReactivePE_NumericValueChanged(object sender, EventArgs e)
        {
            try
            {
                Events.NumericItemEvent ev = (Events.NumericItemEvent)e;
                ActiveTrace.TraceImpedanceReactiveTerm = (float)ev.NumericVal;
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
        #endregion Object Event Handlers
    }
}
