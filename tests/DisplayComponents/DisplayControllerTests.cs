/*
 * Checks the link between the middle-tier system control and the display in both directions.
 * Settings made on channels, applications and traces must appear in the display's channel status
 * lines and trace labels. Activations, drags and maximize calls made on the display must reach the
 * middle tier. Each test calls Start to build a fresh MainHost, reads the middle tier through App
 * and the display through Info and Label, and xUnit's per-test Dispose closes the host. Later
 * assertions rely on earlier steps, and values a test never sets are those of a newly started
 * host.
 */
using System;
using AC_DisplayControl;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.DisplayComponents;
using SolriFen.Tests.MainFrame;
using Xunit;
using IChannel = AC_MiddleTierPublic.IChannel;
using ITrace = AC_MiddleTierPublic.ITrace;

namespace SolriFen.Tests.DisplayComponents
{
    /// <summary>
    /// Every test here calls Start first, because the constructor builds nothing and the fields
    /// stay null until then.
    /// </summary>
    public class DisplayControllerTests : IDisposable
    {
        private MainHost host;
        private ISystemControl system;
        private VnaDisplayControl display;
        private DisplayController controller;

        /// <summary>Starts the program as Program does and takes the display it joined.</summary>
        private void Start()
        {
            host = new MainHost();
            system = host.System;
            // The field names are plain strings, so the compiler does not check them against the
            // host's fields.
            display = host.Field<VnaDisplayControl>("vnaDisplayControl");
            controller = host.Field<DisplayController>("displayController");
        }

        public void Dispose() => host.Dispose();

        /// <summary>
        /// These helpers pair middle-tier channel index n with display channel (ChannelEnum)n; the
        /// preset test relies on the same pairing with channel 5. Label always reads the first
        /// display channel.
        /// </summary>
        private IApplication App(int channel = 0) => system.ChannelCollection[channel].CurrentApplication;
        private ChannelInfoType Info(int channel = 0) => display.ChannelCollection[(ChannelEnum)channel].ChannelInfo;
        private TraceInfo Label(TraceEnum trace) => display.ChannelCollection[ChannelEnum.First].TraceCollection[trace].TraceInfoString;

        [Fact]
        public void ChannelStatusLinesFollowTheMiddleTier()
        {
            Start();
            IApplication app = App();

            // Expects 1.5e9 Hz to show as 1.5 with the G prefix and 3e9 Hz as 3, with no trailing
            // zeros.
            app.LinearFrequencySweep.Start = 1.5e9;
            app.LinearFrequencySweep.Stop = 3e9;
            Assert.Equal("Start 1.5 GHz", Info().StartCenter);
            Assert.Equal("Stop 3 GHz", Info().StopSpan);

            app.LinearFrequencySweep.CwMode.CwFrequency = 2e9;
            app.LinearFrequencySweep.CwMode.IsCwOn = true;
            // With CW on, the start line shows the CW frequency and the stop line is a single
            // space.
            Assert.Equal("CW Frequency   2 GHz", Info().StartCenter);
            Assert.Equal(" ", Info().StopSpan);
            // CW is switched off again so that the sweep-type checks below start from a plain
            // frequency sweep.
            app.LinearFrequencySweep.CwMode.IsCwOn = false;

            app.IFBWVal = IFBWValEnum.Ifbw10k;
            Assert.Equal("IFBW 10 kHz", Info().IfBw);

            app.Averaging.AveragingFactor = 16;
            app.Averaging.AveragingIsOn = true;
            Assert.Equal("Avg 16", Info().AdditionalProcessing);

            // Only Port1's target start power is set. The 0 dBm stop power and the 1 GHz in the
            // expected line come from a fresh host.
            system.ChannelCollection[0].TransmisionReflection.LinearPowerSweep.PowerSweepPortPowerCollection[PortNumberEnum.Port1].LinearPowerCal.TargetStartPower = -10f;
            app.SweepType = SweepTypeEnum.LinearPower;
            Assert.Equal("[1] Eff. Pwr  -10 to 0 dBm  @ 1 GHz", Info().StartCenter);
            Assert.Equal("IFBW 10 kHz", Info().IfBw);
            // A list frequency sweep shows N/A for IFBW and averaging, even though averaging was
            // switched on above.
            app.SweepType = SweepTypeEnum.ListFrequency;
            Assert.Equal("IFBW N/A", Info().IfBw);
            Assert.Equal("Avg N/A", Info().AdditionalProcessing);

            IChannel channel = system.ChannelCollection[0];
            AC_DisplayControl.IChannel shown = display.ChannelCollection[ChannelEnum.First];
            // 0.0015 s is expected with the milli prefix: 0.0015 / 1e-3 = 1.5, so the label reads
            // "1.5 ms".
            channel.SweepTime.SweepTimeValue = 0.0015;
            channel.SweepTime.EnableSweepTime = true;
            channel.SweepTime.DisplaySweepTime = true;
            // The title bar is expected on as soon as the sweep time is displayed, before
            // ChannelTitleMode is set.
            Assert.True(shown.IsChannelTitleOn);
            Assert.Equal("1.5 ms", shown.SwpTime);
            channel.ChannelTitle = "DUT 7";
            channel.ChannelTitleMode = true;
            Assert.Equal("DUT 7", shown.ChannelTitle);

            // A fresh channel reads UNCORR. Setting ExplicitCheckingDisabled gives the CORR(???)
            // text on a SpringGreen background.
            Assert.Equal("UNCORR", Info().CalOnOff);
            channel.TransmisionReflection.RFCalibrator.CalCorrectedStatus = RFCalApplyStatusEnum.ExplicitCheckingDisabled;
            Assert.Equal("CORR(???)", Info().CalOnOff);
            Assert.Equal(System.Drawing.Color.SpringGreen, Info().CalOnOffBkgColor);
        }

