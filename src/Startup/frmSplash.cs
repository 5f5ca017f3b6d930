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
        private readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 24 };
        private readonly Label swVersion = new Label { Dock = DockStyle.Bottom, Height = 20 };
        private readonly Label dspVersion = new Label { Dock = DockStyle.Bottom, Height = 20 };

        public frmSplash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImage = Properties.Resources.No_Version_NI_Splash;
            ClientSize = BackgroundImage.Size;
            Controls.AddRange(new Control[] { status, dspVersion, swVersion });
        }

        public void DisplayStatus(LabelType type, string text)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => DisplayStatus(type, text)));
                return;
            }
            Label label = type == LabelType.SWVersion ? swVersion : type == LabelType.DSPVersion ? dspVersion : status;
            label.Text = text;
        }

        public void CloseSplashScreen()
        {
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(new MethodInvoker(Close));
            else if (IsHandleCreated)
                Close();
        }
    }
}
