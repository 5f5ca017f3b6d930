using System.Windows.Forms;

namespace SolriFen.MainFrame
{
    /// <summary>
    /// A message shown while a long operation runs. Display is called from a worker thread and
    /// shows the message on that thread until CloseDlg, from any thread, closes it; a close asked
    /// for before the message has appeared closes it as soon as it does.
    /// </summary>
    public class NonMarqueProgress
    {
        private readonly string text;
        private readonly string caption;
        private Form form;
        private volatile bool isDisplay;
        private volatile bool closeRequested;

        public NonMarqueProgress(string text, string caption)
        {
            this.text = text;
            this.caption = caption;
        }

        /// <summary>True from the call to Display until the message is closed.</summary>
        public bool IsDisplay
        {
            get { return isDisplay; }
        }

        public void Display()
        {
            isDisplay = true;
            form = new Form();
            form.Text = caption;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.ControlBox = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ClientSize = new System.Drawing.Size(320, 80);
            Label message = new Label();
            message.Dock = DockStyle.Fill;
            message.Text = text;
            message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            form.Controls.Add(message);
            form.Shown += new System.EventHandler(form_Shown);
            if (!closeRequested)
                form.ShowDialog();
            isDisplay = false;
        }

        private void form_Shown(object sender, System.EventArgs e)
        {
            if (closeRequested)
                form.Close();
        }

        public void CloseDlg()
        {
            closeRequested = true;
            Form shown = form;
            if (shown != null && shown.IsHandleCreated)
                shown.BeginInvoke(new MethodInvoker(shown.Close));
        }
    }
}
