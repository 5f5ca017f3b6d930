#if !IN_RT
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Soap;
using System.Management;
using SolriFen.MenuComponents.Menus;
using SolriFen.MenuComponents.KrakatoaMenus;
using SolriFen.Events;
using SolriFen.DisplayComponents;
using SolriFen.TablesDialogsComponents;
using SolriFen.TextBoxComponents;
using AC_EventLog;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.FrontPanel;
using AC_MiddleTierPublic.Preset;
using AC_MiddleTierPublic.SettableMeasurementState;
using AC_MiddleTierPublic.Utilities;
using SolriFen.MenuComponents.VectorStarMenus;

namespace SolriFen.MenuComponents
{
  public partial class MenuController : UserControl, IMenuCollections
  {
    #region Data members      
    // Set when a preset occurs; cleared after the next menu switch
    public static bool m_bPresetOperation = false;
    #endregion

    #region Constructor
    public MenuController(AC_DisplayControl.VnaDisplayControl displayCtrl, IChannelCollection channels) : this()
    {
    }
    #endregion

    #region WriteToEventLog
    private ManagedEventLog EventLog
    {
      get { return ManagedEventLog.GetInstance(); }
    }
    protected void WriteInfoToEventLog(string s)
    {
      this.EventLog.WriteInfoFromSource(ManagedEventLog.LogSources.FPGfx, s);
    }

    protected void WriteInfoToEventLog(Exception ex)
    {
      string s = "Source: " + ex.Source + "Message: " + ex.Message;
      this.EventLog.WriteInfoFromSource(ManagedEventLog.LogSources.FPGfx, s);
    }

    protected void WriteInfoToEventLog(string s, Exception ex)
    {
      s += " Source: " + ex.Source + "Message: " + ex.Message;
      this.EventLog.WriteInfoFromSource(ManagedEventLog.LogSources.FPGfx, s);
    }
   
    protected void WriteErrorToEventLog(string s)
    {
      this.EventLog.WriteErrorFromSource(ManagedEventLog.LogSources.FPGfx, s);
    }

    protected void WriteErrorToEventLog(Exception ex)
    {
      string s = "Source: " + ex.Source + "Message: " + ex.Message;
      this.EventLog.WriteErrorFromSource(ManagedEventLog.LogSources.FPGfx, s);
    }

    protected void WriteErrorToEventLog(string s, Exception ex)
    {
      s += " Source: " + ex.Source + "Message: " + ex.Message;
      ManagedEventLog.GetInstance().WriteErrorFromSource(ManagedEventLog.LogSources.FPGfx, s);
    }

    protected void WriteInfoToCajaLog(string s)
    {
      ManagedEventLog.GetInstance().WriteInfoToCajaNueva(s);
    }

    protected void WriteErrorToCajaLog(string s)
    {
      ManagedEventLog.GetInstance().WriteErrorToCajaNueva(s);
    }
    #endregion

    #region WriteToServiceLog    
    private ManagedServiceLog ServiceLog
    {
      get { return ManagedServiceLog.GetInstance(); }
    }
    private void WriteInfoToServiceLog(string s)
    {
      ServiceLog.WriteInfoFromSource(ManagedServiceLog.LogSources.FPGfx, s);
    }

    private void WriteInfoToServiceLog(Exception ex)
    {
      string s = "Source: " + ex.Source + "Message: " + ex.Message;
      ServiceLog.WriteInfoFromSource(ManagedServiceLog.LogSources.FPGfx, s);
    }

    private void WriteInfoToServiceLog(string s, Exception ex)
    {
      s += " Source: " + ex.Source + "Message: " + ex.Message;
      ServiceLog.WriteInfoFromSource(ManagedServiceLog.LogSources.FPGfx, s);
    }

    private void WriteErrorToServiceLog(string s)
    {
      ServiceLog.WriteErrorFromSource(ManagedServiceLog.LogSources.FPGfx, s);
    }

    private void WriteErrorToServiceLog(Exception ex)
    {
      string s = "Source: " + ex.Source + "Message: " + ex.Message;
      ServiceLog.WriteErrorFromSource(ManagedServiceLog.LogSources.FPGfx, s);
    }

