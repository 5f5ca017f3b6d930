/*
 * Each test starts the program through MenuHost for one model family and reaches a soft menu by
 * its path of top-menu and soft-menu items. It then either clicks items, or types into the numeric
 * strip with TableHost.Enter, and checks the middle-tier state. Otherwise it changes the
 * middle-tier state and checks that the menu item follows it. MenuHost derives SimPersonality from
 * the model: Krakatoa gives 2, VectorStar gives 1 and any other model gives 0. The using block
 * disposes the host, which closes the main window and puts back the saved SimPersonality, so the
 * next test starts fresh.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.MenuComponents;
using SolriFen.Tests.TablesDialogsComponents;
using Xunit;

namespace SolriFen.Tests.MenuComponents
{
    /// <summary>The menus of the first commit, each shown and driven through the menu controller.</summary>
    public class MenuTests
    {
        /// <summary>
        /// Checks that the next and previous items move the active trace and wrap around, and that
        /// the format item keeps its selection. Also checks that the maximise item maximises the
        /// trace in the first display control.
        /// </summary>
        [Fact]
        public void TraceMenuMovesTheActiveTraceAndMaximisesIt()
        {
            using (var host = new MenuHost(NIVNAModel.VectorStar))
            {
                BaseMenuControl menu = host.Show("TraceMenu");
                // The assert expects the active trace to begin at Tr1, so one step forward reaches
                // Tr2.
                MenuHost.Click(menu, "traceNextFunc");
                Assert.Equal(TraceEnum.Tr2, host.App.TraceCollection.ActiveTraceNum);
                MenuHost.Click(menu, "tracePrevFunc");
                // The first step back returns to Tr1 and the second wraps to the last displayed
                // trace. The expected value casts NumberOfDisplayTrace - 1 to TraceEnum, so with
                // four displayed traces it expects enum value 3.
                MenuHost.Click(menu, "tracePrevFunc");
                Assert.Equal((TraceEnum)(host.App.TraceCollection.NumberOfDisplayTrace - 1), host.App.TraceCollection.ActiveTraceNum);

                host.App.TraceCollection.ActiveTrace.GraphType = GraphTypeEnum.SmithImped;
                Assert.Equal("Smith Imped.", MenuHost.Item<SelectionRMenuItem>(menu, "traceFormatSub").Selection);
                host.App.TraceCollection.ActiveTrace.GraphType = GraphTypeEnum.Smith;
                // Setting Smith after SmithImped leaves the format selection reading "Smith
                // Imped.", so both graph types give the same label.
                Assert.Equal("Smith Imped.", MenuHost.Item<SelectionRMenuItem>(menu, "traceFormatSub").Selection);
                // A trace the menu showed before the moves no longer reaches it.
                host.App.TraceCollection[TraceEnum.Tr1].GraphType = GraphTypeEnum.PHASE;
                // Tr1 is no longer the active trace after the moves, so changing its graph type
                // must leave the label as it was.
                Assert.Equal("Smith Imped.", MenuHost.Item<SelectionRMenuItem>(menu, "traceFormatSub").Selection);

                MenuHost.Click(menu, "traceMaxFunc");
                Assert.True(host.Display.DisplayControls[0].isTraceMax());
            }
        }

        /// <summary>
        /// Uses Krakatoa, which gives SimPersonality 2, so the Application menu is built for that
        /// family.
        /// </summary>
        [Fact]
        public void ApplicationMenuWritesTheReceiverConfigurationAndOffersNoUninstalledOption()
        {
            using (var host = new MenuHost(NIVNAModel.Krakatoa))
            {
                // The configuration and the troubleshooting mode are set before the menu is shown,
                // so the menu is built from them.
                host.App.AppConfigType = AppConfigType.Mixer;
                host.System.Diagnostics.TroubleShooting.TroubleshootingMode = TroubleShootingMode.Default;
                BaseMenuControl menu = host.Show("ApplicationMenu");
                Assert.False(MenuHost.Item<ToolStripItem>(menu, "multipleSrcSetupSub").Enabled);
                // Options that are not installed are hidden with Available = false, not merely
                // disabled.
                Assert.False(MenuHost.Item<ToolStripItem>(menu, "appTypeMSSelection").Available);
                Assert.False(MenuHost.Item<ToolStripItem>(menu, "appTypeModularBB").Available);

                // One click writes AppConfigType.Standard to the application and moves the radio
                // mark to the clicked item.
                MenuHost.Click(menu, "appTypeStdardSelection");
                Assert.Equal(AppConfigType.Standard, host.App.AppConfigType);
                Assert.True(MenuHost.Item<BaseRMenuItem>(menu, "appTypeStdardSelection").RadioSelected);

            }
        }

        [Fact]
        public void PowerSetupMenuSetsSlopeAndCouplingPerPortAndHandsOverForAPowerSweep()
        {
            using (var host = new MenuHost(NIVNAModel.Krakatoa))
            {
                // The port power collection is fetched once, and the asserts below read its
                // per-port entries after each click.
                var ports = host.App.LinearFrequencySweep.PortPowerCollection;
                BaseMenuControl menu = host.Show("PowerSetupMenu");
                Assert.Equal("Power Setup [C]", menu.Title);

                // Toggling the port selection moves editing to Port2, as the slope asserts show.
                MenuHost.Click(menu, "portSelectionTO");
                MenuHost.Click(menu, "slopePE");
                TableHost.Enter(host.Strip, "-1.25");
                Assert.Equal(-1.25f, ports[PortNumberEnum.Port2].Slope);
                // ValueText is non-public, so it is read by reflection; it shows the entered value
                // with its "dB/GHz" unit.
                Assert.Equal("-1.25 dB/GHz", typeof(BaseRMenuItem).GetProperty("ValueText", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .GetValue(MenuHost.Item<NumericRMenuItem>(menu, "slopePE")));
                Assert.Equal(0f, ports[PortNumberEnum.Port1].Slope);

                MenuHost.Click(menu, "applySlopeTO");
                Assert.True(ports.IsPowerSlopeOn);
                MenuHost.Click(menu, "couplePwrSetupTO");
                Assert.False(ports.CouplePwrItems);
                Assert.Equal("Power Setup [2]", menu.Title);

                // Going home and switching to a power sweep makes the same path open
                // PowerSweepPortPowerMenu in place of the plain setup menu.
                host.Show("MainMenu");
                host.App.SweepType = SweepTypeEnum.Power;
                host.Show("PowerSetupMenu");
                Assert.True(((Control)host.Menus.MenuCollection["PowerSweepPortPowerMenu"]).Visible);
            }
        }

        [Fact]
        public void NetworkInterfaceMenuShowsThisMachinesAddressAndSetsTheTcpPort()
        {
            using (var host = new MenuHost(NIVNAModel.FourPort))
            {
                BaseMenuControl menu = host.Show("NetworkInterfaceMenu");
                // Collects every unicast address of every network interface on this machine; the
                // IP item must show one of them.
                var addresses = NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address.ToString());
                Assert.Contains(MenuHost.Item<SelectionRMenuItem>(menu, "IPAddressSel").Selection, addresses);
                // 5001 is the TCP port the simulated system starts with.
                Assert.Equal(5001m, MenuHost.Item<NumericRMenuItem>(menu, "TCPPortNumSel").NumericVal);

                MenuHost.Click(menu, "TCPPortNumSel");
                TableHost.Enter(host.Strip, "6001");
                Assert.Equal(6001, host.System.NetworkSetup.TcpPort);

                // The menu is left and reached again before the port is changed in the middle
                // tier. The assert reads the menu instance from the first Show.
                host.Show("MainMenu");
                host.Show("NetworkInterfaceMenu");
                host.System.NetworkSetup.TcpPort = 7001;
                Assert.Equal(7001m, MenuHost.Item<NumericRMenuItem>(menu, "TCPPortNumSel").NumericVal);
            }
        }

        /// <summary>
        /// The asserts pin the TCP port limits at 5001 and 10001 and the up-button step at 1.
        /// </summary>
        [Fact]
        public void TheNumericStripConvertsAcceleratorsStepsAndKeepsToTheItemsLimits()
        {
            using (var host = new MenuHost(NIVNAModel.FourPort))
            {
                BaseMenuControl menu = host.Show("NetworkInterfaceMenu");
                MenuHost.Click(menu, "TCPPortNumSel");
                // "6k" is read with a k multiplier of 1000, giving 6 × 1000 = 6000.
                TableHost.Enter(host.Strip, "6k");
                Assert.Equal(6000, host.System.NetworkSetup.TcpPort);

                // The strip's up button adds one step to the value just written: 6000 becomes
                // 6001.
                Ui.Field<ToolStripItem>(host.Strip, "upButton").PerformClick();
                Assert.Equal(6001, host.System.NetworkSetup.TcpPort);

                // 20000 is above the item's upper limit, so the value is held at 10001.
                TableHost.Enter(host.Strip, "20000");
                Assert.Equal(10001, host.System.NetworkSetup.TcpPort);
                // 12 is below the lower limit, so the value is held at 5001.
                TableHost.Enter(host.Strip, "12");
                Assert.Equal(5001, host.System.NetworkSetup.TcpPort);
            }
        }

        [Fact]
        public void RemoteLanguageReachesTheGpibSetupAndTheRadioMarkFollowsIt()
        {
            using (var host = new MenuHost(NIVNAModel.FourPort))
            {
                BaseMenuControl menu = host.Show("RemoteLanguageSelectionMenu");
                // The language is set in the middle tier while the menu is shown, and the radio
                // mark must move to HP8510.
                host.System.GpibSetup.Language = RemoteLanguageSel.HP8510;
                Assert.True(MenuHost.Item<BaseRMenuItem>(menu, "HP8510Sel").RadioSelected);
                Assert.False(MenuHost.Item<BaseRMenuItem>(menu, "nativeSel").RadioSelected);

                // Picking a language writes it to GpibSetup and closes the menu, returning to its
                // parent SystemRemoteInterfaceMenu.
                MenuHost.Click(menu, "lightningSel");
                Assert.Equal(RemoteLanguageSel.LIGHTNING, host.System.GpibSetup.Language);
                Assert.False(menu.Visible);
                Assert.True(((Control)host.Menus.MenuCollection["SystemRemoteInterfaceMenu"]).Visible);
            }
        }

        /// <summary>
        /// Runs once for each of the three models, so both menu families set the same graph types.
        /// </summary>
        [Theory]
        [InlineData(NIVNAModel.VectorStar)]
        [InlineData(NIVNAModel.Krakatoa)]
        [InlineData(NIVNAModel.FourPort)]
        public void SmithMenusSetTheReadoutStyle(NIVNAModel model)
        {
            using (var host = new MenuHost(model))
            {
                // On a LogMag trace the first item is not picked and Real/Imag is written.
                BaseMenuControl menu = host.Show("SmithImpedMenu");
                Assert.False(MenuHost.Item<BaseRMenuItem>(menu, "smithLinPhaseSel").RadioSelected);
                // Real/Imag sets GraphTypeEnum.Smith.
                MenuHost.Click(menu, "smithRealImagSel");
                Assert.Equal(GraphTypeEnum.Smith, host.App.TraceCollection.ActiveTrace.GraphType);

                // The path is walked again before each pick, and the click uses the menu instance
                // from the first Show.
                host.Show("SmithImpedMenu");
                MenuHost.Click(menu, "smithLogPhaseSel");
                Assert.Equal(GraphTypeEnum.SmithLogMag, host.App.TraceCollection.ActiveTrace.GraphType);

                host.Show("SmithImpedMenu");
                MenuHost.Click(menu, "smithImpedanceSel");
                Assert.Equal(GraphTypeEnum.SmithZ, host.App.TraceCollection.ActiveTrace.GraphType);
            }
        }

        /// <summary>
        /// FourPort starts with SimPersonality 0, whose Smith menu also carries the trace impedance
        /// items.
        /// </summary>
        [Fact]
        public void SmithMenuOfTheOtherFamilySetsTheTraceImpedance()
        {
            using (var host = new MenuHost(NIVNAModel.FourPort))
            {
                BaseMenuControl menu = host.Show("SmithImpedMenu");
                // Each value is entered by clicking its item first, so the strip writes to that
                // item: 75 to the real term and 20 to the reactive term.
                MenuHost.Click(menu, "traceImpedancePE");
                TableHost.Enter(host.Strip, "75");
                MenuHost.Click(menu, "traceImpedanceReactivePE");
                TableHost.Enter(host.Strip, "20");
                Assert.Equal(75f, host.App.TraceCollection.ActiveTrace.TraceImpedance);
                Assert.Equal(20f, host.App.TraceCollection.ActiveTrace.TraceImpedanceReactiveTerm);
            }
        }

        [Fact]
        public void MarkerSetupMenuWritesTheMarkerSettings()
        {
            using (var host = new MenuHost(NIVNAModel.Krakatoa))
            {
                BaseMenuControl menu = host.Show("MarkerSetupMenu");
                // The marker controller, its entry for the active channel and the active trace's
                // marker collection are fetched before the clicks that change them.
                var markers = host.System.MarkerController;
                var channel = markers[host.System.ChannelCollection.ActiveChannelNumber];
                var collection = host.App.TraceCollection.ActiveTrace.MarkerCollection;

                MenuHost.Click(menu, "markerTableTO");
                MenuHost.Click(menu, "coupleMarkersTO");
                MenuHost.Click(menu, "displayMarkersTO");
                MenuHost.Click(menu, "markerModeTO");
                MenuHost.Click(menu, "statisticsTO");
                // The asserts show what each toggle does from the start state: marker table,
                // coupling, discrete mode and statistics turn on, while marker display and readout
                // turn off.
                Assert.True(markers.MarkerTable);
                Assert.True(channel.Couple);
                Assert.False(channel.DisplayMarkerAndReadout);
                Assert.True(collection.IsDiscreteMode);
                Assert.True(collection.StatisticInfo.IsStatisticDisplay);

                MenuHost.Click(menu, "allMarkerOnFunc");
                // All-on switches on every marker up to M12, and all-off leaves no marker on.
                Assert.True(collection[MarkerEnum.M12].IsOn);
                MenuHost.Click(menu, "allMarkerOffFunc");
                Assert.False(collection.IsAnyMarkerOn);

                // After the active trace changes, the mode follows the new trace and not the old.
                host.App.TraceCollection.ActiveTraceNum = TraceEnum.Tr2;
                // The new trace is set to discrete and the old one is cleared, so the toggle's
                // value can only come from the new trace.
                host.App.TraceCollection.ActiveTrace.MarkerCollection.IsDiscreteMode = true;
                collection.IsDiscreteMode = false;
                Assert.Equal(GUIEnum.ToggleSel.Selection1, MenuHost.Item<ToggleRMenuItem>(menu, "markerModeTO").ToggleValue);
            }
        }
    }
}
