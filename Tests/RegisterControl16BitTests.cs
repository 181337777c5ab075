/*
 * Tests RegisterControl16Bit through a nested subclass that exposes its protected boxes, buttons
 * and bit labels and counts ValueChanged raises. The tests check that a value shows alike in the
 * decimal box, the hex box and the bit labels, and that typed entry, stepping and bit clicks
 * change only the bits in WritableBits. The mask tests check how labels are styled, and when the
 * control locks. The rest checks the host helpers: sharing a ToolTip, clearing the selection and
 * passing on the font.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Linear;
using Xunit;

namespace Tests
{
    public class RegisterControl16BitTests
    {
        /// <summary>
        /// Reaches the register control's protected parts, as a form's user sees and clicks them.
        /// </summary>
        class Register : RegisterControl16Bit
        {
            /// <summary>
            /// The tests zero this when they want to count only later changes.
            /// </summary>
            public int Changes;

            public Register()
            {
                ValueChanged += (s, e) => Changes++;
            }

            public TextBox Dec { get { return decText; } }
            public TextBox Hex { get { return hexText; } }
            public Button Up { get { return upButton; } }
            public Button Down { get { return downButton; } }
            public Label[] Bits { get { return bitLabels; } }

            /// <summary>
            /// The bit labels' text, bit 15 first, as the control shows them.
            /// </summary>
            public string BitText
            {
                // Bits[n] is bit n, as the clicks on Bits[4] show, so reversing puts bit 15 first
                // and 0xA5C3 reads 1010010111000011.
                get { return string.Concat(bitLabels.Reverse().Select(l => l.Text)); }
            }
        }

        [Fact]
        public void Value_ShowsInBothBoxesAndBitLabels()
        {
            Register register = new Register();
            using (Ui.Show(register))
            {
                register.Value = 0xA5C3;
                // Setting the same value again raises nothing, so Changes is 1; 0xA5C3 is 42435.
                register.Value = 0xA5C3;
                Assert.Equal("42435", register.Dec.Text);
                Assert.Equal("A5C3", register.Hex.Text);
                Assert.Equal("1010010111000011", register.BitText);
                Assert.Equal(1, register.Changes);
            }
        }

        [Fact]
        public void TypedEntry_CommitsOnlyTheWritableBits()
        {
            // The handler is attached in the constructor, before this initializer runs, so setting
            // 0x1200 counts as the first change.
            Register register = new Register { Value = 0x1200, WritableBits = 0x00FF };
            using (Ui.Show(register))
            {
                register.Hex.Focus();
                register.Hex.SelectAll();
                // X is swallowed and the lowercase text stays until commit. Leaving the box
                // commits ABCD masked to the low byte, giving 0x12CD.
                Ui.Type(register.Hex, "abXcd");
                Assert.Equal("abcd", register.Hex.Text);
                register.Dec.Focus();
                Assert.Equal(0x12CD, register.Value);
                Assert.Equal("12CD", register.Hex.Text);

                register.Dec.SelectAll();
                // The a is swallowed, so 17 (0x11) commits on Return and becomes the low byte.
                Ui.Type(register.Dec, "1a7");
                Ui.KeyDown(register.Dec, Keys.Return);
                Assert.Equal(0x1211, register.Value);
                // 4608 is 0x1200, so committing it with Tab clears the low byte.
                register.Dec.Text = "4608";
                Ui.KeyDown(register.Dec, Keys.Tab);
                Assert.Equal(0x1200, register.Value);
                register.Hex.Text = "FF";
                Ui.Type(register.Hex, "\n");
                Assert.Equal(0x12FF, register.Value);
                Assert.Equal("0001001011111111", register.BitText);
                // The five changes are the initial 0x1200, then 0x12CD, 0x1211, 0x1200 and 0x12FF.
                Assert.Equal(5, register.Changes);

                // The read-only upper byte AB is dropped and the value stays at 0x12FF (4863), yet
                // both boxes are rewritten.
                register.Hex.Text = "ABFF";
                Ui.KeyDown(register.Hex, Keys.Return);
                Assert.Equal("12FF", register.Hex.Text);
                Assert.Equal("4863", register.Dec.Text);
            }
        }

        [Fact]
        public void Stepping_CountsTheWritableBitsAndStopsAtBothEnds()
        {
            // Stepping counts bits 0 and 4 as a two-bit number, leaving bit 15 alone: 0x8000,
            // 0x8001, 0x8010, 0x8011. The fourth Up stops at the top, so there are three changes.
            Register register = new Register { WritableBits = 0x0011 };
            using (Ui.Show(register))
            {
                Assert.NotNull(register.Up.Image);
                Assert.NotNull(register.Down.Image);
                register.Value = 0x8000;
                register.Changes = 0;

                register.Up.PerformClick();
                Assert.Equal(0x8001, register.Value);
                Ui.KeyDown(register.Dec, Keys.Up);
                Ui.KeyDown(register.Hex, Keys.Up);
                Ui.KeyDown(register.Hex, Keys.Up);
                Assert.Equal(0x8011, register.Value);
                Assert.Equal(3, register.Changes);

                // Down retraces 0x8010, 0x8001 and 0x8000, and the last click stops at the bottom
                // without a change.
                Ui.KeyDown(register.Dec, Keys.Down);
                register.Down.PerformClick();
                Ui.KeyDown(register.Hex, Keys.Down);
                register.Down.PerformClick();
                Assert.Equal(0x8000, register.Value);
                Assert.Equal("8000", register.Hex.Text);
                Assert.Equal(6, register.Changes);
            }
        }

        [Fact]
        public void BitLabelClick_FlipsOnlyWritableBits()
        {
            Register register = new Register { WritableBits = 0x00F0 };
            using (Ui.Show(register))
            {
                // OnClick is raised on the label itself. Bits 8 and 0 lie outside 0x00F0 and
                // change nothing, and a second click on bit 4 flips it back, so there are two
                // changes.
                Ui.Raise(register.Bits[4], "OnClick", EventArgs.Empty);
                Assert.Equal(0x0010, register.Value);
                Assert.Equal("1", register.Bits[4].Text);
                Ui.Raise(register.Bits[8], "OnClick", EventArgs.Empty);
                Ui.Raise(register.Bits[0], "OnClick", EventArgs.Empty);
                Assert.Equal(0x0010, register.Value);
                Ui.Raise(register.Bits[4], "OnClick", EventArgs.Empty);
                Assert.Equal(0, register.Value);
                Assert.Equal(2, register.Changes);
            }
        }

        [Fact]
        public void BitMasks_StyleTheLabelsAndLockTheControlWithNoWritableBit()
        {
            // Bit 0 is both writable and reserved, bit 4 is only reserved, and bit 8 is neither.
            Register register = new Register { WritableBits = 0x000F, ReservedBits = 0x00F1 };
            using (Ui.Show(register))
            {
                Label writable = register.Bits[0], reserved = register.Bits[4], readOnly = register.Bits[8];
                Assert.True(writable.Font.Underline);
                Assert.Equal(Color.MediumBlue, writable.ForeColor);
                Assert.True(readOnly.Font.Bold);
                Assert.False(readOnly.Font.Underline);
                Assert.Equal(SystemColors.ControlText, readOnly.ForeColor);
                Assert.False(reserved.Font.Bold);
                Assert.True(register.Up.Enabled);

                // With no writable bit, both boxes become read-only, both buttons are disabled and
                // the labels lose their underline.
                register.WritableBits = 0;
                Assert.False(writable.Font.Underline);
                Assert.True(register.Dec.ReadOnly);
                Assert.True(register.Hex.ReadOnly);
                Assert.False(register.Up.Enabled);
                Assert.False(register.Down.Enabled);
            }
        }

        [Fact]
        public void HostHelpers_ShareToolTipClearSelectionAndSetFont()
        {
            Register register = new Register { Value = 1234 };
            ToolTip toolTip = new ToolTip();
            using (Ui.Show(register))
            {
                toolTip.SetToolTip(register, "Status register");
                register.setToolTips(toolTip);
                // setToolTips gives every child control the tip text already set on the register.
                Assert.All(register.Controls.Cast<Control>(), c => Assert.Equal("Status register", toolTip.GetToolTip(c)));

                register.Dec.Focus();
                register.Dec.SelectAll();
                register.ClearInitialSelection();
                Assert.Equal(0, register.Dec.SelectionLength);

                Font font = new Font(FontFamily.GenericMonospace, 12);
                register.Font = font;
                // Assigning Font passes that same instance to both boxes.
                Assert.Same(font, register.Dec.Font);
                Assert.Same(font, register.Hex.Font);
            }
        }
    }
}