        [Fact]
        public void TraceLabelsFollowTheMiddleTier()
        {
            Start();
            ITrace trace = App().TraceCollection[TraceEnum.Tr2];

            // Tr2 of a fresh host is expected to measure S12.
            Assert.Equal("S12", Label(TraceEnum.Tr2).Sparam);

            trace.GraphType = GraphTypeEnum.PHASE;
            trace.Scaling.ReferenceValue = 90f;
            trace.Scaling.Resolution = 45f;
            Assert.Equal("Phase", Label(TraceEnum.Tr2).GraphType);
            // Phase values carry the degree sign, with no space between number and unit.
            Assert.Equal("RefLvl: 90\u00B0", Label(TraceEnum.Tr2).RefLevel);
            Assert.Equal("Res: 45\u00B0/Div", Label(TraceEnum.Tr2).ScaleDivision);

            // The scale values are kept per graph type: back on log magnitude the old ones return.
            trace.GraphType = GraphTypeEnum.LOG_MAGNITUDE;
            Assert.Equal("LogM", Label(TraceEnum.Tr2).GraphType);
            // The 10 dB resolution is not set in this test; it is the log-magnitude value the
            // trace started with.
            Assert.Equal("Res: 10dB/Div", Label(TraceEnum.Tr2).ScaleDivision);

            trace.Response.ParamName = ResponseEnum.S_33;
            Assert.Equal("S33", Label(TraceEnum.Tr2).Sparam);
            Assert.Equal("Refl", Label(TraceEnum.Tr2).Reflection);
            // An external input driven by port 1 is labelled with both inside the brackets, input
            // first.
            trace.Response.ParamName = ResponseEnum.EXT_DC2;
            trace.Response.DrivingPort = PortNumberEnum.Port1;
            Assert.Equal("Ext.In [DC2|P1]", Label(TraceEnum.Tr2).Sparam);

            // Memory-only view is expected as [M].
            trace.ViewTraceMode = ViewTraceEnum.C_DISPLAY_MEMORY;
            Assert.Equal("[M]", Label(TraceEnum.Tr2).TraceView);
            // The part before the semicolon reflects the data-minus-memory operation. The M after
            // Tr2 follows the memory operand set here. The Tr1 operand and the + are not set by
            // the test.
            trace.TraceMath.DataMemOperationType = MathOperationEnum.SUBTRACT;
            trace.ViewTraceMode = ViewTraceEnum.C_DATA_MEM;
            trace.IntraTrace.Operand2DataType = IntraTraceDataUsageTypeEnum.MEMORY_DATA;
            trace.IntraTrace.IntraTraceIsOn = true;
            Assert.Equal("[D-M;Tr1+Tr2M]", Label(TraceEnum.Tr2).TraceView);
        }

        [Fact]
        public void PowerAndImpedanceLabelsNameTheirOwnGraphType()
        {
            Start();
            ITrace trace = App().TraceCollection[TraceEnum.Tr1];

            trace.GraphType = GraphTypeEnum.POWER_OUT;
            Assert.Equal("Pwr Out", Label(TraceEnum.Tr1).GraphType);
            trace.GraphType = GraphTypeEnum.POWER_IN;
            Assert.Equal("Pwr In", Label(TraceEnum.Tr1).GraphType);
            // The power graph's reference level is not set here and is expected as 0 dBm.
            Assert.Equal("RefLvl: 0dBm", Label(TraceEnum.Tr1).RefLevel);

            trace.GraphType = GraphTypeEnum.IMPEDANCE_ADMITTANCE_REAL_IMAG;
            trace.Scaling.Resolution = 50f;
            // The impedance real/imaginary graph shows two resolutions. Only the first, 50, is set
            // here; the 10 is the second resolution the trace started with.
            Assert.Equal("Res: 50\u03A9/Div,10\u03A9/Div", Label(TraceEnum.Tr1).ScaleDivision);
        }

