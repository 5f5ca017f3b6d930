using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.TablesDialogsComponents;
using SolriFen.Tests.MainFrame;
using SolriFen.TextBoxComponents;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    /// <summary>
    /// The program started as Program starts it for the family of one model and an instrument
    /// type, with its tables reached as a user reaches them.
    /// </summary>
    internal sealed class TableHost : IDisposable
    {
        /// <summary>The top-menu item and the soft-menu items that lead to the item showing each table.</summary>
        private static readonly Dictionary<string, string[]> Paths = new Dictionary<string, string[]>
        {
            { "LimitLineTable", new[] { "traceMenuTopMenuItem", "traceLimitSub", "EditLimitLineMenuSub", "LimitLineTableItem" } },
            { "ProgramHardwareTable", new[] { "systemTopMenuItem", "DiagnosticsMenuSub", "TroubleshootingMenuSub", "ProgramHardwareTableItem" } },
            { "ProgramHardwareTableKrakatoa", new[] { "systemTopMenuItem", "DiagnosticsMenuSub", "TroubleshootingMenuKrakatoaSub", "ProgramHardwareTableKrakatoaItem" } },
        };

        public readonly MainHost Main;

        public TableHost(NIVNAModel model = NIVNAModel.FourPort, GUIEnum.InstrumentType type = GUIEnum.InstrumentType.VectorStar)
        {
            Main = new MainHost(model == NIVNAModel.Krakatoa ? 2 : model == NIVNAModel.VectorStar ? 1 : 0, null, type);
        }

        public ISystemControl System => Main.System;
        public TableController Controller => Main.Field<TableController>("tableController");

        /// <summary>
        /// Shows the table with the menu item that names it; a table no menu of the first commit
        /// leads to is asked for as that item asks for it.
        /// </summary>
        public T Show<T>(string name) where T : Control
        {
            string[] path;
            if (Paths.TryGetValue(name, out path))
                Main.WalkPath(path);
            else
            {
                Assert.Equal(GUIEnum.PassFail.Success, Controller.ChangeActiveTable(name));
                Main.Joiner.TableVisible = true;
            }
            Application.DoEvents();
            Assert.True(((Control)Controller[name]).Visible);
            return (T)Controller[name];
        }

        /// <summary>Types the text into the numeric entry strip and presses Enter.</summary>
        public static void Enter(TextBoxToolStrip strip, string text)
        {
            ToolStripTextBox box = Ui.Field<ToolStripTextBox>(strip, "valueBox");
            box.Text = text;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box.TextBox, new object[] { new KeyEventArgs(Keys.Enter) });
            Application.DoEvents();
        }

        /// <summary>Raises a control's protected event method, such as OnEnter or OnClick.</summary>
        public static void Raise(Control control, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            Main.Dispose();
        }
    }
}
