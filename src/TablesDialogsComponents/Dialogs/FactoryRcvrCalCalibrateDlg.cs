/*
 * Runs a receiver calibration through an IFactoryRcvrCalModule and reports its progress in the
 * status strip. Showing the dialog looks up the current application and module, clears the status
 * text, disables Done and attaches the step-change handler; hiding it detaches the handler.
 * Perform disables the whole dialog and starts the measurement. Each step event shows its text,
 * and an event whose flag is true re-enables the dialog and the Done button. Done calls
 * SetCalComplete, Cancel calls AbortCal only when a calibration has started, and both then close
 * the dialog.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using AC_Common;
using AC_MiddleTierPublic;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
	public class FactoryRcvrCalCalibrateDlg : BaseDialogControl
	{		
		#region Private Members
		private Button cancelBtn;
		private Button doneBtn;
		private StatusStrip statusStrip;
		private ToolStripStatusLabel toolStripStatusLabel;
		private Button performRcvrCalBtn;
		private Label instrNote;
		private IFactoryRcvrCalModule factoryRcvrCal = null;

		/// <summary>
		/// Color and text are kept in fields so that the argument-less UpdateStatusStrip can read
		/// them when it runs through Invoke.
		/// </summary>
		private Color statusStripColor = Color.Green;
		private string statusStripMsg = "";

		#endregion
		#region Constructor
		public FactoryRcvrCalCalibrateDlg()
			: base()
		{
			InitializeComponent();
			ControlBox = false;
		}
		#endregion

		#region Public/Protected Properties

		private IFactoryRcvrCalModule RcvrCal
		{
			get { return factoryRcvrCal; }
			set { factoryRcvrCal = value; }
		}

		/// <summary>
		/// Attaches the handler when the dialog becomes visible and detaches it when hidden;
		/// nothing happens while Channels is null, because SubscribeEvents reads
		/// Channels.ActiveChannel.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);

			if (Channels != null)
				SubscribeEvents(Visible);
		}

		private ITrace ActiveTrace
		{
			get { return CurrentApp.TraceCollection.ActiveTrace; }
		}
		#endregion

		#region Update Methods 
		/// <summary>
		/// Done must be disabled again on each showing, so it is enabled only by a later step event
		/// whose flag is true.
		/// </summary>
		protected void updateBaseLocalVariables()
		{
			doneBtn.Enabled = false;
		}
		#endregion
		
		#region Subscriptions
		protected void SubscribeEvents(bool subscribe)
		{
			CurrentApp = Channels.ActiveChannel.CurrentApplication;
			RcvrCal = SystemControl.FactoryCal.RcvrCalModule;

			if (subscribe)
			{
				UpdateStatusLabel(Color.Green, " ");
				toolStripStatusLabel.Text = " ";
				RcvrCal.StepChangeEvent += new EventHandler<TwoParamEventArgs<string, bool>>(
						RcvrCal_StepChangeEvent);
				updateBaseLocalVariables();
			}
			else
			{
				// Removal works with a new delegate because delegates with the same target and
				// method compare equal.
				RcvrCal.StepChangeEvent -= new EventHandler<TwoParamEventArgs<string, bool>>(
						RcvrCal_StepChangeEvent);
			}
		}

		/// <summary>
		/// Arg1 is shown on every step; only when Arg2 is true are the dialog and Done enabled.
		/// </summary>
		void RcvrCal_StepChangeEvent(object sender, TwoParamEventArgs<string, bool> e)
		{
			if (e.Arg2)
			{
				DisableEnableSelf(true);

				DisableEnableDoneBtn(true);
			}

			UpdateStatusLabel(Color.Green, e.Arg1);
		}
		#endregion
		
		#region Event Handlers
		/// <summary>
		/// The finally block sets SendCommit and closes even when AbortCal throws.
		/// </summary>
		private void cancelBtn_Click(object sender, EventArgs e)
		{
			try
			{
				if (RcvrCal.CalStarted)
				{
					UpdateStatusLabel(Color.Green, "Reconfiguring Setup...Please Wait.");
					RcvrCal.AbortCal();
				}
			}
			catch (Exception ex)
			{
				WriteErrorToEventLog("Exception caught in cancelBtn_Click of FactoryRFCalCalibrateDlg.", ex);
			}
			finally
			{
				SendCommit = true;
				Close();
			}
		}
		private void UpdateStatusStrip()
		{
			toolStripStatusLabel.ForeColor = statusStripColor;
			toolStripStatusLabel.Text = statusStripMsg;
			Invalidate();
		}
		/// <summary>
		/// Invoke runs UpdateStatusStrip on the control's thread and waits for it, so this works
		/// from any thread.
		/// </summary>
		private void UpdateStatusLabel(Color color, string displayText)
		{
			statusStripColor = color;
			statusStripMsg = displayText;
			if (InvokeRequired)
				Invoke(new MethodInvoker(UpdateStatusStrip));
			else
				UpdateStatusStrip();
		}

		private void DisableDone()
		{
			doneBtn.Enabled = false;
			Invalidate();
		}

		private void EnableDone()
		{
			doneBtn.Enabled = true;
			Invalidate();
		}

		private void DisableEnableDoneBtn(bool flag)
		{
			if (flag)
			{
				if (InvokeRequired)
					Invoke(new MethodInvoker(EnableDone));
				else
					EnableDone();
			}
			else
			{
				if (InvokeRequired)
					Invoke(new MethodInvoker(DisableDone));
				else
					DisableDone();
			}
		}
		private void DisableSelf()
		{
			this.Enabled = false;
			Invalidate();
		}

		private void EnableSelf()
		{
			this.Enabled = true;
			Invalidate();
		}

		private void DisableEnableSelf(bool flag)
		{
			if (flag)
			{
				if (InvokeRequired)
					Invoke(new MethodInvoker(EnableSelf));
				else
					EnableSelf();
			}
			else
			{
				if (InvokeRequired)
					Invoke(new MethodInvoker(DisableSelf));
				else
					DisableSelf();
			}
		}

		/// <summary>
		/// SendCommit is set only if SetCalComplete returns normally, but the dialog closes either
		/// way.
		/// </summary>
		private void doneBtn_Click(object sender, EventArgs e)
		{
			try
			{
				UpdateStatusLabel(Color.Green,
					"Calculating coefficient and recovering setup.  Please Wait......");
				RcvrCal.SetCalComplete();
				SendCommit = true;
			}
			catch (Exception ex)
			{
				WriteErrorToEventLog("Exception caught in doneBtn_Click of FactoryRFCalCalibrateDlg.", ex);
			}
			finally
			{
				Close();
			}
		}

		/// <summary>
		/// The dialog stays disabled until a step event with Arg2 true arrives; when PerformCal
		/// throws, it is re-enabled at once.
		/// </summary>
		private void performRcvrCalBtn_Click(object sender, EventArgs e)
		{
			try
			{
				DisableEnableSelf(false);
				UpdateStatusLabel(Color.Green, "Measuring Rcvr Cal. Please Wait...");
				RcvrCal.PerformCal();
			}
			catch (Exception ex)
			{
				WriteErrorToEventLog("Exception caught in measureThru_Click of FactoryRFCalCalibrateDlg.", ex);
				DisableEnableSelf(true);
			}
			finally
			{
				SendCommit = true;
			}
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.doneBtn = new System.Windows.Forms.Button();
			this.cancelBtn = new System.Windows.Forms.Button();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.performRcvrCalBtn = new System.Windows.Forms.Button();
			this.instrNote = new System.Windows.Forms.Label();
			this.scrollablePanel.SuspendLayout();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// scrollablePanel
			// 
			this.scrollablePanel.Controls.Add(this.instrNote);
			this.scrollablePanel.Controls.Add(this.performRcvrCalBtn);
			this.scrollablePanel.Controls.Add(this.statusStrip);
			this.scrollablePanel.Controls.Add(this.cancelBtn);
			this.scrollablePanel.Controls.Add(this.doneBtn);
			this.scrollablePanel.Size = new System.Drawing.Size(407, 218);
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(407, 218);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(407, 243);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// doneBtn
			// 
			this.doneBtn.Enabled = false;
			this.doneBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Cyan;
			this.doneBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.doneBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.doneBtn.Location = new System.Drawing.Point(93, 134);
			this.doneBtn.Name = "doneBtn";
			this.doneBtn.Size = new System.Drawing.Size(84, 34);
			this.doneBtn.TabIndex = 2;
			this.doneBtn.Text = "Done";
			this.doneBtn.UseVisualStyleBackColor = true;
			this.doneBtn.Click += new System.EventHandler(this.doneBtn_Click);
			// 
			// cancelBtn
			// 
			this.cancelBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cancelBtn.Location = new System.Drawing.Point(208, 134);
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.Size = new System.Drawing.Size(87, 34);
			this.cancelBtn.TabIndex = 3;
			this.cancelBtn.Text = "Cancel";
			this.cancelBtn.UseVisualStyleBackColor = true;
			this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 192);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(403, 22);
			this.statusStrip.TabIndex = 13;
			this.statusStrip.Text = "statusStrip1";
			// 
			// toolStripStatusLabel
			// 
			this.toolStripStatusLabel.Name = "toolStripStatusLabel";
			this.toolStripStatusLabel.Size = new System.Drawing.Size(109, 17);
			this.toolStripStatusLabel.Text = "toolStripStatusLabel1";
			// 
			// performRcvrCalBtn
			// 
			this.performRcvrCalBtn.Location = new System.Drawing.Point(123, 49);
			this.performRcvrCalBtn.Name = "performRcvrCalBtn";
			this.performRcvrCalBtn.Size = new System.Drawing.Size(132, 51);
			this.performRcvrCalBtn.TabIndex = 1;
			this.performRcvrCalBtn.Text = "Perform Measurement";
			this.performRcvrCalBtn.UseVisualStyleBackColor = true;
			this.performRcvrCalBtn.Click += new System.EventHandler(this.performRcvrCalBtn_Click);
			// 
			// instrNote
			// 
			this.instrNote.AutoSize = true;
			this.instrNote.ForeColor = System.Drawing.Color.Blue;
			this.instrNote.Location = new System.Drawing.Point(19, 13);
			this.instrNote.Name = "instrNote";
			this.instrNote.Size = new System.Drawing.Size(334, 13);
			this.instrNote.TabIndex = 0;
			this.instrNote.Text = "Note: Connect thru line between port 1 and 2 before selecting button.";
			// 
			// FactoryRcvrCalCalibrateDlg
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(407, 243);
			this.DialogName = "FactoryRcvrCalCalCalibrateDlg";
			this.Name = "FactoryRcvrCalCalibrateDlg";
			this.ShowIcon = false;
			this.Text = "Factory Receiver Cal ";
			this.scrollablePanel.ResumeLayout(false);
			this.scrollablePanel.PerformLayout();
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
