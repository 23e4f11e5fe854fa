// Stand-in for the Xceed WPF editors (Xceed.Wpf.Controls), which no package registry serves: compile-only (WPF),
// the value range text box whose value-to-text formatting TextBoxDecimalInputBehavior takes over.
using System;
using System.Windows.Controls;

namespace Xceed.Wpf.Controls
{
    public class ValueRangeTextBox : TextBox
    {
        public event EventHandler<QueryTextFromValueEventArgs> QueryTextFromValue;
    }

    public class QueryTextFromValueEventArgs : EventArgs
    {
        public QueryTextFromValueEventArgs(object value, string text)
        {
            Value = value;
            Text = text;
        }

        public object Value { get; private set; }

        public string Text { get; set; }
    }
}
