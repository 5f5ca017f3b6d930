// Stand-in for the instrument's middle tier (AC_MiddleTierPublic.MTEnum): the enumerations the
// GUI names. Where the GUI's files spell one value in several ways, the spellings are aliases of
// one value.

namespace AC_MiddleTierPublic.MTEnum
{
    public enum NIVNAModel
    {
        E5070B,
        Vesuvius,
        TwoPortOrTwoPortAndAux,
        VNA_CONNECTOR_2CH = TwoPortOrTwoPortAndAux,
        FourPort,
        ANALYZER_NAME_VNA_4CH = FourPort,
        VNA_CONNECTOR_4Ch = FourPort,
        VNA_100,
        VNA_20
    }

    public enum ChannelEnum { Undefined = -1, First = 0, Second, Third, Fourth, Fifth, Sixth, Seventh, Eighth, Ninth, Tenth, Eleventh, Twelfth, Thirteenth, Fourteenth, Fifteenth, Sixteenth }

    public enum TraceEnum
    {
        // In this order Mono's Enum.ToString gives each value its name Tr1..Tr12.
        First = 0, Tr1 = 0, TR_A = 0, TR_B = 1, Tr2 = 1, Tr3 = 2, Tr4 = 3, Fourth = 3, TR_D = 3,
        Tr5 = 4, Fifth = 4, Tr6 = 5, Tr7 = 6, Tr8 = 7, Tr9 = 8, Tr10 = 9, Tr11 = 10, Tr12 = 11, Twelfth = 11
    }

    public enum ChannelSubChannelLayoutEnum { Single, Normal, ALL_IN_ONE_OVERLAID, PerChannelSingleTrace }

    public enum GraphTypeEnum
    {
        LOG_MAGNITUDE, PHASE, LOG_MAG_PHASE, LINEAR_MAGNITUDE, LIN_MAG_PHASE, REAL, IMAG, R_AND_I, SWR, GROUP_DELAY,
        POWER_IN, POWER_OUT, AmAm, AmPm, POL_LINEAR_MAG, POL_LOG_MAG, POL_LINEAR_REAL_IMAG, POL_LOG_REAL_IMAG,
        SMITH_IMPEDANCE, SMITH_IMPEDANCE_LINEARMAG_PHASE, SMITH_IMPEDANCE_LOGMAG_PHASE, SMITH_IMPEDANCE_REAL_IMAG,
        SMITH_ADMITTANCE, SMITH_LINEARMAG_PHASE, SMITH_LOGMAG_PHASE, SMITH_REAL_IMAG,
        IMPEDANCE_REAL, IMPEDANCE_IMAG, IMPEDANCE_MAGNITUDE, IMPEDANCE_ADMITTANCE_REAL_IMAG,
        Time, IFOffsetDC, DACOffset
    }

    public enum ResponseEnum
    {
        EXT_DC1 = 1, EXT_DC2 = 2,
        S_11 = 11, S_12 = 12, S_13 = 13, S_14 = 14,
        S_21 = 21, S_22 = 22, S_23 = 23, S_24 = 24,
        S_31 = 31, S_32 = 32, S_33 = 33, S_34 = 34,
        S_41 = 41, S_42 = 42, S_43 = 43, S_44 = 44,
        USER = 100, S_MIXED_MODE, TrcInputReflAndRatio,
        MixedMode = S_MIXED_MODE
    }

    public enum PortNumberEnum
    {
        Port1 = 0, Port2, Port3, Port4,
        PORT_1 = Port1, PORT_2 = Port2, PORT_3 = Port3, PORT_4 = Port4,
        FIRST_PORT = Port1, SECOND_PORT = Port2, THIRD_PORT = Port3, FOURTH_PORT = Port4
    }

    /// <summary>
    /// The cal methods under the names the GUI's files give them: SOLT (FourPort, T8) and
    /// TwelveTerm (QA2) use the SOLX kits, SSLT (TwoPort, TOSM) the SSLT kits and SSST (SOLR,
    /// COSM) the SSST kits.
    /// </summary>
    public enum CalMethod
    {
        SOLT, TwelveTerm, SSLT, SSST, OnePort, USER,
        FourPort = SOLT, T8 = SOLT, QA2 = TwelveTerm, TwoPort = SSLT, TOSM = SSLT, SOLR = SSST, COSM = SSST
    }

