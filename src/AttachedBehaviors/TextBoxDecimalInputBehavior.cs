/*
 * Restricts a WPF TextBox to decimal number input in the current culture. When attached, it
 * records the culture's decimal separator and hooks typing, pasting and the Space key. Each typed
 * or pasted fragment is merged into the current text as the edit would leave it, and the edit is
 * cancelled unless the result passes a digit-count limit, one of several culture-specific regex
 * patterns and a no-space check. For a ValueRangeTextBox it also formats double and int values for
 * display. OnDetaching removes each handler that OnAttached adds.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using Elvarel.Infrastructure.Resources;
using JetBrains.Annotations;
using Ralsatra.ApplicationFramework.Internationalization;
using Xceed.Wpf.Controls;
using DataFormats = System.Windows.DataFormats;

namespace Elvarel.Infrastructure.AttachedBehaviors
{
    /// <summary>
    ///     Implements some validations on a text box to implement some name range rules
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TextBoxDecimalInputBehavior : Behavior<TextBox>
    {
        #region Constants

        /// <summary>
        /// Counts digits only: signs and the decimal separator do not count toward the limit of 15.
        /// </summary>
        public static readonly int DecimalInputMaxLength;

        #endregion

        #region Fields

        /// <summary>
        /// Read once in OnAttached from the current culture, for example "." for en-US or "," for
        /// de-DE, and used by the pattern check and the sign-plus-separator special cases.
        /// </summary>
        private string _decimalSeparator;

        /// <summary>
        ///     Type of values allowed by this behavior
        /// </summary>
        [UsedImplicitly]
        public static Type ValueType { get; set; }

        #endregion


        #region OnAttached Event Handlers

        static TextBoxDecimalInputBehavior()
        {
            // Also sets the custom format in DecimalFormatString, so changing it changes both the
            // digit limit and how values are shown.
            DecimalInputMaxLength = 15;
        }

        /// <summary>
        ///     Called after the behavior is attached to an AssociatedObject.
        /// </summary>
        /// <remarks>
        ///     Override this to hook up functionality to the AssociatedObject.
        /// </remarks>
        protected override void OnAttached()
        {
            base.OnAttached();
            // Must run before any handler is hooked, because TextHasValidFormatPattern builds its
            // patterns from this separator.
            SetDecimalSeparator();

            DataObject.AddPastingHandler(AssociatedObject, OnPasting);
            AssociatedObject.PreviewTextInput += OnPreviewTextInput;
            AssociatedObject.PreviewKeyDown += AssociatedObject_PreviewKeyDown;
            // Only a ValueRangeTextBox gets display formatting; any other TextBox gets input
            // filtering alone.
            if (AssociatedObject is ValueRangeTextBox valueRangeTextBox)
            {
                valueRangeTextBox.QueryTextFromValue += OnQueryTextFromValue;
            }
        }

        private void AssociatedObject_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Blocks spaces at the key level; spaces arriving by paste are caught by
            // TextHasNoSpaces instead.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Values that are neither double nor int leave args.Text as the control set it. With the
        /// format "0.##############", 2.0 shows as "2", 3.25 as "3.25" in en-US or "3,25" in de-DE,
        /// and the int 7 as "7".
        /// </summary>
        private static void OnQueryTextFromValue(object sender, QueryTextFromValueEventArgs args)
        {
            if (args.Value != null)
            {
                if (args.Value is double)
                {
                    var value = (double)args.Value;
                    args.Text = value.ToString(DecimalFormatString(), GetActiveFormatProvider());
                }
                else if (args.Value is int)
                {
                    var value = (int)args.Value;
                    args.Text = value.ToString(DecimalFormatString(), GetActiveFormatProvider());
                }
            }
        }

        private static string DecimalFormatString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("0.");

            // With a limit of 15 this gives "0." followed by 14 '#' characters: up to 14 decimals, no trailing zeros.
            for (var i = 0; i < DecimalInputMaxLength - 1; i++)
            {
                stringBuilder.Append("#");
            }

            return stringBuilder.ToString();
        }

        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            var shouldDeclineInput = !IsEnteredTextValid(e.Text);
            // Setting Handled to true stops the typed text from reaching the box.
            e.Handled = shouldDeclineInput;
        }

        private void OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            // Only text data is checked; a paste without a text format passes through untouched.
            if (e.SourceDataObject.GetDataPresent(DataFormats.Text, true))
            {
                var pastingText = e.SourceDataObject.GetData(DataFormats.Text) as string;
                var shouldDeclinePasting = false;
                if (!IsEnteredTextValid(pastingText))
                {
                    // CancelCommand aborts the paste itself; Handled alone would not stop the
                    // insertion.
                    e.CancelCommand();
                    shouldDeclinePasting = true;
                }

                e.Handled = shouldDeclinePasting;
            }
        }

        #endregion OnAttached Event Handlers

        #region OnDetaching Event Handlers

        /// <summary>
        ///     Called when the behavior is being detached from its AssociatedObject, but before it has
        ///     actually occurred.
        /// </summary>
        /// <remarks>
        ///     Override this to unhook functionality from the AssociatedObject, but before it has
        ///     actually occurred.
        /// </remarks>
        protected override void OnDetaching()
        {
            // Mirrors OnAttached so the behavior holds no handlers on the box after it is
            // detached.
            DataObject.RemovePastingHandler(AssociatedObject, OnPasting);
            AssociatedObject.PreviewTextInput -= OnPreviewTextInput;
            AssociatedObject.PreviewKeyDown -= AssociatedObject_PreviewKeyDown;
            if (AssociatedObject is ValueRangeTextBox valueRangeTextBox)
            {
                valueRangeTextBox.QueryTextFromValue -= OnQueryTextFromValue;
            }

            base.OnDetaching();
        }

        #endregion OnDetaching Event Handlers

        #region Validation

        /// <summary>
        /// Builds the text the box would hold after the edit: the selection is removed, then the
        /// new text is inserted at the caret. Example: text "12.5", selection start 1 with length
        /// 2, entering "9": removal leaves "15", insertion at 1 gives "195", which is then
        /// validated.
        /// </summary>
        private bool IsEnteredTextValid(string enteringText)
        {
            var textBuilder = new StringBuilder(AssociatedObject.Text);

            if (textBuilder.Length > 0)
            {
                textBuilder.Remove(AssociatedObject.SelectionStart, AssociatedObject.SelectionLength);
            }

            var insertIndex = AssociatedObject.SelectionStart;

            // Clamps the index so StringBuilder.Insert cannot throw ArgumentOutOfRangeException
            // when the caret lies past the shortened text.
            if (insertIndex > textBuilder.Length)
            {
                insertIndex = textBuilder.Length;
            }

            textBuilder.Insert(insertIndex, enteringText);
            var preEditText = textBuilder.ToString();

            // All three checks must pass; the && chain stops at the first failure.
            return TextHasValidNumberOfDigits(preEditText)
                   && TextHasValidFormatPattern(preEditText)
                   && TextHasNoSpaces(preEditText);
        }

        private bool TextHasValidFormatPattern(string text)
        {
            // The cast holds because GetActiveFormatProvider returns a CultureInfo.
            var cultureInfo = (CultureInfo)GetActiveFormatProvider();

            // The four regex patterns come from resource strings with the culture's decimal
            // separator substituted into them.
            var formatSingleSymbolString = StringFormatter.Format(cultureInfo,
                                                                  TechnicalMessages
                                                                      .TargetResultsDefinition_ParameterValue_FormatStrings_SingleSymbol,
                                                                  _decimalSeparator);
            var formatAllowCommaLeftString = StringFormatter.Format(cultureInfo,
                                                                    TechnicalMessages
                                                                        .TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaLeft,
                                                                    _decimalSeparator);
            var formatAllowCommaMiddleString = StringFormatter.Format(cultureInfo,
                                                                      TechnicalMessages
                                                                          .TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaMiddle,
                                                                      _decimalSeparator);
            var formatAllowCommaRightString = StringFormatter.Format(cultureInfo,
                                                                     TechnicalMessages
                                                                         .TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaRight,
                                                                     _decimalSeparator);

            // The text is trimmed and matched case-insensitively against each pattern; a lone sign
            // followed by the separator, such as "-." in en-US, is accepted separately, so a
            // number can be typed starting that way.
            return Regex.Match(text.Trim(), formatSingleSymbolString, RegexOptions.IgnoreCase).Success ||
                   Regex.Match(text.Trim(), formatAllowCommaLeftString, RegexOptions.IgnoreCase).Success ||
                   Regex.Match(text.Trim(), formatAllowCommaMiddleString, RegexOptions.IgnoreCase).Success ||
                   Regex.Match(text.Trim(), formatAllowCommaRightString, RegexOptions.IgnoreCase).Success ||
                   text.Equals("-" + _decimalSeparator) || text.Equals("+" + _decimalSeparator);
        }

        private static bool TextHasValidNumberOfDigits(string text)
        {
            var hasValidNumberOfDigits = true;

            // Text shorter than the limit cannot hold more digits than the limit, so counting is
            // skipped.
            if (text.Length >= DecimalInputMaxLength)
            {
                var digitsCount = 0;

                if (text.Any(character =>
                             {
                                 // Counts digits as Any walks the text and stops at the first one
                                 // beyond the limit: fifteen digits pass, a sixteenth fails.
                                 // char.IsDigit also counts non-ASCII decimal digits.
                                 if (char.IsDigit(character) && ++digitsCount > DecimalInputMaxLength)
                                 {
                                     return true;
                                 }

                                 return false;
                             }))
                {
                    hasValidNumberOfDigits = false;
                }
            }

            return hasValidNumberOfDigits;
        }

        private static bool TextHasNoSpaces(string text)
        {
            var textHasNoSpaces = true;

            // Rejects a null, empty or whitespace-only candidate and any that contains an ordinary
            // space.
            if (string.IsNullOrWhiteSpace(text) || text.Contains(" "))
            {
                textHasNoSpaces = false;
            }

            return textHasNoSpaces;
        }

        #endregion Validation

        #region Helpers

        private void SetDecimalSeparator()
        {
            // Takes the separator from the same culture that formatting and pattern checks use, so
            // input and display agree.
            var numberFormat = NumberFormatInfo.GetInstance(GetActiveFormatProvider());
            _decimalSeparator = numberFormat.NumberDecimalSeparator;
        }

        private static IFormatProvider GetActiveFormatProvider()
        {
            // The single source of culture for this behavior; changing it affects parsing,
            // formatting and the separator together.
            return CultureInfo.CurrentCulture;
        }

        #endregion Helpers
    }
}
