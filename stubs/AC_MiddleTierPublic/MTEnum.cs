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
        VNA_20,
        VectorStar,
        Krakatoa,
        // The model families under the names the menu controller's pieces give them.
        Titan = VectorStar, Eiger = VectorStar, NIVNARevVesuvius = VectorStar, ML5530 = VectorStar, VectorStar_TypeA = VectorStar,
        Unknown = Krakatoa, ShockLine = Krakatoa, NIVNARevKrakatoa = Krakatoa, E5090 = Krakatoa,
        // The two slot (PXI) models under the main window's names for them.
        lorbeRo_VESUVIUS = VectorStar, VNA8722ES = VectorStar, ModelVNA800 = VectorStar, VNA_1 = VectorStar,
        lorbeRo_KRAKATOA = Krakatoa, VNA8720ES = Krakatoa, ModelVNA850 = Krakatoa, VNA_6 = Krakatoa,
        ENAModel = 100, N_PORT_VNA,
        VESUVIUSB2,
        Santiago2 = VESUVIUSB2,
        VESUVIUSB4,
        Santiago4 = VESUVIUSB4
    }

    /// <summary>The model family under its other name; each value equals the NIVNAModel value of the family.</summary>
    public enum RENROTIXModel { Tinti = NIVNAModel.VectorStar, Krakatoa = NIVNAModel.Krakatoa, RENROTIX5630 = Tinti, RENROTIX5632 = Krakatoa }

    public enum SXPFileType { S1P = 1, S2P, S3P, S4P }

    /// <summary>Mixed-mode files; the four-port files come as two differential pairs or one.</summary>
    public enum MXPFileType { M2P, M3P, M4TwoDiff, M4OneDiff, M4PSEPARATE = M4TwoDiff, M4PSINGLE = M4OneDiff }

    public enum TXTformat { TXT, CSV }

    public enum ChannelEnum { ANY = -2, Undefined = -1, First = 0, Second, Third, Fourth, Fifth, Sixth, Seventh, Eighth, Ninth, Tenth, Eleventh, Twelfth, Thirteenth, Fourteenth, Fifteenth, Sixteenth }

    public enum MarkerEnum { M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12 }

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
        Time, IFOffsetDC, DACOffset,
        Polar, LogMag_Phase_Smith, PolarMag_Phase_Smith, R_X_GD,
        Logmag_4Ports_Smith, Logmag_4Ports_Smith_Complex, Logmag_4Ports_Phase_Smith,
        Logmag_4Ports_Smith_OutofBand, Logmag_4Ports_Phase_Smith_OutofBand, Logmag_4Ports_Smith_Complex_OutofBand,
        NPoint_Smith, NPoint_SmithR, NPoint_SmithG, NPoint_LogMgPhase, NPoint_Real_Imag, NPoint_Polar,
        LogMag = LOG_MAGNITUDE, Phase = PHASE, Real = REAL, Imaginary = IMAG, RealImaginary = R_AND_I,
        GroupDelay = GROUP_DELAY, PolarMagnitude = POL_LINEAR_MAG,
        ImpedanceReal = IMPEDANCE_REAL, ImpedanceImag = IMPEDANCE_IMAG, ImpedanceMag = IMPEDANCE_MAGNITUDE,
        Am_Am = AmAm, Am_Pm = AmPm, Imag = IMAG, LinMag = LINEAR_MAGNITUDE, LinMagPhase = LIN_MAG_PHASE,
        LogMagPhase = LOG_MAG_PHASE, PlrG = POL_LOG_MAG, PolarPlrPhase = POL_LINEAR_REAL_IMAG,
        PolarPlrSPhase = POL_LOG_REAL_IMAG, PwrIn = POWER_IN, PwrOut = POWER_OUT, RealImag = R_AND_I, Swr = SWR,
        SmithAdmitt = SMITH_ADMITTANCE, SmithAdmittPlrSPhase = SMITH_LINEARMAG_PHASE, SmithAdmittSPhase = SMITH_LOGMAG_PHASE,
        SmithImped = SMITH_IMPEDANCE, SmithImpedPlrSPhase = SMITH_IMPEDANCE_LOGMAG_PHASE,
        SmithImpedSPhase = SMITH_IMPEDANCE_LINEARMAG_PHASE,
        // The Smith readouts of the three menu families: Lin/Phase, Log/Phase, Real/Imag and impedance.
        SmithLinMag = SMITH_IMPEDANCE_LINEARMAG_PHASE, Cpair1Smith = SmithLinMag, Smith_LIN_PHASE = SmithLinMag,
        SmithLogMag = SMITH_IMPEDANCE_LOGMAG_PHASE, Cpair2Smith = SmithLogMag, Smith_LOG_PHASE = SmithLogMag,
        Smith = SMITH_IMPEDANCE_REAL_IMAG, PPair1Smith = Smith, Smith_REAL_IMAGINARY = Smith,
        SmithZ = SMITH_IMPEDANCE, PPair2Smith = SmithZ, Smith_IMPEDANCE = SmithZ
    }

    public enum ResponseEnum
    {
        EXT_DC1 = 1, EXT_DC2 = 2,
        S_11 = 11, S_12 = 12, S_13 = 13, S_14 = 14,
        S_21 = 21, S_22 = 22, S_23 = 23, S_24 = 24,
        S_31 = 31, S_32 = 32, S_33 = 33, S_34 = 34,
        S_41 = 41, S_42 = 42, S_43 = 43, S_44 = 44,
        USER = 100, S_MIXED_MODE, TrcInputReflAndRatio,
        MixedMode = S_MIXED_MODE,
        S11 = S_11, S12 = S_12, S13 = S_13, S14 = S_14, S21 = S_21, S22 = S_22, S23 = S_23, S24 = S_24,
        S31 = S_31, S32 = S_32, S33 = S_33, S34 = S_34, S41 = S_41, S42 = S_42, S43 = S_43, S44 = S_44
    }

    public enum PortNumberEnum
    {
        Port1 = 0, Port2, Port3, Port4, AllPorts,
        PORT_1 = Port1, PORT_2 = Port2, PORT_3 = Port3, PORT_4 = Port4,
        FIRST_PORT = Port1, SECOND_PORT = Port2, THIRD_PORT = Port3, FOURTH_PORT = Port4,
        p1 = Port1, A = Port1, One = Port1, B = Port2, Two = Port2, C = Port3, D = Port4,
        PortNumberOne = Port1, PortNumberTwo = Port2,
        PORT1 = Port1, PORT2 = Port2, PORT3 = Port3, PORT4 = Port4, BOTH = AllPorts
    }

    /// <summary>
    /// The cal methods under the names the GUI's files give them. Each file names the two SOLX
    /// methods (shown as "SOLT/R") apart, so they are two values, SOLT and SOLR; SSLT and SSST use
    /// the SSLT and SSST kits.
    /// </summary>
    public enum CalMethod
    {
        CalNotSet, SOLT, SOLR, SSLT, SSST, OnePort, USER, ECalOnePort, ECalTwoPort,
        Undefined = CalNotSet,
        FourPort = SOLT, T8 = SOLT, FourTerm = SOLT, TRL = SOLT, TRL_4_PORT = SOLT,
        TwelveTerm = SOLR, QA2 = SOLR, MainLine = SOLR, TwoPortThree = SOLR, FULL_2_PORT = SOLR, TRL_TWO_PORT = SOLR,
        TwoPort = SSLT, TOSM = SSLT, FullTwoPort = SSLT, TWO_TIER = SSLT, SSLT_TWO_PORT = SSLT,
        COSM = SSST, SST = SSST, FourTermPlusIsolation = SSST, THREE_TIER = SSST, SSST_TWO_PORT = SSST
    }

    public enum LineType
    {
        Coax, Coax75, Microstrip, Waveguide, CPW, FreeSpace, NonDisp, Stripline, NOT_SET,
        Coaxial = Coax, COAXIAL = Coax, Coax50 = Coax, NonDispersive = NonDisp,
        Microstrip50 = Microstrip, MICROSTRIP = Microstrip, WaveGuide = Waveguide, WAVEGUIDE = Waveguide, CoPlanarWaveGuide = CPW
    }

    public enum ConnectorSex { Male, Female, User, Pin, MALE = Male }

    public enum LoadType { Absolute, Broadband_Load, NonSelectedAsAbsLd }

    public enum LoadSelection { Fixed, Slide, Sliding_Load }

    public enum CalType { NotSet, TransFwd, TransRev, TransFwdAndRev, OnePathTwoPortFwd, OnePathTwoPortRev }

    public enum CalPort
    {
        PortOne, PortTwo, PortThree, PortFour,
        PortOneTwo, PortOneThree, PortOneFour, PortTwoThree, PortTwoFour, PortThreeFour,
        PortOneTwoThree, PortOneTwoFour, PortOneThreeFour, PortTwoThreeFour, PortOneTwoThreeFour,
        PortA = PortOne, PortB = PortTwo, PortC = PortThree, PortD = PortFour
    }

    public enum CalXConfig { A, B }

    public enum CalMeasurementType { Short, Open, Load, Thru }

    public enum TransmissionPort { P12, P13, P14, P23, P24, P34, AB = P12, Thru12 = P12 }

    public enum FlexCalMethodEnum { OP, FullTermCalibration, ReflectionOnlyCalibration, CustomizeTermCalibration }

    public enum TriggerMode { Int, Ext, ExtHW, GPIB, IntFast, Manual, Backplane, EXTERNAL = Ext, TRIG_FREERUN = Int }

    /// <summary>Where the 10 MHz reference comes from; the internal source goes by three names.</summary>
    public enum TenMHzReference { NoneIntSrc, External, Backplane, INTERNAL = NoneIntSrc, InternalRef = NoneIntSrc }

    public enum HundredMHzReference { InternalLO, InternalRef, ExternalRef, INTERNAL = InternalLO }

    public enum CalStatus { PASS, FAIL }

    public enum DisplayInfoType { SYSTEM, Fail, Information, Warning, PresetMessage }

    public enum PowerCalType { BOTH }

    public enum NumPointSetupEnum { }

    public enum SelfTestType { Fast }

    public enum SelfTestName { Configuration, Channels, Traces }

    public enum PowerOnSetupEnum { Default, LastSetup }

    public enum MarkerPeakSearchType { Peak, PeakLeft, PeakRight }

    public enum MarkerSearchType { None, Maximum, Minimum }

    public enum CalFilesErrorEnum
    {
        NoErrorValidSelect, NoValidCalInFile, CalMustBeFullTwoPort, NoCalExistInFile,
        MisMatchFrequenciesInFiles, NumPntMismatchInCalFiles, NoCommonCalPorts, InvalidFile
    }

    public enum LRXRefPlaneLocation { END_BAND, MIDDLE_BAND }

    public enum LRXDevicesNum { LRX_OMNI1, LRX_OMNI2, LRX_CROSS1, LRX_CROSS2 }

    public enum LRXMatchType { PORT1_MATCH, PORT2_MATCH }

    public enum LRXDeviceType { LINE1, LINE2, LINE_NEW, MATCH }

    public enum LRXReflectionTypeUse { USE_OPEN, USE_SHORT, USE_BOTH }

    public enum ResponseCalType { }

    public enum Model { Michigan, Colorado, Nevada, Utah, MilliMeterWave }

    public enum ParamDefEnum { _M_1_ }

    public enum TDDisplayUnitEnum { TD_TIME, TD_DISTANCE }

    public enum TDModeEnum { OFF, BANDPASS, IMPULSE, LOWPASS }

    public enum ViewTraceEnum
    {
        C_VIEW_DATA, C_DISPLAY_MEMORY, C_DISPLAY_DATA_AND_MEMORY, C_DATA_MEM, C_VIEW_TRACE_OFF,
        Data = C_VIEW_DATA, Mem = C_DISPLAY_MEMORY, DataMem = C_DISPLAY_DATA_AND_MEMORY, DataMemMath = C_DATA_MEM, VTOff = C_VIEW_TRACE_OFF
    }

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

    public enum ApplicationEnum { TransmissionReflection, Harmonic, Imd, ReflectionTransmission = TransmissionReflection }

    public enum AppConfigType { Standard, MultipleSource, Mixer, BroadbandOrMMWave, ModularBroadband }

    public enum RemoteLanguageSel { NATIVE, LIGHTNING, HP8510 }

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

    public enum SegSweepType { Index, Frequency, None }

    public enum SweepTypeEnum { Linear, Log, ListFrequency, SegmentedFrequency, LinearPower, SegmentedPower, PNLinear, PNLog, PNPower, Segment = SegmentedPower, Power = LinearPower }

    public enum LimitTestType { Upper, Lower, Off }

    /// <summary>The stages of a preset.</summary>
    public enum PresetStateEnum
    {
        IDLE, PresetStart, Preset, PresetEnd,
        NoPreset = IDLE, DoPreset = PresetStart, ExecutingPreset = Preset
    }

    public enum GainRangingChannelEnum { A1, A2, B1, B2, RefAttA1 = A1, RefAttA2 = A2, TestAttB1 = B1, TestAttB2 = B2 }

    public enum IFAnalogDigitalFreqEnum { AutoDetect, f10_7_MHz, f12_MHz, f12_35_MHz, f13_65_MHz, f13_8_MHz, f16_MHz }

    public enum IFMeasBandEnum { AutoMode, HighBand, LowBand, ExternalIF }

    public enum RFBandSwitchTypeEnum { FwIso, RwIso, FwoIso, RwoIso }

    /// <summary>The 31 latches a troubleshooting write addresses, by number (1 to 31).</summary>
    public enum WriteLatchAddressEnum { LatchAWrite = 1, HD_11_HD_18_W = 31 }

    /// <summary>The 31 latches a troubleshooting read addresses, by number (1 to 31).</summary>
    public enum ReadLatchAddressEnum { LatchARead = 1, HD_11_HD_18_R = 31 }

    public enum DielectricEnum { Free }

    public enum RFCalApplyStatusEnum { NoCalSet, ExplicitCheckingEnabled, ExplicitCheckingDisabled }

    public enum AveragingTypeEnum { Sweep, PointByPoint }
}
