using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.DisplayComponents;
using SolriFen.MenuComponents;
using SolriFen.Tests.MainFrame;
using SolriFen.TextBoxComponents;

namespace SolriFen.Tests.MenuComponents
{
    /// <summary>
    /// The program started as Program starts it for the family of one model, with its menus
    /// reached as a user reaches them: a top-menu item, then the soft-menu items on the way.
    /// </summary>
    internal sealed class MenuHost : IDisposable
    {
        /// <summary>The top-menu item and the soft-menu items that lead to each menu.</summary>
        private static readonly Dictionary<string, string[]> Paths = new Dictionary<string, string[]>
        {
            { "TraceMenu", new[] { "traceMenuTopMenuItem" } },
            { "ApplicationMenu", new[] { "applicationTopMenu" } },
            { "PowerSetupMenu", new[] { "powerTopMenuItem", "PowerSetupMenuSub" } },
            { "NetworkInterfaceMenu", new[] { "systemTopMenuItem", "SystemRemoteInterfaceMenuSub", "NetworkInterfaceMenuSub" } },
            { "RemoteLanguageSelectionMenu", new[] { "systemTopMenuItem", "SystemRemoteInterfaceMenuSub", "RemoteLanguageSelectionMenuSub" } },
            { "SmithImpedMenu", new[] { "traceMenuTopMenuItem", "traceFormatSub", "SmithImpedMenuSub" } },
            { "MarkerSetupMenu", new[] { "markerTopMenuItem", "MarkerSetupMenuSub" } },
        };

        public readonly MainHost Main;
        public int HideMenuEvents;

        public MenuHost(NIVNAModel model, GUIEnum.InstrumentType type = GUIEnum.InstrumentType.VectorStar)
        {
            Main = new MainHost(model == NIVNAModel.Krakatoa ? 2 : model == NIVNAModel.VectorStar ? 1 : 0, null, type);
            Menus.HideMenuEvent += (s, e) => HideMenuEvents++;
        }

        public MenuController Menus => Main.Menus;
        public TextBoxToolStrip Strip => Main.Field<TextBoxToolStrip>("mainTextBoxToolStrip");
        public DisplayController Display => Main.Field<DisplayController>("displayController");
        public ISystemControl System => Main.System;
        public IApplication App => Main.App;

        /// <summary>Reaches the menu as a user does; the main menu with the Home button.</summary>
        public BaseMenuControl Show(string name)
        {
            if (name == "MainMenu")
            {
                Ui.Field<MenuReturnStrip>(Main.ActiveMenu, "menuReturnStrip1").HomeButton.PerformClick();
                Application.DoEvents();
            }
            else
            {
                string[] path = Paths[name];
                Main.WalkPath(path);
            }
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
            Main.Dispose();
        }
    }
}
