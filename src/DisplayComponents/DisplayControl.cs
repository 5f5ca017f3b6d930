/*
 * Keeps one display channel in step with one MT channel: it caches MT values locally, listens for
 * MT change events, and turns each change into text, colours and counts on the display channel's
 * channel info block. Initialize needs MTChannel and DisplayChannel set first; it seeds the caches
 * from the display, reads the MT values through the property setters, builds one TraceControl per
 * trace with InitializeTraceControl, and ends with SubscribeEvents(true). Most paths that change a
 * sweep, trace, DAC or power setting end in UpdateChannelStatusForActiveTrace, which picks the
 * start and stop strings. The fields needInit, frequencyBlanking, displayFrequencyLabel and
 * mtSystem are static, so every instance shares them.
 */
using System;
using System.Linq;
using SolriFen.Events;
using SolriFen.Utilities;
using AC_MiddleTierPublic;
using AC_DisplayControl;
using SolriFen.Properties;
using static AC_MiddleTierPublic.Utilities.Terminator;
using AC_MiddleTier;
using ITrace = AC_MiddleTierPublic.ITrace;

namespace SolriFen.DisplayComponents
{
  /// <summary>
  /// 
  /// Responsibility: To mangage GUI's channel display which includes policy on how to sync change in mt channel to display.  
  /// 
  /// Drivers: 
  ///   MT channel change
  ///   DC channel change
  ///
  /// </summary>
  class DisplayControl : IDisplayControl
  {
    #region private vars
    /// <summary>
    /// Local vars which don't have a direct one to one mapping to the public part of the class.
    /// </summary>
    bool cwMode = false;
    /// <summary>
    /// Set by UpdateChannelStatusForActiveTrace from the active trace's IsInTimeAxis; the
    /// DielectricType setter reads this cached value to decide whether the time range strings need
    /// rebuilding.
    /// </summary>
    bool activeTraceTimeDomainMode = false;
    /// <summary>
    /// Index into DiagnosticConstants.TroubleShootingModeString when GetChannelState builds the "TS
    /// Mode: " text.
    /// </summary>
    AC_MiddleTierPublic.MTEnum.TroubleShootingMode troubleshootingMode = AC_MiddleTierPublic.MTEnum.TroubleShootingMode.Default;
    /// <summary>
    /// When true, and the active trace is not in time domain, the start and stop fields show DAC
    /// numbers instead of frequencies or powers.
    /// </summary>
    bool isDacSweep = false;
    UInt32 startDacNumber = 0;
    /// <summary>
    /// StartDacNumber and StopDacNumber store into these fields, but the DAC strings they display
    /// are read from DacListControl, not from the fields.
    /// </summary>
    UInt32 stopDacNum = 6536;
    /// <summary>
    /// While true, GetChannelState reports DiagnosticMode whatever the stored channel state is.
    /// </summary>
    bool inTroubleshooting = false;
    /// <summary>
    /// Static, so it is shared by all instances. InitializeTraceControl sets it, and LargestTraceId
    /// clears it the first time the trace count grows from First, so that the First trace is also
    /// subscribed on that first growth.
    /// </summary>
    static bool needInit = true;

    /// <summary>
    /// Both flags are static and shared by every channel, even though BlankFrequency and
    /// DisplayFrequencyLabel expose them as instance properties.
    /// </summary>
    private static bool frequencyBlanking = false;
    private static bool displayFrequencyLabel = true;


    /// <summary>
    /// Local copies of properties' value.
    /// </summary>
    AC_MiddleTierPublic.MTEnum.ChannelStateEnum channelState = MTEnum.ChannelStateEnum.MeasuringState;

    /// <summary>
    /// The StartFrequency and StopFrequency setters compare against these caches and skip all
    /// display work when the value has not changed.
    /// </summary>
    private double centerFrequency;
	private double startFrequency;
	private double stopFrequency;
    private double spanFrequency;

    // Channel Display control
    private AC_DisplayControl.IChannel displayChannel;

    // Corresponding MT channel.
    private AC_MiddleTierPublic.IChannel mtChannel;

    // Local copy of DC property for event processing.
    private AC_MiddleTierPublic.MTEnum.ChannelSubChannelLayoutEnum subchannellayout;
    /// <summary>
    /// Changing this through ApplicationType unsubscribes and resubscribes every MT event.
    /// </summary>
    private AC_MiddleTierPublic.MTEnum.ApplicationEnum applicationType;
    /// <summary>
    /// Local copy of the point count, also pushed to displayChannel.NumPoint.
    /// </summary>
    private int numPoint;
    private int numberOfTrace;
    /// <summary>
    /// Highest trace index whose TraceControl is subscribed; NumberOfTrace keeps it at trace count
    /// minus one.
    /// </summary>
    private AC_MiddleTierPublic.MTEnum.TraceEnum largestTraceId;
    private AC_MiddleTierPublic.MTEnum.ChannelEnum channelId;
    /// <summary>
    /// Stored IFBW enum; the IFBW label text is read from CurrentApplication.IFBWVal, not from this
    /// field.
    /// </summary>
    private MTEnum.IFBWEnum ifbw = MTEnum.IFBWEnum.Ifbw30;
    /// <summary>
    /// Picks the "FreqBase" or "IndexBase" suffix that GetStartString adds for segmented frequency
    /// sweeps.
    /// </summary>
    private AC_MiddleTierPublic.MTEnum.SegSweepType horizontalType = AC_MiddleTierPublic.MTEnum.SegSweepType.Index;

    /// <summary>
    /// Chooses the format of the start, stop, IFBW and averaging strings and which range update
    /// events are subscribed.
    /// </summary>
    private MTEnum.SweepTypeEnum sweepType = MTEnum.SweepTypeEnum.Linear;//default

    // Local Copies of some elements of MT channel to avoid unnessary
    // coupling.
    private AC_MiddleTierPublic.ITransmissionReflection trApp = null;
    /// <summary>
    /// Refreshed from MTChannel.CurrentApplication at the start of each SubscribeEvents call and
    /// used by the application level subscriptions.
    /// </summary>
    private AC_MiddleTierPublic.IApplication currentApp = null;

    /// <summary>
    /// Created by InitializeTraceControl; most members reach the active trace through it and need
    /// it to be set.
    /// </summary>
    private ITraceController traceController = null;
    /// <summary>
    /// Cached dielectric choice; a change triggers a unit conversion of the active trace's time
    /// domain range.
    /// </summary>
    private AC_MiddleTierPublic.MTEnum.DielectricEnum dielectricType = AC_MiddleTierPublic.MTEnum.DielectricEnum.Free;

    #region handling delayed display of channel status
    /// <summary>
    /// Stored by Initialize and exposed through the Controller property.
    /// </summary>
    IDisplayController controller = null;

    #endregion

    // store number of display divisions
    private UInt16 numberOfDivision;

    // Specifies if the cal set ID is applied to this channel.
    private bool calStatus = false;

    // Flag to decide if the 'channel title/calstatus' string placeholder should display the Channel title
    private bool channelTitleDisplayMode = false;

    //The grouping title that is currently applied to this channel/measurement.
    private string channelTitleString = "";

    //Select if the 'channel title/calstatus' string placeholder should display the Sweep Time
    private bool displaySweepTime = false;

    //String representing th e current value of the SweepTimeVal.
    private string sweepTimeString = "";

    //A time value >= 0 representing the amount of time it takes to perform the last sweep of data for display.
    private double sweepTimeVal = 0.0;

    /// <summary>
    /// Drives both the CalOnOff text and its background colour through the CorrectedCalStatus
    /// setter.
    /// </summary>
    AC_MiddleTierPublic.MTEnum.RFCalApplyStatusEnum correctedCalStatus = MTEnum.RFCalApplyStatusEnum.NoCalSet;
    #endregion

    /// <summary>
    /// Only stores the factory. MTChannel and DisplayChannel must be assigned and Initialize called
    /// before any other member is used, since almost every member reads them.
    /// </summary>
    public DisplayControl(IObjectFactory a_objectFactory)
    {
      m_objectFactory = a_objectFactory;
    }

    #region sweep time
    /// <summary>
    /// Setting the value formats it with GetAppropSwpTimeString and stores the text through
    /// SweepTimeString, whose setter writes it to the display; one assignment updates the screen.
    /// </summary>
    private double SweepTimeVal
    {
      get { return sweepTimeVal; }
      set
      {
        sweepTimeVal = value;
        SweepTimeString = GetAppropSwpTimeString(sweepTimeVal);
      }
    }

