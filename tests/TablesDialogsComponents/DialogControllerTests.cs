using System.Linq;
using System.Windows.Forms;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.TablesDialogsComponents;
using SolriFen.TablesDialogsComponents.Dialogs;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    public class DialogControllerTests
    {
        [Theory]
        [InlineData(NIVNAModel.FourPort, "NbyNDlg,LinearPwrCalRemoteDialog,FactoryRFCalSetup,AutoCalTwoPortWTwoPortsDlg")]
        [InlineData(NIVNAModel.VectorStar, "InstallCalKitDialog2,AutoCalOnePortWTwoPortsForVesuviusDlg,UserDefineMcrstrpDialog")]
        [InlineData(NIVNAModel.Krakatoa, "InstallCalKit2Dlg,AutoCalOnePortWTwoPortsDlgKrakatoa,TriggerSetupDlg")]
        public void InitializeControllerRegistersTheFamilysDialogsAndChangeDialogShowsThem(NIVNAModel model, string keys)
        {
            using (var host = new TableDialogHost(model))
            {
                var registered = host.Dialogs.DialogCollection;
                Assert.All(keys.Split(','), key => Assert.Contains(key, registered.Keys));
                Assert.All(registered.Values, dialog => Assert.IsAssignableFrom<BaseDialogControl>(dialog));

                bool shown = false;
                Ui.WhenShown<AboutDlg>(d => { shown = true; d.Close(); });
                Assert.Equal(GUIEnum.PassFail.Success, host.Joiner.ChangeDialog("AboutDialog"));
                Assert.True(shown);
                Assert.Equal(GUIEnum.PassFail.Fail, host.Joiner.ChangeDialog("NoSuchDialog"));
            }
        }

        [Fact]
        public void ASubDialogRequestOpensTheSubDialogAndAPresetThenClosesTheParent()
        {
            using (var host = new TableDialogHost())
            {
                string opened = null;
                bool parentOpenAfterPreset = true;
                Ui.WhenShown<FactoryRFCalSetupDlg>(parent =>
                {
                    Ui.WhenShown<ConvertpsTOmmDlg>(sub => { opened = sub.Name; sub.Close(); });
                    Ui.Click(Ui.Field<Control>(parent, "p1ShortLengthCalculator"));
                    host.Dialogs.FrequencyBlanking = true;
                    Assert.True(((BaseDialogControl)parent).FrequencyBlanking);
                    host.System.Preset();
                    Application.DoEvents();
                    parentOpenAfterPreset = parent.Visible;
                    if (parent.Visible)
                        parent.Close();
                });
                host.Joiner.ChangeDialog("FactoryRFCalSetup");
                Assert.Equal("ConvertPsToMmDialog", opened);
                Assert.False(parentOpenAfterPreset);
            }
        }
    }
}