    private void WriteErrorToServiceLog(string s, Exception ex)
    {
      s += " Source: " + ex.Source + "Message: " + ex.Message;
      ManagedServiceLog.GetInstance().WriteErrorFromSource(ManagedServiceLog.LogSources.FPGfx, s);
    }
    #endregion

    #region Properties
    public IFrontPanelKeyBoardFilter KeyBoardFilter
    {
      set
      {
        this.keyBoardFilter = value;
      }
      get
      {
        return this.keyBoardFilter;
      }
    }

    public ISystemControl SystemControl
    {
      get
      {
        return systemControl;
      }
      set
      {
        systemControl = value;
        // Check IsExternalPortsTestSetOn for multiport mode
        if (null != systemControl)
        {
          m_bIsMultiPortMode = systemControl.Configuration.IsExternalPortsTestSetOn;
        }
      }
    }
    
    public TableDialogController TableDialogController
    {
      get
      {
        return tableDialogController;
      }
      set
      {
        tableDialogController = value;
      }
    }

    public IDictionary<string, IMenu> MenuCollection
    {
      get { return this.menuCollections; }
    }

    public IChannelCollection Channels
    {
      get
      {
        return channels;
      }
      set
      {
        this.channels = value;
      }
    }

    internal DisplayController DisplayController
    {
      get
      {
        return this.displayController;
      }
      set
      {
        displayController = value;
      }
    }
    
    internal string ActiveMenuName
    {
      get
      {
        return activeMenuName;
      }
      set
      {
        activeMenuName = value;
        if (value != " ")
        {
          activeMenu = menuCollections[value];
        }
      }
    }

    private void AssignFrequencyBlanking()
    {
      bool fBlanking = this.FrequencyBlanking;
      if (menusCreated)
        menuCollections[ActiveMenuName].FrequencyBlanking = fBlanking;

      if (DisplayController != null)
        DisplayController.BlankFrequency = fBlanking;

      if (NumericTextBoxStrip != null)
      {
        if (NumericTextBoxStrip.Controller != null)
        {
          if (NumericTextBoxStrip.Controller.Settings.TerminatorType == Terminator.TerminatorType.tNoTerminator)
            if (fBlanking)
              NumericTextBoxStrip.Visible = false;
        }
      }
    }
    /// <summary>
    /// This flag is set when some condition does not allow the instrument to display a particular measurement's frequency values.
    /// For example. If the instrument is in RawS11 or RawS22 measurement, then there are no valid frequency values, so the instrument will set this property to true.
    /// </summary>
    [DefaultValue(true)]
    public bool FrequencyBlanking
    {
      get
      {
        return frequencyBlanking;
      }

      set
      {
        frequencyBlanking = value;
        if (this.InvokeRequired)
         this.Invoke(new MethodInvoker(AssignFrequencyBlanking));
        else
         AssignFrequencyBlanking();        
      }
    }

