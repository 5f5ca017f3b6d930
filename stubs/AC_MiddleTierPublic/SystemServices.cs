// Stand-in for the instrument's middle tier (AC_MiddleTierPublic): what the main window asks of the
// system control - the self test, the trigger mode, the references, remote state, system messages,
// colours, the limit-test summary, the GPIB requests and the start and shutdown of the system.
// It keeps what is set and raises the change events; no hardware is asked.
using System;
using System.Collections.Generic;
using System.Drawing;
using AC_MiddleTierPublic.MTEnum;

namespace AC_MiddleTierPublic
{
    public class SelfTestEventArgs : EventArgs
    {
        public SelfTestEventArgs(SelfTestName testName, CalStatus testResult)
        {
            TestName = testName;
            TestResult = testResult;
        }

        public SelfTestName TestName { get; }
        public CalStatus TestResult { get; }
    }

    public interface ISelfTest
    {
        void Perform(SelfTestType type);
        event EventHandler<SelfTestEventArgs> IndividualTestStatusEvent;
        event EventHandler<OneParamEventArg<CalStatus>> FinalSelfTestResultEvent;
        event EventHandler<OneParamEventArg<float>> PwrUpPercentageCompleteChangeEvent;
    }

    /// <summary>
    /// The power-up self test. With no hardware it checks the stand-in itself: the configuration,
    /// that every channel is there, and that every channel has its traces. Each step and the
    /// overall result are reported as they are found.
    /// </summary>
    public class SelfTest : ISelfTest
    {
        private readonly SystemControl system;

        internal SelfTest(SystemControl system)
        {
            this.system = system;
        }

        public void Perform(SelfTestType type)
        {
            bool[] results =
            {
                system.Configuration != null && system.Configuration.MaxChannelAvailable > 0,
                ChannelsPresent(),
                TracesPresent()
            };
            bool allPassed = true;
            for (int i = 0; i < results.Length; i++)
            {
                allPassed &= results[i];
                IndividualTestStatusEvent?.Invoke(this, new SelfTestEventArgs((SelfTestName)i, results[i] ? CalStatus.PASS : CalStatus.FAIL));
                PwrUpPercentageCompleteChangeEvent?.Invoke(this, new OneParamEventArg<float>(100f * (i + 1) / results.Length));
            }
            FinalSelfTestResultEvent?.Invoke(this, new OneParamEventArg<CalStatus>(allPassed ? CalStatus.PASS : CalStatus.FAIL));
        }

        private bool ChannelsPresent()
        {
            for (int i = 0; i < system.Configuration.MaxChannelAvailable; i++)
                if (system.ChannelCollection[i] == null)
                    return false;
            return true;
        }

        private bool TracesPresent()
        {
            for (int i = 0; i < system.Configuration.MaxChannelAvailable; i++)
                if (system.ChannelCollection[i].CurrentApplication.TraceCollection.ActiveTrace == null)
                    return false;
            return true;
        }

        public event EventHandler<SelfTestEventArgs> IndividualTestStatusEvent;
        public event EventHandler<OneParamEventArg<CalStatus>> FinalSelfTestResultEvent;
        public event EventHandler<OneParamEventArg<float>> PwrUpPercentageCompleteChangeEvent;
    }

    public class PowerOnSetting
    {
        public PowerOnSetupEnum Type { get; set; } = PowerOnSetupEnum.Default;
    }

    /// <summary>The display colours: only the invert switch is kept; the colours are the display engine's.</summary>
    public class ColorConfig
    {
        private bool isInvertColor;

        public bool IsInvertColor
        {
            get { return isInvertColor; }
            set { isInvertColor = value; IsInvertColorChangeEvent?.Invoke(this, new OneParamEventArg<bool>(value)); }
        }

        public event EventHandler<OneParamEventArg<bool>> IsInvertColorChangeEvent;
        public event EventHandler<OneParamEventArg<Color>> BackgroundNormalChangeEvent;
        public event EventHandler<TwoParamEventArgs<Color, Color>> GraticuleNormalChangeEvent;
        public event EventHandler<OneParamEventArg<Color>> LimitLineNormalChangeEvent;
        public event EventHandler<TwoParamEventArgs<Color, int>> TraceNormalChangeEvent;
        public event EventHandler<TwoParamEventArgs<Color, int>> MemTraceNormalChangeEvent;
        public event EventHandler<OneParamEventArg<Color>> MarkerNormalChangeEvent;
        public event EventHandler<OneParamEventArg<Color>> GCIndicatorNormalChangeEvent;
        public event EventHandler<OneParamEventArg<Color>> BackgroundInvertChangeEvent;
        public event EventHandler<TwoParamEventArgs<Color, Color>> GraticuleInvertChangeEvent;
        public event EventHandler<OneParamEventArg<Color>> LimitLineInvertChangeEvent;
        public event EventHandler<TwoParamEventArgs<Color, int>> TraceInvertChangeEvent;
        public event EventHandler<TwoParamEventArgs<Color, int>> MemTraceInvertChangeEvent;
        public event EventHandler<OneParamEventArg<Color>> MarkerInvertChangeEvent;
        public event EventHandler<OneParamEventArg<Color>> GCIndicatorInvertChangeEvent;
    }

    /// <summary>The limit-test summary over all channels: whether any test is on and the fail sign.</summary>
    public class SystemLimitController
    {
        private readonly IChannelCollection channels;
        private readonly int channelCount;

        internal SystemLimitController(IChannelCollection channels, int channelCount)
        {
            this.channels = channels;
            this.channelCount = channelCount;
        }

        public bool IsFailSignShowing { get; set; }

