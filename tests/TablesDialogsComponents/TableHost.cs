using System;
using System.Reflection;
using System.Windows.Forms;
using AC_MiddleTier;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.Properties;
using SolriFen.TablesDialogsComponents;
using SolriFen.TextBoxComponents;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    /// <summary>
    /// A TableController created and joined as MainForm does (its designer, then
    /// InitializeTableDialogController), in a shown window, for one model and instrument type.
    /// </summary>
    internal sealed class TableHost : IDisposable
    {
        public readonly ISystemControl System;
        public readonly TableController Controller;
        private readonly Form form = new Form();
        private readonly ObjectFactory factory = (ObjectFactory)RootFactory.Instance.GetFactory("");
        private readonly NIVNAModel savedModel;
        private readonly int savedType;

        public TableHost(NIVNAModel model = NIVNAModel.FourPort, GUIEnum.InstrumentType type = GUIEnum.InstrumentType.VectorStar)
        {
            savedModel = factory.Model;
            savedType = Settings.Default.InstrumentType;
            factory.Model = model;
            Settings.Default.InstrumentType = (int)type;
            System = factory.GetSystemControl(Guid.NewGuid().ToString());
            Controller = new TableController(factory) { Dock = DockStyle.Fill, Size = new System.Drawing.Size(900, 300) };
            form.Size = new System.Drawing.Size(920, 340);
            form.Controls.Add(Controller);
            form.Show();
            Controller.Channels = System.ChannelCollection;
            Controller.SystemControl = System;
            Controller.InitializeController();
        }

        public T Show<T>(string name) where T : Control
        {
            Assert.Equal(GUIEnum.PassFail.Success, Controller.ChangeActiveTable(name));
            Application.DoEvents();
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
            form.Close();
            form.Dispose();
            factory.Model = savedModel;
            Settings.Default.InstrumentType = savedType;
        }
    }
}
