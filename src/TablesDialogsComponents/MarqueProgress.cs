/*
 * Shows a fixed-size window with a centered message above a docked marquee bar. It has no
 * title-bar buttons, so the caller closes it with CloseForm.
 */
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents
{
    /// <summary>A message with a running progress bar, shown while a file is recalled.</summary>
    public class MarqueProgress : Form
    {
        private ProgressBar progressBar;
        private Label messageLabel;

        public MarqueProgress(string message, string title)
        {
            InitializeComponent();
            Text = title;
            messageLabel.Text = message;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.progressBar = new ProgressBar();
            this.messageLabel = new Label();
            this.SuspendLayout();
            this.progressBar.Dock = DockStyle.Bottom;
            this.progressBar.Style = ProgressBarStyle.Marquee;
            this.messageLabel.Dock = DockStyle.Fill;
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.messageLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(320, 80);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>Closes the form from any thread.</summary>
        public void CloseForm()
        {
            // A worker thread queues Close to the UI thread without waiting.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(Close));
            else
                Close();
        }
    }
}
