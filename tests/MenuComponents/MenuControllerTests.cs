/*
 * Checks the menu controller that MenuHost sets up for each instrument family. It covers how many
 * menu keys the controller registers, which menu is shown, and how the return, next, home and
 * close buttons move between menus. It also covers how numeric items and frequency blanking reach
 * the numeric strip, the display and the instrument objects.
 */
using System.Windows.Forms;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.MenuComponents;
using SolriFen.Tests.TablesDialogsComponents;
using Xunit;

namespace SolriFen.Tests.MenuComponents
{
    public class MenuControllerTests
    {
        /// <summary>
        /// The key count depends on both the model and the instrument type: VesuviusT registers one
        /// key more than VectorStar for the same model (92 to 93 and 119 to 120).
        /// </summary>
        [Theory]
        [InlineData(NIVNAModel.VectorStar, GUIEnum.InstrumentType.VectorStar, 92)]
        [InlineData(NIVNAModel.Krakatoa, GUIEnum.InstrumentType.VectorStar, 119)]
        [InlineData(NIVNAModel.FourPort, GUIEnum.InstrumentType.VectorStar, 178)]
        [InlineData(NIVNAModel.VectorStar, GUIEnum.InstrumentType.VesuviusT, 93)]
        [InlineData(NIVNAModel.Krakatoa, GUIEnum.InstrumentType.VesuviusT, 120)]
        public void InitializeControllerRegistersTheFamilyAndShowsTheMainMenu(NIVNAModel model, GUIEnum.InstrumentType type, int keys)
        {
            using (var host = new MenuHost(model, type))
            {
                Assert.Equal(keys, host.Menus.Count);
                Assert.True(((Control)host.Menus.MenuCollection["MainMenu"]).Visible);
            }
        }

        [Fact]
        public void ChangeActiveMenuShowsTheMenuAndMarksItsMainMenuItem()
        {
            using (var host = new MenuHost(NIVNAModel.FourPort))
            {
                BaseMenuControl trace = host.Show("TraceMenu");
                Assert.True(trace.Visible);
                Assert.False(((Control)host.Menus.MenuCollection["MainMenu"]).Visible);
                BaseMenuControl main = (BaseMenuControl)host.Menus.MenuCollection["MainMenu"];
                Assert.True(MenuHost.Item<BaseRMenuItem>(main, "TraceMenuSub").ActiveItem);
                Assert.Equal("TraceMenu", host.Menus.TopicString);

                // An unknown key returns Fail, and the main menu ends up shown in place of the
                // trace menu.
                Assert.Equal(GUIEnum.PassFail.Fail, host.Menus.ChangeActiveMenu("NoSuchMenu"));
                Assert.True(main.Visible);
            }
        }

        [Fact]
        public void ReturnNextHomeAndCloseButtonsMoveBetweenMenus()
        {
            using (var host = new MenuHost(NIVNAModel.FourPort))
            {
                BaseMenuControl main = host.Show("MainMenu");
                MenuHost.Click(main, "TraceMenuSub");
                BaseMenuControl trace = (BaseMenuControl)host.Menus.MenuCollection["TraceMenu"];
                Assert.True(trace.Visible);

                // Return goes back to the main menu and Next reopens the trace menu reached from
                // it. Home, pressed from the limit menu under the trace menu, also lands on the
                // main menu.
                PressButton(trace, "ReturnButton");
                Assert.True(main.Visible);
                PressButton(main, "NextButton");
                Assert.True(trace.Visible);
                MenuHost.Click(trace, "traceLimitSub");
                BaseMenuControl limit = (BaseMenuControl)host.Menus.MenuCollection["LimitMenu"];
                Assert.True(limit.Visible);
                PressButton(limit, "HomeButton");
                Assert.True(main.Visible);

                PressButton(main, "CloseButton");
                // Close does not switch menus. It raises a single hide-menu event, which the host
                // counts.
                Assert.Equal(1, host.HideMenuEvents);
            }
        }

        private static void PressButton(BaseMenuControl menu, string button)
        {
            // Close sits on the title strip and the other buttons on the return strip. Each button
            // is read through reflection by its property name.
            Control strip = button == "CloseButton" ? (Control)Ui.Field<MenuTitleStrip>(menu, "menuTitleStrip") : Ui.Field<MenuReturnStrip>(menu, "menuReturnStrip1");
            ((Button)strip.GetType().GetProperty(button).GetValue(strip)).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void ANumericItemBindsTheStripAndATypedValueReachesTheInstrument()
        {
            using (var host = new MenuHost(NIVNAModel.Krakatoa))
            {
                BaseMenuControl trace = host.Show("TraceMenu");
                MenuHost.Click(trace, "numTracesPE");
                Assert.True(host.Strip.Visible);
                Assert.Same(MenuHost.Item<NumericRMenuItem>(trace, "numTracesPE"), host.Strip.Controller);

                // Typing 3 into the bound strip sets both the instrument's displayed trace count
                // and the item's own value.
                TableHost.Enter(host.Strip, "3");
                Assert.Equal(3, host.App.TraceCollection.NumberOfDisplayTrace);
                Assert.Equal(3m, MenuHost.Item<NumericRMenuItem>(trace, "numTracesPE").NumericVal);

                // Shown again with the toolbar off: whole, on top, with a usable value box.
                Ui.Field<ToolStripButton>(host.Strip, "closeButton").PerformClick();
                host.Main.Click("toolBarOffTopMenuItem");
                MenuHost.Click(trace, "numTracesPE");
                ToolStripContainer container = host.Main.Field<ToolStripContainer>("displayToolStripContainer");
                Assert.True(host.Strip.Visible);
                Assert.Equal(0, host.Strip.Top);
                // Whole and above the display; the panel may stay taller, under the display.
                Assert.InRange(host.Strip.Bottom, 1, System.Math.Min(container.TopToolStripPanel.Height, container.ContentPanel.Top));
                Assert.True(Ui.Field<ToolStripTextBox>(host.Strip, "valueBox").Width >= 50);
                TableHost.Enter(host.Strip, "2");
                Assert.Equal(2, host.App.TraceCollection.NumberOfDisplayTrace);
            }
        }

        [Fact]
        public void FrequencyBlankingReachesTheMenuAndTheDisplayAndHidesAUnitlessEntry()
        {
            using (var host = new MenuHost(NIVNAModel.VectorStar))
            {
                BaseMenuControl trace = host.Show("TraceMenu");
                MenuHost.Click(trace, "numTracesPE");
                // Turning blanking on in the system reaches the open menu and the display once
                // messages are pumped. The strip for the trace-count entry, which has no unit,
                // closes.
                host.System.IsBlankFrequency = true;
                Application.DoEvents();
                Assert.True(trace.FrequencyBlanking);
                Assert.True(host.Display.BlankFrequency);
                Assert.False(host.Strip.Visible);
            }
        }

        [Theory]
        [InlineData(NIVNAModel.VectorStar, 8, 30000)]
        [InlineData(NIVNAModel.Krakatoa, 23, 500000)]
        public void TheIFBandwidthsFollowTheFamily(NIVNAModel model, int count, int widest)
        {
            using (new MenuHost(model))
            {
                // The IF bandwidth table is static on GUIConstants and is set when the host is
                // created for a family: VectorStar has 8 values up to 30000, and Krakatoa has 23
                // values up to 500000.
                Assert.Equal(count, GUIConstants.NUM_IFBW_VALUES);
                Assert.Equal(widest, GUIConstants.mnIFBWValues[count - 1]);
            }
        }
    }
}