    /// <summary>
    /// Converts a time in seconds to the current unit and prefix, then formats it. Whole numbers
    /// keep their plain ToString form. Fractional ones are reformatted with the "N" format, using
    /// the digit count the terminator type allows, and trailing zeros and a bare point are cut. For
    /// example, if the conversion gives 1.5 with a milli prefix and three digits are allowed,
    /// "1.500" becomes "1.5", followed by a space, the prefix text and the seconds unit text.
    /// </summary>
    string GetAppropSwpTimeString(double val)
    {
      TerminatorPrefix prefixType = new TerminatorPrefix();
      string frqStr = " ";
      string strTmp = " ";
      AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Second;

      // prefixType is an out parameter and is overwritten here; the earlier new TerminatorPrefix
      // only gives it a starting value.
      double cuFreq = AC_MiddleTierPublic.Utilities.UnitConversion.ConvertToCurrentUnit(val, tmType, out prefixType);
      strTmp = cuFreq.ToString();
      if (strTmp.Contains("."))
      {
        System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
        nfi.NumberDecimalDigits = AC_MiddleTierPublic.Utilities.UnitConversion.GetMaxDecimalPerTerminatorType(tmType);
        // A fresh NumberFormatInfo uses invariant symbols, so the "N" format puts a comma every
        // three digits: 1234.5 becomes "1,234.500", then "1,234.5".
        strTmp = cuFreq.ToString("N", nfi);
        strTmp = strTmp.TrimEnd('0');
        if (strTmp.EndsWith("."))
          strTmp = strTmp.Trim('.');
      }
      // The prefix and unit string tables are indexed by the enum's integer value, so their order
      // must match the TerminatorPrefix and TerminatorType enums.
      frqStr = strTmp + " " + AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)prefixType] +
          AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType];
      return frqStr;
    }

    string SweepTimeString
    {
      get
      {
        return sweepTimeString;
      }
      set
      {
        // Storing the text re-runs SetDisplayChannelTitleString, so the display always holds the
        // latest sweep time text.
        sweepTimeString = value;
        SetDisplayChannelTitleString();
      }
    }

    /// <summary>
    /// The placeholder is visible when either the sweep time flag or the title flag is set; its
    /// text is refreshed only while visible, and hiding it leaves the old text on the display
    /// channel.
    /// </summary>
    void SetDisplayChannelTitleMode()
    {
      if (displaySweepTime || channelTitleDisplayMode)
      {
        displayChannel.IsChannelTitleOn = true;
        SetDisplayChannelTitleString();
      }
      else
        displayChannel.IsChannelTitleOn = false;
    }

    /// <summary>
    /// Chooses what goes into the two display fields. Both flags set puts the title and the sweep
    /// time in place. Only the sweep time flag set shows the time and empties the title. Any other
    /// case, including neither flag, writes the title and empties the time; with neither flag the
    /// placeholder is hidden anyway.
    /// </summary>
    void SetDisplayChannelTitleString()
    {
      if (displaySweepTime && channelTitleDisplayMode)
      {
        displayChannel.ChannelTitle = channelTitleString;
        displayChannel.SwpTime = sweepTimeString;
      }
      else
      {
        if (displaySweepTime)
        {
          displayChannel.SwpTime = sweepTimeString;
          displayChannel.ChannelTitle = "";
        }
        else
        {
          displayChannel.ChannelTitle = channelTitleString;
          displayChannel.SwpTime = "";
        }
      }
    }

    string ChannelTitleString
    {
      get
      {
        return channelTitleString;
      }
      set
      {
        // Store first, then refresh, because SetDisplayChannelTitleString reads the field rather
        // than the incoming value.
        channelTitleString = value;
        SetDisplayChannelTitleString();
      }
    }

    // true - if sweeptime is selected for display in the string placeholder at the
    //         bottom left corner of display window
    // false - otherwise
    bool DisplaySweepTime
    {
      get
      {
        return displaySweepTime;
      }
      set
      {
        // Either flag change re-evaluates the placeholder visibility, which also rewrites both
        // strings if it stays on.
        displaySweepTime = value;
        SetDisplayChannelTitleMode();
      }
    }

    // The channel title and sweep time are not necessarily linked
    // to each other - instead they are controlled independently.
    // True - if channel titile is selected for display in the string placeholder at the
    //         bottom left corner of display window
    // false - otherwise
    bool ChannelTitleDisplayMode
    {
      get
      {
        return channelTitleDisplayMode;
      }
      set
      {
        // Title and sweep time flags feed the same visibility check, so turning one off keeps the
        // placeholder on while the other is still set.
        channelTitleDisplayMode = value;
        SetDisplayChannelTitleMode();
      }
    }

    #endregion

    /// <summary>
    /// Reference to IDisplayController instance (used to control delayed channel layout response).
    /// This instance should only be set once.
    /// </summary>
    internal IDisplayController Controller
    {
      get
      {
        return controller;
      }
      set
      {
        // Replaces the stored controller with no checks; Initialize also assigns the same field.
        controller = value;
      }
    }

    #region more prop
    /// <summary>
    /// Setting the dielectric converts the active trace's time domain range into the right unit;
    /// the cast requires ActiveTrace to be a TraceControl. The channel strings are rebuilt only
    /// when the last status update found the active trace in time domain.
    /// </summary>
    AC_MiddleTierPublic.MTEnum.DielectricEnum DielectricType
    {
      get { return dielectricType; }
      set
      {
        dielectricType = value;
        ((TraceControl)TraceController.ActiveTrace).ConvertTDRangeToAppropUnit();
        if (ActiveTraceTimeDomainMode)
        {
          UpdateChannelStatusForActiveTrace();
        }
      }
    }

    AC_MiddleTierPublic.MTEnum.SegSweepType HorizontalType
    {
      get { return horizontalType; }
      set
      {
        // Also runs when the value is unchanged but the display's SegSweepType differs from the
        // cache, so a display that drifted is brought back in line.
        if ((horizontalType != value) || (DisplayChannel.SegSweepType != horizontalType))
        {
          horizontalType = value;
          DisplayChannel.SegSweepType = value;
          // Rebuilds the start and stop strings, since the segmented start string ends in the
          // FreqBase or IndexBase suffix chosen by this value.
          UpdateChannelStatusForActiveTrace();
        }
      }
    }

    UInt16 NumberOfDivision
    {
      get { return numberOfDivision; }
      set
      {
        // Cache and display are set together, so the display always shows the same division count
        // as the MT channel.
        numberOfDivision = value;
        // Make sure that the DisplayChannel has the same number of divisions.
        DisplayChannel.NumberOfDivisions = value;
      }
    }

    bool CalStatus
    {
      get
      {
        // Outside the TransmissionReflection application the getter always reports false, whatever
        // was last stored.
        if (ApplicationType != MTEnum.ApplicationEnum.TransmissionReflection)
          return false;
        return calStatus;
      }
      set
      {
        calStatus = value;
        // GetCalStatusString reads the getter, so in a non-TransmissionReflection application the
        // text is "UNCORR" even when true was stored, while the colour below follows the stored
        // value.
        DisplayChannel.ChannelInfo.CalOnOff = GetCalStatusString();

        if (calStatus)
          DisplayChannel.ChannelInfo.CalOnOffBkgColor = System.Drawing.Color.SpringGreen;
        else
          DisplayChannel.ChannelInfo.CalOnOffBkgColor = System.Drawing.Color.Silver;
      }
    }

    /// <summary>
    /// Maps the filtered CalStatus getter to the two text labels.
    /// </summary>
    string GetCalStatusString()
    {
      string stateString = "";

      if (CalStatus)
      {
        stateString = "CORR";
      }
      else
      {
        stateString = "UNCORR";
      }

      return stateString;
    }

    /// <summary>
    /// Like CalStatus, the getter reports NoCalSet for any application other than
    /// TransmissionReflection.
    /// </summary>
    AC_MiddleTierPublic.MTEnum.RFCalApplyStatusEnum CorrectedCalStatus
    {
      get
      {
        if (ApplicationType != MTEnum.ApplicationEnum.TransmissionReflection)
          return MTEnum.RFCalApplyStatusEnum.NoCalSet;
         return correctedCalStatus;
      }
      set
      {
        correctedCalStatus = value;
        // The label text is built from the stored field, not the filtered getter, so it follows
        // the raw value in every application type.
        DisplayChannel.ChannelInfo.CalOnOff = GetCorrectedCalStatusString();

        // Both explicit checking states show green and NoCalSet shows silver; any other enum value
        // leaves the previous background colour in place.
        switch (correctedCalStatus)
        {
          case MTEnum.RFCalApplyStatusEnum.ExplicitCheckingEnabled:
            DisplayChannel.ChannelInfo.CalOnOffBkgColor = System.Drawing.Color.SpringGreen;
            break;
          case MTEnum.RFCalApplyStatusEnum.ExplicitCheckingDisabled:
            DisplayChannel.ChannelInfo.CalOnOffBkgColor = System.Drawing.Color.SpringGreen;
            break;
          case MTEnum.RFCalApplyStatusEnum.NoCalSet:
            DisplayChannel.ChannelInfo.CalOnOffBkgColor = System.Drawing.Color.Silver;
            break;
        }
      }
    }

    /// <summary>
    /// ExplicitCheckingDisabled gets its own "CORR(???)" text while sharing the green colour; any
    /// value not listed yields an empty string.
    /// </summary>
    string GetCorrectedCalStatusString()
    {
      string stateString = "";

      switch (correctedCalStatus)
      {
        case MTEnum.RFCalApplyStatusEnum.ExplicitCheckingEnabled:
          stateString = "CORR";
          break;
        case MTEnum.RFCalApplyStatusEnum.ExplicitCheckingDisabled:
          stateString = "CORR(???)";
          break;
        case MTEnum.RFCalApplyStatusEnum.NoCalSet:
          stateString = "UNCORR";
          break;
      }
      return stateString;
    }

    /// <summary>
    /// Storing the enum and then rebuilding the label; the label text comes from
    /// CurrentApplication.IFBWVal, so the stored value only records which event fired.
    /// </summary>
    AC_MiddleTierPublic.MTEnum.IFBWEnum Ifbw
    {
      get { return ifbw; }
      set
      {
        ifbw = value;

        DisplayChannel.ChannelInfo.IfBw = GetIFBWLabel();
      }
    }

    /// <summary>
    /// Returns " " when frequency labels are hidden and "IFBW N/A" for list and segmented frequency
    /// sweeps. Otherwise each IFBWVal maps to a fixed text, with blanking replacing the digits by
    /// "XXX" but keeping the unit: Ifbw3k gives "IFBW 3 kHz", or "IFBW XXX kHz" while blanked. A
    /// value not in the switch leaves just "IFBW ".
    /// </summary>
    private string GetIFBWLabel()
    {
      string tmp = " ";

      if (DisplayFrequencyLabel)
      {
        tmp = "IFBW ";
        // List and segmented sweeps return early, before the application's IFBW value is read.
        if ((SweepType == MTEnum.SweepTypeEnum.ListFrequency) ||
            (SweepType == MTEnum.SweepTypeEnum.SegmentedFrequency))
        {

          return tmp + "N/A";

        }
        AC_MiddleTierPublic.IAveraging avg = MTChannel.CurrentApplication.Averaging;
        // The switch compares integer values, so the IFBWVal enum and the IFBWValEnum constants
        // must share their numbering.
        switch ((int)MTChannel.CurrentApplication.IFBWVal)
        {
          case (int)MTEnum.IFBWValEnum.Ifbw100:
            if (BlankFrequency) //ifbw 100
              tmp += "XXX Hz";
            else
              tmp += "100 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw100k:
            if (BlankFrequency) //ifbw 100k
              tmp += "XXX kHz";
            else
              tmp += "100 kHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw10:
            if (BlankFrequency) //ifbw 10
              tmp += "XXX Hz";
            else
              tmp += "10 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw10k:
            if (BlankFrequency) //ifbw 10k
              tmp += "XXX kHz";
            else
              tmp += "10 kHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw1:
            if (BlankFrequency) //ifbw 1
              tmp += "XXX Hz";
            else
              tmp += "1 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw1k:
            if (BlankFrequency) //ifbw 1k
              tmp += "XXX kHz";
            else
              tmp += "1 kHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw1M:
            if (BlankFrequency) //ifbw 1M
              tmp += "XXX MHz";
            else
              tmp += "1 MHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw300:
            if (BlankFrequency) //ifbw 300
              tmp += "XXX Hz";
            else
              tmp += "300 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw300k:
            if (BlankFrequency) //ifbw 300k
              tmp += "XXX kHz";
            else
              tmp += "300 kHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw30:
            if (BlankFrequency) //ifbw 30
              tmp += "XXX Hz";
            else
              tmp += "30 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw30k:
            if (BlankFrequency) //ifbw 30k
              tmp += "XXX kHz";
            else
              tmp += "30 kHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw3:
            if (BlankFrequency) //ifbw 3
              tmp += "XXX Hz";
            else
              tmp += "3 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw3k:
            if (BlankFrequency) //ifbw 3k
              tmp += "XXX kHz";
            else
              tmp += "3 kHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw500:
            if (BlankFrequency) //ifbw 500
              tmp += "XXX Hz";
            else
              tmp += "500 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw500k:
            if (BlankFrequency) //ifbw 500k
              tmp += "XXX kHz";
            else
              tmp += "500 kHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw50:
            if (BlankFrequency) //ifbw 50
              tmp += "XXX Hz";
            else
              tmp += "50 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw50k:
            if (BlankFrequency) //ifbw 50k
              tmp += "XXX kHz";
            else
              tmp += "50 kHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw5:
            if (BlankFrequency) //ifbw 5
              tmp += "XXX Hz";
            else
              tmp += "5 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw5k:
            if (BlankFrequency) //ifbw 5k
              tmp += "XXX kHz";
            else
              tmp += "5 kHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw700:
            if (BlankFrequency) //ifbw 700
              tmp += "XXX Hz";
            else
              tmp += "700 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw700k:
            if (BlankFrequency) //ifbw 700k
              tmp += "XXX kHz";
            else
              tmp += "700 kHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw70:
            if (BlankFrequency) //ifbw 70
              tmp += "XXX Hz";
            else
              tmp += "70 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw70k:
            if (BlankFrequency) //ifbw 70k
              tmp += "XXX kHz";
            else
              tmp += "70 kHz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw7:
            if (BlankFrequency) //ifbw 7
              tmp += "XXX Hz";
            else
              tmp += "7 Hz";
            break;
          case (int)MTEnum.IFBWValEnum.Ifbw7k:
            if (BlankFrequency) //ifbw 7k
              tmp += "XXX kHz";
            else
              tmp += "7 kHz";
            break;
        }
      }

      return tmp;
    }

    /// <summary>
    /// Builds the averaging text shown in the AdditionalProcessing field. Unlike the IFBW label, it
    /// is not hidden by DisplayFrequencyLabel.
    /// </summary>
    private string GetAveragingLabel()
    {
      string tmp = "";

      // Segmented and list frequency sweeps show "Avg N/A" without reading the averaging object.
      if ((SweepType == MTEnum.SweepTypeEnum.SegmentedFrequency) ||
          (SweepType == MTEnum.SweepTypeEnum.ListFrequency))
      {

        return tmp = "Avg N/A";

      }

      tmp = "Avg OFF";

      AC_MiddleTierPublic.IAveraging avg = MTChannel.CurrentApplication.Averaging;
      // With averaging off the text stays "Avg OFF".
      if (avg.AveragingIsOn)
      {
        // Sweep averaging shows only the factor, for example "Avg 16"; any other type shows
        // progress as count over factor, for example "Avg 3/16".
        if (avg.Type == MTEnum.AveragingTypeEnum.Sweep)
          tmp = "Avg " + avg.AveragingFactor;
        else
          tmp = "Avg " + avg.AveragingSweepCount + "/" + avg.AveragingFactor;
      }

      return tmp;

    }

    /// <summary>
    /// Re-reads the IFBW from the MT application so the label follows the current sweep type and
    /// blanking state.
    /// </summary>
    public void UpdateIFBWLabel()
    {
      Ifbw = MTChannel.CurrentApplication.IFBW;
    }

    /// <summary>
    /// Writes straight into the existing ChannelInfo, so ChannelInfo must already exist.
    /// </summary>
    private void UpdateAveragingLabel()
    {
      DisplayChannel.ChannelInfo.AdditionalProcessing = GetAveragingLabel();
    }

    /// <summary>
    /// Return the corresponding string of the state enum.  
    /// </summary>
    /// <param name="state"></param>
    /// <returns></returns>
    private string GetChannelState(AC_MiddleTierPublic.MTEnum.ChannelStateEnum state)
    {
      string statusString = "";

      // Troubleshooting overrides the passed state; the stored channel state is kept and shows
      // again once troubleshooting ends.
      if (InTroubleshooting)
      {
        state = AC_MiddleTierPublic.MTEnum.ChannelStateEnum.DiagnosticMode;
      }

      switch (state)
      {
        case AC_MiddleTierPublic.MTEnum.ChannelStateEnum.MeasuringState:
          statusString = "Measuring State";
          break;
        case AC_MiddleTierPublic.MTEnum.ChannelStateEnum.RFCalState:
          // RF calibration state is split into hybrid and plain text by asking the RF calibrator
          // at formatting time.
          if (MTChannel.TransmisionReflection.RFCalibrator.InHybridCal)
            statusString = "Hybrid Cal State";
          else
            statusString = "RFCal State";
          break;
        case AC_MiddleTierPublic.MTEnum.ChannelStateEnum.DiagnosticMode:
          // Indexes the mode string table by the troubleshooting mode's integer value.
          statusString = "TS Mode: " + AC_MiddleTierPublic.DiagnosticConstants.TroubleShootingModeString[(int)TroubleshootingMode];
          break;
        case AC_MiddleTierPublic.MTEnum.ChannelStateEnum.InCal:
          statusString = "In Cal State";
          break;
        // Any state not listed gives an empty operation mode text.
        default:
          statusString = "";
          break;
      }
      return statusString;
    }

    AC_MiddleTierPublic.MTEnum.ChannelStateEnum ChannelState
    {
      get
      {
        return channelState;
      }
      set
      {
        // Stores the state and immediately rewrites the operation mode text; GetChannelState may
        // still show diagnostic mode while troubleshooting.
        channelState = value;

        displayChannel.ChannelInfo.OperationMode = GetChannelState(value);

      }
    }

    /// <summary>
    /// Acts only on a real change. Entering troubleshooting subscribes to mode, DAC range and DAC
    /// sweep events. Leaving rebuilds the channel info first, with the flag already false so the
    /// normal state text returns, then unsubscribes. An exception is logged, and the flag keeps its
    /// new value.
    /// </summary>
    private bool InTroubleshooting
    {
      get
      {
        return inTroubleshooting;
      }
      set
      {
        try
        {
          if (value != inTroubleshooting)
          {
            // The flag is stored before any subscription or rebuild so that CreateChannelInfo and
            // GetChannelState see the new mode.
            inTroubleshooting = value;
            if (value)
            {
              MTSystem.Diagnostics.TroubleShooting.TroubleShootingModeChange += TroubleShooting_TroubleShootingModeChange;
              MTSystem.Diagnostics.TroubleShooting.DacListControl.DacSweepRangeChange += DacListControl_DacSweepRangeChange;
              MTSystem.Diagnostics.TroubleShooting.IsDacSweepChange += TroubleShooting_IsDacSweepChange;
            }
            else
            {
              // restore to the default states.
              CreateChannelInfo();
              MTSystem.Diagnostics.TroubleShooting.TroubleShootingModeChange -= TroubleShooting_TroubleShootingModeChange;
              MTSystem.Diagnostics.TroubleShooting.DacListControl.DacSweepRangeChange -= DacListControl_DacSweepRangeChange;
              MTSystem.Diagnostics.TroubleShooting.IsDacSweepChange -= TroubleShooting_IsDacSweepChange;
            }
          }
        }
        catch (Exception ex)
        {
          ELWrapper.WriteErrorToEventLog("Exception caught in setting InTroubleshooting of DisplayControl.", ex);
        }
      }
    }

    /// <summary>
    /// Only a real change rebuilds the start and stop strings, which switch between DAC numbers and
    /// frequencies or powers.
    /// </summary>
    private bool IsDacSweep
    {
      get
      {
        return isDacSweep;
      }
      set
      {
        if (value != isDacSweep)
        {
          isDacSweep = value;
          UpdateChannelStatusForActiveTrace();
        }
      }
    }

    /// <summary>
    /// On a real change, traces whose graph shows IF offset DC or DAC offset refresh their scale,
    /// and while troubleshooting the operation mode text is rebuilt with the new mode name.
    /// </summary>
    private AC_MiddleTierPublic.MTEnum.TroubleShootingMode TroubleshootingMode
    {
      get
      {
        return troubleshootingMode;
      }
      set
      {
        try
        {
          if (value != troubleshootingMode)
          {
            troubleshootingMode = value;

            // If this mode decides that graph need to update the vertical unit,
            // notify graph controller
            for (MTEnum.TraceEnum t = MTEnum.TraceEnum.First; (t <= MTEnum.TraceEnum.Twelfth) && ((int)t < TraceController.Count); t++)
            {
              if ((TraceController[t].GraphType == AC_MiddleTierPublic.MTEnum.GraphTypeEnum.IFOffsetDC) ||
                  (TraceController[t].GraphType == AC_MiddleTierPublic.MTEnum.GraphTypeEnum.DACOffset))
              {
                TraceController[t].UpdateScaleInfo();
              }
            }

            // Showing the operated as per the newly set mode.
            if (InTroubleshooting)
              DisplayChannel.ChannelInfo.OperationMode = GetChannelState(AC_MiddleTierPublic.MTEnum.ChannelStateEnum.DiagnosticMode);
          }
        }
        catch (Exception ex)
        {
          ELWrapper.WriteErrorToEventLog("Exception caught in setting TroubleshootingMode of DisplayControl.", ex);
        }
      }
    }

    /// <summary>
    /// Reads the single power flag of the active trace's driving port, and only for linear and
    /// segmented power sweeps; every other sweep type reports false without touching the power
    /// sweep object.
    /// </summary>
    private bool SinglePowerMode
    {
      get
      {
        bool value = false;
        if ((SweepType == MTEnum.SweepTypeEnum.LinearPower) ||
            (SweepType == MTEnum.SweepTypeEnum.SegmentedPower))
        {
          value = MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].IsSinglePowerOn;
        }
        return value;
      }
    }

    /// <summary>
    /// Return true if the current display is linear in frequency.  
    /// </summary>
    /// <returns></returns>
    private bool IsLogLinearFreqDisplay()
    {
      // SegmentedPower counts as a log/linear frequency display here while LinearPower does not;
      // the start and stop setters then test for SegmentedPower again to pick the power string.
      if ((SweepType == MTEnum.SweepTypeEnum.Linear) ||
           (SweepType == MTEnum.SweepTypeEnum.Log) ||
           (SweepType == MTEnum.SweepTypeEnum.SegmentedPower))
        return true;
      else
        return false;

    }

    /// <summary>
    /// Control cw mode.
    /// </summary>
    private bool CwMode
    {
      get
      {
        return cwMode;
      }
      // Stores and rebuilds on every assignment, even when the value is unchanged.
      set
      {
        //cw mode only affect num of data points
        //and channel info block for linear and log
        cwMode = value;

        // Update Number of data points
        if (IsLogLinearFreqDisplay())
        {
          // For log and linear frequency displays the point count switches between the CW point
          // count and the frequency sweep point count; other sweep types keep their count.
          if (value)
          {
            NumPoint = CurrentApp.LinearFrequencySweep.CwMode.NumPoints;
          }
          else
          {
            NumPoint = CurrentApp.LinearFrequencySweep.Frequency.NumPoints;
          }
        }

        // Rebuilds the whole channel info so the start field switches between "Start" and "CW
        // Frequency" and the stop field empties in CW mode.
        CreateChannelInfo();
      }
    }

    #endregion

    #region interface
    /// <summary>
    /// Plain accessor; InitializeTraceControl replaces the controller with a new one.
    /// </summary>
    public ITraceController TraceController
    {
      get { return traceController; }
      set { traceController = value; }
    }
    public AC_MiddleTierPublic.IApplication CurrentApp
    {
      get { return currentApp; }
      set { currentApp = value; }
    }
    /// <summary>
    /// Stores the value only; nothing on the display changes.
    /// </summary>
    public double CenterFrequency
    {
      get { return centerFrequency; }

      set
      {
        if (centerFrequency != value)
        {
          centerFrequency = value;
        }
      }
    }
    public double SpanFrequency
    {
      get { return spanFrequency; }

      set
      {
        if (spanFrequency != value)
        {
          spanFrequency = value;
        }
      }
    }
	/// <summary>
	/// On a real change the display field is rebuilt from the sweep type. Time axis traces rebuild
	/// the whole status. Segmented frequency and list sweeps format the application's StartRange,
	/// list as a unitless index. Linear and log use the new value. Segmented power shows a power
	/// string at the StartRange frequency. LinearPower matches no branch and leaves the field
	/// alone.
	/// </summary>
	public double StartFrequency
	{
		get { return startFrequency; }

		set {
            try
            {
	            if (startFrequency != value)
				{
                  // The cache is updated before the display work, so if formatting throws the new
                  // value is still stored and only the exception is logged.
                  startFrequency = value;
                  if (CurrentApp.TraceCollection.ActiveTrace.IsInTimeAxis)
                  {
                    UpdateChannelStatusForActiveTrace();
                  }
                  else
                  {
                    if (SweepType == AC_MiddleTierPublic.MTEnum.SweepTypeEnum.SegmentedFrequency)
                      displayChannel.ChannelInfo.StartCenter = GetStartString(CurrentApp.StartRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Frequency, CwMode);
                    else
                      if (SweepType == AC_MiddleTierPublic.MTEnum.SweepTypeEnum.ListFrequency)
                        displayChannel.ChannelInfo.StartCenter = GetStartString(CurrentApp.StartRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Unitless, CwMode);
                      else
                        if (IsLogLinearFreqDisplay())
                        {
                          // SegmentedPower passes IsLogLinearFreqDisplay, so this test separates
                          // it from linear and log frequency sweeps.
                          if (SweepType != MTEnum.SweepTypeEnum.SegmentedPower)
                            displayChannel.ChannelInfo.StartCenter = GetStartString(value, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Frequency, CwMode);
                          else
                          {
                            // power sweep version of the string please.
                            if (SinglePowerMode)
                            {
                              // Single power mode shows the effective single power, while other
                              // modes show the effective start to stop range; both attach the
                              // StartRange frequency after an "@".
                              displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Single Power Mode   ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffSinglePowerValue, CurrentApp.StartRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                            }
                            else
                            {
                              displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Pwr ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStartPower, MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStopPower, CurrentApp.StartRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                            }
                          }
                        }
                  }
				}
            }
            catch (Exception ex)
            {
              ELWrapper.WriteErrorToEventLog("Exception caught in setting StartFrequency of DisplayControl.", ex);
            }
        }
	}
	/// <summary>
	/// Mirrors StartFrequency but writes the StopSpan field and uses StopRange; in CW mode
	/// GetStopString leaves the field blank.
	/// </summary>
	public double StopFrequency
	{
		get { return stopFrequency; }

		set {
            try
            {
			    // Equal values skip all display work, so a repeated event costs nothing.
			    if (stopFrequency != value)
			    {
                    stopFrequency = value;
                    if (CurrentApp.TraceCollection.ActiveTrace.IsInTimeAxis)
                    {
                      UpdateChannelStatusForActiveTrace();
                    }
                    else
                    {
                      if (SweepType == AC_MiddleTierPublic.MTEnum.SweepTypeEnum.SegmentedFrequency)
                        displayChannel.ChannelInfo.StopSpan = GetStopString(CurrentApp.StopRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Frequency, CwMode);
                      else
                        if (SweepType == AC_MiddleTierPublic.MTEnum.SweepTypeEnum.ListFrequency)
                          displayChannel.ChannelInfo.StopSpan = GetStopString(CurrentApp.StopRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Unitless, CwMode);
                        else
                          if (IsLogLinearFreqDisplay())
                          {
                            if (SweepType != MTEnum.SweepTypeEnum.SegmentedPower)
                              displayChannel.ChannelInfo.StopSpan = GetStopString(value, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Frequency, CwMode);
                            else
                            {
                              // power sweep version of the string please.
                              if (SinglePowerMode)
                              {
                                displayChannel.ChannelInfo.StopSpan = GetPwrString(" Eff. Single Power Mode   ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffSinglePowerValue, CurrentApp.StopRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                              }
                              else
                              {
                                displayChannel.ChannelInfo.StopSpan = GetPwrString(" Eff. Pwr ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStartPower, MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStopPower, CurrentApp.StopRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                              }
                            }
                          }
                    }
			    }
            }
            catch (Exception ex)
            {
              ELWrapper.WriteErrorToEventLog("Exception caught in setting StopFrequency of DisplayControl.", ex);
            }
        }
	}

    /// <summary>
    /// The stored value is not what gets displayed: while a DAC sweep is on, the string is rebuilt
    /// from DacListControl's StartDacNumber.
    /// </summary>
    public UInt32 StartDacNumber
    {
      get { return startDacNumber; }

      set
      {
        startDacNumber = value;
        // The raw field is tested, so the display is touched only while the DAC sweep flag is set.
        if (isDacSweep)
        {
          displayChannel.ChannelInfo.StartCenter = GetDacRangeString(MTSystem.Diagnostics.TroubleShooting.DacListControl.StartDacNumber);
        }
      }
    }
    public UInt32 StopDacNumber
    {
      get { return stopDacNum; }

      set
      {
        stopDacNum = value;
        if (isDacSweep)
        {
          displayChannel.ChannelInfo.StopSpan = GetDacRangeString(MTSystem.Diagnostics.TroubleShooting.DacListControl.StopDacNumber);
        }
      }
    }
    /// <summary>
    /// On a real change the range event subscriptions are swapped to match the new type, the
    /// display's sweep type is set, and the channel info, IFBW label and averaging label are
    /// rebuilt, since all three depend on the sweep type. An exception is logged, with the field
    /// already holding the new value.
    /// </summary>
    public AC_MiddleTierPublic.MTEnum.SweepTypeEnum SweepType
    {
      get { return sweepType; }

      set
      {
        try
        {
          if (sweepType != value)
          {
            // Stored before the switch so the handlers and label builders called below read the
            // new type.
            sweepType = value;

            // sub/unsub to sweep update event as they may affect display
            switch (sweepType)
            {
              // List sweeps follow index based range changes and drop the frequency based and
              // power range handlers.
              case MTEnum.SweepTypeEnum.ListFrequency:
                MTChannel.TransmisionReflection.LinearSegmentedSweep.IndexBased.UpdateRangeEvent += IndexBased_UpdateRangeEvent;
                MTChannel.TransmisionReflection.LinearSegmentedSweep.FreqBased.UpdateRangeEvent -= FreqBased_UpdateRangeEvent;
						    MTPowerSweep.PowerSweepPortPowerCollection.UpdateEffRangeIfNeededEvent -= PowerSweepPortPowerCollection_UpdateEffRangeIfNeededEvent;
						    break;
              // Segmented frequency sweeps follow frequency based range changes and drop the index
              // based and power range handlers.
              case MTEnum.SweepTypeEnum.SegmentedFrequency:
                MTChannel.TransmisionReflection.LinearSegmentedSweep.FreqBased.UpdateRangeEvent += FreqBased_UpdateRangeEvent;
                MTChannel.TransmisionReflection.LinearSegmentedSweep.IndexBased.UpdateRangeEvent -= IndexBased_UpdateRangeEvent;
						    MTPowerSweep.PowerSweepPortPowerCollection.UpdateEffRangeIfNeededEvent -= PowerSweepPortPowerCollection_UpdateEffRangeIfNeededEvent;
						    break;
              // Both power sweep types drop the segmented range handlers and listen to the power
              // collection and to the LinearPowerCal of whichever port drives the active trace at
              // this moment.
              case MTEnum.SweepTypeEnum.LinearPower:
              case MTEnum.SweepTypeEnum.SegmentedPower:
                MTChannel.TransmisionReflection.LinearSegmentedSweep.FreqBased.UpdateRangeEvent -= FreqBased_UpdateRangeEvent;
                MTChannel.TransmisionReflection.LinearSegmentedSweep.IndexBased.UpdateRangeEvent -= IndexBased_UpdateRangeEvent;
						    MTPowerSweep.PowerSweepPortPowerCollection.UpdateEffRangeIfNeededEvent += PowerSweepPortPowerCollection_UpdateEffRangeIfNeededEvent;
						    MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].LinearPowerCal.UpdateEffRangeIfNeededEvent += LinearCal_UpdateEffRangeIfNeededEvent;
						    break;
              // All other types drop every range handler, and remove the LinearPowerCal handler
              // from the port that drives the active trace now, which may differ from the port it
              // was added to.
              default:
                MTChannel.TransmisionReflection.LinearSegmentedSweep.FreqBased.UpdateRangeEvent -= FreqBased_UpdateRangeEvent;
                MTChannel.TransmisionReflection.LinearSegmentedSweep.IndexBased.UpdateRangeEvent -= IndexBased_UpdateRangeEvent;
						    MTPowerSweep.PowerSweepPortPowerCollection.UpdateEffRangeIfNeededEvent -= PowerSweepPortPowerCollection_UpdateEffRangeIfNeededEvent;
						    MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].LinearPowerCal.UpdateEffRangeIfNeededEvent -= LinearCal_UpdateEffRangeIfNeededEvent;
						    break;
            }

            // The display gets the type before the info block is rebuilt so both agree.
            displayChannel.SweepType = value;
            UpdateFrequencyItems();
            UpdateIFBWLabel();
            UpdateAveragingLabel();
          }
        }
        catch (Exception ex)
        {
          ELWrapper.WriteErrorToEventLog("Exception caught in setting SweepType of DisplayControl.", ex);
        }
      }
    }

    void FreqBased_UpdateRangeEvent(object sender, EventArgs e)
    {
      UpdateFrequencyItems();
    }

    void IndexBased_UpdateRangeEvent(object sender, EventArgs e)
    {
      UpdateFrequencyItems();
    }

    /// <summary>
    /// Besides a real change, a display whose ChannelId differs from the cache is also rewritten.
    /// </summary>
    public AC_MiddleTierPublic.MTEnum.ChannelEnum ChannelId
    {
      get { return channelId; }

      set
      {
        if ((channelId != value) ||
            (displayChannel.ChannelId != channelId))
        {
          channelId = value;
          displayChannel.ChannelId = value;
        }
      }
    }
    /// <summary>
    /// A new trace count moves LargestTraceId to count minus one, which subscribes or unsubscribes
    /// the traces in between.
    /// </summary>
    public int NumberOfTrace
    {
      get { return numberOfTrace; }

      set
      {
        if (numberOfTrace != value)
        {
          numberOfTrace = value;
          // The cast treats count minus one as the last trace's enum value; for example 3 traces
          // give enum value 2.
          LargestTraceId = (AC_MiddleTierPublic.MTEnum.TraceEnum)(value - 1);
        }
      }
    }
    /// <summary>
    /// Keeps trace subscriptions in step with the trace count. Growing subscribes each trace above
    /// the old largest up to the new one; shrinking unsubscribes from the old largest down to just
    /// above the new one. Indexes at or past TraceController.Count are skipped. For example,
    /// growing from Second to Fourth subscribes Third and Fourth, and shrinking back unsubscribes
    /// Fourth and Third.
    /// </summary>
    AC_MiddleTierPublic.MTEnum.TraceEnum LargestTraceId
    {
      get
      {
        return largestTraceId;
      }
      set
      {
        try
        {

          if (largestTraceId != value)
          {

            if (largestTraceId < value)
            {
              AC_MiddleTierPublic.MTEnum.TraceEnum from = largestTraceId + 1;
              // The first growth after InitializeTraceControl, starting from First, begins at
              // First instead of First + 1 and clears the shared flag, so First is subscribed once
              // in that pass.
              if (needInit)
              {
                if (largestTraceId == AC_MiddleTierPublic.MTEnum.TraceEnum.First)
                {
                  needInit = false;
                  from = AC_MiddleTierPublic.MTEnum.TraceEnum.First;
                }
              }
              for (AC_MiddleTierPublic.MTEnum.TraceEnum tr = from; tr <= value; tr++)
              {
                if ((int)tr < TraceController.Count)
                {
                  TraceController[tr].SubscribeEvents(true);
                }
              }
            }
            else
            {
              for (AC_MiddleTierPublic.MTEnum.TraceEnum tr = largestTraceId; tr > value; tr--)
              {

                if ((int)tr < TraceController.Count)
                {
                  TraceController[tr].SubscribeEvents(false);
                }
              }
            }
            // The cache and the display's LargestTraceNumber are updated only after the loops, so
            // the loops still see the old largest value.
            largestTraceId = value;
            displayChannel.LargestTraceNumber = largestTraceId;
          }
        }
        catch (Exception ex)
        {
          ELWrapper.WriteErrorToEventLog("Exception caught in setting LargestTraceId of DisplayControl.", ex);
        }
      }
    }
    /// <summary>
    /// A real change writes the display; the second check rewrites it if the display's count
    /// differs from the cache even when the value did not change.
    /// </summary>
    public int NumPoint
    {
      get { return numPoint; }
      set
      {
        if (numPoint != value)
        {
          numPoint = value;
          displayChannel.NumPoint = value;
        }
        if (displayChannel.NumPoint != numPoint)
        {
          displayChannel.NumPoint = numPoint;
        }
      }
    }

    /// <summary>
    /// This method returns a reference to a Trace collection reference that is is associated with this channel.
    /// This method is written to allow the segment table display to access the trace data and pass the 
    /// channel specific data to the segment table when the segment table is first opened.
    /// </summary>
    public AC_DisplayControl.ITraceCollection TraceCollection
    {
      // Exposes the display channel's own trace collection; InitializeTraceControl pairs each
      // TraceControl with an entry here.
      get
      {
        return DisplayChannel.TraceCollection;
      }
    }

    public AC_MiddleTierPublic.MTEnum.ApplicationEnum ApplicationType
    {
      get { return applicationType; }

      set
      {
        // The old subscriptions are removed before the type changes and new ones are made after,
        // because SubscribeEvents reads the current application and sends values to the display.
        if (applicationType != value)
        {
          // Sub/unsub members of the old channel
          SubscribeEvents(false);
          // Sub/unsub members of the new channel
          applicationType = value;
          displayChannel.ApplicationType = value;
          SubscribeEvents(true);
        }
      }
    }

    /// <summary>
    /// Changing the layout property will not change the display of the DC.  Mixing
    /// layout is required to update the display.
    /// </summary>
    public AC_MiddleTierPublic.MTEnum.ChannelSubChannelLayoutEnum SubchannelLayout
    {
      get
      {
        return subchannellayout;
      }

      // The first test covers a real change, the second a display whose layout differs from the
      // cache.
      set
      {
        if (subchannellayout != value)
        {
          subchannellayout = value;
          displayChannel.ChannelLayout = value;
        }
        if (displayChannel.ChannelLayout != subchannellayout)
        {
          displayChannel.ChannelLayout = subchannellayout;
        }
      }
    }

    /// <summary>
    /// Assigning null clears the channel but leaves trApp pointing at the previous channel's
    /// application.
    /// </summary>
    public AC_MiddleTierPublic.IChannel MTChannel
    {
      get { return mtChannel; }
      set
      {
        mtChannel = value;
        if (value != null)
        {
          trApp = mtChannel.TransmisionReflection;
        }
      }
    }

    public AC_DisplayControl.IChannel DisplayChannel
    {
      get { return displayChannel; }
      set { displayChannel = value; }
    }

    /// <summary>
    /// Seeds the caches from what the display channel already shows, so the later setters in
    /// Initialize compare against the display's real state. The channel id starts at First whatever
    /// the display holds.
    /// </summary>
    void InitializeLocalToDisplayControl()
    {
      try
      {
        channelId = AC_MiddleTierPublic.MTEnum.ChannelEnum.First;
        subchannellayout = DisplayChannel.ChannelLayout;
        numPoint = DisplayChannel.NumPoint;
        applicationType = DisplayChannel.ApplicationType;
        largestTraceId = DisplayChannel.LargestTraceNumber;
      }
      catch (Exception ex)
      {
        ELWrapper.WriteErrorToEventLog("Exception caught in setting InitializeLocalToDisplayControl of DisplayControl.", ex);
      }

    }

    /// <summary>
    /// Pairs TraceControls with MT traces by position, First upward, and shares each MT trace's
    /// limit controller with its display trace. The MT trace collection must hold at least as many
    /// traces as the controller.
    /// </summary>
    public void ReConnectDcLimitControllers()
    {
      AC_MiddleTierPublic.MTEnum.TraceEnum id = AC_MiddleTierPublic.MTEnum.TraceEnum.First;
      foreach (TraceControl i in TraceController)
      {
        ITrace mtTrace = MTChannel.CurrentApplication.TraceCollection[(int)id];

        // Common control consumed by both mt and dc.
        i.DisplayTrace.LimitController = mtTrace.LimitController;
        id++;
      }
    }

    /// <summary>
    /// Order matters here: caches are seeded from the display, CurrentApp is taken from the MT
    /// channel, then channel id, layout, sweep type and CW mode are copied through their setters,
    /// the traces are built, and finally events are subscribed. Each MT read that might throw has
    /// its own try with a default value, so one bad read does not stop the rest.
    /// </summary>
    public void Initialize(IDisplayController ctrl)
    {
      try
      {
        // Copy some info from MT object.

        controller = ctrl;

        // copy dc prop to local storage
        InitializeLocalToDisplayControl();

        // Initialize current Application data member in base class
        // to be used when you need sub/unsub to any properties defined
        // at the app level in MT.
        CurrentApp = mtChannel.CurrentApplication;

        // Get MT's channel id
        ChannelId = mtChannel.ChannelNumber;

        // A failed layout read falls back to Normal and is logged.
        try
        {
          // Get MT's sub channel layout
          SubchannelLayout = CurrentApp.SubChannelLayout;
        }
        catch (Exception ex)
        {
          SubchannelLayout = AC_MiddleTierPublic.MTEnum.ChannelSubChannelLayoutEnum.Normal;
          ELWrapper.WriteErrorToEventLog("Exception caught while reading the SubchannelLayout from the MiddleTier;", ex);
        }

        // A failed sweep type read falls back to Linear; the setter still swaps the range
        // subscriptions for that type.
        try
        {
          // Get MT's sweep type
          SweepType = CurrentApp.SweepType;
        }
        catch (Exception ex)
        {
          SweepType = AC_MiddleTierPublic.MTEnum.SweepTypeEnum.Linear;
          ELWrapper.WriteErrorToEventLog("Exception caught while reading the SweepType from the MiddleTier;", ex);
        }

        // A failed CW read turns CW mode off; both paths go through the CwMode setter, which
        // rebuilds the channel info.
        try
        {
          // Cw Mode
          CwMode = CurrentApp.LinearFrequencySweep.CwMode.IsCwOn;
        }
        catch (Exception ex)
        {
          CwMode = false;
          ELWrapper.WriteErrorToEventLog("Exception caught while reading the CwMode from the MiddleTier;", ex);
        }

        // Initialize Trace
        // Tell display channel where trace data resides.
        InitializeTraceControl();

        // Get MT's Number of traces
        NumberOfTrace = CurrentApp.NumberOfDisplayTrace;

        // Assigned through the setter so the display's division count is set as well.
        NumberOfDivision = mtChannel.NumberOfDivision;

        try
        {
          // Written to the field, bypassing HorizontalType's setter, then pushed to the display on
          // its own so no status rebuild runs here.
          horizontalType = mtChannel.HorizontalSweepType;
        }
        catch (Exception ex)
        {
          horizontalType = AC_MiddleTierPublic.MTEnum.SegSweepType.Index;
          ELWrapper.WriteErrorToEventLog("Exception caught while reading the HorizontalSweepType from the MiddleTier;", ex);
        }

        DisplayChannel.SegSweepType = horizontalType;

        // give display channel access to these collections, so we don't need to copy them.
        DisplayChannel.FrequencyIndexes = mtChannel.TransmisionReflection.LinearFrequencySweep.Frequency.FreqIndex;
        DisplayChannel.FrequencyList = mtChannel.TransmisionReflection.LinearFrequencySweep.Frequency.FreqList;

        // The display channel shares the MT channel's synchronisation object rather than receiving
        // a copy.
        DisplayChannel.ChannelSynObject = mtChannel.ChannelSynchObject;

        DisplayChannel.LogSweep = mtChannel.TransmisionReflection.LogFrequencySweep;

        // The model is read from the factory; InitializeTraceControl reads it again to choose the
        // trace count.
        DisplayChannel.NIVNAModel = m_objectFactory.GetNIVNAModel();

        // The title mode goes in before the title text; each setter rewrites the placeholder
        // strings.
        ChannelTitleDisplayMode = mtChannel.ChannelTitleMode;
        ChannelTitleString = mtChannel.ChannelTitle;

        // Sweep time is shown only when it is both enabled and selected for display.
        if (mtChannel.SweepTime.DisplaySweepTime && mtChannel.SweepTime.EnableSweepTime)
        {
          DisplaySweepTime = true;
        }
        else
        {
          DisplaySweepTime = false;
        }

        // A failed sweep time read shows zero; the setter formats and shows the value either way.
        try
        {
          SweepTimeVal = mtChannel.SweepTime.SweepTimeValue;
        }
        catch (Exception ex)
        {
          SweepTimeVal = 0;
          ELWrapper.WriteErrorToEventLog("Exception caught while reading the SweepTime from the MiddleTier;", ex);
        }

        // Finally subscribe all the events.
        SubscribeEvents(true);
      }
      catch (Exception ex)
      {
        ELWrapper.WriteErrorToEventLog("Exception caught in setting Initialize() of DisplayControl.", ex);
      }
    }

    /// <summary>
    /// Builds a new trace controller and one TraceControl per trace the instrument model supports.
    /// Each is paired with the display trace and the MT trace at the same index, given its info
    /// strings, initialised and subscribed, and added. The active trace number is then copied from
    /// the MT application and its status event hooked.
    /// </summary>
    public void InitializeTraceControl()
    {
      try
      {
        TraceController = new TraceController();

        // Re-arms the shared first growth flag so the next LargestTraceId growth from First
        // includes First.
        needInit = true;

        // The number of traces depends on the instrument model.
        AC_MiddleTierPublic.MTEnum.TraceEnum numTraces = AC_MiddleTierPublic.MTEnum.TraceEnum.Fourth;
        // The loop bound is exclusive: Fourth stops after Third, Fifth after Fourth, and Twelfth +
        // 1 includes Twelfth.
        AC_MiddleTierPublic.MTEnum.NIVNAModel modelStatus = m_objectFactory.GetNIVNAModel();
        if (modelStatus == MTEnum.NIVNAModel.TwoPortOrTwoPortAndAux)
        {
          numTraces = AC_MiddleTierPublic.MTEnum.TraceEnum.Fifth;
        }
        else if (modelStatus == MTEnum.NIVNAModel.FourPort)
        {
          numTraces = AC_MiddleTierPublic.MTEnum.TraceEnum.Twelfth + 1;
        }
        
        for (AC_MiddleTierPublic.MTEnum.TraceEnum traceNum = AC_MiddleTierPublic.MTEnum.TraceEnum.First; traceNum < numTraces; traceNum++)
        {
          TraceControl trace = new TraceControl(traceNum, this, m_objectFactory);

          // Display and MT traces are paired by the same enum index, so both collections must hold
          // at least numTraces entries.
          trace.DisplayTrace = TraceCollection[traceNum];
          trace.MTTrace = MTChannel.CurrentApplication.TraceCollection[traceNum];

          // With the UseFinalData setting on, the display trace reads the MT trace's final data
          // and shares its limit controller.
          if (Settings.Default.UseFinalData)
          {
            // displayChannel trace does not have an associated mt trace when using final data.
            trace.DisplayTrace.TraceData = trace.MTTrace.FinalData;
            trace.DisplayTrace.LimitController = trace.MTTrace.LimitController;
          }

          // Trace info must exist before InitDisplayTrace and before the trace is subscribed.
          trace.CreateTraceInfo();

          trace.InitDisplayTrace();
          trace.SubscribeEvents(true);
          TraceController.TraceControls.Add(trace);
        }

        // Set the display trace collection of the trace controller to the traces to be displayed.
        TraceController.DisplayTraceCollection = TraceCollection;

        // The active trace number is set before hooking, so the status event is attached to the
        // trace that is actually active.
        TraceController.ActiveTraceNum = MTChannel.CurrentApplication.TraceCollection.ActiveTraceNum;
        // Only the active trace's status event is hooked; TraceCollection_ActiveTraceChangeEvent
        // moves this hook when the active trace changes.
        TraceController.ActiveTrace.UpdateChannelStatusEventForActiveTrace += new EventHandler(ActiveTrace_UpdateChannelStatusEventForActiveTrace);
        TraceCollection.SetActiveTrace(TraceController.ActiveTraceNum);

       
        // Time domain strings are built first, then the channel status shows them if the active
        // trace is on a time axis.
        if (currentApp.TraceCollection.ActiveTrace.TimeDomainIsApply)
        {
          ((TraceControl)TraceController.ActiveTrace).UpdateTimeDomainString();
        }
        if (currentApp.TraceCollection.ActiveTrace.IsInTimeAxis)
        {
          UpdateChannelStatusForActiveTrace();
        }
      }
      catch (Exception ex)
      {
        ELWrapper.WriteErrorToEventLog("Exception caught in setting InitializeTraceControl of DisplayControl.", ex);
      }
    }

    /// <summary>
    /// Moves the status hook from the old active trace to the new one before rebuilding the status;
    /// without the unhook the old trace's range events would keep overwriting the start and stop
    /// fields.
    /// </summary>
    void TraceCollection_ActiveTraceChangeEvent(object sender, EventArgs e)
    {
      ThreeParamEventArgs<MTEnum.TraceEnum> arg = (ThreeParamEventArgs<MTEnum.TraceEnum>)e;
      // The handler is removed while ActiveTraceNum still names the old trace; the order of these
      // two lines matters.
      TraceController.ActiveTrace.UpdateChannelStatusEventForActiveTrace -= ActiveTrace_UpdateChannelStatusEventForActiveTrace;
      TraceController.ActiveTraceNum = arg.ParamValue;
      TraceController.ActiveTrace.UpdateChannelStatusEventForActiveTrace += new EventHandler(ActiveTrace_UpdateChannelStatusEventForActiveTrace);
      UpdateChannelStatusForActiveTrace();
    }

    /// <summary>
    /// True only during a DAC sweep when the active trace's response is TrcInputReflAndRatio driven
    /// from Port1.
    /// </summary>
    private bool CheckIFDC1ForTroubleshooting()
    {
      bool value = false;
      if (IsDacSweep)
      {
        AC_MiddleTierPublic.IResponse tmpRes = TraceController.ActiveTrace.MTTrace.Response;
        if ((tmpRes.ParamName == AC_MiddleTierPublic.MTEnum.ResponseEnum.TrcInputReflAndRatio) &&
            (tmpRes.DrivingPort == AC_MiddleTierPublic.MTEnum.PortNumberEnum.Port1))
        {
          value = true;
        }
      }
      return value;
    }

    /// <summary>
    /// Rebuilds the start and stop fields in a fixed priority. A time axis active trace shows its
    /// time domain range, then a DAC sweep shows DAC numbers, then LinearPower and SegmentedPower
    /// show power strings, and every other sweep type shows start and stop frequencies from the
    /// application's ranges. Exceptions are logged, leaving whatever was already displayed.
    /// </summary>
    internal void UpdateChannelStatusForActiveTrace()
    {
      try
      {
        // The time axis flag is cached for the DielectricType setter before any display work.
        ActiveTraceTimeDomainMode = mtChannel.CurrentApplication.TraceCollection.ActiveTrace.IsInTimeAxis;
        // The time domain branch needs a trace controller; without one a time axis trace falls
        // through to the DAC and sweep type branches.
        if ((ActiveTraceTimeDomainMode) && (TraceController != null))
        {
          displayChannel.ChannelInfo.StartCenter = GetTimeRangeString(TraceController.ActiveTrace.TDStartRange, TraceController.ActiveTrace.TDRangeType);
          displayChannel.ChannelInfo.StopSpan = GetTimeRangeString(TraceController.ActiveTrace.TDStopRange, TraceController.ActiveTrace.TDRangeType);
        }
        else if (IsDacSweep)
        {
          // DAC numbers come from DacListControl, not from the StartDacNumber and StopDacNumber
          // fields.
          displayChannel.ChannelInfo.StartCenter = GetDacRangeString(MTSystem.Diagnostics.TroubleShooting.DacListControl.StartDacNumber);
          displayChannel.ChannelInfo.StopSpan = GetDacRangeString(MTSystem.Diagnostics.TroubleShooting.DacListControl.StopDacNumber);
        }
        else
        {
          // LinearPower sweeps put everything in the start field and blank the stop field, since
          // the power range is shown at the single FrequencyUsed.
          if (SweepType == AC_MiddleTierPublic.MTEnum.SweepTypeEnum.LinearPower)
          {
            // Mixed-mode responses get a fixed text instead of power values.
            if (TraceController.ActiveTrace.MTTrace.Response.ParamName == AC_MiddleTierPublic.MTEnum.ResponseEnum.MixedMode)
            {
              displayChannel.ChannelInfo.StartCenter = "Power Sweep(CW Mode), Mixed-Mode";
              displayChannel.ChannelInfo.StopSpan = " ";
            }
            else
            {
              if (SinglePowerMode)
              {
                displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Single Power Mode   ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffSinglePowerValue, MTPowerSweep.FrequencyUsed, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                displayChannel.ChannelInfo.StopSpan = " ";
              }
              else
              {
                // This path shows LinearPowerCal's target start and stop powers, while the trace
                // status handler shows the effective start and stop powers.
                displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Pwr ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].LinearPowerCal.TargetStartPower, MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].LinearPowerCal.TargetStopPower, MTPowerSweep.FrequencyUsed, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                displayChannel.ChannelInfo.StopSpan = " ";
              }
            }
          }
          else if (SweepType == AC_MiddleTierPublic.MTEnum.SweepTypeEnum.SegmentedPower)
          {
            // SegmentedPower follows the same mixed-mode, single power and range choices, but
            // power is shown at the StartRange and StopRange frequencies, or at the CW frequency
            // in CW mode.
            if (TraceController.ActiveTrace.MTTrace.Response.ParamName == AC_MiddleTierPublic.MTEnum.ResponseEnum.MixedMode)
            {
              displayChannel.ChannelInfo.StartCenter = "Power Swept Freq, Mixed-Mode";
              displayChannel.ChannelInfo.StopSpan = " ";
            }
            else
            {
              if (SinglePowerMode)
              {
                // In CW mode the stop field is emptied and only the CW frequency string is shown.
                if (cwMode)
                {// the stop range is invalid, so don't bother to display it.
                  displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Single Power Mode   ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffSinglePowerValue, CurrentApp.LinearFrequencySweep.CwMode.CwFrequency, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                  displayChannel.ChannelInfo.StopSpan = "";
                }
                else
                {
                  displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Single Power Mode   ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffSinglePowerValue, CurrentApp.StartRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                  displayChannel.ChannelInfo.StopSpan = GetPwrString(" Eff. Single Power Mode   ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffSinglePowerValue, CurrentApp.StopRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                }
              }
              else
              {
                if (cwMode)
                {// the stop range is invalid, so don't bother to display it.
                  displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Pwr ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStartPower, MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStopPower, CurrentApp.LinearFrequencySweep.CwMode.CwFrequency, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                  displayChannel.ChannelInfo.StopSpan = "";
                }
                else
                {
                  displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Pwr ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStartPower, MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStopPower, CurrentApp.StartRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                  displayChannel.ChannelInfo.StopSpan = GetPwrString(" Eff. Pwr ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStartPower, MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStopPower, CurrentApp.StopRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
                }
              }
            }
          }
          else
          {
            // Default frequency sweeps read the application's current ranges rather than the
            // cached start and stop values.
            displayChannel.ChannelInfo.StartCenter = GetStartString(CurrentApp.StartRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Frequency, CwMode);
            displayChannel.ChannelInfo.StopSpan = GetStopString(CurrentApp.StopRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Frequency, CwMode);
          }
        }
      }
      catch (Exception ex)
      {
        ELWrapper.WriteErrorToEventLog("Exception caught in setting UpdateChannelStatusForActiveTrace of DisplayControl.", ex);
      }
    }

    /// <summary>
    /// Cache of the active trace's time axis state, written only by
    /// UpdateChannelStatusForActiveTrace.
    /// </summary>
    private bool ActiveTraceTimeDomainMode
    {
      get
      {
        return activeTraceTimeDomainMode;
      }
      set
      {
        activeTraceTimeDomainMode = value;
      }
    }

    /// <summary>
    /// Handles range updates from the active trace, which the hook in InitializeTraceControl and
    /// TraceCollection_ActiveTraceChangeEvent attaches. It follows the same priority as
    /// UpdateChannelStatusForActiveTrace but decides time domain from the event's TimeDomainApply
    /// and its own range and unit, and the default branch uses the cached StartFrequency and
    /// StopFrequency.
    /// </summary>
    void ActiveTrace_UpdateChannelStatusEventForActiveTrace(object sender, EventArgs e)
    {
      TDRangeInChannelStatusEventArg arg = (TDRangeInChannelStatusEventArg)e;
      // The event argument must be a TDRangeInChannelStatusEventArg, or the cast above throws.
      if (arg.TimeDomainApply)
      {
        displayChannel.ChannelInfo.StartCenter = GetTimeRangeString(arg.StartRange, arg.TerminatorType);
        displayChannel.ChannelInfo.StopSpan = GetTimeRangeString(arg.StopRange, arg.TerminatorType);
      }
      else if (IsDacSweep)
      {
        displayChannel.ChannelInfo.StartCenter = GetDacRangeString(MTSystem.Diagnostics.TroubleShooting.DacListControl.StartDacNumber);
        displayChannel.ChannelInfo.StopSpan = GetDacRangeString(MTSystem.Diagnostics.TroubleShooting.DacListControl.StopDacNumber);
      }
      else
      {
        if (SweepType == AC_MiddleTierPublic.MTEnum.SweepTypeEnum.LinearPower)
        {
          // LinearPower has no mixed-mode branch here and uses the effective powers at
          // FrequencyUsed, with a shorter single power label.
          if (SinglePowerMode)
          {
            displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Single Power ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffSinglePowerValue, MTPowerSweep.FrequencyUsed, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
            displayChannel.ChannelInfo.StopSpan = " ";
          }
          else
          {
            displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Pwr ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStartPower, MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStopPower, MTPowerSweep.FrequencyUsed, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
            displayChannel.ChannelInfo.StopSpan = " ";
          }
        }
        else if (SweepType == AC_MiddleTierPublic.MTEnum.SweepTypeEnum.SegmentedPower)
        {
          if (SinglePowerMode)
          {
            if (cwMode)
            {// the stop range is invalid, so don't bother to display it.
              displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Single Power Mode   ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffSinglePowerValue, CurrentApp.LinearFrequencySweep.CwMode.CwFrequency, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
              displayChannel.ChannelInfo.StopSpan = "";
            }
            else
            {
              displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Single Power Mode   ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffSinglePowerValue, CurrentApp.StartRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
              displayChannel.ChannelInfo.StopSpan = GetPwrString(" Eff. Single Power Mode   ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffSinglePowerValue, CurrentApp.StopRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
            }
          }
          else
          {
            if (cwMode)
            {// the stop range is invalid, so don't bother to display it.
              displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Pwr ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStartPower, MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStopPower, CurrentApp.LinearFrequencySweep.CwMode.CwFrequency, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
              displayChannel.ChannelInfo.StopSpan = "";
            }
            else
            {
              displayChannel.ChannelInfo.StartCenter = GetPwrString(" Eff. Pwr ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStartPower, MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStopPower, CurrentApp.StartRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
              displayChannel.ChannelInfo.StopSpan = GetPwrString(" Eff. Pwr ", MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStartPower, MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStopPower, CurrentApp.StopRange, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Power, ActiveTraceDrivingPort, true);
            }
          }
        }
        else
        {
          // The cached values are used here, so the frequency strings reflect the last values
          // stored by the StartFrequency and StopFrequency setters.
          displayChannel.ChannelInfo.StartCenter = GetStartString(StartFrequency, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Frequency, CwMode);
          displayChannel.ChannelInfo.StopSpan = GetStopString(StopFrequency, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Frequency, CwMode);
        }
      }
    }

    //UpdateAppParam
    private void UpdateAppParams()
    {
      // Pulls the application level values through their setters so each pushes its change to the
      // display. The trace count comes first, so traces are subscribed before the active trace and
      // sweep type are used; the sweep type change also swaps the range subscriptions.
      NumberOfTrace = MTChannel.CurrentApplication.NumberOfDisplayTrace;
      SubchannelLayout = MTChannel.CurrentApplication.SubChannelLayout;
      DielectricType = MTChannel.CurrentApplication.ReferencePlane.DielectricType;
      NumPoint = MTChannel.CurrentApplication.DisplayDataPoints;
      SweepType = MTChannel.CurrentApplication.SweepType;
      TraceController.ActiveTraceNum = MTChannel.CurrentApplication.TraceCollection.ActiveTraceNum;
      SweepTimeVal = MTChannel.CurrentApplication.SweepTime.SweepTimeValue;
      // Sweep time is displayed only when enabled and selected, the same rule as
      // SetDisplaySwpTime.
      if (MTChannel.CurrentApplication.SweepTime.EnableSweepTime && MTChannel.CurrentApplication.SweepTime.DisplaySweepTime)
      {
        DisplaySweepTime = true;
      }
      else
      {
        DisplaySweepTime = false;
      }
    }

    /// <summary>
    /// Attaches or detaches every application level handler on CurrentApp, plus the display trace
    /// collection's OnActive handler. Subscribing ends with UpdateAppParams so the display catches
    /// up with values that changed while nothing was listening.
    /// </summary>
    private void SubscribeAppEvents(bool subscribe)
    {
      try
      {
        if (subscribe)
        {
          CurrentApp.TraceCollection.NumberOfTraceEvent += new EventHandler(TraceCollection_NumberOfTraceEvent);
          CurrentApp.SubChannelLayoutEvent += new EventHandler<ThreeParamEventArgs<MTEnum.ChannelSubChannelLayoutEnum>>(CurrentApp_SubChannelLayoutEvent);
          CurrentApp.TraceCollection.ActiveTraceChangeEvent += new EventHandler(TraceCollection_ActiveTraceChangeEvent);
          CurrentApp.TraceCollection.TraceAnnotationsEvent += TraceCollection_TraceAnnotationsEvent;
          // Active trace changes flow both ways: MT changes arrive through ActiveTraceChangeEvent,
          // and clicks on the display arrive here through OnActive.
          TraceCollection.OnActive += DisplayTraceCollection_OnActive;
          CurrentApp.SweepTypeChangeEvent += new EventHandler<ThreeParamEventArgs<MTEnum.SweepTypeEnum>>(CurrentApp_SweepTypeChangeEvent);
          CurrentApp.Averaging.UpdateAveragingParamsEvent += new EventHandler(Averaging_UpdateAveragingParamsEvent);
          CurrentApp.IFBWEvent += new EventHandler<ThreeParamEventArgs<MTEnum.IFBWEnum>>(CurrentApp_IFBWEvent);
          CurrentApp.UpdateXAxisEvent += new EventHandler(CurrentApp_UpdateXAxisEvent);
          CurrentApp.ReferencePlane.DielectricChangeEvent += new EventHandler<ThreeParamEventArgs<MTEnum.DielectricEnum>>(ReferencePlane_DielectricChangeEvent);
          CurrentApp.DisplayDataPointsChangedEvent += new EventHandler<ThreeParamEventArgs<Int32>>(CurrentApp_DisplayDataPointsChangedEvent);
          CurrentApp.SweepTime.DisplaySweepTimeChangeEvent += new EventHandler<ThreeParamEventArgs<bool>>(SweepTime_DisplaySweepTimeChangeEvent);
          CurrentApp.SweepTime.EnableSweepTimeChangeEvent += new EventHandler<ThreeParamEventArgs<bool>>(SweepTime_EnableSweepTimeChangeEvent);
          CurrentApp.SweepTime.SweepTimeChangeEvent += new EventHandler<ThreeParamEventArgs<double>>(SweepTime_SweepTimeChangeEvent);
          UpdateAppParams();
        }
        else
        {
          CurrentApp.TraceCollection.NumberOfTraceEvent -= TraceCollection_NumberOfTraceEvent;
          CurrentApp.SubChannelLayoutEvent -= CurrentApp_SubChannelLayoutEvent;
          CurrentApp.TraceCollection.ActiveTraceChangeEvent -= TraceCollection_ActiveTraceChangeEvent;
          CurrentApp.TraceCollection.TraceAnnotationsEvent -= TraceCollection_TraceAnnotationsEvent;
          TraceCollection.OnActive -= DisplayTraceCollection_OnActive;
          CurrentApp.SweepTypeChangeEvent -= CurrentApp_SweepTypeChangeEvent;
          CurrentApp.Averaging.UpdateAveragingParamsEvent -= Averaging_UpdateAveragingParamsEvent;
          CurrentApp.IFBWEvent -= CurrentApp_IFBWEvent;
          CurrentApp.UpdateXAxisEvent -= CurrentApp_UpdateXAxisEvent;
          CurrentApp.ReferencePlane.DielectricChangeEvent -= ReferencePlane_DielectricChangeEvent;
          CurrentApp.DisplayDataPointsChangedEvent -= CurrentApp_DisplayDataPointsChangedEvent;
          CurrentApp.SweepTime.DisplaySweepTimeChangeEvent -= SweepTime_DisplaySweepTimeChangeEvent;
          CurrentApp.SweepTime.EnableSweepTimeChangeEvent -= SweepTime_EnableSweepTimeChangeEvent;
          CurrentApp.SweepTime.SweepTimeChangeEvent -= SweepTime_SweepTimeChangeEvent;
        }
      }
      catch (Exception ex)
      {
        ELWrapper.WriteErrorToEventLog("Exception caught in setting SubscribeAppEvents of DisplayControl.", ex);
      }
    }

    /// <summary>
    /// The new time goes through SweepTimeVal so it is formatted and shown at once.
    /// </summary>
    void SweepTime_SweepTimeChangeEvent(object sender, ThreeParamEventArgs<double> e)
    {
      SweepTimeVal = e.ParamValue;
    }

    /// <summary>
    /// Both the enable and the display flags must be on; either change event re-checks both.
    /// </summary>
    private void SetDisplaySwpTime()
    {
      if (mtChannel.SweepTime.EnableSweepTime && mtChannel.SweepTime.DisplaySweepTime)
        DisplaySweepTime = true;
      else
        DisplaySweepTime = false;
    }

    void SweepTime_EnableSweepTimeChangeEvent(object sender, ThreeParamEventArgs<bool> e)
    {
      SetDisplaySwpTime();
    }

    void SweepTime_DisplaySweepTimeChangeEvent(object sender, ThreeParamEventArgs<bool> e)
    {
      SetDisplaySwpTime();
    }

    void CurrentApp_DisplayDataPointsChangedEvent(object sender, ThreeParamEventArgs<Int32> e)
    {
      NumPoint = e.ParamValue;
    }

    void ReferencePlane_DielectricChangeEvent(object sender, ThreeParamEventArgs<MTEnum.DielectricEnum> e)
    {
      DielectricType = e.ParamValue;
    }

    /// <summary>
    /// Copies the active trace's time and distance lists to its display trace, then tells the
    /// display its x axis changed; other traces are not touched.
    /// </summary>
    void CurrentApp_UpdateXAxisEvent(object sender, EventArgs e)
    {
      TraceController.ActiveTrace.DisplayTrace.TimeList = TraceController.ActiveTrace.MTTrace.TimeList;
      TraceController.ActiveTrace.DisplayTrace.DistanceList = TraceController.ActiveTrace.MTTrace.DistanceList;
      DisplayChannel.IsXAxisChanged = true;
    }

    private void CurrentApp_SweepTypeChangeEvent(object sender, ThreeParamEventArgs<MTEnum.SweepTypeEnum> e)
    {
      SweepType = e.ParamValue;
    }
    /// <summary>
    /// Attaches or detaches the frequency sweep and CW handlers through trApp, which the MTChannel
    /// setter caches.
    /// </summary>
    private void SubscribeTREvents(bool subscribe)
    {
      try
      {

        if (subscribe)
        {
          trApp.LinearFrequencySweep.Frequency.FrequencySweepNumPointsEvent += new EventHandler<ThreeParamEventArgs<int>>(Frequency_FrequencySweepNumPointsEvent);

          trApp.LinearFrequencySweep.CwMode.CwNumPointsEvent += new EventHandler<ThreeParamEventArgs<int>>(CwMode_CwNumPointsEvent);
          trApp.LinearFrequencySweep.CwMode.CwModeEvent += new EventHandler<ThreeParamEventArgs<bool>>(CwMode_CwModeEvent);
          trApp.LinearFrequencySweep.CwMode.CwFrequencyEvent += new EventHandler<ThreeParamEventArgs<double>>(CwMode_CwFrequencyEvent);

          trApp.LinearFrequencySweep.Frequency.FrequencySweepEvent += new EventHandler<SweepRangeEventArgs<double>>(Frequency_FrequencySweepEvent);

        }
        else
        {
          // Removing through a new delegate works because delegates to the same method on the same
          // object compare equal.
          trApp.LinearFrequencySweep.Frequency.FrequencySweepNumPointsEvent -= new EventHandler<ThreeParamEventArgs<int>>(Frequency_FrequencySweepNumPointsEvent);

          trApp.LinearFrequencySweep.Frequency.FrequencySweepEvent -= Frequency_FrequencySweepEvent;

          trApp.LinearFrequencySweep.CwMode.CwNumPointsEvent -= new EventHandler<ThreeParamEventArgs<int>>(CwMode_CwNumPointsEvent);
          trApp.LinearFrequencySweep.CwMode.CwModeEvent -= new EventHandler<ThreeParamEventArgs<bool>>(CwMode_CwModeEvent);
          trApp.LinearFrequencySweep.CwMode.CwFrequencyEvent -= CwMode_CwFrequencyEvent;
        }

      }
      catch (Exception ex)
      {
        ELWrapper.WriteErrorToEventLog("Exception caught in setting SubscribeTREvents of DisplayControl.", ex);
      }
    }

    // Since new MT has multiple application object per channel,
    // we have subscribe to any properties defined at the channel level,
    // we have to translate our subscription policy based on the current 
    // application object.
    //
    // policy:
    //  always subscribe all properties that are valid to all application types.
    //  when application change event occur, update appropriate properties
    //  to GUI.
    public void SubscribeEvents(bool subscribe)
    {
      // CurrentApp is re-read each call, so application level events are always attached to or
      // detached from the MT channel's current application.
      try
      {
        // Get current alias
        CurrentApp = MTChannel.CurrentApplication;
        // Application and TR level handlers come first, then channel level handlers and the values
        // copied below.
        SubscribeAppEvents(subscribe);
        SubscribeTREvents(subscribe);


        if (subscribe)
        {
          // Copying values after subscribing makes the display match the MT channel even if values
          // changed before this call.
          ChannelState = MTChannel.ChannelState;

          // Get some values that may have not yet been copied at initialization.
          try
          {
            // Going through the setters updates the display; if they throw, only the raw fields
            // are stored.
            StartFrequency = CurrentApp.LinearFrequencySweep.Start;
            StopFrequency = CurrentApp.LinearFrequencySweep.Stop;
          }
          catch (Exception) // Only store Start and Stop if the display can't be updated
          {
            startFrequency = CurrentApp.LinearFrequencySweep.Start;
            stopFrequency = CurrentApp.LinearFrequencySweep.Stop;
          }
          UpdateAveragingLabel();
          Ifbw = CurrentApp.IFBW;
          NumberOfDivision = MTChannel.NumberOfDivision;

          // The current cal status is read before the change event is hooked, so the display
          // starts with the right text and colour.
          CorrectedCalStatus = MTChannel.TransmisionReflection.RFCalibrator.CalCorrectedStatus;
          MTChannel.TransmisionReflection.RFCalibrator.RFCalCorrectedEvent += new EventHandler<ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.RFCalApplyStatusEnum>>(RFCalibrator_RFCalCorrectedEvent);

          // Application changes re-enter this method twice through ApplicationType, once to detach
          // and once to attach.
          MTChannel.ApplicationChangeEvent += new EventHandler(MTChannel_ApplicationChangeEvent);
          MTChannel.ChannelStateChangeEvent += new EventHandler<ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.ChannelStateEnum>>(MTChannel_ChannelStateChangeEvent);

          MTChannel.NumberOfDivisionChangeEvent += new EventHandler<ThreeParamEventArgs<UInt16>>(MTChannel_NumberOfDivisionChangeEvent);
          MTChannel.HorizontalSweepTypeChangeEvent += new EventHandler<ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.SegSweepType>>(MTChannel_HorizontalSweepTypeChangeEvent);
          // Only the instance whose ChannelId is First listens for troubleshooting mode changes,
          // and only when MTSystem is set.
          if (ChannelId == MTEnum.ChannelEnum.First)
          {
            if (MTSystem != null)
            {
              MTSystem.Diagnostics.TroubleShooting.InTroubleShootingModeChange += new EventHandler<OneParamEventArg<bool>>(TroubleShooting_InTroubleShootingModeChange);
            }
          }
          MTChannel.ChannelTitleModeChangeEvent += new EventHandler<ThreeParamEventArgs<bool>>(MTChannel_ChannelTitleModeChangeEvent);
          MTChannel.ChannelTitleChangeEvent += new EventHandler<ThreeParamEventArgs<string>>(MTChannel_ChannelTitleChangeEvent);
        }
        else
        {
          MTChannel.TransmisionReflection.RFCalibrator.RFCalCorrectedEvent -= RFCalibrator_RFCalCorrectedEvent;

          MTChannel.ApplicationChangeEvent -= new EventHandler(MTChannel_ApplicationChangeEvent);
          MTChannel.ChannelStateChangeEvent -= new EventHandler<ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.ChannelStateEnum>>(MTChannel_ChannelStateChangeEvent);
          MTChannel.NumberOfDivisionChangeEvent -= new EventHandler<ThreeParamEventArgs<UInt16>>(MTChannel_NumberOfDivisionChangeEvent);
          MTChannel.HorizontalSweepTypeChangeEvent -= new EventHandler<ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.SegSweepType>>(MTChannel_HorizontalSweepTypeChangeEvent);
          // The same channel id and MTSystem conditions decide whether the troubleshooting handler
          // is removed.
          if ((ChannelId == MTEnum.ChannelEnum.First) && (MTSystem != null))
          {
            MTSystem.Diagnostics.TroubleShooting.InTroubleShootingModeChange -= TroubleShooting_InTroubleShootingModeChange;
          }
          MTChannel.ChannelTitleModeChangeEvent -= MTChannel_ChannelTitleModeChangeEvent;
          MTChannel.ChannelTitleChangeEvent -= MTChannel_ChannelTitleChangeEvent;
        }
      }
      catch (Exception ex)
      {
        ELWrapper.WriteErrorToEventLog("Exception caught in setting SubscribeEvents of DisplayControl.", ex);
      }
    }

    /// <summary>
    /// The title text goes through its setter so the placeholder is rewritten.
    /// </summary>
    void MTChannel_ChannelTitleChangeEvent(object sender, ThreeParamEventArgs<string> e)
    {
      ChannelTitleString = e.ParamValue;
    }

    void MTChannel_ChannelTitleModeChangeEvent(object sender, ThreeParamEventArgs<bool> e)
    {
      ChannelTitleDisplayMode = e.ParamValue;
    }

    /// <summary>
    /// Routes cal status changes into the setter that sets both the text and its colour.
    /// </summary>
    private void RFCalibrator_RFCalCorrectedEvent(object sender, ThreeParamEventArgs<MTEnum.RFCalApplyStatusEnum> e)
    {
      CorrectedCalStatus = e.ParamValue;
    }

    private void RFCalibrator_CalStatusEvent(object sender, ThreeParamEventArgs<bool> e)
    {
      CalStatus = e.ParamValue;
    }

    /// <summary>
    /// Goes through HorizontalType so the display's segment type and the start string suffix are
    /// refreshed.
    /// </summary>
    void MTChannel_HorizontalSweepTypeChangeEvent(object sender, ThreeParamEventArgs<MTEnum.SegSweepType> e)
    {
      HorizontalType = e.ParamValue;
    }

    void MTChannel_NumberOfDivisionChangeEvent(object sender, ThreeParamEventArgs<UInt16> e)
    {
      NumberOfDivision = e.ParamValue;
    }

    void CurrentApp_IFBWEvent(object sender, ThreeParamEventArgs<MTEnum.IFBWEnum> e)
    {
      Ifbw = e.ParamValue;
    }

    void Averaging_UpdateAveragingParamsEvent(object sender, EventArgs e)
    {
      UpdateAveragingLabel();
    }

    void MTChannel_ChannelStateChangeEvent(object sender, ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.ChannelStateEnum> e)
    {
      ChannelState = e.ParamValue;
    }

    /// <summary>
    /// Switches troubleshooting mode, then re-links every display trace's limit controller with its
    /// MT trace's limit controller.
    /// </summary>
    void TroubleShooting_InTroubleShootingModeChange(object sender, OneParamEventArg<bool> e)
    {
      InTroubleshooting = e.Arg1;
      // The connection is lossed here because subscription to MTInTroubleShootingMode is dynamic.
      ReConnectDcLimitControllers();
    }

    /// <summary>
    /// DAC sweep changes rebuild the start and stop fields through IsDacSweep.
    /// </summary>
    void TroubleShooting_IsDacSweepChange(object sender, OneParamEventArg<bool> e)
    {
      IsDacSweep = e.Arg1;
    }

    /// <summary>
    /// Mode changes refresh affected graph scales and the operation mode text through
    /// TroubleshootingMode.
    /// </summary>
    void TroubleShooting_TroubleShootingModeChange(object sender, OneParamEventArg<MTEnum.TroubleShootingMode> e)
    {
      TroubleshootingMode = e.Arg1;
    }

    /// <summary>
    /// Forwards a trace picked on the display to the MT application; the MT side then raises its
    /// active trace change, which moves the status hook here.
    /// </summary>
    void DisplayTraceCollection_OnActive(object sender, EventArgs e)
    {
      TraceEvent te = (TraceEvent)e;
      // Skipping the write when the trace is already active stops the change from echoing back and
      // forth.
      if (te.traceId != TraceController.ActiveTraceNum)
        MTChannel.CurrentApplication.TraceCollection.ActiveTraceNum = te.traceId;
    }

    /// <summary>
    /// The argument must be a ThreeParamEventArgs of bool; its value turns annotations on or off
    /// for all traces.
    /// </summary>
    void TraceCollection_TraceAnnotationsEvent(object sender, EventArgs e)
    {
      ThreeParamEventArgs<bool> arg = (ThreeParamEventArgs<bool>)e;
      TraceController.DisplayAnnotations = arg.ParamValue;
    }

    /// <summary>
    /// A new CW frequency rebuilds the whole channel info, since the start field shows the CW
    /// frequency in CW mode.
    /// </summary>
    private void CwMode_CwFrequencyEvent(object sender, ThreeParamEventArgs<double> e)
    {
      CreateChannelInfo();
    }

    /// <summary>
    /// Goes through CwMode so the point count and channel info are updated.
    /// </summary>
    void CwMode_CwModeEvent(object sender, ThreeParamEventArgs<bool> args)
    {
      CwMode = args.ParamValue;
    }

    /// <summary>
    /// CW point counts are used only while CW is on and the display is log/linear;
    /// Frequency_FrequencySweepNumPointsEvent covers the CW off case, so only one source sets the
    /// count at a time.
    /// </summary>
    void CwMode_CwNumPointsEvent(object sender, ThreeParamEventArgs<int> e)
    {
      if (IsLogLinearFreqDisplay())
      {
        if (CwMode)
        {
          NumPoint = e.ParamValue;
        }
      }
    }

    /// <summary>
    /// Start then stop are stored; each setter refreshes its own field only during a DAC sweep.
    /// </summary>
    private void DacListControl_DacSweepRangeChange(object sender, SweepRangeEventArgs<UInt32> e)
    {
      StartDacNumber = e.Start;
      StopDacNumber = e.Stop;
    }

    /// <summary>
    /// Start and stop each rebuild their own field; center and span are only cached.
    /// </summary>
    void Frequency_FrequencySweepEvent(object sender, SweepRangeEventArgs<double> e)
    {
      StartFrequency = e.Start;
      StopFrequency = e.Stop;
      CenterFrequency = e.Center;
      SpanFrequency = e.Span;
    }

    /// <summary>
    /// Frequency related changes rebuild the whole channel info block.
    /// </summary>
    private void UpdateFrequencyItems()
    {
      CreateChannelInfo();
    }

    /// <summary>
    /// The argument must be a ThreeParamEventArgs of ApplicationEnum; the new type triggers a full
    /// resubscribe.
    /// </summary>
    void MTChannel_ApplicationChangeEvent(object sender, EventArgs e)
    {
      ThreeParamEventArgs<MTEnum.ApplicationEnum> arg = (ThreeParamEventArgs<MTEnum.ApplicationEnum>)e;
      ApplicationType = arg.ParamValue;
    }

    /// <summary>
    /// Goes through SubchannelLayout so the display layout is rewritten when it differs.
    /// </summary>
    void CurrentApp_SubChannelLayoutEvent(object sender, ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.ChannelSubChannelLayoutEnum> e)
    {
      SubchannelLayout = e.ParamValue;
    }

    // Event handlers from MiddleTier
    void TraceCollection_NumberOfTraceEvent(object sender, EventArgs e)
    {
      // The argument must be a ThreeParamEventArgs of int; the count drives trace subscriptions
      // through NumberOfTrace.
      ThreeParamEventArgs<int> arg = (ThreeParamEventArgs<int>)e;
      NumberOfTrace = arg.ParamValue;
    }

    /// <summary>
    /// Frequency sweep point counts are used only when CW is off and the display is log/linear.
    /// </summary>
    void Frequency_FrequencySweepNumPointsEvent(object sender, ThreeParamEventArgs<int> e)
    {
      if (IsLogLinearFreqDisplay())
      {
        if (!CwMode)
        {
          NumPoint = e.ParamValue;
        }
      }
    }

    /// <summary>
    /// Any effective power range change rebuilds the start and stop fields.
    /// </summary>
    private void PowerSweepPortPowerCollection_UpdateEffRangeIfNeededEvent(object sender, EventArgs e)
    {
      UpdateChannelStatusForActiveTrace();
    }

    /// <summary>
    /// LinearPowerCal range changes also rebuild the start and stop fields.
    /// </summary>
    private void LinearCal_UpdateEffRangeIfNeededEvent(object sender, EventArgs e)
    {
      UpdateChannelStatusForActiveTrace();
    }

    /// <summary>
    /// These four members pass straight through to the display channel's trace maximise calls.
    /// </summary>
    public bool isTraceMax()
    {
      return DisplayChannel.isTraceMax();
    }
    public void TraceMax()
    {
      DisplayChannel.TraceMax();
    }
    public void SetTraceMax()
    {
      DisplayChannel.SetTraceMax();
    }
    public void SetTraceNormal()
    {
      DisplayChannel.SetTraceNormal();
    }

    #endregion

    #region helper
    /// <summary>
    /// Converts a frequency to the current unit and formats it, trimming like the sweep time text
    /// but taking the decimal count from the chosen prefix. Returns "XXXXXX" while blanked and " "
    /// while labels are hidden.
    /// </summary>
    string GetFreqString(double val, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType, out TerminatorPrefix code)
    {
      string frqStr = " ";

      // Conversion runs even when the label is hidden, so the out prefix is always set for callers
      // that index the prefix table with it.
      double cuFreq = AC_MiddleTierPublic.Utilities.UnitConversion.ConvertToCurrentUnit(val, tmType, out code);

      if (DisplayFrequencyLabel)
      {
        if (!frequencyBlanking)
        {
          frqStr = cuFreq.ToString();
          if (frqStr.Contains("."))
          {
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberDecimalDigits = AC_MiddleTierPublic.Utilities.UnitConversion.GetCorrectFreqDecimals(code);
            frqStr = cuFreq.ToString("N", nfi);
            frqStr = frqStr.TrimEnd('0');
            if (frqStr.EndsWith("."))
              frqStr = frqStr.Trim('.');
          }
        }
        else
          frqStr = "XXXXXX";
      }
      else
      {
        frqStr = " ";
      }
      return frqStr;
    }

    /// <summary>
    /// No power unit conversion of any kind occurs: Up to the whoever needs the power conversion, to do it before calling this method.
    /// </summary>
    /// <param name="val"></param>
    /// <param name="tmType"></param>
    /// <returns></returns>
    string GetPwrString(string preceeding, float val, double cwFreqVal, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType,
      AC_MiddleTierPublic.MTEnum.PortNumberEnum port, bool displayPort)
    {
      // Builds port prefix + lead text + power + unit + "  @ " + frequency. For example Port1,
      // lead " Eff. Pwr " and power -10 give "[1] Eff. Pwr -10 ", then the power prefix and unit
      // text, then the frequency part. Blanking hides only the frequency digits; the power is
      // always shown.
      string tempStr = " ";

      if (DisplayFrequencyLabel)
      {
        TerminatorPrefix code;
        string tmp = " ";
        string portPref = "";
        string frqStr = "";

        // attach frequency to the power string: a|db [x@frequency]
        AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType1 = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Frequency;

        // Nothing needs to be done about the power unit conversion here: this routine is just a string formatting routine.
        frqStr = GetFreqString(cwFreqVal, tmType1, out code);

        // The frequency part is finished before code is reused for the power prefix below.
        frqStr = "  @ " + frqStr + " " +
          AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)code] +
          AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType1];

        // Nothing needs to be done about the power unit conversion here: this routine is just a string formatting routine.
        float cuPower = AC_MiddleTierPublic.Utilities.UnitConversion.ConvertToCurrentUnit(val, tmType, out code);
        // Power is trimmed like the other numbers, with the digit count allowed for the terminator
        // type.
        tmp = cuPower.ToString();
        if (tmp.Contains("."))
        {
          System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
          nfi.NumberDecimalDigits = AC_MiddleTierPublic.Utilities.UnitConversion.GetMaxDecimalPerTerminatorType(tmType);
          tmp = cuPower.ToString("N", nfi);
          tmp = tmp.TrimEnd('0');
          if (tmp.EndsWith("."))
            tmp = tmp.Trim('.');
        }
        //Port Numbering    
        if (displayPort)
        {
          // Only ports 1 to 4 get a bracketed prefix; any other port value gets none.
          switch (port)
          {
            case (MTEnum.PortNumberEnum.Port1):
              portPref = "[1]";
              break;
            case (MTEnum.PortNumberEnum.Port2):
              portPref = "[2]";
              break;

            case (MTEnum.PortNumberEnum.Port3):
              portPref = "[3]";
              break;
            case (MTEnum.PortNumberEnum.Port4):
              portPref = "[4]";
              break;
            default:
              break;
          }
        }

        // code now holds the power conversion's prefix, which is what appears after the power
        // value.
        tempStr = portPref + preceeding + tmp + " " + AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)code]
          + AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType] + frqStr;

      }
      else
      {
        tempStr = " ";
      }
      return tempStr;
    }

    /// <summary>
    /// No power unit conversion of any kind occurs: Up to the whoever needs the power conversion, to do it before calling this method.
    /// </summary>
    /// <param name="val"></param>
    /// <param name="tmType"></param>
    /// <returns></returns>
    string GetPwrString(string preceeding, float strtVal, float stpVal, double cwFreqVal, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType,
      AC_MiddleTierPublic.MTEnum.PortNumberEnum port, bool displayPort)
    {
      // Range form of the power string: both powers are formatted separately and joined as " start
      // to stop", followed by one prefix and unit and the "@" frequency part.
      string tempStr = " ";

      if (DisplayFrequencyLabel)
      {
        TerminatorPrefix code;
        string tmp = " ";
        string portPref = "";
        string frqStr = "";
        string strtPwr = "";
        string stpPwr = "";

        // attach frequency to the power string: a|db [x@frequency]
        AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType1 = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Frequency;

        // Nothing needs to be done about the power unit conversion here: this routine is just a string formatting routine.
        frqStr = GetFreqString(cwFreqVal, tmType1, out code);

        frqStr = "  @ " + frqStr + " " +
          AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)code] +
          AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType1];

        // Nothing needs to be done about the power unit conversion here: this routine is just a string formatting routine.
        float cuPower = AC_MiddleTierPublic.Utilities.UnitConversion.ConvertToCurrentUnit(strtVal, tmType, out code);
        // The start power is trimmed with the same rules as the single power form.
        strtPwr = cuPower.ToString();
        if (strtPwr.Contains("."))
        {
          System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
          nfi.NumberDecimalDigits = AC_MiddleTierPublic.Utilities.UnitConversion.GetMaxDecimalPerTerminatorType(tmType);
          strtPwr = cuPower.ToString("N", nfi);
          strtPwr = strtPwr.TrimEnd('0');
          if (strtPwr.EndsWith("."))
            strtPwr = strtPwr.Trim('.');
        }

        // The stop conversion overwrites code, so the one prefix printed after the range is the
        // stop value's prefix.
        cuPower = AC_MiddleTierPublic.Utilities.UnitConversion.ConvertToCurrentUnit(stpVal, tmType, out code);
        stpPwr = cuPower.ToString();
        if (stpPwr.Contains("."))
        {
          System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
          nfi.NumberDecimalDigits = AC_MiddleTierPublic.Utilities.UnitConversion.GetMaxDecimalPerTerminatorType(tmType);
          stpPwr = cuPower.ToString("N", nfi);
          stpPwr = stpPwr.TrimEnd('0');
          if (stpPwr.EndsWith("."))
            stpPwr = stpPwr.Trim('.');
        }

        //Port Numbering
        if (displayPort)
        {
          switch (port)
          {
            case (MTEnum.PortNumberEnum.Port1):
              portPref = "[1]";
              break;
            case (MTEnum.PortNumberEnum.Port2):
              portPref = "[2]";
              break;

            case (MTEnum.PortNumberEnum.Port3):
              portPref = "[3]";
              break;
            case (MTEnum.PortNumberEnum.Port4):
              portPref = "[4]";
              break;
            default:
              break;
          }
        }
        // The leading space separates the lead text from the first power value.
        tmp = " " + strtPwr + " to " + stpPwr;
        tempStr = portPref + preceeding + tmp + " " + AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)code]
          + AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType] + frqStr;

      }
      else
      {
        tempStr = " ";
      }
      return tempStr;
    }

    /// <summary>
    /// Builds the start field text. Segmented sweeps show "Start", the frequency and a FreqBase or
    /// IndexBase suffix from horizontalType. List sweeps show the raw start index with no unit,
    /// such as "Start 3  IndexBase ". Other types show "Start" and the frequency, or "CW Frequency"
    /// and the CW frequency while CwMode is on. Hidden labels give " ".
    /// </summary>
    string GetStartString(double val, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType, bool cwMode)
    {
      TerminatorPrefix code;
      string tempStr = " ";

      if (DisplayFrequencyLabel)
      {
        string frqStr = " ";

        switch (SweepType)
        {
          case MTEnum.SweepTypeEnum.SegmentedFrequency:
            frqStr = GetFreqString(val, tmType, out code);
            tempStr = "Start " + frqStr + " " +
              AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)code] +
              AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType];
            if (horizontalType == MTEnum.SegSweepType.Frequency)
            {
              tempStr += "  FreqBase ";
            }
            else
            {
              tempStr += "  IndexBase ";
            }
            break;
          case MTEnum.SweepTypeEnum.ListFrequency:
            // List sweeps print the value with plain ToString, so no unit conversion or blanking
            // applies.
            frqStr = val.ToString();
            tempStr = "Start " + frqStr;
            tempStr += "  IndexBase ";
            break;
          default:
            // This reads the CwMode property of the instance.
            if (!CwMode)
            {
              frqStr = GetFreqString(val, tmType, out code);
              tempStr = "Start " + frqStr + " " +
              AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)code] +
              AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType];
            }
            else
            {
              frqStr = GetFreqString(CurrentApp.LinearFrequencySweep.CwMode.CwFrequency, tmType, out code);
              tempStr = "CW Frequency   " + frqStr + " " +
                AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)code] +
                AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType];
            }
            break;
        }
      }
      return tempStr;
    }

    /// <summary>
    /// Formats a time domain range value with the digit count allowed for its terminator type;
    /// blanking gives "XXXXXX", and the prefix and unit are appended only while labels are shown.
    /// </summary>
    string GetTimeRangeString(double val, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType)
    {
      TerminatorPrefix code = new TerminatorPrefix();
      string tempStr = " ";
      string timeStr = " ";
      // Conversion runs before the label check so code is always set.
      double cuFreq = AC_MiddleTierPublic.Utilities.UnitConversion.ConvertToCurrentUnit(val, tmType, out code);
      if (DisplayFrequencyLabel)
      {
        if (!frequencyBlanking)
        {
          timeStr = cuFreq.ToString();
          if (timeStr.Contains("."))
          {
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberDecimalDigits = AC_MiddleTierPublic.Utilities.UnitConversion.GetMaxDecimalPerTerminatorType(tmType);
            timeStr = cuFreq.ToString("N", nfi);
            timeStr = timeStr.TrimEnd('0');
            if (timeStr.EndsWith("."))
              timeStr = timeStr.Trim('.');
          }
        }
        else
          timeStr = "XXXXXX";

        tempStr = timeStr + " " +
        AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)code] +
        AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType];
      }
      return tempStr;
    }

    /// <summary>
    /// Formats a DAC number as "&lt;number&gt; Dac", or "XXXXXX Dac" while blanked; hidden labels
    /// give " ".
    /// </summary>
    string GetDacRangeString(UInt32 val)
    {
      string tempStr = " ";

      string dacStr = " ";
      UInt32 cuDacNum = (UInt32)val;
      if (DisplayFrequencyLabel)
      {
        if (!frequencyBlanking)
        {
          dacStr = cuDacNum.ToString();
        }
        else
          dacStr = "XXXXXX";
        tempStr = dacStr + " Dac";
      }
      else
      {
        tempStr = " ";
      }
      return tempStr;
    }

    /// <summary>
    /// Builds the stop field text. Segmented sweeps show "Stop" and the frequency without a suffix,
    /// list sweeps show the raw stop index, and other types show "Stop" and the frequency unless CW
    /// mode is on, when the field stays " " because CW has a single frequency.
    /// </summary>
    string GetStopString(double val, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType, bool cwMode)
    {
      string tempStr = " ";

      if (DisplayFrequencyLabel)
      {
        TerminatorPrefix code;
        string frqStr = " ";

        switch (SweepType)
        {
          case MTEnum.SweepTypeEnum.SegmentedFrequency:
            frqStr = GetFreqString(val, tmType, out code);
            tempStr = "Stop " + frqStr + " " +
              AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)code] +
              AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType];
            break;
          case MTEnum.SweepTypeEnum.ListFrequency:
            frqStr = val.ToString();
            tempStr = "Stop " + frqStr;
            break;
          default:
            if (!CwMode)
            {
              frqStr = GetFreqString(val, tmType, out code);
              tempStr = "Stop " + frqStr + " " +
                AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)code] +
                AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType];
            }
            break;
        }
      }
      return tempStr;
    }

    /// <summary>
    /// Stand-alone stop formatter with no sweep type or CW handling: converts, trims by prefix
    /// decimal count, blanks with "XXXXXX", and prefixes "Stop".
    /// </summary>
    string GetStopString(double val, AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType)
    {
      string tempStr = " ";

      if (DisplayFrequencyLabel)
      {
        TerminatorPrefix code;
        string frqStr = " ";

        double cuFreq = AC_MiddleTierPublic.Utilities.UnitConversion.ConvertToCurrentUnit(val, tmType, out code);

        if (DisplayFrequencyLabel)
        {
          if (!frequencyBlanking)
          {
            frqStr = cuFreq.ToString();
            if (frqStr.Contains("."))
            {
              System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
              nfi.NumberDecimalDigits = AC_MiddleTierPublic.Utilities.UnitConversion.GetCorrectFreqDecimals(code);
              frqStr = cuFreq.ToString("N", nfi);
              frqStr = frqStr.TrimEnd('0');
              if (frqStr.EndsWith("."))
                frqStr = frqStr.Trim('.');
            }
          }
          else
            frqStr = "XXXXXX";

          tempStr = "Stop " + frqStr + " " +
            AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefixString[(int)code] +
            AC_MiddleTierPublic.Utilities.Terminator.TerminatorTypeString[(int)tmType];
        }
      }
      return tempStr;
    }

    /// <summary>
    /// Fetched from the MT channel on every access, so it always follows the current TR
    /// application.
    /// </summary>
    AC_MiddleTierPublic.Sweep.ILinearPowerSweep MTPowerSweep
    {
      get
      {
        return MTChannel.TransmisionReflection.LinearPowerSweep;
      }
    }

    /// <summary>
    /// Returns the active trace's driving port. With the external ports test set on, Port1 and
    /// Port2 fold to Port1 and any other port folds to Port2. With no trace controller it returns
    /// Port1.
    /// </summary>
    MTEnum.PortNumberEnum ActiveTraceDrivingPort
    {
      get
      {
        if (TraceController != null)
        {
          MTEnum.PortNumberEnum drivingPort = TraceController.ActiveTrace.MTTrace.Response.DrivingPort;
          if (MTSystem.Configuration.IsExternalPortsTestSetOn)
          {
            if ((drivingPort == MTEnum.PortNumberEnum.Port1) ||
                (drivingPort == MTEnum.PortNumberEnum.Port2))
              drivingPort = MTEnum.PortNumberEnum.Port1;
            else
              drivingPort = MTEnum.PortNumberEnum.Port2;
          }
          return drivingPort;
        }
        else
        {
          return MTEnum.PortNumberEnum.Port1;
        }
      }
    }

    /// <summary>
    /// Effective start power for the active trace's driving port.
    /// </summary>
    float GetAppropPowerSweepStart()
    {
      return MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStartPower;
    }

    /// <summary>
    /// Effective stop power for the active trace's driving port.
    /// </summary>
    float GetAppropPowerSweepStop()
    {
      return MTPowerSweep.PowerSweepPortPowerCollection[ActiveTraceDrivingPort].EffStopPower;
    }
    #endregion

    #region freq time
    /// <summary>
    /// Rebuilds the channel info block: creates it if the display has none, sets the fixed "TR"
    /// application text, the averaging and operation mode texts, then the start and stop fields.
    /// IFBW and cal status texts are not touched here. Exceptions are logged.
    /// </summary>
    public void CreateChannelInfo()
    {
      try
      {
        // Creating the block here lets later field writes assume ChannelInfo exists.
        if (DisplayChannel.ChannelInfo == null)
          DisplayChannel.ChannelInfo = new ChannelInfoType();
        ChannelInfoType info = DisplayChannel.ChannelInfo;

        info.ApplicationType = "TR";
        info.AdditionalProcessing = GetAveragingLabel();
        info.OperationMode = GetChannelState(ChannelState);
        // Start and stop come last because they depend on sweep type, CW and time domain state.
        UpdateChannelStatusForActiveTrace();
      }
      catch (Exception ex)
      {
        ELWrapper.WriteErrorToEventLog("Exception caught in setting CreateChannelInfo of DisplayControl.", ex);
      }
    }
    #endregion

    #region static properties
    /// <summary>
    /// Static and shared by all channels; changing it does not refresh strings already shown, only
    /// those built afterwards.
    /// </summary>
    public bool BlankFrequency
    {
      get { return frequencyBlanking; }
      set
      {
        frequencyBlanking = value;
      }
    }

    /// <summary>
    /// Also static; when false, most formatters return " ", which clears the frequency, power, time
    /// and DAC fields the next time they are built.
    /// </summary>
    public bool DisplayFrequencyLabel
    {
      get { return displayFrequencyLabel; }
      set
      {
        displayFrequencyLabel = value;
      }
    }

    /// <summary>
    /// Shared by every instance, so the last non-null assignment applies to all channels.
    /// </summary>
    static private AC_MiddleTierPublic.ISystemControl mtSystem = null;

    /// <summary>
    /// A null assignment is ignored. With a trace controller present, the system is also given to
    /// the First trace, and the First channel hooks the troubleshooting mode event; without a
    /// controller it is only stored.
    /// </summary>
    public AC_MiddleTierPublic.ISystemControl MTSystem
    {
      get { return mtSystem; }
      set
      {
        if (value != null)
        {
          mtSystem = value;
          if (TraceController != null)
          {
            TraceController[AC_MiddleTierPublic.MTEnum.TraceEnum.First].MTSystem = value;
            // SubscribeEvents(true) also attaches this handler for the First channel when MTSystem
            // is set.
            if (ChannelId == MTEnum.ChannelEnum.First)
            {
              mtSystem.Diagnostics.TroubleShooting.InTroubleShootingModeChange += new EventHandler<OneParamEventArg<bool>>(TroubleShooting_InTroubleShootingModeChange);
            }
          }
        }
      }
    }
    #endregion

    #region private var
    /// <summary>
    /// Used to build TraceControls and to read the instrument model.
    /// </summary>
    private AC_MiddleTier.IObjectFactory m_objectFactory;
    #endregion
  }
}
