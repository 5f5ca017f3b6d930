using System;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using SolriFen.Events;
using AC_MiddleTierPublic.Utilities;
using AC_MiddleTierPublic.VNAException;

namespace SolriFen.MenuComponents.Menus
{
    /// <summary>
    /// The Trace Menu Class.
    /// </summary>
    public partial class TraceMenu : BaseMenuControl
    {
        private MTEnum.GraphTypeEnum graphType;

        /// <summary>
        /// ViewTraceMode.
        /// </summary>
        private MTEnum.ViewTraceEnum viewTraceMode = MTEnum.ViewTraceEnum.Data;

        /// <summary>
        /// Gets or Sets the Graph Type.
        /// </summary>
        private MTEnum.GraphTypeEnum GraphType
        {
            get
            {
                return this.graphType;
            }
            set
            {
                this.graphType = value;
                // Setting the graph type always rewrites the Trace Format label, so the label
                // cannot drift from the stored type.
                this.traceFormatSub.Selection = this.GetProperGraphLabel(this.graphType);
            }
        }

        /// <summary>
        /// Gets or Sets the View Trace Mode. 
        /// </summary>
        private MTEnum.ViewTraceEnum ViewTraceMode
        {
            get
            {
                return this.viewTraceMode;
            }
            set
            {
                this.viewTraceMode = value;
                // Despite its name, this call returns nothing; it writes the View Trace label
                // directly.
                this.GetProperViewTraceLabel( value );
            }
        }


