/*
 * Lets the user pick the remote command language from three radio items and writes the choice to
 * SystemControl.GpibSetup. While subscribed, the menu listens for the setup's change event and
 * marks the matching item through the Language property. That way both this menu's writes and
 * outside changes show up. A click commits and then returns to the previous menu.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AC_MiddleTierPublic.MTEnum;

namespace SolriFen.MenuComponents.Menus
{
    public class RemoteLanguageSelectionMenu : BaseMenuControl 
    {
        private RemoteLanguageSel language;
        private SubRMenuItem nativeSel;
        private System.Windows.Forms.ToolStripSeparator nativeSelSeparator;
        private SubRMenuItem lightningSel;
        private System.Windows.Forms.ToolStripSeparator lightningSelSeparator;
        private SubRMenuItem HP8510Sel;
        private System.Windows.Forms.ToolStripSeparator HP8510SelSeparator;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The setter also marks the matching item active, so assigning this property is how the
        /// display gets refreshed.
        /// </summary>
        private RemoteLanguageSel Language
        {
            get { return language; }
            set
            {
                this.language = value;
                updateLanguage(language);
            }
        }

        public RemoteLanguageSelectionMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets ActiveItem on the matching item only; a value outside the three cases leaves every
        /// item as it is.
        /// </summary>
        private void updateLanguage(RemoteLanguageSel lang)
        {
            switch (lang)
            {
                case RemoteLanguageSel.NATIVE:
                    this.nativeSel.ActiveItem = true;
                    break;
                case RemoteLanguageSel.LIGHTNING:
                    this.lightningSel.ActiveItem = true;
                    break;
                case RemoteLanguageSel.HP8510:
                    this.HP8510Sel.ActiveItem = true;
                    break;
            }
        }

        /// <summary>
        /// Maps a radio item's Name to a language, so the names here must match those set in
        /// InitializeComponent, and an unmatched name falls back to NATIVE. Errors are printed and
        /// rethrown, but the finally block still commits and leaves the menu. Non-radio items go to
        /// the base handler.
        /// </summary>
        protected override void HandleSubClick(BaseRMenuItem item)
        {
            if (item is SubRMenuItem && item.IsRadio)
            {

                try
                {
                    RemoteLanguageSel rlsel = RemoteLanguageSel.NATIVE;
                    string itemName = item.Name;
                    switch (itemName)
                    {
                        case "nativeSel":
                            rlsel = RemoteLanguageSel.NATIVE;
                            break;
                        case "lightningSel":
                            rlsel = RemoteLanguageSel.LIGHTNING;
                            break;
                        case "HP8510Sel":
                            rlsel = RemoteLanguageSel.HP8510;
                            break;
                    }

                    SystemControl.GpibSetup.Language = rlsel;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    throw ex;
                }
                finally
                {
                    SendCommit = true;
                    ReturnToPrevMenu();
                }
            }
            else
            {
                base.HandleSubClick(item);
            }
        }

        protected override void updateLocalVariables()
        {
            Language = SystemControl.GpibSetup.Language;
            base.updateLocalVariables();
        }

        /// <summary>
        /// The change handler is attached before the refresh runs. Removal with a new delegate
        /// works because delegates for the same method on the same instance compare equal.
        /// </summary>
        protected override void SubscribeEvents(bool subscribe)
        {
            base.SubscribeEvents(subscribe);
            if (subscribe)
            {
                SystemControl.GpibSetup.RemoteLanguageSelectionChangeEvent += new EventHandler<AC_MiddleTierPublic.OneParamEventArg<AC_MiddleTierPublic.MTEnum.RemoteLanguageSel>>(GpibSetup_RemoteLanguageSelectionChangeEvent);
                updateLocalVariables();
            }
            else
            {
                SystemControl.GpibSetup.RemoteLanguageSelectionChangeEvent -= new EventHandler<AC_MiddleTierPublic.OneParamEventArg<AC_MiddleTierPublic.MTEnum.RemoteLanguageSel>>(GpibSetup_RemoteLanguageSelectionChangeEvent);
            }
        }

        void GpibSetup_RemoteLanguageSelectionChangeEvent(object sender, AC_MiddleTierPublic.OneParamEventArg<AC_MiddleTierPublic.MTEnum.RemoteLanguageSel> e)
        {
            this.Language = e.Arg1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three items are radios in "languageGroup", and Native shows as selected until the
        /// first refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.nativeSel = new SubRMenuItem();
            this.nativeSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.lightningSel = new SubRMenuItem();
            this.lightningSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.HP8510Sel = new SubRMenuItem();
            this.HP8510SelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.rMenuStrip.SuspendLayout();
            this.scrollablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuTitleStrip
            // 
            this.menuTitleStrip.MenuTitle = "Remote Lang.";
            this.menuTitleStrip.Size = new System.Drawing.Size(198, 41);
            // 
            // rMenuStrip
            // 
            this.rMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nativeSel,
            this.nativeSelSeparator,
            this.lightningSel,
            this.lightningSelSeparator,
            this.HP8510Sel,
            this.HP8510SelSeparator});
            this.rMenuStrip.Size = new System.Drawing.Size(198, 203);
            // 
            // menuReturnStrip1
            // 
            this.menuReturnStrip1.Size = new System.Drawing.Size(198, 32);
            // 
            // scrollablePanel1
            // 
            this.scrollablePanel1.Size = new System.Drawing.Size(198, 562);
            // 
            // nativeSel
            // 
            this.nativeSel.ActiveItem = false;
            this.nativeSel.AutoSize = false;
            this.nativeSel.HasAssociatedTable = false;
            this.nativeSel.IsRadio = true;
            this.nativeSel.Name = "nativeSel";
            this.nativeSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.nativeSel.ParamLabel = "Native";
            this.nativeSel.RadioGroupName = "languageGroup";
            this.nativeSel.RadioSelected = true;
            this.nativeSel.Rollover = false;
            this.nativeSel.ShowChecked = false;
            this.nativeSel.ShowHasSubMenu = false;
            this.nativeSel.Size = new System.Drawing.Size(198, 58);
            this.nativeSel.SubMenuName = null;
            this.nativeSel.TableName = null;
            this.nativeSel.Text = "Native";
            this.nativeSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // nativeSelSeparator
            // 
            this.nativeSelSeparator.Name = "nativeSelSeparator";
            this.nativeSelSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // lightningSel
            // 
            this.lightningSel.ActiveItem = false;
            this.lightningSel.AutoSize = false;
            this.lightningSel.HasAssociatedTable = false;
            this.lightningSel.IsRadio = true;
            this.lightningSel.Name = "lightningSel";
            this.lightningSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.lightningSel.ParamLabel = "Lightning";
            this.lightningSel.RadioGroupName = "languageGroup";
            this.lightningSel.RadioSelected = false;
            this.lightningSel.Rollover = false;
            this.lightningSel.ShowChecked = false;
            this.lightningSel.ShowHasSubMenu = false;
            this.lightningSel.Size = new System.Drawing.Size(198, 58);
            this.lightningSel.SubMenuName = null;
            this.lightningSel.TableName = null;
            this.lightningSel.Text = "Lightning";
            this.lightningSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // lightningSelSeparator
            // 
            this.lightningSelSeparator.Name = "lightningSelSeparator";
            this.lightningSelSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // HP8510Sel
            // 
            this.HP8510Sel.ActiveItem = false;
            this.HP8510Sel.AutoSize = false;
            this.HP8510Sel.HasAssociatedTable = false;
            this.HP8510Sel.IsRadio = true;
            this.HP8510Sel.Name = "HP8510Sel";
            this.HP8510Sel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.HP8510Sel.ParamLabel = "HP8510";
            this.HP8510Sel.RadioGroupName = "languageGroup";
            this.HP8510Sel.RadioSelected = false;
            this.HP8510Sel.Rollover = false;
            this.HP8510Sel.ShowChecked = false;
            this.HP8510Sel.ShowHasSubMenu = false;
            this.HP8510Sel.Size = new System.Drawing.Size(198, 58);
            this.HP8510Sel.SubMenuName = null;
            this.HP8510Sel.TableName = null;
            this.HP8510Sel.Text = "HP8510";
            this.HP8510Sel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // HP8510SelSeparator
            // 
            this.HP8510SelSeparator.Name = "HP8510SelSeparator";
            this.HP8510SelSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // RemoteLanguageSelectionMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.MenuName = "RemoteLanguageSelectionMenu";
            this.Name = "RemoteLanguageSelectionMenu";
            this.Size = new System.Drawing.Size(200, 638);
            this.Title = "Remote Lang.";
            this.rMenuStrip.ResumeLayout(false);
            this.scrollablePanel1.ResumeLayout(false);
            this.scrollablePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
