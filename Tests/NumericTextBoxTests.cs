/*
 * Drives IntegerTextBox and DoubleTextBox on a really shown form through Ui, checking which keys
 * are swallowed and how typed text commits on Enter or focus loss. The tests also check clamping
 * to the bounds, zero padding and rounding, and selection on entry. Each test counts ValueChanged
 * raises, so they also pin down when a commit counts as a change. Typed and expected text are
 * built from the current culture's decimal separator.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using NumericTextBox;
using Xunit;

namespace Tests
{
    public class NumericTextBoxTests
    {
        /// <summary>
        /// Building text from this separator lets the same tests pass under cultures that write a
        /// comma.
        /// </summary>
        static readonly string separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

        [Fact]
        public void IntegerTextBox_FiltersKeysAndCommitsOnEnterOrLeave()
        {
            IntegerTextBox box = new IntegerTextBox { Maximum = 500, Minimum = -50, ZeroPad = 3 };
            TextBox other = new TextBox();
            int changes = 0;
            box.ValueChanged += (s, e) => changes++;
            using (Ui.Show(box, other))
            {
                // Focusing the other box first means box is really entered when it takes focus.
                other.Focus();
                box.Focus();
                // x and the second minus are swallowed, Enter commits -12, and ZeroPad 3 pads it
                // to -012.
                Ui.Type(box, "-1x2-\r");
                Assert.Equal(-12, box.Value);
                Assert.Equal("-012", box.Text);
                // Enter again with an unchanged value raises nothing, so changes stays 1.
                Ui.Type(box, "\r");
                Assert.Equal(1, changes);
                // Ui.Type writes into the selection, so selecting all makes -3 replace the old
                // text.
                box.SelectAll();
                Ui.Type(box, "-3\r");
                Assert.Equal(-3, box.Value);

                // Setting Text commits nothing until focus leaves, and 900 is then clamped to
                // Maximum 500. That is the third change, after -12 and -3.
                box.Text = "900";
                other.Focus();
                Assert.Equal(500, box.Value);
                Assert.Equal("500", box.Text);
                Assert.Equal(3, changes);

                box.Minimum = 0;
                box.Text = "";
                // With Minimum 0 the minus key is swallowed, so only 7 lands.
                Ui.Type(box, "-7");
                Assert.Equal("7", box.Text);
            }
        }

        [Fact]
        public void IntegerTextBox_HexTakesHexDigitsAndKeepsValueAcrossModes()
        {
            // Minimum is -1, yet in hex mode the test expects the minus key to be swallowed.
            IntegerTextBox box = new IntegerTextBox { Maximum = 0xFFFF, Minimum = -1, IsHex = true, ZeroPad = 4 };
            int changes = 0;
            box.ValueChanged += (s, e) => changes++;
            using (Ui.Show(box))
            {
                box.Focus();
                box.SelectAll();
                // Lowercase hex digits are accepted and g is swallowed; the commit shows 0A1F in
                // uppercase, padded to four digits.
                Ui.Type(box, "-a1Fg\r");
                Assert.Equal(0xA1F, box.Value);
                Assert.Equal("0A1F", box.Text);

                // 0xA1F is 10·256 + 1·16 + 15 = 2591, and switching modes only reformats the text,
                // raising no ValueChanged.
                box.IsHex = false;
                Assert.Equal(0xA1F, box.Value);
                Assert.Equal("2591", box.Text);
                Assert.Equal(1, changes);
            }
        }

        [Fact]
        public void DoubleTextBox_FiltersKeysAndFormatsOnCommit()
        {
            DoubleTextBox box = new DoubleTextBox { Maximum = 1000, Minimum = -10, DecimalPlaces = 3, ZeroPad = 2 };
            TextBox other = new TextBox();
            int changes = 0;
            box.ValueChanged += (s, e) => changes++;
            using (Ui.Show(box, other))
            {
                other.Focus();
                box.Focus();
                // The second separator, x and the trailing minus are swallowed, leaving -3.14159.
                // Value keeps all digits, while the text rounds to three places and pads the
                // integer part to two digits, giving -03.142.
                Ui.Type(box, "-3" + separator + "14" + separator + "15x9-\r");
                Assert.Equal(-3.14159, box.Value);
                Assert.Equal("-03" + separator + "142", box.Text);
                box.SelectAll();
                // A separator with no digit before it is accepted, giving -0.5.
                Ui.Type(box, "-" + separator + "5\r");
                Assert.Equal(-0.5, box.Value);

                box.Text = "7" + separator + "5";
                other.Focus();
                Assert.Equal(7.5, box.Value);
                // Padding and decimal places are applied on commit, so 7.5 shows as 07.500.
                Assert.Equal("07" + separator + "500", box.Text);
                Assert.Equal(3, changes);

                box.Minimum = 0;
                box.Text = "";
                Ui.Type(box, "-1");
                Assert.Equal("1", box.Text);
            }
        }

        [Fact]
        public void ValueAndBounds_ClampRejectCrossingAndReclamp()
        {
            IntegerTextBox integer = new IntegerTextBox();
            DoubleTextBox real = new DoubleTextBox();
            int changes = 0;
            integer.ValueChanged += (s, e) => changes++;
            real.ValueChanged += (s, e) => changes++;
            using (Ui.Show(integer, real))
            {
                // Default bounds are 0 to 100 here, so setting 150 clamps to 100. real, which
                // stays at 0, raises nothing, so changes is 1.
                integer.Value = 150;
                real.Value = -3;
                Assert.Equal(100, integer.Value);
                Assert.Equal("100", integer.Text);
                Assert.Equal(0, real.Value);
                Assert.Equal(1, changes);

                // Each bound setter throws if it would cross the other bound.
                Assert.Throws<ArgumentException>(() => integer.Minimum = 101);
                Assert.Throws<ArgumentException>(() => integer.Maximum = -1);
                Assert.Throws<ArgumentException>(() => real.Minimum = 100.5);
                Assert.Throws<ArgumentException>(() => real.Maximum = -0.5);

                // Moving a bound re-clamps the current value and raises ValueChanged: 100 becomes
                // 40 and 0 becomes 2.5, shown with two default decimal places.
                integer.Maximum = 40;
                real.Minimum = 2.5;
                Assert.Equal(40, integer.Value);
                Assert.Equal(2.5, real.Value);
                Assert.Equal("2" + separator + "50", real.Text);
                Assert.Equal(3, changes);
            }
        }

        [Fact]
        public void Entry_SelectsAllByKeyboardAndOnFirstMouseUpUnlessDragged()
        {
            IntegerTextBox integer = new IntegerTextBox { Value = 42 };
            DoubleTextBox real = new DoubleTextBox { Value = 1.5 };
            using (Ui.Show(integer, real))
            {
                real.Focus();
                integer.Focus();
                integer.Select(1, 0);
                real.Focus();
                integer.Focus();
                // Each keyboard entry selects all of the text again: 2 characters for 42, and 4
                // for 1.50.
                Assert.Equal(2, integer.SelectionLength);
                real.Select(1, 0);
                real.Focus();
                Assert.Equal(4, real.SelectionLength);

                // Entered by mouse: the button was down on entry, so only the mouse-up selects.
                integer.Select(1, 0);
                // The first mouse-up after entry selects both digits; the second one, at 277,
                // leaves the empty selection that Select made.
                Ui.MouseUp(integer);
                Assert.Equal(2, integer.SelectionLength);
                integer.Select(1, 0);
                Ui.MouseUp(integer);
                Assert.Equal(0, integer.SelectionLength);

                Ui.Type(real, "\r");
                real.Select(0, 2);
                Ui.MouseUp(real);
                // A mouse-up on a selection already made, as a drag leaves it, keeps that
                // selection.
                Assert.Equal(2, real.SelectionLength);
            }
        }

        [Fact]
        public void Commit_OverflowGoesToBoundAndBadTextKeepsLastValue()
        {
            IntegerTextBox integer = new IntegerTextBox { Minimum = -50, Value = 9 };
            DoubleTextBox real = new DoubleTextBox { Minimum = -10, Value = 9 };
            using (Ui.Show(integer, real))
            {
                integer.Text = "99999999999";
                Ui.Type(integer, "\r");
                // Text beyond the int range commits the nearer bound, 100 or -50, instead of
                // failing.
                Assert.Equal(100, integer.Value);
                integer.Text = "-99999999999";
                Ui.Type(integer, "\r");
                Assert.Equal(-50, integer.Value);
                integer.Text = "-";
                Ui.Type(integer, "\r");
                // A lone minus does not parse, so the last value stays and the text is rewritten
                // from it.
                Assert.Equal(-50, integer.Value);
                Assert.Equal("-50", integer.Text);

                // Minus one followed by 400 zeros is beyond the double range, so it commits
                // Minimum -10.
                real.Text = "-1" + new string('0', 400);
                Ui.Type(real, "\r");
                Assert.Equal(-10, real.Value);
                real.Text = separator;
                Ui.Type(real, "\r");
                Assert.Equal(-10, real.Value);
                Assert.Equal("-10" + separator + "00", real.Text);
            }
        }
    }
}
