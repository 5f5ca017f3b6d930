/*
 * Declares a menu item that takes numeric text-box change events and exposes its text-box
 * settings.
 */
using SolriFen.Events;

namespace SolriFen.MenuComponents
{
    public interface INumericRMenuItem
    {
        void TextBoxValueChanged(NumericItemEvent args);
        INumericTextBoxArgs Settings { get; }
    }
}
