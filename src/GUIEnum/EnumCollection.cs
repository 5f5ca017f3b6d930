namespace SolriFen.GUIEnum
{
    /// <summary>
    /// Tells a return-button listener which return strip raised the notice.
    /// </summary>
    public enum ReturnStripType { }

    /// <summary>
    /// The instrument family the GUI is dressed for; the InstrumentType setting holds its value.
    /// </summary>
    public enum InstrumentType { VectorStar = 0, Vesuvius, VesuviusT }

    /// <summary>
    /// The toolbar's buttons; each value is the button's image index.
    /// </summary>
    public enum ImageIndeces
    {
        Frequency, Power, Marker, Scale, Channel, Trace, Display, Response, Calibration, Preset,
        Measurement, Application, Average, Sweep, Print, File, Help, System, ChannelMax, ChannelNext,
        ChannelPrev, TraceMax, TraceNext, TracePrev, MarkerPeak, MarkerPeakLeft, MarkerPeakRight,
        MarkerMax, MarkerMin, MarkerOff, Hold, Continue
    }

    /// <summary>
    /// The ports of a two-port factory cal: the two reflection ports and the thru between them.
    /// </summary>
    public enum GUIPort { PortX, PortY, TransmissionPort }

    /// <summary>
    /// Outcome of a controller request, such as switching the active table.
    /// </summary>
    public enum PassFail { Success, Fail }

    /// <summary>
    /// The instrument's front-panel keys; each menu names the key that leads to it.
    /// </summary>
    public enum FrontPanelKeys
    {
        None, Application, Average, Calibration, Channel, Clear, Display, File, Frequency, Help, Knob,
        Marker, Measurement, Power, Preset, Response, Scale, Select, ShutDown, Sweep, System, Trace
    }

    /// <summary>
    /// The two choices of a toggle menu item.
    /// </summary>
    public enum ToggleSel { Selection1, Selection2 }

    /// <summary>
    /// What a toggle menu item switches: off and on, or the driving port.
    /// </summary>
    public enum ToggleType { OnOff, DrivingPort }

    /// <summary>
    /// The readout styles of the Smith chart menus.
    /// </summary>
    public enum SmithType { Impedance, LinPhase, LogPhase, RealImag }

    /// <summary>
    /// The kind of a soft-key menu.
    /// </summary>
    public enum MenuType { Normal }

    /// <summary>The top menu whose drop-down is open.</summary>
    public enum TopMenuItem { None, File, Channel, Trace }
}
