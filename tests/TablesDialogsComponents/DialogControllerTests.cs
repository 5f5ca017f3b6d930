/*
 * Starts the program for a simulated personality and checks its dialog controller. It checks which
 * dialogs each family registers, that an unknown name is refused, and that a sub-dialog request
 * from an open dialog goes through the controller while a preset closes the parent. The second
 * test queues its steps with Ui.WhenShown before opening the parent, because DialogHost.Open
 * blocks in the parent's modal loop until it closes.
 */
using System.Linq;
using System.Windows.Forms;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.TablesDialogsComponents;
using SolriFen.TablesDialogsComponents.Dialogs;
using SolriFen.Tests.MainFrame;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    public class DialogControllerTests
    {
        [Theory]
        [InlineData(0, "NbyNDlg,LinearPwrCalRemoteDialog,FactoryRFCalSetup,AutoCalTwoPortWTwoPortsDlg,UserDefineSSLLDialog,UserDefineMcrstrpDialog,UserDefineWvgdSOLLDialog")]
        [InlineData(1, "InstallCalKitDialog2,AutoCalOnePortWTwoPortsForVesuviusDlg,UserDefineMcrstrpDialog")]
        [InlineData(2, "InstallCalKit2Dlg,AutoCalOnePortWTwoPortsDlgKrakatoa,TriggerSetupDlg")]
        public void TheProgramRegistersTheFamilysDialogsAndAnUnknownNameFails(int simPersonality, string keys)
        {
            // The personality number goes straight to MainHost. The keys only have to be present,
            // so a family may register other dialogs too.
            using (var host = new MainHost(simPersonality))
            {
                var registered = host.Joiner.DialogControl.DialogCollection;
                Assert.All(keys.Split(','), key => Assert.Contains(key, registered.Keys));
                Assert.Equal(GUIEnum.PassFail.Fail, host.Joiner.ChangeDialog("NoSuchDialog"));
            }
        }

        [Fact]
        public void ASubDialogRequestOpensTheSubDialogAndAPresetThenClosesTheParent()
        {
            using (var host = new DialogHost())
            {
                string opened = null;
                bool parentOpenAfterPreset = true;
                Ui.WhenShown<FactoryRFCalSetupDlg>(parent =>
                {
                    // Queued before the click so it is already polling when the sub-dialog
                    // appears; it records the name and closes the sub-dialog at once.
                    Ui.WhenShown<ConvertpsTOmmDlg>(sub => { opened = sub.Name; sub.Close(); });
                    Ui.Click(Ui.Field<Control>(parent, "p1ShortLengthCalculator"));
                    host.Main.Joiner.DialogControl.FrequencyBlanking = true;
                    Assert.True(((BaseDialogControl)parent).FrequencyBlanking);
                    // The blanking flag was set on the controller and read back on the parent
                    // form; the preset is then expected to hide the still-open parent.
                    host.System.Preset();
                    Application.DoEvents();
                    parentOpenAfterPreset = parent.Visible;
                    // Closing the parent here lets host.Open return instead of waiting for the
                    // watchdog when the preset leaves it open.
                    if (parent.Visible)
                        parent.Close();
                });
                host.Open("FactoryRFCalSetup");
                Assert.Equal("ConvertPsToMmDialog", opened);
                Assert.Equal(new[] { "ConvertPsToMmDialog" }, host.Opened);
                Assert.False(parentOpenAfterPreset);
            }
        }
    }
}
