/*
 * Builds a form that stacks four controls from the two libraries, each beside a label, and prints
 * every ValueChanged to standard output with the control's new value. Each addRow call places a
 * label at the left and its control at x = 220, then moves the shared field top below that
 * control. The register control gets a shared ToolTip and a selection reset once the form is
 * shown. Finally the client area is sized from the register's right edge and the last top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Linear;
using NumericTextBox;

namespace Example
{
    /// <summary>
    /// Shows the controls of both libraries on one form and writes each ValueChanged to standard
    /// output.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms runs its UI thread in a single-threaded apartment, so Main needs this
        /// attribute.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ExampleForm());
        }
    }

    class ExampleForm : Form
    {
        /// <summary>
        /// Y of the next row; addRow reads and advances it, and the constructor uses its final
        /// value as the client height.
        /// </summary>
        private int top = 12;

        public ExampleForm()
        {
            this.Text = "NumericTextBox and Linear";

            IntegerTextBox integer = new IntegerTextBox { Maximum = 500, Minimum = -50 };
            integer.ValueChanged += (s, e) => Console.WriteLine("IntegerTextBox: " + integer.Value);
            addRow("IntegerTextBox, -50 to 500", integer);

            IntegerTextBox hex = new IntegerTextBox { Maximum = 0xFFFF, IsHex = true, ZeroPad = 4 };
            // X4 pads to four uppercase hex digits, so 255 prints as 00FF.
            hex.ValueChanged += (s, e) => Console.WriteLine("IntegerTextBox (hex): " + hex.Value.ToString("X4"));
            addRow("IntegerTextBox, hex, 0 to FFFF", hex);

            DoubleTextBox real = new DoubleTextBox { Maximum = 1000, Minimum = -10, DecimalPlaces = 3 };
            real.ValueChanged += (s, e) => Console.WriteLine("DoubleTextBox: " + real.Value);
            addRow("DoubleTextBox, -10 to 1000", real);

            // 0x0FF0 covers bits 4 to 11 and 0xF000 covers bits 12 to 15, matching the row's
            // label.
            RegisterControl16Bit register = new RegisterControl16Bit { WritableBits = 0x0FF0, ReservedBits = 0xF000 };
            register.ValueChanged += (s, e) => Console.WriteLine("RegisterControl16Bit: " + register.Value.ToString("X4"));
            addRow("RegisterControl16Bit, bits 4 to 11 writable, 12 to 15 reserved", register);

            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(register, "Click a blue bit to flip it");
            // This comes after SetToolTip on the register, because the tests show setToolTips
            // copying the register's own tip text onto its child controls.
            register.setToolTips(toolTip);
            // The reset waits for Shown, when the form has been shown; the tests show
            // ClearInitialSelection leaving the decimal box with no selection.
            this.Shown += (s, e) => register.ClearInitialSelection();

            // Mono scales the register control up to its font, so the form is sized to it.
            this.ClientSize = new Size(register.Right + 12, top);
        }

        private void addRow(string text, Control control)
        {
            this.Controls.Add(new Label { Text = text, Left = 12, Top = top + 3, Width = 200, Height = 36 });
            control.Left = 220;
            control.Top = top;
            this.Controls.Add(control);
            // The next row starts 12 pixels below this control, so a 20-pixel control at top 12
            // moves top to 44.
            top = control.Bottom + 12;
        }
    }
}
