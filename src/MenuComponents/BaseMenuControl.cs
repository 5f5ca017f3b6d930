using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AC_EventLog;
using AC_MiddleTierPublic;
using SolriFen.DisplayComponents;
using SolriFen.TablesDialogsComponents;

namespace SolriFen.MenuComponents
{
    /// <summary>
    /// Base of the soft-key menus: a title strip with the close button, the item strip in a
    /// scrolling panel and a strip with the Return, Next and Home buttons. The context (system
    /// control, channels, display, dialogs, the menu collection) is shared by all menus, since
    /// the menu controller hands it to its main menu only. A menu subscribes to the instrument
    /// when it is shown and unsubscribes when it is hidden; an item click is dispatched here.
    /// </summary>
    public class BaseMenuControl : UserControl, IMenu
    {
        public delegate void CloseButtonClickedHandler();
        public delegate void ReturnButtonClickedHandler();
        public delegate void NextButtonClickedHandler();
        public delegate void HomeButtonClickedHandler();

        public event CloseButtonClickedHandler CloseBtnClicked;
        public event ReturnButtonClickedHandler ReturnBtnClicked;
        public event NextButtonClickedHandler NextBtnClicked;
        public event HomeButtonClickedHandler HomeBtnClicked;

        /// <summary>Raised with an RMenuItemEventArg; the sender is the item, or the menu for a menu switch.</summary>
        public event EventHandler MenuItemClicked;

        public static MenuController sMenuCntrller;
        public static BaseRMenuItem PreviousItem;
        public static BaseRMenuItem CurrentItem;
        public static BaseRMenuItem NextItem;

        private static ISystemControl sSystemControl;
        private static IChannelCollection sChannels;
        private static DisplayController sDisplayController;
        private static TableDialogController sTableDialogController;
        private static IDictionary<string, IMenu> sMenuCollections;
        private static IFrontPanelKeyBoardFilter sFrontPanelFilter;
        private static bool sToolStripEnabled;

        protected MenuTitleStrip menuTitleStrip;
        protected internal ToolStrip rMenuStrip;
        protected MenuReturnStrip menuReturnStrip1;
        protected TablesDialogsComponents.Dialog_Items.ScrollablePanel scrollablePanel1;

        private IApplication currentApp;
        private ITrace subscribedTrace;
        private bool subscribed;

        public BaseMenuControl()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.menuTitleStrip = new MenuTitleStrip();
            this.menuReturnStrip1 = new MenuReturnStrip();
            this.rMenuStrip = new ToolStrip();
            this.scrollablePanel1 = new TablesDialogsComponents.Dialog_Items.ScrollablePanel();
            this.SuspendLayout();
            this.menuTitleStrip.Dock = DockStyle.Top;
            this.menuTitleStrip.CloseButton.Click += new EventHandler(this.closeButton_Click);
            this.menuReturnStrip1.Dock = DockStyle.Bottom;
            this.menuReturnStrip1.ReturnButton.Click += new EventHandler(this.returnButton_Click);
            this.menuReturnStrip1.NextButton.Click += new EventHandler(this.nextButton_Click);
            this.menuReturnStrip1.HomeButton.Click += new EventHandler(this.homeButton_Click);
            this.rMenuStrip.AutoSize = true;
            this.rMenuStrip.Dock = DockStyle.Top;
            this.rMenuStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.rMenuStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.scrollablePanel1.Controls.Add(this.rMenuStrip);
            this.scrollablePanel1.Dock = DockStyle.Fill;
            this.Controls.Add(this.scrollablePanel1);
            this.Controls.Add(this.menuReturnStrip1);
            this.Controls.Add(this.menuTitleStrip);
            this.ResumeLayout(false);
        }
        #endregion

        private void closeButton_Click(object sender, EventArgs e)
        {
            if (CloseBtnClicked != null)
                CloseBtnClicked();
        }

        private void returnButton_Click(object sender, EventArgs e)
        {
            ReturnToPrevMenu();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            if (NextBtnClicked != null)
                NextBtnClicked();
        }

        private void homeButton_Click(object sender, EventArgs e)
        {
            if (HomeBtnClicked != null)
                HomeBtnClicked();
        }

        #region Context shared by all menus
        public ISystemControl SystemControl
        {
            get { return sSystemControl; }
            set { sSystemControl = value; }
        }

        public IChannelCollection Channels
        {
            get { return sChannels; }
            set { sChannels = value; }
        }

        public DisplayController DisplayController
        {
            get { return sDisplayController; }
            set { sDisplayController = value; }
        }

        public TableDialogController TableDialogController
        {
            get { return sTableDialogController; }
            set { sTableDialogController = value; }
        }