    public enum LineType
    {
        Coax, Coax75, Microstrip, Waveguide, CPW, FreeSpace, NonDisp, Stripline, NOT_SET,
        Coaxial = Coax, COAXIAL = Coax, Coax50 = Coax,
        Microstrip50 = Microstrip, WaveGuide = Waveguide, CoPlanarWaveGuide = CPW
    }

    public enum ConnectorSex { Male, Female, User, Pin, MALE = Male }

    public enum LoadType { Broadband_Load }

    public enum LoadSelection { Fixed, Slide, Sliding_Load }

    public enum CalType { TransFwd, TransRev, TransFwdAndRev, OnePathTwoPortFwd, OnePathTwoPortRev }

    public enum ResponseCalType { }

    public enum Model { Michigan, Colorado, Nevada, Utah, MilliMeterWave }

    public enum ParamDefEnum { _M_1_ }

    public enum TDDisplayUnitEnum { TD_TIME, TD_DISTANCE }

    public enum TDModeEnum { OFF, BANDPASS, IMPULSE, LOWPASS }

    public enum ViewTraceEnum { C_VIEW_DATA, C_DISPLAY_MEMORY, C_DISPLAY_DATA_AND_MEMORY, C_DATA_MEM, C_VIEW_TRACE_OFF }

    public enum MixedModeEnum { }

    public enum MathOperationEnum { NONE, ADD, SUBTRACT, MULTIPLY, DIVIDE }

    public enum IntraTraceDataUsageTypeEnum { MEASURED_DATA, MEMORY_DATA }

    public enum TraceConversionEnum
    {
        C_REFLECTION_TO_ADMIT, C_IMPED_ADMIT_TO_REFLECTION, C_TRANS_ADMIT_TO_REFLECTION,
        C_IMPED_ADMITT_TO_TRANSMISSION, C_TRANS_ADMIT_TO_TRANSMISSION
    }

    public enum SystemStateEnum { SS_MEASURE }

    public enum TroubleShootingMode { NotInTroubleshootingMode, Default }

    public enum ChannelStateEnum { MeasuringState, RFCalState, DiagnosticMode, InCal }

    public enum ApplicationEnum { TransmissionReflection }

    // The same values as IFBWValEnum: the application holds one IF bandwidth and hands it out as
    // either.
    public enum IFBWEnum
    {
        Ifbw1, Ifbw3, Ifbw5, Ifbw7, Ifbw10, Ifbw30, Ifbw50, Ifbw70, Ifbw100, Ifbw300, Ifbw500, Ifbw700,
        Ifbw1k, Ifbw3k, Ifbw5k, Ifbw7k, Ifbw10k, Ifbw30k, Ifbw50k, Ifbw70k, Ifbw100k, Ifbw300k, Ifbw500k, Ifbw700k, Ifbw1M
    }

    public enum IFBWValEnum
    {
        Ifbw1, Ifbw3, Ifbw5, Ifbw7, Ifbw10, Ifbw30, Ifbw50, Ifbw70, Ifbw100, Ifbw300, Ifbw500, Ifbw700,
        Ifbw1k, Ifbw3k, Ifbw5k, Ifbw7k, Ifbw10k, Ifbw30k, Ifbw50k, Ifbw70k, Ifbw100k, Ifbw300k, Ifbw500k, Ifbw700k, Ifbw1M
    }

    public enum SegSweepType { Index, Frequency }

    public enum SweepTypeEnum { Linear, Log, ListFrequency, SegmentedFrequency, LinearPower, SegmentedPower }

    public enum DielectricEnum { Free }

    public enum RFCalApplyStatusEnum { NoCalSet, ExplicitCheckingEnabled, ExplicitCheckingDisabled }

    public enum AveragingTypeEnum { Sweep, PointByPoint }
}