    private void SystemControl_BlankFrequencyEvent(object sender, EventArgs e)
    {
      ThreeParamEventArgs<bool> a = (ThreeParamEventArgs<bool>)e;
      FrequencyBlanking = a.ParamValue;
    }
    /// <summary>
    /// The host needs to pass a TextBoxStrip control to the menucontroller so that it knows where to link the inputs to.
    /// </summary>
    public TextBoxToolStrip NumericTextBoxStrip 
    {
      get
      {
        return numericTextBoxStrip;
      }
      set
      {
        numericTextBoxStrip = value;
      }
    }
    #endregion
    /// <summary>
    /// Typical initialization component
    /// </summary>
    public void InitializeController()
    {
      CreateMenus();
      TopicString = "MainMenu";
      this.Name = "MenuController";
      this.Size = new System.Drawing.Size(206, 528);
      this.EnabledChanged += new System.EventHandler(this.MenuController_EnabledChanged);
      this.ResumeLayout(false);
    }
    /// <summary>
    /// Create menu objects if not exist, populate the custom menu and final assign all the visible flags.
    /// </summary>
    public void CreateMenus()
    {  
      CreateMenuObjects();/*Creates Menu Objects*/
      if (this.SystemControl.NIVNAModel == MTEnum.NIVNAModel.VectorStar_TypeA)
      {
        this.mainMenu.SystemControl = SystemControl;
        this.mainMenu.Channels = Channels;
        this.mainMenu.FrontPanelFilter = KeyBoardFilter;
        this.mainMenu.DisplayController = DisplayController;
        this.mainMenu.TableDialogController = TableDialogController;
        this.mainMenu.MenuCollections = menuCollections;
        this.mainMenu.MenuCtrl = this;
        this.traceFormatMenu.ListenToPresetEvent();
      }
      else if (this.SystemControl.NIVNAModel == MTEnum.NIVNAModel.ShockLine)
      {
        mainMenuKrakatoa.SystemControl = SystemControl;
        mainMenuKrakatoa.Channels = Channels;
        mainMenuKrakatoa.FrontPanelFilter = KeyBoardFilter;
        mainMenuKrakatoa.DisplayController = DisplayController;
        mainMenuKrakatoa.TableDialogController = TableDialogController;
        mainMenuKrakatoa.MenuCollections = menuCollections;
        mainMenuKrakatoa.MenuCtrl = this;
        traceFormatMenuKrakatoa.ListenToPresetEvent();
      }
      else
      {
        mainMenuVectorStar.SystemControl = SystemControl;
        mainMenuVectorStar.Channels = Channels;
        mainMenuVectorStar.FrontPanelFilter = KeyBoardFilter;
        mainMenuVectorStar.DisplayController = DisplayController;
        mainMenuVectorStar.TableDialogController = TableDialogController;
        mainMenuVectorStar.MenuCollections = menuCollections;
        mainMenuVectorStar.MenuCtrl = this;
        traceFormatMenuVectorStar.ListenToPresetEvent();        
      }

      if (this.SystemControl.NIVNAModel != MTEnum.NIVNAModel.VectorStar_TypeA && this.SystemControl.NIVNAModel != MTEnum.NIVNAModel.ShockLine)
      {
        tdGateFunctionMenu.ListenToPresetEvent();
        tdWindowShapeMenu.ListenToPresetEvent();
      }
      
      ActiveMenuName = "MainMenu";
      prevActiveMenuName = ActiveMenuName;

      if (this.SystemControl.NIVNAModel == MTEnum.NIVNAModel.VectorStar_TypeA)
        mainMenu.Visible = true;
      else if (this.SystemControl.NIVNAModel == MTEnum.NIVNAModel.ShockLine)
        mainMenuKrakatoa.Visible = true;
      else
        mainMenuVectorStar.Visible = true;
        
      NumericTextBoxStrip.Visible = false;
      
      menusCreated = true;
      FrequencyBlanking = SystemControl.IsBlankFrequency;

      SystemControl.BlankFrequencyEvent += new EventHandler(this.SystemControl_BlankFrequencyEvent);
      SystemControl.PresetStateChangeEvent += new EventHandler<OneParamEventArg<MTEnum.PresetStateEnum>>(this.SystemControl_PresetStateChangeEvent);

      PopulateMenuItems(ActiveMenuName);
      
      if (this.SystemControl.NIVNAModel == MTEnum.NIVNAModel.VectorStar_TypeA)
        mainMenu.Focus();
      else if (this.SystemControl.NIVNAModel == MTEnum.NIVNAModel.ShockLine)
        mainMenuKrakatoa.Focus();
      else
        mainMenuVectorStar.Focus();
    
    }

