/*
 * A text box that drops any key press that is not a hexadecimal digit, and allows spaces only when
 * AllowSpace is set.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.DialogItems
{
    /// <summary>A text box that takes hexadecimal digits only (and spaces when AllowSpace is set).</summary>
    public class HexTextBox : TextBox
    {
        public HexTextBox(IContainer container)
        {
            // Adds itself to the designer container when one is given, so the container disposes
            // it.
            if (container != null)
                container.Add(this);
        }

        public bool AllowSpace { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            bool hexDigit = char.IsDigit(c) || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');
            // Control characters such as Backspace still pass, so editing keys keep working.
            e.Handled = !(hexDigit || char.IsControl(c) || (AllowSpace && c == ' '));
            base.OnKeyPress(e);
        }
    }
}
