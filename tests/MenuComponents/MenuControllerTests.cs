using System.Linq;
using System.Windows.Forms;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.MenuComponents;
using Xunit;

namespace SolriFen.Tests.MenuComponents
{
    public class MenuControllerTests
    {
        [Theory]
        [InlineData(NIVNAModel.VectorStar, 92)]
        [InlineData(NIVNAModel.Krakatoa, 119)]
        [InlineData(NIVNAModel.FourPort, 178)]
        public void InitializeControllerRegistersTheFamilyAndShowsTheMainMenu(NIVNAModel model, int keys)
        {
            using (var host = new MenuHost(model))
            {
                Assert.Equal(keys, host.Menus.Count);
                Assert.True(((Control)host.Menus.MenuCollection["MainMenu"]).Visible);
            }
        }
    }
}
