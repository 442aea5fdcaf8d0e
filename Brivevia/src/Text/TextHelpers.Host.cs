using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using VegasHost;

namespace Text
{
    static partial class TextHelpers
    {
        /// <summary>
        /// Whether no skin of the host is applied, so controls keep their own colours.
        /// </summary>
        internal static bool IsDefaultSkin(object component)
        {
            return string.IsNullOrEmpty(UserLookAndFeel.Default.SkinName);
        }

        /// <summary>
        /// The first number in the text, read with the given format (the current culture's for
        /// null); a text without a number throws FormatException.
        /// </summary>
        internal static double ExtractNumber(string text, NumberFormatInfo format)
        {
            format = format ?? NumberFormatInfo.CurrentInfo;
            Match match = Regex.Match(text ?? "", @"[-+]?\d+(" + Regex.Escape(format.NumberDecimalSeparator) + @"\d+)?");
            if (!match.Success)
                throw new FormatException();
            return double.Parse(match.Value, NumberStyles.Float, format);
        }

        /// <summary>
        /// The message of the exception that started the failure, for people to read.
        /// </summary>
        internal static string GetMessage(Exception exc)
        {
            return exc.GetBaseException().Message;
        }

        /// <summary>
        /// Disables the host's main window and shows the wait cursor until the result is
        /// disposed.
        /// </summary>
        internal static IDisposable DisableUI()
        {
            return new DisabledUI(Control.FromHandle(VegasState.Vegas.MainWindow.Handle));
        }

        private sealed class DisabledUI : IDisposable
        {
            private readonly Control _window;
            private readonly Cursor _cursor;

            internal DisabledUI(Control window)
            {
                _window = window;
                _cursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                if (_window != null)
                    _window.Enabled = false;
            }

            public void Dispose()
            {
                if (_window != null)
                    _window.Enabled = true;
                Cursor.Current = _cursor;
            }
        }
    }
}
