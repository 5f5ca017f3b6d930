/*
 * Declares one private delegate type per event handler of the table, each with that handler's
 * exact sender and argument types. A handler called off the UI thread can wrap itself in its
 * matching delegate and pass it, with the same arguments, to Invoke or BeginInvoke, so the work
 * runs again on the thread that owns the controls.
 */
using System;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;

namespace SolriFen.TablesDialogsComponents.KrakatoaTables
{
    /// <summary>
    /// The delegates the table's handlers use to re-post themselves to the UI thread.
    /// </summary>
    public partial class ProgramHardwareTableKrakatoa
    {
        /// <summary>
        /// Handlers of plain control events take EventArgs; a new delegate must match its handler's
        /// parameter types exactly, or creating it from the method does not compile.
        /// </summary>
        delegate void AntiAlisFilterPETextChangedInvoke(object sender, EventArgs e);
        delegate void AttenuationPort1RefAttenuatorChangeInvoke(object sender, EventArgs e);
        delegate void AttenuationPort1TestAttenuatorChangeInvoke(object sender, EventArgs e);
        delegate void AttenuationPort2RefAttenuatorChangeInvoke(object sender, EventArgs e);
        delegate void AttenuationPort2TestAttenuatorChangeInvoke(object sender, EventArgs e);
        /// <summary>
        /// The generic argument types must equal the handler's, here
        /// ThreeParamEventArgs&lt;bool&gt;.
        /// </summary>
        delegate void GainRangingAutoGainRangingEnabledChangedInvoke(object sender, ThreeParamEventArgs<bool> e);
        /// <summary>
        /// Same signature as the next line, so the compiler accepts either type for both handlers;
        /// each still names its own.
        /// </summary>
        delegate void GainRangingIFAttenuatorChangedInvoke(object sender, TwoParamEventArgs<ushort, GainRangingChannelEnum> e);
        delegate void GainRangingIFGainRangingValueChangedInvoke(object sender, TwoParamEventArgs<ushort, GainRangingChannelEnum> e);
        delegate void HoldConditionBiasTeeInvoke(object sender, EventArgs e);
        delegate void HoldConditionHoldRFInvoke(object sender, EventArgs e);
        delegate void IFAmpLowGainRadioButtonCheckedChangedInvoke(object sender, EventArgs e);
        delegate void IFCalPathONcheckBoxCheckedChangedInvoke(object sender, EventArgs e);
        /// <summary>
        /// Takes the grid's cell arguments, so the row and column indexes reach the re-posted call
        /// unchanged.
        /// </summary>
        delegate void IFDataGridViewCellValueChangedInvoke(object sender, DataGridViewCellEventArgs e);
        delegate void RFBiasTeeOnCheckBoxCheckedChangedInvoke(object sender, EventArgs e);
        delegate void RFHSBACheckBoxCheckedChangedInvoke(object sender, EventArgs e);
        delegate void RFRFONCheckBoxCheckedChangedInvoke(object sender, EventArgs e);
        delegate void RFSamplerBounceBitPETextChangedInvoke(object sender, EventArgs e);
        /// <summary>
        /// The six delegates from here take OneParamEventArg&lt;T&gt;, with T being bool, ushort or
        /// one of two enums; T must match the handler's.
        /// </summary>
        delegate void TroubleshootingAntiAliasFilteringEnabledChangeInvoke(object sender, OneParamEventArg<bool> e);
        delegate void TroubleshootingAntiAliasFilteringValueChangeInvoke(object sender, OneParamEventArg<ushort> e);
        delegate void TroubleshootingIFAmpLowGainEnabledChangeInvoke(object sender, OneParamEventArg<bool> e);
        delegate void TroubleshootingIFAnalogDigitalFreqChangeInvoke(object sender, OneParamEventArg<IFAnalogDigitalFreqEnum> e);
        delegate void TroubleshootingIFMeasMuxInputModeChangeInvoke(object sender, OneParamEventArg<IFMeasBandEnum> e);
        delegate void TroubleshootingIFMeasPathEnabledChangeInvoke(object sender, OneParamEventArg<bool> e);
        delegate void autoAntiAlisFilterRadioButtonCheckedChangedInvoke(object sender, EventArgs e);
        delegate void autoGainRangingCheckBoxCheckedChangedInvoke(object sender, EventArgs e);
        delegate void decimalRadioButtonCheckedChangedInvoke(object sender, EventArgs e);
        delegate void latchAddressSelTextChangedInvoke(object sender, EventArgs e);
        delegate void srcTableCheckBoxCheckedChangedInvoke(object sender, EventArgs e);
        delegate void srcTablePETextChangedInvoke(object sender, EventArgs e);
        delegate void systemFreqIndexSelTextChangedInvoke(object sender, EventArgs e);
    }
}