    private void SystemControl_PresetStateChangeEvent(object sender, OneParamEventArg<MTEnum.PresetStateEnum> e)
    {
      m_bPresetOperation = true;
      NumericTextBoxStrip.Visible = false;
    }
    /// <summary>
    /// Reads menu item state from the active menu an arrange them in an ocdered list that will be showen in the menuitem selector diaog box.
    /// </summary>
    /// <param name="strMenu"></param>
    private void PopulateMenuItems(string strMenu)
    {
      try
      {
        this.OrderedListOfMenuItems.Clear();

        BaseMenuControl activeMenu = (BaseMenuControl)(this.menuCollections[strMenu]);

        bool secondFound = false;
        bool activeFound = false;
        bool bActiveItemIsDisabled = false;

        //reset
        BaseMenuControl.PreviousItem = null;
        BaseMenuControl.CurrentItem = null;
        BaseMenuControl.NextItem = null;

        foreach (ToolStripItem strpItem in activeMenu.rMenuStrip.Items)
        {
          if (strpItem is BaseRMenuItem)
          {
            BaseRMenuItem menuItem = (BaseRMenuItem)strpItem;
            this.OrderedListOfMenuItems.Add(menuItem);
            if (menuItem.Enabled && !bActiveItemIsDisabled)
            {
              BaseMenuControl.PreviousItem = menuItem;
            }
            if (activeFound)
            {
              if (menuItem.Enabled && !secondFound)
              {
                BaseMenuControl.NextItem = menuItem;
                secondFound = true;
              }
            }

            if (menuItem.ActiveItem)
            {
              activeFound = true;
              BaseMenuControl.CurrentItem = menuItem;
              if (BaseMenuControl.PreviousItem != null)
              {
                bActiveItemIsDisabled = true;
              }
            }
          }
        }
        if (!activeFound)
        {
          if (this.OrderedListOfMenuItems.Count == 0)
            return;
          
          foreach (BaseRMenuItem menuItem in this.OrderedListOfMenuItems)
          {
            if (activeFound && menuItem.Enabled)
            {
              BaseMenuControl.NextItem = menuItem;
              break;
            }
            if (!activeFound && menuItem.Enabled)
            {
              BaseMenuControl.CurrentItem = menuItem;
              BaseMenuControl.PreviousItem = menuItem;
              activeFound = true;
            }
          }
          if (this.OrderedListOfMenuItems.Contains(BaseMenuControl.CurrentItem))
          {
            this.OrderedListOfMenuItems.Remove(BaseMenuControl.CurrentItem);
            BaseMenuControl.CurrentItem.ActiveItem = true;
            BaseMenuControl.CurrentItem.NeedRedraw = true;
            this.OrderedListOfMenuItems.Insert(0, BaseMenuControl.CurrentItem);
          }
        }
        if (BaseMenuControl.PreviousItem == null) // If still a previous item hasn't been found (e.g. on the top line with a button to go to a submenu.
        {
          BaseMenuControl.PreviousItem = BaseMenuControl.CurrentItem;
        }
        if (BaseMenuControl.NextItem == null) // If still a NEXT item hasn't been found (e.g. on the top line with a button to go to a submenu.
        {
          BaseMenuControl.NextItem = BaseMenuControl.CurrentItem;
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Pass the active item from the active menu. Passes out null if no active item.
    /// </summary>
    /// <param name="baseMenuItem"></param>
    public void GetActiveMenuItemFromActiveMenu(out BaseRMenuItem baseMenuItem)
    {
      baseMenuItem = null;
      try
      {
        foreach (BaseRMenuItem item in this.OrderedListOfMenuItems)
        {
          if (item.ActiveItem)
          {
            baseMenuItem = item;
            break;
          }
          else
          {
            if (item.Rollover && item.IsRadio)
            {
              item.ActiveItem = true;
              baseMenuItem = item;
              break;
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }

    public GUIEnum.PassFail ChangeActiveMenu(string menuName)
    {
      return ChangeActiveMenu(menuName, true);
    }
    public GUIEnum.PassFail ChangeActiveMenu(string menuName, bool bIsMainMenuHandlingReq)
    {
      GUIEnum.PassFail retVal = GUIEnum.PassFail.Fail;
      if (bIsMainMenuHandlingReq)
      {
        HandleGoHomeWithOutVisible();
      }
      if (mainMenuItemsAndSubItemsMap.ContainsKey(menuName))
        ChangeActiveItem(mainMenuItemsAndSubItemsMap[menuName]);
      retVal = ChangeActiveMenuFromMenu(menuName);
      activeMenu.Visible = true;
      SetFocusToActiveMenuOnTextBoxHidden();

      return retVal;
    }

    /// <summary>
    /// Switches to the main menu and notifies subscribers that a redraw is needed.
    /// </summary>
    private void HandleGoHomeWithOutVisible()
    {
      try
      {
        string newMenuName = "MainMenu";
        bool tableChartVisible = this.activeMenu.FrequencyBlanking;
        tableDialogController.TableVisible = false;
        if (this.MenuCollection.ContainsKey(newMenuName))
        {
          NextActiveMenuName = newMenuName;
          this.prevActiveMenuName = ActiveMenuName;
          activeMenu.Visible = false;
          ActiveMenuName = newMenuName;
          PopulateMenuItems(newMenuName);

          activeMenu.SwitchfromToolBar = true;
          activeMenu.Visible = true;
          activeMenu.SwitchfromToolBar = false;
          activeMenu.FrequencyBlanking = this.FrequencyBlanking;
          m_strHelpTopicString = this.activeMenu.TopicString;
          
          if (this.MenuChanged != null)
            this.MenuChanged(this, null);
        }
      }
      catch (Exception ex)
      {
        this.WriteErrorToEventLog("Error in GotoHomeMenuClicked, menuController ", ex);
      }
    }
    public void SetFocustoActiveMenu()
    {
      BaseMenuControl.GetActiveMenu().Focus();
      BaseMenuControl.SetTextBoxVisible(false);
    }

    /// <summary>
    /// Change the currently active item.
    /// </summary>
    /// <param name="menuItemName"></param>
    public void ChangeActiveItem(string menuItemName)
    {
      BaseRMenuItem activeItem = null;
      this.GetActiveMenuItemFromActiveMenu(out activeItem);
      if (activeItem != null && activeItem.ParamLabel == menuItemName)
        return;
      foreach (BaseRMenuItem item in this.OrderedListOfMenuItems)
      {
        if (item.ParamLabel == menuItemName)
        {
          item.ActiveItem = true;
          activeItem = item;
          break;
        }
      }
    }

    /// <summary>
    /// Change the active menu. Returns Fail if a invalid menu name is passed.
    /// </summary>
    /// <param name="menuName"></param>
    /// <returns></returns>
    public GUIEnum.PassFail ChangeActiveMenuFromMenu(string menuName)
    {
      try
      {
        if (this.MenuCollection.ContainsKey(menuName))
        {
          NextActiveMenuName = menuName;
          this.prevActiveMenuName = ActiveMenuName;
          activeMenu.NextMenuName = menuName;
          activeMenu.Visible = false;
          ActiveMenuName = menuName;
          activeMenu.FrequencyBlanking = this.FrequencyBlanking;
          this.activeMenu.PrevMenuName = this.prevActiveMenuName;
          PopulateMenuItems(menuName);
          m_strHelpTopicString = this.activeMenu.TopicString;
          
          BaseMenuControl.SetToolStripEnable(false);
          
          if (this.MenuChanged != null)
            this.MenuChanged(this, null);
          
          return GUIEnum.PassFail.Success;
        }
        return GUIEnum.PassFail.Fail;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    public void GotoPreviousMenu()
    {
      GotoPrevMenuClicked();
    }
    
    /// <summary>
    /// Handled in menu itself
    /// </summary>
    private void HideMenuClicked() 
    {
      if (this.HideMenuEvent != null)
        HideMenuEvent(this, new OneParamEventArg<bool>(true));    
    }
    private void ChangePrevNextMenu(string newMenuName)
    {
      try
      {
        if (this.MenuCollection.ContainsKey(newMenuName))
        {
          NextActiveMenuName = newMenuName;
          this.prevActiveMenuName = ActiveMenuName;
          activeMenu.Visible = false;
          ActiveMenuName = newMenuName;
          PopulateMenuItems(newMenuName);
          
          activeMenu.Visible = true;
          SetFocusToActiveMenuOnTextBoxHidden();

          activeMenu.FrequencyBlanking = this.FrequencyBlanking;
          m_strHelpTopicString = this.activeMenu.TopicString;
          
          BaseMenuControl.SetToolStripEnable(false);
          if (this.MenuChanged != null)
            this.MenuChanged(this, null);
          NumericTextBoxStrip.Visible = false;
        }
      }
      catch (Exception ex)
      {
        this.WriteErrorToEventLog("Error in ChangePrevNextMenu ", ex);
      }
    }
    /// <summary>
    /// Handled in menu
    /// </summary>
    private void GotoPrevMenuClicked() 
    {
      try
      {
        string aString = menuCollections[activeMenuName].PrevMenuName;
        if (aString != "")
        {
          tableDialogController.TableVisible = false;
          ChangePrevNextMenu(aString);
        }
      }
      catch (Exception ex)
      {
        this.WriteErrorToEventLog("Error in GotoPrevMenuClicked, menuController ", ex);
      }
    }

    public bool GetTableVisibleStatus()
    {
      bool bTableVisibleStatus = false;
      try
      {
        bTableVisibleStatus = tableDialogController.TableVisible;
      }
      catch (Exception e)
      {
        WriteInfoToEventLog("Unable to read the table visible property from the tabledialogcontroller object", e);
      }
      return bTableVisibleStatus;
    }
    /// <summary>
    /// Handled in menu
    /// </summary>
    private void GotoNextMenuClicked() 
    {
      try
      {
        string aString = menuCollections[activeMenuName].NextMenuName;
        if (aString != "")
        {
          tableDialogController.TableVisible = false;
          ChangePrevNextMenu(aString);
        }
      }
      catch (Exception ex)
      {
        this.WriteErrorToEventLog("Error in GotoNextMenuClicked, menuController ", ex);
      }
    }
    /// <summary>
    /// Handled in menu
    /// </summary>
    private void GotoHomeMenuClicked() 
    {
      try
      {
        string newMenuName = "MainMenu";
        tableDialogController.TableVisible = false;
        ChangePrevNextMenu(newMenuName);
      }
      catch (Exception ex)
      {
        this.WriteErrorToEventLog("Error in GotoHomeMenuClicked, menuController ", ex);
      }
    }

    internal MenuItemEventObject MenuEventArg 
    {
      get 
      { 
        return  menuEventArg; 
      }

      set
      {        
        menuEventArg = value; 
      }
    }

    /// <summary>
    /// Handles the menu item click and sets the appropriate log messages to the log file.
    /// </summary>
    private void UpdateItemSelected()
    {
      try
      {
        RMenuItemEventArg rEvent = MenuEventArg.Args;
        object sender = MenuEventArg.Sender;

        if (rEvent.ShowTextBox && !rEvent.SwitchMenu)
        {
          if (sender is INumericRMenuItem)
          {
            NumericTextBoxStrip.Controller = (INumericRMenuItem)sender;
            NumericTextBoxStrip.Label = rEvent.Label;
            if (!FrequencyBlanking)
              NumericTextBoxStrip.Visible = rEvent.ShowTextBox;
            else
            {
              if (NumericTextBoxStrip.Controller.Settings.TerminatorType == Terminator.TerminatorType.tNoTerminator)
                NumericTextBoxStrip.Visible  = false;
              else
                NumericTextBoxStrip.Visible  = rEvent.ShowTextBox;
            }
          }
        }
        else
        {
          NumericTextBoxStrip.Visible = rEvent.ShowTextBox;
          if (rEvent.SwitchMenu)
          {
            if (sender is BaseMenuControl)
            {
              if (rEvent.MiscFlag)
              {                
                string tempPrevName = prevActiveMenuName;
                ChangeActiveMenuFromMenu(rEvent.SubMenuName);
                activeMenu.PrevMenuName = tempPrevName;
              }
              else
              {
                ChangeActiveMenuFromMenu(rEvent.SubMenuName);
              }
              activeMenu.Visible = true;
              SetFocusToActiveMenuOnTextBoxHidden();
            }
            else
            {
              ChangeActiveMenuFromMenu(rEvent.SubMenuName);
              activeMenu.Visible = true;

              // if previous item is in radiochecked state, mark the same for the current item
              if (null != BaseMenuControl.CurrentItem)
              {
                // If this is the case, change current active item to the selected radio item
                if (BaseMenuControl.CurrentItem.IsRadio && !m_bPresetOperation)
                {
                  BaseRMenuItem activeItem = null;
                  this.GetActiveMenuItemFromActiveMenu(out activeItem);
                  BaseMenuControl.CurrentItem = activeItem;
                }
                else if (m_bPresetOperation)
                {
                  BaseMenuControl.CurrentItem = null;
                }
              }
              
              SetFocusToActiveMenuOnTextBoxHidden();
              m_bPresetOperation = false;
            }
          }
        }
      }
      catch (Exception ex)
      {
        this.WriteErrorToEventLog("Error in UpdateItemSelected, menuController ", ex);
      }
    }
    private void SetFocusToActiveMenuOnTextBoxHidden()
    {
      BaseMenuControl.SetFocusToActiveMenuOnTextBoxHidden();
    }

    private void UpdateItemSelected(MenuItemEventObject val)
    {
      RMenuItemEventArg rEvent = val.Args;
      if (rEvent.ShowTextBox)
      {
        if (val.Sender is INumericRMenuItem)
        {
          NumericTextBoxStrip.Controller = (INumericRMenuItem)val.Sender;
          NumericTextBoxStrip.Label = rEvent.Label;
          if (!FrequencyBlanking)
            NumericTextBoxStrip.Visible = rEvent.ShowTextBox;
          else
          {
            if (NumericTextBoxStrip.Controller.Settings.TerminatorType == Terminator.TerminatorType.tNoTerminator)
              NumericTextBoxStrip.Visible = false;
            else
              NumericTextBoxStrip.Visible = rEvent.ShowTextBox;
          }
        }
      }
      else
      {
        NumericTextBoxStrip.Visible = rEvent.ShowTextBox;
        if (rEvent.SwitchMenu)
        {
          if (val.Sender is BaseMenuControl)
          {
            string tempPrevName = prevActiveMenuName;
            ChangeActiveMenuFromMenu(rEvent.SubMenuName);
            activeMenu.PrevMenuName = tempPrevName;
            activeMenu.Visible = true;
            SetFocusToActiveMenuOnTextBoxHidden();
          }
          else
          {
            ChangeActiveMenuFromMenu(rEvent.SubMenuName);
            activeMenu.Visible = true;
            SetFocusToActiveMenuOnTextBoxHidden();
          }
        }
      }
    }

    private void MenuItemSelected(object sender, EventArgs e)
    {
      try
      {
        MenuEventArg.Sender = sender;
        MenuEventArg.Args = (RMenuItemEventArg)e;

        if (this.InvokeRequired)
        {
          this.Invoke(new MethodInvoker(UpdateItemSelected));
        }
        else
          UpdateItemSelected();
      }
      catch (Exception ex)
      {
        this.WriteErrorToEventLog("Error in MenuItemSelected, menuController ", ex);
      }
      
      if(null != MenuItemClicked)
      {
        this.MenuItemClicked(this, new EventArgs());
      }
    }

    #region IMenuCollections Members

    public int Count
    {
      get { return this.menuCollections.Count; }
    }

    public IEnumerator<IMenu> GetEnumerator()
    {
      return MenuCollection.Values.GetEnumerator();
    }

    public IMenu this[object key]
    {
      get
      {
        return menuCollections[(string)key];
      }
      set
      {
        menuCollections[(string)key] = value;
      }
    }

    #endregion

    /// <summary>
    /// Handling the transition of the serial interface 
    /// </summary>
    private void MenuController_EnabledChanged(object sender, EventArgs e)
    {
      if (!this.Enabled)
      {
        this.activeMenu.ServiceRemoteStateChange(this.Enabled);
      }
    }
    /// <summary>
    /// Hide textbox if ESCAPE keypress has occurred, after the Remote has gone after a textbox click
    /// </summary>
    public void HideTextBoxIfNeedTo()
    {
      if (this.numericTextBoxStrip.Visible)
      {
        this.numericTextBoxStrip.Visible = false;
      }
    }

    /// <summary>
    /// Returns whether the numeric text box strip is visible.
    /// </summary>
    /// <returns></returns>
    public bool GetTextBoxVisible()
    {
      if (this.numericTextBoxStrip != null)
      {
        return this.numericTextBoxStrip.Visible;
      }
      return false;
    }

    #region Dispose methods
    /// <summary>
    /// Dispose off the components during shutdown.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion Dispose methods

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      // 
      // MenuController
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "MenuController";
      this.Size = new System.Drawing.Size(206, 528);
      this.EnabledChanged += new System.EventHandler(this.MenuController_EnabledChanged);
      this.ResumeLayout(false);

    }

    #endregion Designer generated code
  }
}
#endif
