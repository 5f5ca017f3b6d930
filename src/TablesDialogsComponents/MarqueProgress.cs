using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents
{
    /// <summary>A message with a running progress bar, shown while a file is recalled.</summary>
    public class MarqueProgress : Form
    {
        public MarqueProgress(string message, string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(320, 80);
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom });
            Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }

        /// <summary>Closes the form from any thread.</summary>
        public void CloseForm()
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(Close));
            else
                Close();
        }
    }
}