        [Fact]
        public void ChannelMaxAndTraceMaxReachTheDisplay()
        {
            Start();
            IDisplayControl channel = controller.DisplayControls[0];

            // The channel-maximize call goes through the controller but is checked on the display
            // control.
            controller.ChannelMax();
            Assert.True(display.IsChannelMax);

            channel.TraceMax();
            Assert.True(channel.isTraceMax());
            channel.SetTraceNormal();
            Assert.False(channel.isTraceMax());
            channel.SetTraceMax();
            // The trace state set through DisplayControls[0] is read back from the display's first
            // channel, so both are expected to be the same channel.
            Assert.True(display.ChannelCollection[ChannelEnum.First].isTraceMax());
        }

        [Fact]
        public void FrequencyBlankingHidesTheFrequencies()
        {
            Start();
            App().IFBWVal = IFBWValEnum.Ifbw300;
            try
            {
                // Blanking replaces the digits with X but keeps the prefix and unit.
                controller.BlankFrequency = true;
                Assert.Equal("Start XXXXXX kHz", Info().StartCenter);
                Assert.Equal("Stop XXXXXX GHz", Info().StopSpan);
                Assert.Equal("IFBW XXX Hz", Info().IfBw);
            }
            finally
            {
                controller.BlankFrequency = false;
            }
            // The 70 kHz start is the frequency of a newly started host.
            Assert.Equal("Start 70 kHz", Info().StartCenter);
        }

        [Fact]
        public void AfterAPresetEveryChannelGetsItsLimitControllersBackAndItsTraceMathCleared()
        {
            Start();
            AC_DisplayControl.ITrace shown = display.ChannelCollection[(ChannelEnum)5].TraceCollection[TraceEnum.Tr3];
            // Clearing the display trace's limit controller gives the reset below something to
            // restore.
            shown.LimitController = null;
            // Channel 15, trace 12 is set up so that the reset must reach beyond the first channel
            // and trace.
            ITrace lastChannelTrace = App(15).TraceCollection[TraceEnum.Tr12];
            lastChannelTrace.IntraTrace.IntraTraceIsOn = true;
            lastChannelTrace.GraphType = GraphTypeEnum.Time;

            controller.ResetDcLimitControllers();
            controller.ClearDcTraceMathStatusInfo();

            // Assert.Same needs the display to hold the very controller object the middle-tier
            // trace holds, not an equal copy.
            Assert.Same(App(5).TraceCollection[TraceEnum.Tr3].LimitController, shown.LimitController);
            Assert.False(lastChannelTrace.IntraTrace.IntraTraceIsOn);
            // Clearing trace math is expected to switch intra-trace math off and leave the Time
            // graph's lower resolution at 45.
            Assert.Equal(45f, lastChannelTrace.Scaling.LowerResolution);
        }

        [Fact]
        public void ClicksAndDragsOnTheDisplayReachTheMiddleTier()
        {
            Start();
            // The Normal layout is set before activation so that each channel number names a
            // channel of its own.
            system.ChannelCollection.ChannelLayout = ChannelSubChannelLayoutEnum.Normal;
            DisplayChannelCollection channels = display.ChannelCollection;

            // Activation is checked both ways: from the display to the middle tier, then from the
            // middle tier back to the display.
            channels.Activate((ChannelEnum)2);
            Assert.Equal((ChannelEnum)2, system.ChannelCollection.ActiveChannelNumber);
            system.ChannelCollection.ActiveChannelNumber = ChannelEnum.First;
            Assert.Equal(ChannelEnum.First, channels.ActiveChannel);

            // The cast gives access to Activate and Get, which the interface returned by
            // TraceCollection does not offer.
            DisplayTraceCollection traces = (DisplayTraceCollection)channels[ChannelEnum.First].TraceCollection;
            traces.Activate(TraceEnum.Tr3);
            Assert.Equal(TraceEnum.Tr3, App().TraceCollection.ActiveTraceNum);
            App().TraceCollection.ActiveTraceNum = TraceEnum.Tr2;
            Assert.Equal(TraceEnum.Tr2, traces.ActiveTrace);

            traces.Get(TraceEnum.Tr2).DragReferencePosition(8);
            // A drag on the sub-trace is expected to set the lower reference value, not the main
            // one.
            traces.Get(TraceEnum.Tr2).SubTrace.DragReferenceLevel(-20f);
            Assert.Equal(8, App().TraceCollection[TraceEnum.Tr2].Scaling.ReferenceLine);
            Assert.Equal(-20f, App().TraceCollection[TraceEnum.Tr2].Scaling.LowerReferenceValue);
        }
    }
}
