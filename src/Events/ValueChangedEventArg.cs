using System;

namespace SolriFen.Events
{
    /// <summary>
    /// Carries the new value of a changed setting, such as a calibration kit's new label.
    /// </summary>
    public class ValueChangedEventArg : EventArgs
    {
        public ValueChangedEventArg(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }
}
