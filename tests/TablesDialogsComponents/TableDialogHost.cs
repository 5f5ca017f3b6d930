using System;
using AC_DisplayControl;
using AC_MiddleTier;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.DisplayComponents;
using SolriFen.Properties;
using SolriFen.TablesDialogsComponents;

namespace SolriFen.Tests.TablesDialogsComponents
{
    /// <summary>
    /// The display controller, table controller and TableDialogController of one model, joined as
    /// MainForm's InitializeDisplayController and InitializeTableDialogController join them.
    /// </summary>
    internal sealed class TableDialogHost : IDisposable
    {
        public readonly ISystemControl System;
        public readonly TableDialogController Joiner;
        public readonly DisplayController Display;
        public readonly ObjectFactory factory = (ObjectFactory)RootFactory.Instance.GetFactory("");
        private readonly NIVNAModel savedModel;
        private readonly int savedType;

        public TableDialogHost(NIVNAModel model = NIVNAModel.FourPort, GUIEnum.InstrumentType type = GUIEnum.InstrumentType.VectorStar)
        {
            savedModel = factory.Model;
            savedType = Settings.Default.InstrumentType;
            factory.Model = model;
            Settings.Default.InstrumentType = (int)type;
            System = factory.GetSystemControl(Guid.NewGuid().ToString());
            var display = Display = new DisplayController(factory)
            {
                MTChannels = System.ChannelCollection,
                SystemControl = System,
                DisplayChannels = new VnaDisplayControl()
            };
            display.Init(System.Configuration.MaxChannelAvailable);

            Joiner = new TableDialogController(factory);
            Joiner.DisplayController = display;
            Joiner.Channels = System.ChannelCollection;
            Joiner.TableControl = new TableController(factory);
            Joiner.DialogControl.SystemControl = System;
            Joiner.TableControl.SystemControl = System;
            Joiner.InitializeController();
        }

        public DialogController Dialogs => Joiner.DialogControl;

        public void Dispose()
        {
            factory.Model = savedModel;
            Settings.Default.InstrumentType = savedType;
        }
    }
}