        public bool IsAnyLimitTestOn()
        {
            for (int i = 0; i < channelCount; i++)
            {
                TraceCollection traces = channels[i].CurrentApplication.TraceCollection;
                for (int t = 0; t < traces.Count; t++)
                    foreach (ILimitSegment segment in traces[t].LimitController.LimitCollection)
                        if (segment.TestType != LimitTestType.Off)
                            return true;
            }
            return false;
        }

        public event EventHandler<TwoParamEventArgs<bool, object>> ShowFailSignStateChanged;
        public event EventHandler<TwoParamEventArgs<bool, object>> LimitTestStateChanged;
        public event EventHandler<TwoParamEventArgs<bool, List<ChannelEnum>>> LimitTestResult;
    }

    /// <summary>Requests that come in over GPIB; nothing is connected, so none arrives.</summary>
    public class GpibData
    {
        public bool isSM6449 { get; set; }
        public bool isMaximized { get; set; }
        public bool isWindowMaximized { get; set; }

        public event EventHandler<OneParamEventArg<bool>> AppShutDownRebootEvent;
        public event EventHandler<OneParamEventArg<bool>> AppGetSM6449StateEvent;
        public event EventHandler<OneParamEventArg<bool>> AppSetTraceMaxEvent;
        public event EventHandler<OneParamEventArg<bool>> AppGetTraceMaxStateEvent;
        public event EventHandler<OneParamEventArg<bool>> WindowMaxMinStateChangeEvent;
        public event EventHandler<OneParamEventArg<bool>> AppGetWindowMaxStateEvent;
        public event EventHandler<OneParamEventArg<bool>> AppExecutePrinterGraphics;
    }
}

namespace AC_MiddleTierPublic
{
    /// <summary>Holds or continues a channel's sweep.</summary>
    public class ChannelHold
    {
        public bool IsHeld { get; private set; }

        public void HoldChannel()
        {
            IsHeld = true;
        }

        public void ContinueChannel()
        {
            IsHeld = false;
        }
    }

    public partial class Channel
    {
        public ChannelHold Hold { get; } = new ChannelHold();
    }

    public partial class SystemControl
    {
        private ColorConfig colorConfig;
        private SystemLimitController systemLimitController;

        public ColorConfig ColorConfig => colorConfig ?? (colorConfig = new ColorConfig());
        public GpibData gpibData { get; } = new GpibData();
        public SystemLimitController SystemLimitController =>
            systemLimitController ?? (systemLimitController = new SystemLimitController(ChannelCollection, Configuration.MaxChannelAvailable));
        public PowerOnSetting PowerOnSetting { get; } = new PowerOnSetting();

        /// <summary>The port that drives the sweep; nothing sweeps, so no port does.</summary>
        public PortNumberEnum SweepingPort => PortNumberEnum.BOTH;

        private bool gpibInRemote;
        private TenMHzReference tenMHzRefConnection = TenMHzReference.INTERNAL;
        private HundredMHzReference hundredMHzRefConnection = HundredMHzReference.INTERNAL;

        /// <summary>Whether a remote controller holds the instrument; the change is reported as OneParamEventArg&lt;bool&gt;.</summary>
        public bool GpibInRemote
        {
            get { return gpibInRemote; }
            set { gpibInRemote = value; RemoteStateChangeEvent?.Invoke(this, new OneParamEventArg<bool>(value)); }
        }

        /// <summary>The 10 MHz reference in use; a change is reported as connected.</summary>
        public TenMHzReference TenMHzRefConnection
        {
            get { return tenMHzRefConnection; }
            set { tenMHzRefConnection = value; TenMHzReferenceConnectedEvent?.Invoke(this, new OneParamEventArg<TenMHzReference>(value)); }
        }

        public HundredMHzReference HundredMHzRefConnection
        {
            get { return hundredMHzRefConnection; }
            set { hundredMHzRefConnection = value; HundredMHzReferenceConnectedEvent?.Invoke(this, new OneParamEventArg<HundredMHzReference>(value)); }
        }

        /// <summary>True once the system has started, so that a preset may run.</summary>
        public bool ResetCompleteFlag { get; private set; }

        public bool InitializationPhase { private get; set; } = true;
        public bool isEnableUnlevel { get; set; }

        public void SetSystemControlSerialNumber(uint serialNumber, uint slot)
        {
            Configuration.SerialNum = serialNumber.ToString();
        }

        public void StartSystem()
        {
            ResetCompleteFlag = true;
            SystemMessageEvent?.Invoke(this, new TwoParamEventArgs<DisplayInfoType, string>(DisplayInfoType.Information, "Simulated instrument started"));
        }

        /// <summary>Asks the program to close, as the Exit command does.</summary>
        public void ExitApplication()
        {
            ExitApplicationRequest?.Invoke(this, EventArgs.Empty);
        }

        public void ShutDownApplication()
        {
            ResetCompleteFlag = false;
        }

        public event EventHandler ExitApplicationRequest;
        public event EventHandler RemoteStateChangeEvent;
        public event EventHandler DspWaitForPC;
        public event EventHandler<OneParamEventArg<string>> LockErrEvent;
        public event EventHandler<TwoParamEventArgs<DisplayInfoType, string>> SystemMessageEvent;
        public event EventHandler<OneParamEventArg<string>> ChangeActiveMenuEvent;
        public event EventHandler<OneParamEventArg<TenMHzReference>> TenMHzReferenceConnectedEvent;
        public event EventHandler<OneParamEventArg<HundredMHzReference>> HundredMHzReferenceConnectedEvent;
        public event EventHandler<TwoParamEventArgs<ChannelEnum, PowerCalType>> PowerCalInitiatedViaGPIBEvent;
        public event EventHandler<OneParamEventArg<bool>> AppGetUnlevenabledEvent;
    }
}
