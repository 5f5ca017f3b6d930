/*
 * Checks the table controller of the started program. For each model family it checks which tables
 * are registered and in what order, and that showing any one table leaves only that table visible.
 * It also checks that the table-visible flag raises its show event only when the value changes.
 * TableHost maps Krakatoa to personality 2, VectorStar to 1 and any other model to 0.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    public class TableControllerTests
    {
        [Theory]
        [InlineData(NIVNAModel.FourPort, GUIEnum.InstrumentType.VectorStar, "AutoCalInstrucTableVectorStar,LimitLineTable,ProgramHardwareTable,SegmentedSweepSetupTableVectorStar,MultiSourceTableVectorStar")]
        [InlineData(NIVNAModel.Krakatoa, GUIEnum.InstrumentType.VesuviusT, "AutoCalInstrucTableKrakatoa,LimitLineTable,SegmentedSweepSetupTableKrakatoa,MultiSourceTableKrakatoa,ProgramHardwareTableKrakatoa")]
        [InlineData(NIVNAModel.VectorStar, GUIEnum.InstrumentType.VesuviusT, "AutoCalInstrucTable,LimitLineTable,ProgramHardwareTable,SegmentedSweepSetupTable")]
        public void ChangeActiveTableShowsOneTableOfTheModelAndHidesTheOthers(NIVNAModel model, GUIEnum.InstrumentType type, string keys)
        {
            using (var host = new TableHost(model, type))
            {
                // Assert.Equal compares the key sequences, so the registration order is checked as
                // well as the set of names.
                Assert.Equal(keys.Split(','), host.Controller.TableCollection.Keys);
                foreach (string key in host.Controller.TableCollection.Keys)
                {
                    // Tables with a menu path are opened from the menu; the others are made active
                    // through the controller and the table display is turned on.
                    host.Show<Control>(key);
                    // After each show, exactly the requested table has to be visible, so every
                    // earlier table must be hidden.
                    Assert.Equal(new[] { key }, host.Controller.TableCollection.Where(t => t.Value.Visible).Select(t => t.Key));
                }
            }
        }

        [Fact]
        public void TableVisibleRaisesShowTableEventOnChange()
        {
            using (var host = new TableHost())
            {
                var raised = new List<bool>();
                host.Controller.ShowTableEvent += (s, e) => raised.Add(((OneParamEventArg<bool>)e).Arg1);
                host.Controller.TableVisible = true;
                // Setting true a second time is a no-op, so only the two changes, true then false,
                // are expected to raise the event.
                host.Controller.TableVisible = true;
                host.Controller.TableVisible = false;
                Assert.Equal(new[] { true, false }, raised);
            }
        }
    }
}
