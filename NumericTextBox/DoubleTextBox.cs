/*
 * Keeps a double clamped to a range and shows it in a text box with fixed formatting. Typed text
 * is parsed only when focus leaves or Enter is pressed: parseValue reads the text, setValue clamps
 * it into Minimum..Maximum and raises ValueChanged only on a real change, and formatValue rewrites
 * the text. Keys are filtered to digits, Backspace, one decimal separator and one minus when
 * Minimum is negative. Focus by keyboard, or a first click, selects the whole text.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace NumericTextBox
{
    [DefaultEvent("ValueChanged")]
    public class DoubleTextBox : TextBox
    {
        /// <summary>
        /// Read from the current culture when the type is first used; only its first character is
        /// compared with typed keys.
        /// </summary>
        private static readonly char decimalPoint = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0];

        private double value;
        private double min;
        /// <summary>
        /// Set once the whole text has been selected for this focus, so later clicks place the
        /// caret; parseValue clears it.
        /// </summary>
        private bool alreadyFocused;

        public event EventHandler ValueChanged;

        private int decimalPlaces = 2;
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            // Reformats from the stored value at once, so typed but unparsed text is replaced.
            set { decimalPlaces = value; formatValue(); }
        }

        private int zeroPad = 1;
        public int ZeroPad
        {
            get { return zeroPad; }
            // At least one integer digit is kept, so with the defaults 0.5 shows as "0.50".
            set { zeroPad = Math.Max(1, value); formatValue(); }
        }

        public DoubleTextBox()
        {
            InitializeComponent();
        }

        protected override void OnLeave(EventArgs e)
        {
            parseValue();
            base.OnLeave( e );
        }

        private void parseValue()
        {
            alreadyFocused = false;
            double d = 0;
            try
            {
                // Parses with the current culture. An overflow picks Minimum if the text has a
                // minus and Maximum otherwise; unparsable text keeps the current value.
                d = Double.Parse( this.Text );
            }
            catch ( OverflowException )
            {
                if ( this.Text.Contains( '-' ) )
                {
                    d = min;
                }
                else
                {
                    d = max;
                }
            }
            catch ( FormatException )
            {
                d = value;
            }
            catch ( ArgumentNullException )
            {
                d = value;
            }

            setValue( d );
        }

        private void setValue( double number )
        {
            // With the range 0..100, 150 becomes 100 and -3 becomes 0.
            number = Math.Max( min, Math.Min( max, number ) );

            if ( number != value )
            {
                value = number;
                if ( ValueChanged != null )
                    ValueChanged( this, new EventArgs() );
            }

            // Runs even when the value is unchanged, so text such as "7" is rewritten as "7.00".
            formatValue();
        }

        private void formatValue()
        {
            // With ZeroPad 3 and DecimalPlaces 2 the format is "000.00", and 3.14159 shows as
            // "003.14".
            this.Text = value.ToString( new string( '0', zeroPad ) + "." +
                new string( '0', decimalPlaces ) );
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Enter commits the text as leaving the box does, and is marked handled so it is not
            // taken as input.
            if ( c == '\r' )
            {
                parseValue();
                e.Handled = true;
            }
            else if ( c != '\b' )
            {
                // Of the non-digit keys, only one decimal separator is kept, and only one minus,
                // when Minimum is negative. A key replaces the selection, so the selected text
                // does not count. Backspace always passes.
                if ( (c < '0' || '9' < c) )
                {
                    if ( c == decimalPoint )
                    {
                        if ( this.Text.Remove( this.SelectionStart, this.SelectionLength ).Contains( decimalPoint ) )
                        {
                            e.Handled = true;
                        }
                    }
                    else if ( c == '-' )
                    {
                        if ( min < 0 && !this.Text.Remove( this.SelectionStart, this.SelectionLength ).Contains( '-' ) )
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
                        e.Handled = true;
                    }
                }
            }

            base.OnKeyPress( e );
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter( e );
            // No mouse button down means focus came from the keyboard, such as Tab; clicks are
            // left to OnMouseUp.
            if ( Control.MouseButtons == 0 )
            {
                this.SelectAll();
                this.alreadyFocused = true;
            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp( mevent );
            // Only the first click after focus selects all, and only if it did not drag a
            // selection.
            if ( !this.alreadyFocused
                && this.SelectionLength == 0 )
            {
                this.SelectAll();
                this.alreadyFocused = true;
            }
        }

        public double Value
        {
            get { return value; }
            set { setValue( value ); }
        }

        private double max = 100.0;
        public double Maximum
        {
            get { return max; }
            set 
            {
                // Each bound is checked against the other, so set the bound on the side the range
                // moves toward first. The current value is then clamped again, which may raise
                // ValueChanged.
                if (value < min)
                    throw new ArgumentException("Maximum cannot be less than minimum");
                max = value; 
                setValue(this.value);
            }
        }

        public double Minimum
        {
            get { return min; }
            set 
            {
                if (value > max)
                    throw new ArgumentException("Minimum cannot be greater than maximum");
                min = value; 
                setValue(this.value); 
            }
        }
        
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DoubleTextBox
            // 
            this.Text = "0.00";
            this.ResumeLayout(false);

        }
    }
}
