using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.PostProcessing;
using SolriFen.TablesDialogsComponents;
using SolriFen.TablesDialogsComponents.Dialogs;
using SolriFen.Tests.MainFrame;

namespace SolriFen.Tests.TablesDialogsComponents
{
    /// <summary>
    /// The program started as Program starts it, for one model family, with its dialogs opened
    /// from the menus as a user opens them; the program's own dialog controller opens the
    /// sub-dialogs they ask for.
    /// </summary>
    internal sealed class DialogHost : IDisposable
    {
        private static readonly string[] Calibrate = { "calibrationTopMenu", "RFCalCalibrateMenuSub" };
        private static readonly string[] CalSetup = { "calibrationTopMenu", "RFCalCalibrateMenuSub", "RFCalModifyCalSetupMenuSub" };
        private static readonly string[] CalKit = { "calibrationTopMenu", "CalKitMenuSub" };

        /// <summary>The top menu and soft-menu items that lead to the item opening each dialog.</summary>
        private static readonly Dictionary<string, string[]> Openers = new Dictionary<string, string[]>
        {
            { "AutoCalOnePortDlg", new[] { "calibrationTopMenu", "RFCalCalibrateMenuSub", "RFCalAutoCalMenuSub" } },
            { "FlexibleCalDlg", Calibrate },
            { "FlexibleCalDlgMP", Calibrate },
            { "ManualAdapterRemovalDlg", new[] { "calibrationTopMenu" } },
            { "ExtSrcFastTriggerDlg", new[] { "powerTopMenuItem", "ExtSrcControlMenuSub" } },
            { "FactoryRFCalSetup", new[] { "systemTopMenuItem", "FactoryCalMenuSub" } },
            { "FactoryRFCalCalibrateDlg", new[] { "systemTopMenuItem", "FactoryCalMenuSub" } },
            { "FactoryRcvrCalCalibrateDlg", new[] { "systemTopMenuItem", "FactoryCalMenuSub" } },
            { "UserDefineSOLLDialog", CalKit },
            { "UserDefineSSLLDialog", CalKit },
            { "UserDefineSSSDialog", CalKit },
        };

        public readonly MainHost Main;
        /// <summary>The sub-dialogs the dialogs asked for, in order.</summary>
        public readonly List<string> Opened = new List<string>();

        public DialogHost(int simPersonality = 0)
        {
            Main = new MainHost(simPersonality);
            foreach (IDialog dialog in Dialogs.Values)
                ((BaseDialogControl)dialog).ChangeDialogEvent += (s, e) => Opened.Add(((DialogEventArg)e).DialogName);
        }

        public ISystemControl System => Main.System;
        public IRFCalibrator Calibrator => System.ChannelCollection.ActiveChannel.TransmisionReflection.RFCalibrator;
        public IDictionary<string, IDialog> Dialogs => Main.Joiner.DialogControl.DialogCollection;

        public T Dialog<T>(string name) where T : Form
        {
            return (T)Dialogs[name];
        }

        /// <summary>
        /// Opens the dialog with the menu item that names it (the cal setup dialogs from Modify
        /// Cal Setup) and returns how it was closed.
        /// </summary>
        public DialogResult Open(string name)
        {
            string[] path;
            if (!Openers.TryGetValue(name, out path))
                path = CalSetup;
            Ui.Modal(name, () => Main.WalkPath(path.Concat(new[] { name + "Item" }).ToArray()));
            return ((Form)Dialogs[name]).DialogResult;
        }

        /// <summary>Sub-dialogs that close as soon as they are shown.</summary>
        public void CloseOnShow(params string[] names)
        {
            foreach (string name in names)
                ((Form)Dialogs[name]).Shown += (s, e) => ((Form)s).Close();
        }

        public void Dispose()
        {
            Main.Dispose();
        }
    }
}
