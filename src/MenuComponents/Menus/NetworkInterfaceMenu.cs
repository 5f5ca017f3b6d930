/*
 * Shows the host's first non-loopback IPv4 settings and the USB identifiers, and lets the user
 * edit the TCP port held by a shared network configuration object. Each time the menu subscribes,
 * updateMenuItems does three things: it fetches the configuration from SystemControl, attaches the
 * port-change handler and fills every item. The handler is detached again on unsubscribe or when
 * focus leaves the menu. Port edits go out through the configuration and come back through its
 * change event. Address fields come from a fresh interface scan on every refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;

using AC_MiddleTierPublic;
using SolriFen.Events;
using AC_DisplayControl;
using AC_MiddleTierPublic.MTEnum;
using System.Diagnostics;

namespace SolriFen.MenuComponents.Menus
{
    public class NetworkInterfaceMenu : BaseMenuControl
    {
        /// <summary>
        /// Set on the first refresh and kept afterwards; both unsubscribe paths dereference it, so
        /// a refresh must have run before either of them.
        /// </summary>
        private INetworkConfiguration m_iNetworkConfiguration = null;
        private SelectionRMenuItem IPAddressSel;
        private System.Windows.Forms.ToolStripSeparator IPAddressSelSeparator;
        private SelectionRMenuItem hardwareAddressSel;
        private System.Windows.Forms.ToolStripSeparator hardwareAddressSelSeparator;
        private SelectionRMenuItem subnetMaskSel;
        private System.Windows.Forms.ToolStripSeparator subnetMaskSelSeparator;
        private SelectionRMenuItem defaultGateWaySel;
        private System.Windows.Forms.ToolStripSeparator defaultGatewaySelSeparator;
        private GroupSeparator ethernetGroupSeparator;
        private NumericRMenuItem TCPPortNumSel;
        private System.Windows.Forms.ToolStripSeparator TCPPortNumSelSeparator;
        private GroupSeparator TCPGroupSeparator;
        private SelectionRMenuItem usbVendorNumSel;
        private System.Windows.Forms.ToolStripSeparator usbVendorNumSelSeparator;
        private SelectionRMenuItem usbProductNumSel;
        private System.Windows.Forms.ToolStripSeparator usbProductNumSelSeparator;
        private SelectionRMenuItem usbSerialNumSel;
        private System.Windows.Forms.ToolStripSeparator usbSerialNumSelSeparator;
        private SubRMenuItem networkConnectionFunc;
        private System.Windows.Forms.ToolStripSeparator networkConnectionFuncSeparator;
        private System.ComponentModel.IContainer components = null;

        public NetworkInterfaceMenu()
        {
            InitializeComponent();
            // Replaces the designer's "Ntwk Connections" label with a two-line one, so it has to
            // run after InitializeComponent.
            this.networkConnectionFunc.ParamLabel = "Network" + Environment.NewLine + "Connections";
        }

        /// <summary>
        /// Subscribing refreshes every item, while unsubscribing only detaches the port handler
        /// that updateMenuItems attached. Removing with a new delegate works because delegates for
        /// the same method on the same instance compare equal.
        /// </summary>
        protected override void SubscribeEvents(bool subscribe)
        {
            base.SubscribeEvents(subscribe);
            if (subscribe)
            {
                updateMenuItems();
            }
            else
            {
                m_iNetworkConfiguration.TCPPortChangedEvent -= new EventHandler<OneParamEventArg<int>>(m_iNetworkConfiguration_TCPPortChangedEvent);
            }
        }

        private void updateMenuItems()
        {
            // The configuration is fetched on the first refresh; the port handler is attached on
            // every showing, since leaving the menu detaches it.
            if (null == m_iNetworkConfiguration)
            {
                m_iNetworkConfiguration = SystemControl.NetworkSetup;
            }
            m_iNetworkConfiguration.TCPPortChangedEvent += new EventHandler<OneParamEventArg<int>>(m_iNetworkConfiguration_TCPPortChangedEvent);

            this.TCPPortNumSel.NumericVal = (decimal)m_iNetworkConfiguration.TcpPort;

            this.usbVendorNumSel.Selection = SystemControl.USBSetup.Vendor;
            this.usbProductNumSel.Selection = SystemControl.USBSetup.Product;
            this.usbSerialNumSel.Selection = SystemControl.USBSetup.SerialNum;

            // Any failure lands in the catch: no interface found (null), no IPv4 address, or
            // an empty gateway list. Fields assigned before the failure keep their new text; later
            // ones keep their old text. Each line below rescans the interfaces.
            try
            {
                this.IPAddressSel.Selection = GetIPv4UnicastAddress(GetNetworkInterface()).Address.ToString();
                this.hardwareAddressSel.Selection = GetNetworkInterface().GetPhysicalAddress().ToString();
                this.subnetMaskSel.Selection = GetIPv4UnicastAddress(GetNetworkInterface()).IPv4Mask.ToString();
                this.defaultGateWaySel.Selection = GetNetworkInterface().GetIPProperties().GatewayAddresses[0].Address.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Network not found or error in accessing the network address.  Please check network cable.", "Network Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                WriteErrorToEventLog("One or more of the network interface configurations are not correct. Please check your connections and make sure they are good. " + ex.Message);
                
            }
        }

        /// <summary>
        /// Raised by the configuration whenever its port changes, including after this menu's own
        /// edit, and keeps the item in step. Failures are logged and are not passed back to the
        /// raiser.
        /// </summary>
        private void m_iNetworkConfiguration_TCPPortChangedEvent(object sender, OneParamEventArg<int> e)
        {
            try
            {
                this.TCPPortNumSel.NumericVal = (decimal)e.Arg1;
            }
            catch(Exception ex)
            {
                WriteErrorToEventLog(ex);
            }
        }

        private NetworkInterface GetNetworkInterface()
        {
            NetworkInterface networkInterface = null;
            int numInterfaces = 3;
            bool interfaceFound = false;
            while (!interfaceFound && (numInterfaces >= 0))
            {
                try
                {
                    // An out-of-range index or an interface with no IPv4 unicast address throws. That
                    // is treated as not found, and the scan moves to the next lower index.
                    networkInterface = NetworkInterface.GetAllNetworkInterfaces()[numInterfaces];
                    if (GetIPv4UnicastAddress(networkInterface).Address.ToString() != "127.0.0.1")
                        interfaceFound = true;
                }
                catch
                {
                }
                finally
                {
                    // Clearing the reference keeps a rejected loopback interface from being
                    // returned when the count drops below zero and the loop ends.
                    if (!interfaceFound)
                    {
                        networkInterface = null;
                        numInterfaces--;
                    }
                }
            }

            return networkInterface;
        }

        /// <summary>
        /// Returns the first IPv4 entry in the interface's unicast list, or null if there is none;
        /// callers that dereference the result turn that null into an exception.
        /// </summary>
        private static UnicastIPAddressInformation GetIPv4UnicastAddress(NetworkInterface ni)
        {
            foreach (UnicastIPAddressInformation info in ni.GetIPProperties().UnicastAddresses)
            {
                if (info.Address.AddressFamily == AddressFamily.InterNetwork)
                    return info;
            }
            return null;
        }

        /// <summary>
        /// Sends the edited port to the configuration, then reads it back, so the item shows what
        /// the configuration stored rather than the typed value. The middle tier's argument
        /// exception is swallowed without logging, other errors are logged, and the finally block
        /// sets SendCommit in every case.
        /// </summary>
        private void numPointSelection_NumericValueChanged(object sender, EventArgs e)
        {
            try
            {
                NumericItemEvent nie = (NumericItemEvent)e;

                this.m_iNetworkConfiguration.TcpPort = Convert.ToInt32(nie.NumericVal);
                this.TCPPortNumSel.NumericVal = (decimal)this.m_iNetworkConfiguration.TcpPort;

            }
            catch (AC_MiddleTierPublic.VNAException.VNAArgumentException)
            {
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex);
            }
            finally
            {
                this.SendCommit = true;
            }
        }

        private void networkConnectionFunc_Click(object sender, EventArgs e)
        {
            // Passing "netconnections" to the Windows Control Panel opens the Network Connections
            // folder; Process.Start returns without waiting for it.
            Process.Start("c:\\windows\\system32\\control.exe", "netconnections");
        }

        private void NetworkInterfaceMenu_Leave(object sender, EventArgs e)
        {
            m_iNetworkConfiguration.TCPPortChangedEvent -= new EventHandler<OneParamEventArg<int>>(m_iNetworkConfiguration_TCPPortChangedEvent);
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
        /// The designer adds the items to rMenuStrip in display order: the address group, the TCP
        /// port, the USB group, then the Network Connections launcher. The TCP port item accepts
        /// 5001 through 10001 in steps of 1 and is the only item with a value-change handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.IPAddressSel = new SelectionRMenuItem();
            this.IPAddressSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.hardwareAddressSel = new SelectionRMenuItem();
            this.hardwareAddressSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.subnetMaskSel = new SelectionRMenuItem();
            this.subnetMaskSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.defaultGateWaySel = new SelectionRMenuItem();
            this.defaultGatewaySelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ethernetGroupSeparator = new GroupSeparator();
            this.TCPPortNumSel = new NumericRMenuItem();
            this.TCPPortNumSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.TCPGroupSeparator = new GroupSeparator();
            this.usbVendorNumSel = new SelectionRMenuItem();
            this.usbVendorNumSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.usbProductNumSel = new SelectionRMenuItem();
            this.usbProductNumSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.usbSerialNumSel = new SelectionRMenuItem();
            this.usbSerialNumSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.networkConnectionFunc = new SubRMenuItem();
            this.networkConnectionFuncSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.rMenuStrip.SuspendLayout();
            this.scrollablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuTitleStrip
            // 
            this.menuTitleStrip.MenuTitle = "Network Interface";
            this.menuTitleStrip.Size = new System.Drawing.Size(207, 41);
            // 
            // rMenuStrip
            // 
            this.rMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IPAddressSel,
            this.IPAddressSelSeparator,
            this.hardwareAddressSel,
            this.hardwareAddressSelSeparator,
            this.subnetMaskSel,
            this.subnetMaskSelSeparator,
            this.defaultGateWaySel,
            this.defaultGatewaySelSeparator,
            this.ethernetGroupSeparator,
            this.TCPPortNumSel,
            this.TCPPortNumSelSeparator,
            this.TCPGroupSeparator,
            this.usbVendorNumSel,
            this.usbVendorNumSelSeparator,
            this.usbProductNumSel,
            this.usbProductNumSelSeparator,
            this.usbSerialNumSel,
            this.usbSerialNumSelSeparator,
            this.networkConnectionFunc,
            this.networkConnectionFuncSeparator});
            this.rMenuStrip.Size = new System.Drawing.Size(191, 617);
            // 
            // menuReturnStrip1
            // 
            this.menuReturnStrip1.Size = new System.Drawing.Size(207, 32);
            // 
            // scrollablePanel1
            // 
            this.scrollablePanel1.Size = new System.Drawing.Size(207, 562);
            // 
            // IPAddressSel
            // 
            this.IPAddressSel.ActiveItem = false;
            this.IPAddressSel.AutoSize = false;
            this.IPAddressSel.HasAssociatedTable = false;
            this.IPAddressSel.Name = "IPAddressSel";
            this.IPAddressSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.IPAddressSel.ParamLabel = "IP Address";
            this.IPAddressSel.RadioGroupName = null;
            this.IPAddressSel.RadioSelected = false;
            this.IPAddressSel.Rollover = false;
            this.IPAddressSel.Selection = "";
            this.IPAddressSel.ShowChecked = false;
            this.IPAddressSel.ShowHasSubMenu = false;
            this.IPAddressSel.Size = new System.Drawing.Size(198, 58);
            this.IPAddressSel.SubMenuName = null;
            this.IPAddressSel.TableName = null;
            this.IPAddressSel.Text = "IP Address";
            this.IPAddressSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // IPAddressSelSeparator
            // 
            this.IPAddressSelSeparator.Name = "IPAddressSelSeparator";
            this.IPAddressSelSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // hardwareAddressSel
            // 
            this.hardwareAddressSel.ActiveItem = false;
            this.hardwareAddressSel.AutoSize = false;
            this.hardwareAddressSel.HasAssociatedTable = false;
            this.hardwareAddressSel.Name = "hardwareAddressSel";
            this.hardwareAddressSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.hardwareAddressSel.ParamLabel = "Hardware Address";
            this.hardwareAddressSel.RadioGroupName = null;
            this.hardwareAddressSel.RadioSelected = false;
            this.hardwareAddressSel.Rollover = false;
            this.hardwareAddressSel.Selection = "";
            this.hardwareAddressSel.ShowChecked = false;
            this.hardwareAddressSel.ShowHasSubMenu = false;
            this.hardwareAddressSel.Size = new System.Drawing.Size(198, 58);
            this.hardwareAddressSel.SubMenuName = null;
            this.hardwareAddressSel.TableName = null;
            this.hardwareAddressSel.Text = "Hardware Address";
            this.hardwareAddressSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // hardwareAddressSelSeparator
            // 
            this.hardwareAddressSelSeparator.Name = "hardwareAddressSelSeparator";
            this.hardwareAddressSelSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // subnetMaskSel
            // 
            this.subnetMaskSel.ActiveItem = false;
            this.subnetMaskSel.AutoSize = false;
            this.subnetMaskSel.HasAssociatedTable = false;
            this.subnetMaskSel.Name = "subnetMaskSel";
            this.subnetMaskSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.subnetMaskSel.ParamLabel = "Subnet Mask";
            this.subnetMaskSel.RadioGroupName = null;
            this.subnetMaskSel.RadioSelected = false;
            this.subnetMaskSel.Rollover = false;
            this.subnetMaskSel.Selection = "";
            this.subnetMaskSel.ShowChecked = false;
            this.subnetMaskSel.ShowHasSubMenu = false;
            this.subnetMaskSel.Size = new System.Drawing.Size(198, 58);
            this.subnetMaskSel.SubMenuName = null;
            this.subnetMaskSel.TableName = null;
            this.subnetMaskSel.Text = "Subnet Mask";
            this.subnetMaskSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // subnetMaskSelSeparator
            // 
            this.subnetMaskSelSeparator.Name = "subnetMaskSelSeparator";
            this.subnetMaskSelSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // defaultGateWaySel
            // 
            this.defaultGateWaySel.ActiveItem = false;
            this.defaultGateWaySel.AutoSize = false;
            this.defaultGateWaySel.HasAssociatedTable = false;
            this.defaultGateWaySel.Name = "defaultGateWaySel";
            this.defaultGateWaySel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.defaultGateWaySel.ParamLabel = "Default Gateway";
            this.defaultGateWaySel.RadioGroupName = null;
            this.defaultGateWaySel.RadioSelected = false;
            this.defaultGateWaySel.Rollover = false;
            this.defaultGateWaySel.Selection = "";
            this.defaultGateWaySel.ShowChecked = false;
            this.defaultGateWaySel.ShowHasSubMenu = false;
            this.defaultGateWaySel.Size = new System.Drawing.Size(198, 58);
            this.defaultGateWaySel.SubMenuName = null;
            this.defaultGateWaySel.TableName = null;
            this.defaultGateWaySel.Text = "Default Gateway";
            this.defaultGateWaySel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // defaultGatewaySelSeparator
            // 
            this.defaultGatewaySelSeparator.Name = "defaultGatewaySelSeparator";
            this.defaultGatewaySelSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // ethernetGroupSeparator
            // 
            this.ethernetGroupSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.ethernetGroupSeparator.Name = "ethernetGroupSeparator";
            this.ethernetGroupSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // TCPPortNumSel
            // 
            this.TCPPortNumSel.ActiveItem = false;
            this.TCPPortNumSel.AutoSize = false;
            this.TCPPortNumSel.DecimalPlaces = 0;
            this.TCPPortNumSel.DecimalPlacesStr = "N0";
            this.TCPPortNumSel.DielectricVal = 1.000649;
            this.TCPPortNumSel.DNumericVal = 5.001;
            this.TCPPortNumSel.HasAssociatedTable = false;
            this.TCPPortNumSel.LabelTrailingString = "";
            this.TCPPortNumSel.LargeIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TCPPortNumSel.MaximumVal = new decimal(new int[] {
            10001,
            0,
            0,
            0});
            this.TCPPortNumSel.MinimumVal = new decimal(new int[] {
            5001,
            0,
            0,
            0});
            this.TCPPortNumSel.Name = "TCPPortNumSel";
            this.TCPPortNumSel.NumericVal = new decimal(new int[] {
            5001000,
            0,
            0,
            393216});
            this.TCPPortNumSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.TCPPortNumSel.ParamLabel = "TCP Port Number";
            this.TCPPortNumSel.ParamLabelVal = "TCP Port Number";
            this.TCPPortNumSel.PreceedingString = "";
            this.TCPPortNumSel.RadioGroupName = null;
            this.TCPPortNumSel.RadioSelected = false;
            this.TCPPortNumSel.Rollover = false;
            this.TCPPortNumSel.ShowChecked = false;
            this.TCPPortNumSel.ShowHasSubMenu = false;
            this.TCPPortNumSel.Size = new System.Drawing.Size(198, 58);
            this.TCPPortNumSel.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TCPPortNumSel.SubMenuName = null;
            this.TCPPortNumSel.TableName = null;
            this.TCPPortNumSel.TerminatorPrefix = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.NONE;
            this.TCPPortNumSel.TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.NONE;
            this.TCPPortNumSel.Text = "TCP Port Number";
            this.TCPPortNumSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.TCPPortNumSel.TrailingString = "";
            this.TCPPortNumSel.NumericValueChanged += new System.EventHandler(this.numPointSelection_NumericValueChanged);
            // 
            // TCPPortNumSelSeparator
            // 
            this.TCPPortNumSelSeparator.Name = "TCPPortNumSelSeparator";
            this.TCPPortNumSelSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // TCPGroupSeparator
            // 
            this.TCPGroupSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.TCPGroupSeparator.Name = "TCPGroupSeparator";
            this.TCPGroupSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // usbVendorNumSel
            // 
            this.usbVendorNumSel.ActiveItem = false;
            this.usbVendorNumSel.AutoSize = false;
            this.usbVendorNumSel.HasAssociatedTable = false;
            this.usbVendorNumSel.Name = "usbVendorNumSel";
            this.usbVendorNumSel.NeedRedraw = true;
            this.usbVendorNumSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.usbVendorNumSel.ParamLabel = "USB Vendor ID";
            this.usbVendorNumSel.RadioGroupName = null;
            this.usbVendorNumSel.RadioSelected = false;
            this.usbVendorNumSel.Rollover = false;
            this.usbVendorNumSel.Selection = "";
            this.usbVendorNumSel.ShowChecked = false;
            this.usbVendorNumSel.ShowHasSubMenu = false;
            this.usbVendorNumSel.Size = new System.Drawing.Size(198, 58);
            this.usbVendorNumSel.SubMenuName = null;
            this.usbVendorNumSel.TableName = null;
            this.usbVendorNumSel.Text = "USB Vendor ID";
            this.usbVendorNumSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // usbVendorNumSelSeparator
            // 
            this.usbVendorNumSelSeparator.Name = "usbVendorNumSelSeparator";
            this.usbVendorNumSelSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // usbProductNumSel
            // 
            this.usbProductNumSel.ActiveItem = false;
            this.usbProductNumSel.AutoSize = false;
            this.usbProductNumSel.HasAssociatedTable = false;
            this.usbProductNumSel.Name = "usbProductNumSel";
            this.usbProductNumSel.NeedRedraw = true;
            this.usbProductNumSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.usbProductNumSel.ParamLabel = "USB Product ID";
            this.usbProductNumSel.RadioGroupName = null;
            this.usbProductNumSel.RadioSelected = false;
            this.usbProductNumSel.Rollover = false;
            this.usbProductNumSel.Selection = "";
            this.usbProductNumSel.ShowChecked = false;
            this.usbProductNumSel.ShowHasSubMenu = false;
            this.usbProductNumSel.Size = new System.Drawing.Size(198, 58);
            this.usbProductNumSel.SubMenuName = null;
            this.usbProductNumSel.TableName = null;
            this.usbProductNumSel.Text = "USB Product ID";
            this.usbProductNumSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // usbProductNumSelSeparator
            // 
            this.usbProductNumSelSeparator.Name = "usbProductNumSelSeparator";
            this.usbProductNumSelSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // usbSerialNumSel
            // 
            this.usbSerialNumSel.ActiveItem = false;
            this.usbSerialNumSel.AutoSize = false;
            this.usbSerialNumSel.HasAssociatedTable = false;
            this.usbSerialNumSel.Name = "usbSerialNumSel";
            this.usbSerialNumSel.NeedRedraw = true;
            this.usbSerialNumSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.usbSerialNumSel.ParamLabel = "USB Serial Number";
            this.usbSerialNumSel.RadioGroupName = null;
            this.usbSerialNumSel.RadioSelected = false;
            this.usbSerialNumSel.Rollover = false;
            this.usbSerialNumSel.Selection = "";
            this.usbSerialNumSel.ShowChecked = false;
            this.usbSerialNumSel.ShowHasSubMenu = false;
            this.usbSerialNumSel.Size = new System.Drawing.Size(198, 58);
            this.usbSerialNumSel.SubMenuName = null;
            this.usbSerialNumSel.TableName = null;
            this.usbSerialNumSel.Text = "USB Serial Number";
            this.usbSerialNumSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // usbSerialNumSelSeparator
            // 
            this.usbSerialNumSelSeparator.Name = "usbSerialNumSelSeparator";
            this.usbSerialNumSelSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // networkConnectionFunc
            // 
            this.networkConnectionFunc.ActiveItem = false;
            this.networkConnectionFunc.AutoSize = false;
            this.networkConnectionFunc.HasAssociatedTable = false;
            this.networkConnectionFunc.Name = "networkConnectionFunc";
            this.networkConnectionFunc.NeedRedraw = true;
            this.networkConnectionFunc.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.networkConnectionFunc.ParamLabel = "Ntwk Connections";
            this.networkConnectionFunc.RadioGroupName = null;
            this.networkConnectionFunc.RadioSelected = false;
            this.networkConnectionFunc.Rollover = false;
            this.networkConnectionFunc.ShowChecked = false;
            this.networkConnectionFunc.ShowHasSubMenu = false;
            this.networkConnectionFunc.Size = new System.Drawing.Size(198, 58);
            this.networkConnectionFunc.SubMenuName = null;
            this.networkConnectionFunc.TableName = null;
            this.networkConnectionFunc.Text = "Ntwk Connections";
            this.networkConnectionFunc.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.networkConnectionFunc.Click += new System.EventHandler(this.networkConnectionFunc_Click);
            // 
            // networkConnectionFuncSeparator
            // 
            this.networkConnectionFuncSeparator.Name = "networkConnectionFuncSeparator";
            this.networkConnectionFuncSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // NetworkInterfaceMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "NetworkInterfaceMenu";
            this.Size = new System.Drawing.Size(209, 638);
            this.Title = "Network Interface";
            this.Leave += new System.EventHandler(this.NetworkInterfaceMenu_Leave);
            this.rMenuStrip.ResumeLayout(false);
            this.scrollablePanel1.ResumeLayout(false);
            this.scrollablePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
