/*
 * Keeps an int clamped to a range and shows it in decimal or hexadecimal. parseValue parses the
 * text with styles chosen by IsHex, setValue clamps it into Minimum..Maximum and raises
 * ValueChanged only on a real change, and formatValue writes it back with at least ZeroPad digits.
 * Keys are filtered to digits and Backspace, plus A-F in either case in hex mode, or one minus in
 * decimal mode when Minimum is negative. Focus by keyboard, or a first click, selects the whole
 * text.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace NumericTextBox
{
    [DefaultEvent("ValueChanged")]
    public class IntegerTextBox : TextBox
    {
        private static readonly char decimalPoint = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0];

        private int value;
        private int min;

        private bool isHex;
        /// <summary>
        /// Starts at 0, below the 1 the ZeroPad setter enforces, so the formats are "D0" and "X0"
        /// until the property is set; both show 0 as "0".
        /// </summary>
        private int zeroPad;

        private bool alreadyFocused;

        public event EventHandler ValueChanged;

        private int max = 100;

        public IntegerTextBox()
        {
            InitializeComponent();
        }

        protected override void OnLeave(EventArgs e)
        {
            parseValue();
            base.OnLeave(e);
        }

        private void parseValue()
        {
            this.alreadyFocused = false;
            int i = 0;
            // The hex style takes no sign and no "0x" prefix, while the decimal style allows a
            // leading sign; both allow surrounding white space.
            NumberStyles s = isHex?(NumberStyles.AllowLeadingWhite |
                    NumberStyles.AllowTrailingWhite |
                    NumberStyles.AllowHexSpecifier) :
                (NumberStyles.AllowLeadingWhite |
                    NumberStyles.AllowTrailingWhite |
                    NumberStyles.AllowLeadingSign);

            try
            {
                // In hex, eight digits map into int as two's complement, so "FFFFFFFF" parses to
                // -1.
                i = Int32.Parse(this.Text, s);
            }
            catch (OverflowException)
            {
                // An overflow picks Minimum if the text has a minus and Maximum otherwise; a
                // format error keeps the current value.
                if (this.Text.Contains('-'))
                {
                    i = min;
                }
                else
                {
                    i = max;
                }
            }
            catch (FormatException)
            {
                i = value;
            }
            catch (ArgumentNullException)
            {
                i = value;
            }

            setValue(i);
        }

        private void setValue(int number)
        {
            // With the range 0..100, 250 gives 100 and -5 gives 0.
            number = Math.Min(max, Math.Max(min, number));

            if (number != value)
            {
                value = number;
                if (this.ValueChanged != null)
                    this.ValueChanged(this, new EventArgs());
            }

            // Runs even without a change, so with ZeroPad 1 the text "007" is rewritten as "7".
            formatValue();
        }

        private void formatValue()
        {
            if (isHex)
            {
                // Value 10 with ZeroPad 4 shows "000A" in hex and "0010" in decimal; a negative
                // value in hex shows its two's complement digits.
                this.Text = value.ToString("X" + zeroPad.ToString());
            }
            else
            {
                this.Text = value.ToString("D" + zeroPad.ToString());
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if ( c == '\r' )
            {
                // Enter commits the text as leaving the box does, and is marked handled so it is
                // not taken as input.
                parseValue();
                e.Handled = true;
            }
            else if ( c != '\b' )
            {
                if ( (c < '0' || '9' < c) )
                {
                    // Hex mode never lets a minus through, so negative values cannot be typed
                    // there.
                    if ( isHex )
                    {
                        if ( ('A' <= c && c <= 'F') || ('a' <= c && c <= 'f') )
                        {
                            // OK
                        }
                        else
                        {
                            e.Handled = true;
                        }

                    }
                    else
                    {
                        // Minus is allowed only if the range permits negatives and the text has
                        // none yet outside the selection, which the key replaces.
                        if ( c == '-' && min < 0 && !this.Text.Remove( this.SelectionStart, this.SelectionLength ).Contains( '-' ) )
                        {
                            // OK
                        }
                        else
                        {
                            e.Handled = true;
                        }

                    }
                }
            }

            base.OnKeyPress( e );
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter( e );
            // No mouse button down means focus came from the keyboard; clicks are left to
            // OnMouseUp.
            if ( Control.MouseButtons == 0 )
            {
                this.SelectAll();
                this.alreadyFocused = true;
            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp( mevent );
            // Only the first click after focus that made no selection selects all; parseValue
            // clears the flag again.
            if ( !this.alreadyFocused
                && this.SelectionLength == 0 )
            {
                this.SelectAll();
                this.alreadyFocused = true;
            }
        }

        public int ZeroPad
        {
            get { return zeroPad; }
            set { zeroPad = Math.Max(1, value); formatValue(); }
        }

        public bool IsHex
        {
            get { return isHex; }
            // Switching base reformats the stored value, so typed but unparsed text is lost.
            set { isHex = value; formatValue(); }
        }

        public int Value
        {
            get { return value; }
            set { setValue(value); }
        }

        public int Minimum
        {
            get { return min; }
            set
            {
                // Each bound is checked against the other, so set the bound on the side the range
                // moves toward first. The value is then clamped again, which may raise
                // ValueChanged.
                if (value > max)
                    throw new ArgumentException("Minumum cannot be greater than maximum");
                min = value;
                setValue(this.value);
            }
        }

        public int Maximum
        {
            get { return max; }
            set
            {
                if (value < min)
                    throw new ArgumentException("Maxumum cannot be less than minimum");
                max = value;
                setValue(this.value);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // IntegerTextBox
            // 
            this.Text = "0";
            this.ResumeLayout(false);
        }
    }
}