        public IDictionary<string, IMenu> MenuCollections
        {
            get { return sMenuCollections; }
            set { sMenuCollections = value; }
        }

        public IFrontPanelKeyBoardFilter FrontPanelFilter
        {
            get { return sFrontPanelFilter; }
            set { sFrontPanelFilter = value; }
        }

        public MenuController MenuCtrl
        {
            get { return sMenuCntrller; }
            set { sMenuCntrller = value; }
        }
        #endregion

        #region Menu state
        public string MenuName { get; set; }
        public string TopicString { get; set; }
        public string PrevMenuName { get; set; }
        public string NextMenuName { get; set; }
        public GUIEnum.FrontPanelKeys KeyCode { get; set; }
        public GUIEnum.MenuType TypeOfMenu { get; set; }
        public bool SwitchfromToolBar { get; set; }
        public double DielectricVal { get; set; }
        public virtual bool FrequencyBlanking { get; set; }
        public MTEnum.ChannelEnum ActiveChanNum { get; set; }

        public string Title
        {
            get { return menuTitleStrip.MenuTitle; }
            set { menuTitleStrip.MenuTitle = value; }
        }

        /// <summary>The active channel's application, taken when the menu subscribes.</summary>
        public IApplication CurrentApp
        {
            get { return currentApp; }
            set { currentApp = value; }
        }

        public IChannel ActiveChannel
        {
            get { return Channels.ActiveChannel; }
        }

        /// <summary>
        /// While subscribed, the trace taken on subscribing, so unsubscribing after a change of
        /// the active trace detaches from the trace the handlers were attached to.
        /// </summary>
        public ITrace ActiveTrace
        {
            get { return subscribed ? subscribedTrace : CurrentApp.TraceCollection.ActiveTrace; }
        }

        /// <summary>True for the Vesuvius instrument types of the InstrumentType setting.</summary>
        public bool IsVesuvius
        {
            get
            {
                GUIEnum.InstrumentType type = (GUIEnum.InstrumentType)Properties.Settings.Default.InstrumentType;
                return type == GUIEnum.InstrumentType.Vesuvius || type == GUIEnum.InstrumentType.VesuviusT;
            }
        }

        /// <summary>True while the system's diagnostics are in a troubleshooting mode.</summary>
        public bool InTroubleShooting
        {
            get { return SystemControl.Diagnostics.TroubleShooting.TroubleshootingMode != MTEnum.TroubleShootingMode.NotInTroubleshootingMode; }
        }

        /// <summary>Asks the instrument to apply what the menu has set.</summary>
        public bool SendCommit
        {
            set
            {
                if (value && CurrentApp != null)
                    CurrentApp.Commit();
            }
        }
        #endregion

