using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using SolriFen.MainFrame;
using SolriFen.MenuComponents;
using SolriFen.Properties;
using SolriFen.TablesDialogsComponents.DialogItems;

namespace SolriFen.Tests.MainFrame
{
    /// <summary>
    /// The main window started as Program starts it, in simulated mode (HamConfig.xml as the
    /// README's start command writes it), for one model family.
    /// </summary>
    internal sealed class MainHost : IDisposable
    {
        private const string HamFolder = "/usr/share/National Instruments/NI-VNA/Dependencies/Serialization";
        private readonly int savedPersonality;
        public readonly MainForm Form;

        /// <summary>
        /// Starts the program; the self-test window is closed once it shows its result, unless the
        /// test waits the three seconds it stays up by itself.
        /// </summary>
        public MainHost(int simPersonality = 0, uint? deviceId = null, GUIEnum.InstrumentType type = GUIEnum.InstrumentType.VectorStar, bool waitForSelfTest = false)
        {
            if (!waitForSelfTest)
                Ui.WhenShown(f => f is PowerUpSelfTest && Ui.Field<SmoothProgressBar>(f, "smoothProgressBar").Percentage == 100, f => f.Close());
            Directory.CreateDirectory(HamFolder);
            File.WriteAllText(Path.Combine(HamFolder, "HamConfig.xml"),
                "<HamConfig><useSimulatedData>true</useSimulatedData><useFakeMeasData>false</useFakeMeasData>" +
                "<bypassPhaseLckCheck>false</bypassPhaseLckCheck></HamConfig>");
            // A start with SimPersonality 0 leaves the factory's model as it is, and the factory
            // keeps the system controls it made: begin from the stand-in's default model and a
            // new system control, as a fresh program does.
            var factory = (AC_MiddleTier.ObjectFactory)AC_MiddleTier.RootFactory.Instance.GetFactory("");
            factory.Model = AC_MiddleTierPublic.MTEnum.NIVNAModel.FourPort;
            Ui.Field<global::System.Collections.IDictionary>(factory, "systems").Clear();
            savedPersonality = Settings.Default.SimPersonality;
            Settings.Default.SimPersonality = simPersonality;
            Settings.Default.InstrumentType = (int)type;
            Form = deviceId.HasValue ? new MainForm(deviceId.Value) : new MainForm();
            Form.Show();
            Application.DoEvents();
        }

        public ISystemControl System => Form.SystemControl;
        public IApplication App => System.ChannelCollection.ActiveChannel.CurrentApplication;
        public MenuController Menus => Ui.Field<MenuController>(Form, "menuController");
        public SolriFen.TablesDialogsComponents.TableDialogController Joiner => Field<SolriFen.TablesDialogsComponents.TableDialogController>("tableDialogControl");

        public T Field<T>(string name) where T : class
        {
            return Ui.Field<T>(Form, name);
        }

        public BaseMenuControl ActiveMenu => (BaseMenuControl)BaseMenuControl.GetActiveMenu();

        /// <summary>Clicks a top-menu item as a user does.</summary>
        public void Click(string item)
        {
            Field<ToolStripMenuItem>(item).PerformClick();
            Application.DoEvents();
        }

        public string Status(string label)
        {
            return Field<ToolStripStatusLabel>(label).Text;
        }

        /// <summary>Opens a top-menu item, then clicks the soft-menu items in turn; returns the menu shown last.</summary>
        public BaseMenuControl Walk(string topItem, params string[] items)
        {
            Click(topItem);
            foreach (string item in items)
                SolriFen.Tests.MenuComponents.MenuHost.Click(ActiveMenu, item);
            return ActiveMenu;
        }

        /// <summary>Walks a path given as the top-menu item followed by the soft-menu items.</summary>
        public BaseMenuControl WalkPath(params string[] path)
        {
            return Walk(path[0], path.Skip(1).ToArray());
        }

        /// <summary>
        /// Closes the window. The stand-in hands the same system control to a window started with
        /// the same key (the minute of the start), so the window's exit and message handlers are
        /// taken off it first, as the program's shutdown does.
        /// </summary>
        public void Dispose()
        {
            Settings.Default.InstrumentType = 0;
            foreach (string method in new[] { "SubscribeExitApplicationRequest", "SubscribeToStatusMessage" })
                typeof(MainForm).GetMethod(method, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)
                    .Invoke(Form, new object[] { false });
            Form.Dispose();
            Settings.Default.SimPersonality = savedPersonality;
        }
    }
}
