using System.Drawing;
using System.Windows.Forms;
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.Options_Framework
{
    /// <summary>Lists the instrument's installed options, as the options controller reports them.</summary>
    public class OptionStatusDisplay : Form
    {
        public OptionStatusDisplay(Constants.UserType userType, string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 200);
            ListBox options = new ListBox { Name = "optionList", Dock = DockStyle.Fill };
            ulong payLoad = 0;
            OptionsControllerBase controller = VectorStarOptionController.InstanceWithSysCtrl(null);
            if (controller != null)
                controller.GetOptionPayLoad(out payLoad);
            for (int bit = 0; bit < 64; bit++)
                if ((payLoad & (1UL << bit)) != 0)
                    options.Items.Add("Option " + bit);
            if (options.Items.Count == 0)
                options.Items.Add("No option is installed.");
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(options);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
