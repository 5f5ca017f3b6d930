using System;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.MenuComponents;
using SolriFen.Tests.TablesDialogsComponents;
using SolriFen.TextBoxComponents;
using Xunit;

namespace SolriFen.Tests.MenuComponents
{
    /// <summary>
    /// A MenuController on the stand-in of one model, joined as MainForm's InitializeMenuController
    /// joins it, shown in a form beside its numeric entry strip.
    /// </summary>
    internal sealed class MenuHost : IDisposable
    {
        public readonly TableDialogHost Tables;
        public readonly MenuController Menus;
        public readonly TextBoxToolStrip Strip = new TextBoxToolStrip();
        public readonly Form Form = new Form { Width = 700, Height = 760 };
        public int HideMenuEvents;

        public MenuHost(NIVNAModel model, GUIEnum.InstrumentType type = GUIEnum.InstrumentType.VectorStar)
        {
            Tables = new TableDialogHost(model, type);
            Menus = new MenuController(Tables.factory);
            Form.Controls.Add(Menus);
            Form.Controls.Add(Strip);
            Menus.Dock = DockStyle.Right;
            Form.Show();
            Menus.DisplayController = Tables.Display;
            Menus.SystemControl = Tables.System;
            Menus.Channels = Tables.System.ChannelCollection;
            Menus.TableDialogController = Tables.Joiner;
            Menus.NumericTextBoxStrip = Strip;
            Menus.InitializeController();
            Menus.HideMenuEvent += (s, e) => HideMenuEvents++;
            Application.DoEvents();
        }

        public ISystemControl System => Tables.System;
        public IApplication App => System.ChannelCollection.ActiveChannel.CurrentApplication;

        public BaseMenuControl Show(string name)
        {
            Assert.Equal(GUIEnum.PassFail.Success, Menus.ChangeActiveMenu(name));
            Application.DoEvents();
            return (BaseMenuControl)Menus.MenuCollection[name];
        }

        public static T Item<T>(BaseMenuControl menu, string name) where T : ToolStripItem
        {
            return (T)Ui.Field<ToolStrip>(menu, "rMenuStrip").Items[name];
        }

        public static void Click(BaseMenuControl menu, string name)
        {
            Item<ToolStripItem>(menu, name).PerformClick();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Tables.Dispose();
        }
    }
}