        #region GetProperViewTraceLabel(MTEnum.ViewTraceEnum value)
        /// <summary>
        /// Gets the Proper View Trace from a value.
        /// </summary>
        /// <param name="value">The MTEnum.ViewTraceEnum value.</param>
        private void GetProperViewTraceLabel(MTEnum.ViewTraceEnum value)
        {
            switch (value)
            {
                case MTEnum.ViewTraceEnum.Data:
                    this.viewTraceSub.Selection = "Data";
                    break;
                case MTEnum.ViewTraceEnum.DataMem:
                    this.viewTraceSub.Selection = "Data && Mem";
                    break;
                case MTEnum.ViewTraceEnum.DataMemMath:
                    this.viewTraceSub.Selection = "DataMemMath";
                    break;
                case MTEnum.ViewTraceEnum.Mem:
                    this.viewTraceSub.Selection = "Memory";
                    break;
                case MTEnum.ViewTraceEnum.VTOff:
                    this.viewTraceSub.Selection = "Off";
                    break;
                // A value not listed above leaves the View Trace label showing its previous text.
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Trace Menu constructor.
        /// </summary>
        public TraceMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This function will translate the Graph Type Enum into a String Label 
        /// </summary>
        /// <param name="type">The current Graph Type.</param>
        /// <returns>Returns a proper label for the enum.</returns>
        private string GetProperGraphLabel(MTEnum.GraphTypeEnum type)
        {
            // Starts as "LogMag", so any graph type not matched below is shown as LogMag, the same
            // text the designer sets initially.
            string graphTypeLabel = "LogMag";
            switch (type)
            {
                case MTEnum.GraphTypeEnum.Am_Am:
                    graphTypeLabel = "Am-Am";
                    break;
                case MTEnum.GraphTypeEnum.Am_Pm:
                    graphTypeLabel = "Am-Pm";
                    break;
                case MTEnum.GraphTypeEnum.GroupDelay:
                    graphTypeLabel = "Grp.Delay";
                    break;
                case MTEnum.GraphTypeEnum.Imag:
                    graphTypeLabel = "Imag";
                    break;
                case MTEnum.GraphTypeEnum.LinMag:
                    graphTypeLabel = "LinMag";
                    break;
                case MTEnum.GraphTypeEnum.LinMagPhase:
                    graphTypeLabel = "LinMag+Phase";
                    break;
                case MTEnum.GraphTypeEnum.LogMag:
                    graphTypeLabel = "LogMag";
                    break;
                case MTEnum.GraphTypeEnum.LogMagPhase:
                    graphTypeLabel = "LogMag+Phase";
                    break;
                case MTEnum.GraphTypeEnum.Phase:
                    graphTypeLabel = "Phase";
                    break;
                // All four polar variants share the single "Polar" label.
                case MTEnum.GraphTypeEnum.PlrG:
                case MTEnum.GraphTypeEnum.Polar:
                case MTEnum.GraphTypeEnum.PolarPlrPhase:
                case MTEnum.GraphTypeEnum.PolarPlrSPhase:
                    graphTypeLabel = "Polar";
                    break;
                case MTEnum.GraphTypeEnum.PwrIn:
                    graphTypeLabel = "Pwr. In";
                    break;
                case MTEnum.GraphTypeEnum.PwrOut:
                    graphTypeLabel = "Pwr. Out";
                    break;
                case MTEnum.GraphTypeEnum.Real:
                    graphTypeLabel = "Real";
                    break;
                case MTEnum.GraphTypeEnum.RealImag:
                    graphTypeLabel = "Real+Imag";
                    break;
                // All three admittance Smith variants share one label.
                case MTEnum.GraphTypeEnum.SmithAdmitt:
                case MTEnum.GraphTypeEnum.SmithAdmittPlrSPhase:
                case MTEnum.GraphTypeEnum.SmithAdmittSPhase:
                    graphTypeLabel = "Smith Admitt.";
                    break;
                // The impedance Smith variants, and the Real/Imag readout of the Smith menus, share one label.
                case MTEnum.GraphTypeEnum.Smith:
                case MTEnum.GraphTypeEnum.SmithImped:
                case MTEnum.GraphTypeEnum.SmithImpedPlrSPhase:
                case MTEnum.GraphTypeEnum.SmithImpedSPhase:
                    graphTypeLabel = "Smith Imped.";
                    break;
                case MTEnum.GraphTypeEnum.Swr:
                    graphTypeLabel = "Swr";
                    break;
                default:
                    break;
            }
            return graphTypeLabel;
        }

        /// <summary>
        /// Updates the local variables.
        /// </summary>
        protected override void updateLocalVariables()
        {
            // Reads from the trace that is active at the time of the call, so this must run again
            // whenever the active trace changes.
            this.ViewTraceMode = ActiveTrace.ViewTraceMode;
            this.numTracesPE.NumericVal = CurrentApp.TraceCollection.NumberOfDisplayTrace;
            this.GraphType = ActiveTrace.GraphType;

            // The base update runs only after this menu's own labels and count are set.
            base.updateLocalVariables();
        }

        /// <summary>
        /// Subscribes to events. 
        /// </summary>
        /// <param name="subscribe">True if subscribe false otherwise.</param>
        protected override void SubscribeEvents(bool subscribe)
        {
            // The base class subscribes or unsubscribes first, then this menu adds or removes its
            // own handlers.
            base.SubscribeEvents(subscribe);

            // if we are suppose to subscribe
            if (subscribe)
            {
                // Subscribe to Trace Collection
                CurrentApp.TraceCollection.NumberOfTraceEvent += this.TraceCollection_NumberOfTraceEvent;

                // Subscribe to Active Trace
                ActiveTrace.GraphTypeEvent += this.ActiveTrace_GraphTypeEvent;
                ActiveTrace.ViewTraceModeChangeEvent += this.ActiveTrace_ViewTraceModeChangeEvent;

                // Update Local Variables. 
                this.updateLocalVariables();
            }
            else
            {
                // Unsubscribe from Trace Collection
                CurrentApp.TraceCollection.NumberOfTraceEvent -= this.TraceCollection_NumberOfTraceEvent;

                // Unsubscribe from Active Trace
                ActiveTrace.GraphTypeEvent -= this.ActiveTrace_GraphTypeEvent;
                // While subscribed, ActiveTrace is the trace taken on subscribing, so this detaches
                // from that trace even after the active trace has changed.
                ActiveTrace.ViewTraceModeChangeEvent -= this.ActiveTrace_ViewTraceModeChangeEvent;
            }
        }

        /// <summary>
        /// This function updates the View Traces.
        /// </summary>
        /// <param name="sender">The object that is sending this event.</param>
        /// <param name="e"> Event Arguments </param>
        private void ActiveTrace_ViewTraceModeChangeEvent(object sender, ThreeParamEventArgs<MTEnum.ViewTraceEnum> e)
        {
            // The label is only rewritten when the mode actually differs from the stored one.
            if (this.viewTraceMode != e.ParamValue)
            {
                this.ViewTraceMode = e.ParamValue;
            }
        }

        /// <summary>
        /// This function gets the GraphType.
        /// </summary>
        /// <param name="sender">The object that is sending this event.</param>
        /// <param name="e"> The three param enum event arguments. </param>
        private void ActiveTrace_GraphTypeEvent(object sender, ThreeParamEventArgs<MTEnum.GraphTypeEnum> e)
        {
            // The label is only rewritten when the graph type actually differs from the stored
            // one.
            if (this.graphType != e.ParamValue)
            {
                this.GraphType = e.ParamValue;
            }
        }

        /// <summary>
        /// The Trace Collection Number Of Trace Event.
        /// </summary>
        /// <param name="sender">The object that is sending this event.</param>
        /// <param name="e">The System Event Arguments.</param>
        private void TraceCollection_NumberOfTraceEvent(object sender, EventArgs e)
        {
            // This assumes the collection always raises this event with ThreeParamEventArgs<int>.
            // Any other argument type throws InvalidCastException here.
            ThreeParamEventArgs<int> threeParamArgs = (ThreeParamEventArgs<int>)e;
            // The control is only written when the count has changed.
            if (this.numTracesPE.NumericVal != threeParamArgs.ParamValue)
            {
                this.numTracesPE.NumericVal = threeParamArgs.ParamValue;
            }
            // The text box is refreshed on every event, even when the count was already equal.
            this.UpdateTextBox();
        }

        /// <summary>
        /// Sets the number of traces to display.
        /// </summary>
        /// <param name="sender">The object that is sending this event.</param>
        /// <param name="e"> Event Arguments. </param>
        private void numTracesPE_NumericValueChanged(object sender, EventArgs e)
        {
            try
            {
                // If the arguments are not a NumericItemEvent, the cast fails and the general
                // catch logs it.
                NumericItemEvent numericItemEvent = (NumericItemEvent)e;
                // Convert.ToInt16 rounds a decimal to the nearest whole number, with halves going
                // to the even one (2.5 gives 2). The designer limits the item to 1 through 16, so
                // the value fits in a short; a value outside the Int16 range would throw
                // OverflowException, which the general catch below logs.
                this.CurrentApp.TraceCollection.NumberOfDisplayTrace = Convert.ToInt16(numericItemEvent.NumericVal);
            }
            catch (VNAArgumentException)
            { 
                // This just means that Number of Display Traces was already the
                // same as the numTraceOnScreen Value. It's pretty normal.
            }
            catch (VNAArgumentOutOfRangeException)
            { 
            }
            catch (Exception ex)
            {

                this.WriteErrorToEventLog("Exception caught in TraceMenu.cs when trying to set numTrace.", ex);
            }
            finally
            {
                // In finally, so the commit flag is set whether the new count was accepted,
                // refused or failed.
                this.SendCommit = true; 
            }
        }

        #region traceNextFunc_Click(object sender, EventArgs e)
        /// <summary>
        /// This function will force the active trace to the next 
        /// trace.
        /// </summary>
        /// <param name="sender">The object that is sending this event.</param>
        /// <param name="e"> Event Arguments. </param>
        private void traceNextFunc_Click(object sender, EventArgs e)
        {
            try
            {
                this.CurrentApp.TraceCollection.NextTraceActive();
            }
            catch (VNAArgumentException vnaae)
            {
                Console.WriteLine( vnaae.Message);

                throw vnaae; 
            }
            finally
            {
                // Runs whether or not the switch succeeded, before the exception leaves this
                // handler.
                CurrentApp.Commit(); 
            }
        }
        #endregion

        #region tracePrevFunc_Click(object sender, EventArgs e)
        /// <summary>
        /// This function will force the active trace to the
        /// previous trace.
        /// </summary>
        /// <param name="sender">The object that is sending this event.</param>
        /// <param name="e"> Event Arguments. </param>
        private void tracePrevFunc_Click(object sender, EventArgs e)
        {
            try
            {
                this.CurrentApp.TraceCollection.PrevTraceActive();
            }
            catch (VNAArgumentException vnaae)
            {
                Console.WriteLine(vnaae.Message);
                throw vnaae;
            }
            finally
            {
                // Runs whether or not the switch succeeded, before the exception leaves this
                // handler.
                CurrentApp.Commit(); 
            }
        }
        #endregion

        #region traceMaxFunc_Click(object sender, EventArgs e)
        /// <summary>
        /// This function will set Trace Max Function. 
        /// </summary>
        /// <param name="sender">The object that is sending this event.</param>
        /// <param name="e"> Event Arguments. </param>
        private void traceMaxFunc_Click(object sender, EventArgs e)
        {
            try
            {
                // The display controls are indexed by the active channel number, so that number
                // must be a valid index into DisplayControls.
                this.DisplayController.DisplayControls[
                    (int)this.ActiveChanNum].TraceMax();
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }
        #endregion
    }
}
