/*
 * Shows a borderless start-up form sized to its background picture, with three labels docked along
 * the bottom. DisplayStatus picks a label by LabelType, and CloseSplashScreen closes the form.
 * Both calls move to the form's own thread when they come from another one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.Startup
{
    /// <summary>
    /// The start-up screen: status, software and DSP version lines over the splash picture. It may
    /// be shown from another thread or not at all, so its labels are set on the thread that owns it.
    /// </summary>
    public class frmSplash : Form
    {
        private Label status;
        private Label swVersion;
        private Label dspVersion;

        private delegate void DisplayStatusInvoke(LabelType type, string text);

        public frmSplash()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.status = new Label();
            this.swVersion = new Label();
            this.dspVersion = new Label();
            this.SuspendLayout();
            this.status.Dock = DockStyle.Bottom;
            this.status.Height = 24;
            this.swVersion.Dock = DockStyle.Bottom;
            this.swVersion.Height = 20;
            this.dspVersion.Dock = DockStyle.Bottom;
            this.dspVersion.Height = 20;
            this.BackgroundImage = Properties.Resources.No_Version_NI_Splash;
            this.Controls.AddRange(new Control[] { this.status, this.dspVersion, this.swVersion });
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = this.BackgroundImage.Size;
            this.ResumeLayout(false);
        }
        #endregion

        public void DisplayStatus(LabelType type, string text)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                // Queues the same call on the owning thread and returns without waiting. The
                // handle check is needed because BeginInvoke requires a created handle.
                BeginInvoke(new DisplayStatusInvoke(DisplayStatus), new object[] { type, text });
                return;
            }
            // Any LabelType other than SWVersion or DSPVersion writes to the status line.
            Label label = type == LabelType.SWVersion ? swVersion : type == LabelType.DSPVersion ? dspVersion : status;
            label.Text = text;
        }

        public void CloseSplashScreen()
        {
            // If the handle was never created, neither branch runs and nothing is closed.
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(new MethodInvoker(Close));
            else if (IsHandleCreated)
                Close();
        }
    }
}