        #region Subscription
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && !subscribed && Channels != null)
            {
                subscribed = true;
                SubscribeEvents(true);
            }
            else if (!Visible && subscribed)
            {
                subscribed = false;
                SubscribeEvents(false);
            }
        }

        /// <summary>
        /// Takes the active channel, its application and trace on subscribing, and follows a
        /// change of the active channel or trace by subscribing again.
        /// </summary>
        protected virtual void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                ActiveChanNum = Channels.ActiveChannelNumber;
                CurrentApp = Channels.ActiveChannel.CurrentApplication;
                subscribedTrace = CurrentApp.TraceCollection.ActiveTrace;
                Channels.ActiveChannelChangeEvent += new EventHandler(ActiveChannelOrTraceChanged);
                CurrentApp.TraceCollection.ActiveTraceChangeEvent += new EventHandler(ActiveChannelOrTraceChanged);
            }
            else
            {
                Channels.ActiveChannelChangeEvent -= new EventHandler(ActiveChannelOrTraceChanged);
                CurrentApp.TraceCollection.ActiveTraceChangeEvent -= new EventHandler(ActiveChannelOrTraceChanged);
            }
        }

        private void ActiveChannelOrTraceChanged(object sender, EventArgs e)
        {
            if (!subscribed || (CurrentApp == Channels.ActiveChannel.CurrentApplication && subscribedTrace == CurrentApp.TraceCollection.ActiveTrace))
                return;
            SubscribeEvents(false);
            SubscribeEvents(true);
        }

        /// <summary>Reads the instrument's values into the items; the menus call it last.</summary>
        protected virtual void updateLocalVariables()
        {
            rMenuStrip.Invalidate();
        }
        #endregion

        #region Items and navigation
        /// <summary>
        /// An item was clicked: a numeric item asks for the entry strip, an item naming a sub-menu
        /// asks for that menu, an item with a table shows it, then the menu handles the item.
        /// </summary>
        internal void ItemClick(BaseRMenuItem item)
        {
            CurrentItem = item;
            item.ActiveItem = true;
            RMenuItemEventArg args = new RMenuItemEventArg();
            args.Label = item.ParamLabel;
            if (item is INumericRMenuItem)
                args.ShowTextBox = true;
            else if (!string.IsNullOrEmpty(item.SubMenuName))
            {
                args.SwitchMenu = true;
                args.SubMenuName = item.SubMenuName;
            }
            if (MenuItemClicked != null)
                MenuItemClicked(item, args);
            if (item.HasAssociatedTable && TableDialogController != null)
            {
                TableDialogController.TableControl.ChangeActiveTable(item.TableName);
                TableDialogController.TableVisible = true;
            }
            HandleSubClick(item);
        }

        /// <summary>Handles a click on one of the menu's items; the menus override it.</summary>
        protected virtual void HandleSubClick(BaseRMenuItem item)
        {
        }

        public void ReturnToPrevMenu()
        {
            if (ReturnBtnClicked != null)
                ReturnBtnClicked();
        }

        protected void changeMenu(string menuName)
        {
            RMenuItemEventArg args = new RMenuItemEventArg();
            args.SwitchMenu = true;
            args.SubMenuName = menuName;
            if (MenuItemClicked != null)
                MenuItemClicked(this, args);
        }

        /// <summary>Shows again the settings of the item the entry strip edits, if it is one of this menu's.</summary>
        protected void UpdateTextBox()
        {
            if (sMenuCntrller == null)
                return;
            TextBoxComponents.TextBoxToolStrip strip = sMenuCntrller.NumericTextBoxStrip;
            if (strip != null && strip.Controller is ToolStripItem && rMenuStrip.Items.Contains((ToolStripItem)strip.Controller))
                strip.Controller = strip.Controller;
        }

        /// <summary>Going into remote control closes the numeric entry strip; the controller itself is disabled.</summary>
        public void ServiceRemoteStateChange(bool state)
        {
            if (!state)
                SetTextBoxVisible(false);
        }

        public static Control GetActiveMenu()
        {
            return (Control)sMenuCntrller.MenuCollection[sMenuCntrller.ActiveMenuName];
        }

        public static void SetTextBoxVisible(bool visible)
        {
            if (sMenuCntrller != null && sMenuCntrller.NumericTextBoxStrip != null)
                sMenuCntrller.NumericTextBoxStrip.Visible = visible;
        }

        /// <summary>Whether the arrow keys and knob act on the entry strip (true) or on the menu's items.</summary>
        public static void SetToolStripEnable(bool enable)
        {
            sToolStripEnabled = enable;
        }

        public static void SetFocusToActiveMenuOnTextBoxHidden()
        {
            if (!sToolStripEnabled || sMenuCntrller.NumericTextBoxStrip == null || !sMenuCntrller.NumericTextBoxStrip.Visible)
                GetActiveMenu().Focus();
        }
        #endregion

        #region Event log
        protected void WriteErrorToEventLog(string s)
        {
            ManagedEventLog.GetInstance().WriteErrorFromSource(ManagedEventLog.LogSources.FPGfx, s);
        }

        protected void WriteErrorToEventLog(Exception ex)
        {
            WriteErrorToEventLog("Source: " + ex.Source + "Message: " + ex.Message);
        }

        protected void WriteErrorToEventLog(string s, Exception ex)
        {
            WriteErrorToEventLog(s + " Source: " + ex.Source + "Message: " + ex.Message);
        }
        #endregion
    }

    /// <summary>The menu's title with the close button.</summary>
    public class MenuTitleStrip : Panel
    {
        private Label title;

        public MenuTitleStrip()
        {
            title = new Label();
            title.Dock = DockStyle.Fill;
            title.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
            title.TextAlign = ContentAlignment.MiddleLeft;
            CloseButton = new Button();
            CloseButton.Dock = DockStyle.Right;
            CloseButton.FlatStyle = FlatStyle.Flat;
            CloseButton.Text = "X";
            CloseButton.Width = 28;
            Controls.Add(title);
            Controls.Add(CloseButton);
            Height = 28;
        }

        public Button CloseButton { get; private set; }

        public string MenuTitle
        {
            get { return title.Text; }
            set { title.Text = value; }
        }
    }

    /// <summary>The Return, Next and Home buttons under the items.</summary>
    public class MenuReturnStrip : FlowLayoutPanel
    {
        public MenuReturnStrip()
        {
            ReturnButton = NewButton("Return");
            NextButton = NewButton("Next");
            HomeButton = NewButton("Home");
            Height = 32;
        }

        public Button ReturnButton { get; private set; }
        public Button NextButton { get; private set; }
        public Button HomeButton { get; private set; }

        private Button NewButton(string text)
        {
            Button button = new Button();
            button.Text = text;
            button.Width = 62;
            Controls.Add(button);
            return button;
        }
    }
}
