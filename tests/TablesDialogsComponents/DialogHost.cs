using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AC_MiddleTier;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.PostProcessing;
using SolriFen.TablesDialogsComponents;
using SolriFen.TablesDialogsComponents.Dialogs;

namespace SolriFen.Tests.TablesDialogsComponents
{
    /// <summary>
    /// Creates dialogs as DialogController does, on a fresh system control, and opens the
    /// sub-dialogs they ask for as its ShowDialogs does.
    /// </summary>
    internal class DialogHost
    {
        public readonly ISystemControl System;
        public readonly IRFCalibrator Calibrator;
        public readonly Dictionary<string, IDialog> Dialogs = new Dictionary<string, IDialog>();
        public readonly List<string> Opened = new List<string>();

        public DialogHost()
        {
            System = RootFactory.Instance.GetFactory("").GetSystemControl(Guid.NewGuid().ToString());
            Calibrator = System.ChannelCollection.ActiveChannel.TransmisionReflection.RFCalibrator;
        }

        public T Create<T>(string name) where T : BaseDialogControl, new()
        {
            T dialog = new T();
            dialog.DialogName = name;
            dialog.Channels = System.ChannelCollection;
            dialog.SystemControl = System;
            dialog.DialogCollections = Dialogs;
            dialog.ChangeDialogEvent += (s, e) =>
            {
                string sub = ((DialogEventArg)e).DialogName;
                Opened.Add(sub);
                Dialogs[sub].ShowDialog();
            };
            Dialogs[name] = dialog;
            return dialog;
        }

        /// <summary>Registers the sub-dialogs the cal setup dialogs open, each closing as soon as it is shown.</summary>
        public void RegisterSubDialogs()
        {
            Create<UserDefineSOLLDlg>("UserDefineSOLLDialog");
            Create<UserDefineSSLLDlg>("UserDefineSSLLDialog");
            Create<UserDefineMicrostripDlg>("UserDefineMcrstrpDialog");
            Create<MicrostripInfoDlg>("McrstrpInfoDialog");
            Create<UserDefineWaveguideSOLLDlg>("UserDefineWvgdSOLLDialog");
            Create<UserDefineWaveguideSSLLDlg>("UserDefineWvgdSSLLDialog");
            Create<UserDefineWaveguideSSSDlg>("UserDefineWvgdSSSDialog");
            Create<WaveguideInfoSSLDlg>("WvgdInfoSSLDialog");
            Create<WaveguideInfoSSSDlg>("WvgdInfoSSSDialog");
            Create<UserDefineWaveguideParamDlg>("UserDefineWvgdParamDialog");
            Create<UserDefineMatchDlg>("UserDefineMatchDialog");
            foreach (IDialog dialog in Dialogs.Values)
                ((Form)dialog).Shown += (s, e) => ((Form)s).Close();
        }
    }
}
