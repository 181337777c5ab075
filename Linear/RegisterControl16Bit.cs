/*
 * A 16-bit register editor: a decimal box, a four-digit hex box, up/down step buttons and one
 * clickable label per bit, all kept in step by the Value setter. WritableBits and ReservedBits are
 * masks; setBits restyles each bit label from them and recomputes the minimum and maximum where
 * the step buttons stop. Edits change only writable bits. The step buttons and typed entries pack
 * the writable bits into a small counter with shrinkWritableBits, change it, and spread it back
 * over the current value with expandWritableBits. Typed text is committed on Tab, Return, '\n' or
 * leaving the box, and each actual change raises ValueChanged.
 */
#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace Linear
{
    public class RegisterControl16Bit:UserControl
    {
        #region Member variables

        /// <summary>
        /// Bit masks and bounds. A set bit in writableBits can be edited, and a set bit in
        /// reservedBits only changes how a non-writable bit is drawn. minimum and maximum are
        /// derived from val and writableBits each time either changes; they are never set on their
        /// own.
        /// </summary>
        ushort reservedBits=0;
        ushort writableBits = UInt16.MaxValue;
        ushort val = 0;
        ushort minimum = 0;
        ushort maximum = UInt16.MaxValue;

        IContainer components;
        protected UpdownButton upButton;
        protected UpdownButton downButton;
        protected TextBox decText;
        protected Label decLabel;
        protected TextBox hexText;
        protected Label hexLabel;
        protected Label bit7Label;
        protected Label bitLabel0;
        protected Label bitLabel1;
        protected Label bitLabel2;
        protected Label bitLabel3;
        protected Label bitLabel4;
        protected Label bitLabel5;
        protected Label bitLabel6;
        protected Label bitLabel7;
        protected Label bit6Label;
        protected Label bit5Label;
        protected Label bit4Label;
        protected Label bit3Label;
        protected Label bit1Label;
        protected Label bit0Label;
        protected Label bit2Label;
        protected Label bitLabel15;
        protected Label bitLabel11;
        protected Label bitLabel14;
        protected Label bitLabel10;
        protected Label bitLabel13;
        protected Label bitLabel9;
        protected Label bitLabel12;
        protected Label bitLabel8;
        protected Label bit8Label;
        protected Label bit12Label;
        protected Label bit10Label;
        protected Label bit14Label;
        protected Label bit9Label;
        protected Label bit13Label;
        protected Label bit11Label;
        protected Label bit15Label;

        public event EventHandler ValueChanged;
        /// <summary>
        /// Display class of one bit. Readable means neither writable nor reserved.
        /// </summary>
        public enum BitMode
        {
            Writable,
            Readable,
            Reserved
        }

        /// <summary>
        /// Indexed by bit number, so bitLabels[i] must stay the label for bit i; setBits and the
        /// Value setter both rely on that order.
        /// </summary>
        protected Label[] bitLabels = new Label[16];

        #endregion

        #region Constructors
        public RegisterControl16Bit()
        {
            // This goes through base.Font because the overridden Font setter writes to decText and
            // hexText, which are still null before InitializeComponent runs.
            base.Font = SystemFonts.MessageBoxFont;
            this.InitializeComponent();
            
            bitLabels[0] = this.bitLabel0;
            bitLabels[1] = this.bitLabel1;
            bitLabels[2] = this.bitLabel2;
            bitLabels[3] = this.bitLabel3;
            bitLabels[4] = this.bitLabel4;
            bitLabels[5] = this.bitLabel5;
            bitLabels[6] = this.bitLabel6;
            bitLabels[7] = this.bitLabel7;
            bitLabels[8] = this.bitLabel8;
            bitLabels[9] = this.bitLabel9;
            bitLabels[10] = this.bitLabel10;
            bitLabels[11] = this.bitLabel11;
            bitLabels[12] = this.bitLabel12;
            bitLabels[13] = this.bitLabel13;
            bitLabels[14] = this.bitLabel14;
            bitLabels[15] = this.bitLabel15;
        }
        #endregion

        /// <summary>
        /// Copies the tooltip text already assigned to this control onto each direct child, so
        /// hovering over any part shows it. Call it after the tooltip has been set on the control
        /// itself.
        /// </summary>
        public void setToolTips(ToolTip toolTip)
        {
            string tt = toolTip.GetToolTip(this);

            foreach (Control c in this.Controls)
            {
                toolTip.SetToolTip(c, tt);
            }
        }

        #region Private functions
        /// <summary>
        /// Example: getBit(0x0005, 2) gives (5 &gt;&gt; 2) &amp; 1 = 1, so true; setBit(0x0005, 0,
        /// false) gives 0x0004.
        /// </summary>
        bool getBit(ushort val, int index) { return ((val >> index) & 0x01) != 0; }
        ushort setBit(ushort val, int index, bool setBit=true) {
            if (setBit)
                return (ushort)(val | (0x01<<index));
            else
                return (ushort)(val &~ (0x01<<index));
        }

        #endregion

        /// <summary>
        /// Leaves the caret at the start of the decimal box with nothing selected.
        /// </summary>
        public void ClearInitialSelection()
        {
            this.decText.Select(0, 0);
        }

        #region UI
        /// <summary>
        /// Virtual so a subclass can restyle the three kinds of bit. Each call builds a new Font
        /// from the label's current one and disposes the one it replaces.
        /// </summary>
        protected virtual void setMode(Label bitLabel, BitMode mode)
        {
            Font oldFont = bitLabel.Font;
            if (mode == BitMode.Writable)
            {
                // new Font(prototype, style) replaces the whole style rather than adding to it, so
                // moving from Writable to Reserved drops the underline.
                bitLabel.Font = new Font(bitLabel.Font, FontStyle.Bold | FontStyle.Underline);
                bitLabel.ForeColor = Color.MediumBlue;
                bitLabel.Cursor = Cursors.Hand;
            }
            else if (mode == BitMode.Readable)
            {
                bitLabel.Font = new Font(bitLabel.Font, FontStyle.Bold);
                bitLabel.ForeColor = SystemColors.ControlText;
                bitLabel.Cursor = Cursors.Default;
            }
            else
            {
                bitLabel.Font = new Font(bitLabel.Font, FontStyle.Regular);
                bitLabel.ForeColor = SystemColors.ControlText;
                bitLabel.Cursor = Cursors.Default;
            }
            // A font setter may keep the old object when the new one is equal to it.
            if (!Object.ReferenceEquals(bitLabel.Font, oldFont))
                oldFont.Dispose();
        }

        public ushort WritableBits
        {
            get { return writableBits; }
            set
            {
                writableBits = value;
                setBits();

                // With no writable bits, every input is shut off, because the step buttons and
                // text entry could not change anything.
                if (writableBits == 0)
                {
                    upButton.Enabled = false;
                    downButton.Enabled = false;
                    decText.ReadOnly = true;
                    hexText.ReadOnly = true;
                }
                else
                {
                    upButton.Enabled = true;
                    downButton.Enabled = true;
                    decText.ReadOnly = false;
                    hexText.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Affects only the styling of bits that are not writable, because writable wins in
        /// setBits.
        /// </summary>
        public ushort ReservedBits
        {
            get { return reservedBits; }
            set
            {
                reservedBits = value;
                setBits();
            }
        }

        private void setBits()
        {
            ushort max = 0;

            for (int i = 0; i < 16; ++i)
            {
                // A bit set in both masks is shown as writable.
                BitMode mode = (getBit(writableBits, i) ? BitMode.Writable : (getBit(reservedBits, i) ? BitMode.Reserved : BitMode.Readable));

                // maximum is every writable bit set, plus any other bit already set in val. The up
                // button compares against it, and the down button against minimum, the other bits
                // of val alone.
                max = setBit(max, i, getBit(val, i) || mode == BitMode.Writable);
                this.setMode(bitLabels[i], mode);
            }

            this.maximum = max;
            // Example: val 0x1234 with writableBits 0x00FF gives minimum 0x1200 and maximum
            // 0x12FF.
            this.minimum = (ushort)(val & ~writableBits);
        }

        public ushort Value
        {
            get { return val; }
            set
            {
                value = Math.Max((ushort)0, Math.Min(UInt16.MaxValue, value));
                // ValueChanged fires only on a real change, so assigning the current value raises
                // nothing and leaves the boxes as they are.
                if (val != value)
                {
                    val = value;
                    this.decText.Text = val.ToString("D");
                    this.hexText.Text = val.ToString("X4");
                    ushort max = 0;

                    for (int i = 0; i < 16; ++i)
                    {
                        this.bitLabels[i].Text = (getBit(val, i)) ? "1" : "0";
                        max = setBit(max, i, getBit(val, i) || getBit(writableBits, i));
                    }

                    this.maximum = max;
                    this.minimum = (ushort)(val & ~writableBits);

                    // Raised last, so handlers see the texts, labels and bounds already updated.
                    if (ValueChanged != null)
                        ValueChanged(this, new EventArgs());
                }
            }
        }
        #region Font 
        /// <summary>
        /// Only the two text boxes follow the new font; the bit labels keep the fonts that setMode
        /// gives them.
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                decText.Font = value;
                hexText.Font = value;
            }
        }
        #endregion
        #endregion

        #region MouseOver processing

        /// <summary>
        /// Hover highlight for the flat step buttons. Any sender that is not a Button is ignored.
        /// </summary>
        private void button_MouseEnter(object sender, EventArgs e)
        {
            // Get the sender as a button
            Button b = sender as Button;
            if (b != null)
                b.FlatAppearance.BorderColor=SystemColors.ActiveCaption;
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            // Get the sender as a button
            Button b = sender as Button;
            if (b != null)
                b.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
        }

        #endregion
        /// <summary>
        /// Packs the writable bits of b into the low bits, in order. Example: writableBits 0x00F0
        /// and b 0x0035 take bits 4 to 7 (1,1,0,0), which gives 0x3.
        /// </summary>
        ushort shrinkWritableBits(ushort b)
        {
            ushort v=0;
            int j=0;
            for (int i = 0; i < 16; ++i)
            {
                if (getBit(writableBits, i))
                {
                    v = setBit(v, j, getBit(b, i));
                    j++;
                }
            }
            return v;
        }

        /// <summary>
        /// Reverse of shrinkWritableBits, starting from the current val so non-writable bits are
        /// kept. Example: val 0x0035, writableBits 0x00F0 and b 0x4 set only bit 6 among bits 4 to
        /// 7, which gives 0x0045.
        /// </summary>
        ushort expandWritableBits(ushort b)
        {
            ushort v = val;
            int j = 0;
            for (int i = 0; i < 16; ++i)
            {
                if (getBit(writableBits, i))
                {
                    v = setBit(v, i, getBit(b, j));
                    j++;
                }
            }
            return v;
        }


        #region Event processing
        private void upButton_Click(object sender, EventArgs e)
        {
            // At maximum every writable bit is set, so an increment would carry out of the packed
            // field and wrap the writable bits to zero; the guard stops the count there.
            if (val == maximum)
                return;

            ushort sh = shrinkWritableBits(val);
            sh++;
            Value = expandWritableBits(sh);
            // Focus goes back to the decimal box so the Up and Down keys, handled in text_KeyDown,
            // keep stepping.
            decText.Focus();
        }

        private void downButton_Click(object sender, EventArgs e)
        {
            // At minimum every writable bit is clear, and a decrement would wrap them all to ones.
            if (val == minimum)
                return;

            ushort sh = shrinkWritableBits(val);
            sh--;
            Value = expandWritableBits(sh);
            decText.Focus();
        }

        void setValue(object sender)
        {
            ushort v = val;

            try
            {
                // The decimal box accepts a leading sign, and the hex box takes bare hex digits
                // with no prefix. Empty or unparseable text throws, the catch leaves v at the
                // current value, and the boxes are then restored.
                int x = Int32.Parse(((TextBox)sender).Text, (sender == decText ? (NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign) : (NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowHexSpecifier)));
                // Clamps to the register range, for example -5 becomes 0 and 70000 becomes 65535.
                v = (ushort)Math.Max(0, Math.Min(UInt16.MaxValue, x));
            }
            catch { }
            // The round trip keeps only the writable bits of the entry over the current
            // non-writable bits. Example: writableBits 0x00FF, val 0x1200 and entry 0xAB34 give
            // 0x1234.
            Value = expandWritableBits(shrinkWritableBits(v));
            // Value rewrites the boxes only on a change, so an entry that leaves the value as it
            // was is replaced here by the actual value.
            this.decText.Text = val.ToString("D");
            this.hexText.Text = val.ToString("X4");
        }

        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                setValue(sender);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                upButton.PerformClick();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                downButton.PerformClick();
                e.Handled = true;
            }
        }

        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;

            // Only digits and backspace get through, plus a to f in the hex box; a minus sign is
            // eaten here even though the decimal parse allows one.
            if ("0123456789\b".Contains(c.ToString()) || (sender == hexText && "abcdefABCDEF".Contains(c.ToString())))
            {
                // Allow numeric entry
            }
            else
            {
                // Commits on a '\n' character; Return itself is handled in text_KeyDown.
                if (c == '\n')
                    // Process completed number
                    setValue(sender);

                // Eat anything else
                e.Handled = true;
            }
        }

        private void bitLabel_Click(object sender, EventArgs e)
        {
            // Tag holds the bit number as a string, set for each bit label in InitializeComponent.
            int index = int.Parse(((Control)sender).Tag as string);

            if (getBit(writableBits, index) == true)
            {
                // Clicks on non-writable bits do nothing, so the mask is the only thing that
                // decides which bits can be toggled.
                Value = setBit(val, index, (getBit(val, index) ? false : true));
            }
        }

        /// <summary>
        /// Leaving either box commits its text, so an entry is not lost when focus moves by mouse.
        /// </summary>
        private void text_Leave(object sender, EventArgs e)
        {
            setValue(sender);
        }

#endregion Event processing

#region Designer sections

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Places bit 15 at the left and bit 0 at the right on the top row, with a caption under
        /// each. The bit labels start in the writable style, which matches the default WritableBits
        /// of all ones before any mask is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.decText = new System.Windows.Forms.TextBox();
            this.decLabel = new System.Windows.Forms.Label();
            this.hexText = new System.Windows.Forms.TextBox();
            this.hexLabel = new System.Windows.Forms.Label();
            this.bit7Label = new System.Windows.Forms.Label();
            this.bitLabel0 = new System.Windows.Forms.Label();
            this.bitLabel1 = new System.Windows.Forms.Label();
            this.bitLabel2 = new System.Windows.Forms.Label();
            this.bitLabel3 = new System.Windows.Forms.Label();
            this.bitLabel4 = new System.Windows.Forms.Label();
            this.bitLabel5 = new System.Windows.Forms.Label();
            this.bitLabel6 = new System.Windows.Forms.Label();
            this.bitLabel7 = new System.Windows.Forms.Label();
            this.bit6Label = new System.Windows.Forms.Label();
            this.bit5Label = new System.Windows.Forms.Label();
            this.bit4Label = new System.Windows.Forms.Label();
            this.bit3Label = new System.Windows.Forms.Label();
            this.bit1Label = new System.Windows.Forms.Label();
            this.bit2Label = new System.Windows.Forms.Label();
            this.bit0Label = new System.Windows.Forms.Label();
            this.downButton = new Linear.UpdownButton();
            this.upButton = new Linear.UpdownButton();
            this.bitLabel15 = new System.Windows.Forms.Label();
            this.bitLabel11 = new System.Windows.Forms.Label();
            this.bitLabel14 = new System.Windows.Forms.Label();
            this.bitLabel10 = new System.Windows.Forms.Label();
            this.bitLabel13 = new System.Windows.Forms.Label();
            this.bitLabel9 = new System.Windows.Forms.Label();
            this.bitLabel12 = new System.Windows.Forms.Label();
            this.bitLabel8 = new System.Windows.Forms.Label();
            this.bit8Label = new System.Windows.Forms.Label();
            this.bit12Label = new System.Windows.Forms.Label();
            this.bit10Label = new System.Windows.Forms.Label();
            this.bit14Label = new System.Windows.Forms.Label();
            this.bit9Label = new System.Windows.Forms.Label();
            this.bit13Label = new System.Windows.Forms.Label();
            this.bit11Label = new System.Windows.Forms.Label();
            this.bit15Label = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.decText.Location = new System.Drawing.Point(14, 0);
            this.decText.Name = "decText";
            this.decText.Size = new System.Drawing.Size(46, 20);
            this.decText.TabIndex = 0;
            this.decText.Text = "0";
            this.decText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.decText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.decText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            this.decText.Leave += new System.EventHandler(this.text_Leave);

            this.decLabel.AutoSize = true;
            this.decLabel.Location = new System.Drawing.Point(14, 21);
            this.decLabel.Name = "decLabel";
            this.decLabel.Size = new System.Drawing.Size(27, 13);
            this.decLabel.TabIndex = 10;
            this.decLabel.Text = "Dec";
            this.decLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.hexText.Location = new System.Drawing.Point(63, 0);
            this.hexText.Name = "hexText";
            this.hexText.Size = new System.Drawing.Size(35, 20);
            this.hexText.TabIndex = 1;
            this.hexText.Text = "0000";
            this.hexText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.hexText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.hexText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            this.hexText.Leave += new System.EventHandler(this.text_Leave);

            this.hexLabel.AutoSize = true;
            this.hexLabel.Location = new System.Drawing.Point(63, 21);
            this.hexLabel.Name = "hexLabel";
            this.hexLabel.Size = new System.Drawing.Size(26, 13);
            this.hexLabel.TabIndex = 11;
            this.hexLabel.Text = "Hex";
            this.hexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit7Label.AutoSize = true;
            this.bit7Label.Location = new System.Drawing.Point(224, 21);
            this.bit7Label.Name = "bit7Label";
            this.bit7Label.Size = new System.Drawing.Size(13, 13);
            this.bit7Label.TabIndex = 12;
            this.bit7Label.Text = "7";
            this.bit7Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bitLabel0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel0.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel0.Location = new System.Drawing.Point(328, -1);
            this.bitLabel0.Name = "bitLabel0";
            this.bitLabel0.Size = new System.Drawing.Size(12, 20);
            this.bitLabel0.TabIndex = 9;
            this.bitLabel0.Tag = "0";
            this.bitLabel0.Text = "0";
            this.bitLabel0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel0.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel1.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel1.Location = new System.Drawing.Point(313, -1);
            this.bitLabel1.Name = "bitLabel1";
            this.bitLabel1.Size = new System.Drawing.Size(12, 20);
            this.bitLabel1.TabIndex = 8;
            this.bitLabel1.Tag = "1";
            this.bitLabel1.Text = "0";
            this.bitLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel1.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel2.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel2.Location = new System.Drawing.Point(298, -1);
            this.bitLabel2.Name = "bitLabel2";
            this.bitLabel2.Size = new System.Drawing.Size(12, 20);
            this.bitLabel2.TabIndex = 7;
            this.bitLabel2.Tag = "2";
            this.bitLabel2.Text = "0";
            this.bitLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel2.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel3.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel3.Location = new System.Drawing.Point(283, -1);
            this.bitLabel3.Name = "bitLabel3";
            this.bitLabel3.Size = new System.Drawing.Size(12, 20);
            this.bitLabel3.TabIndex = 6;
            this.bitLabel3.Tag = "3";
            this.bitLabel3.Text = "0";
            this.bitLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel3.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel4.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel4.Location = new System.Drawing.Point(268, -1);
            this.bitLabel4.Name = "bitLabel4";
            this.bitLabel4.Size = new System.Drawing.Size(12, 20);
            this.bitLabel4.TabIndex = 5;
            this.bitLabel4.Tag = "4";
            this.bitLabel4.Text = "0";
            this.bitLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel4.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel5.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel5.Location = new System.Drawing.Point(253, -1);
            this.bitLabel5.Name = "bitLabel5";
            this.bitLabel5.Size = new System.Drawing.Size(12, 20);
            this.bitLabel5.TabIndex = 4;
            this.bitLabel5.Tag = "5";
            this.bitLabel5.Text = "0";
            this.bitLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel5.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel6.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel6.Location = new System.Drawing.Point(238, -1);
            this.bitLabel6.Name = "bitLabel6";
            this.bitLabel6.Size = new System.Drawing.Size(12, 20);
            this.bitLabel6.TabIndex = 3;
            this.bitLabel6.Tag = "6";
            this.bitLabel6.Text = "0";
            this.bitLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel6.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel7.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel7.Location = new System.Drawing.Point(223, -1);
            this.bitLabel7.Name = "bitLabel7";
            this.bitLabel7.Size = new System.Drawing.Size(12, 20);
            this.bitLabel7.TabIndex = 2;
            this.bitLabel7.Tag = "7";
            this.bitLabel7.Text = "0";
            this.bitLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel7.Click += new System.EventHandler(this.bitLabel_Click);

            this.bit6Label.AutoSize = true;
            this.bit6Label.Location = new System.Drawing.Point(239, 21);
            this.bit6Label.Name = "bit6Label";
            this.bit6Label.Size = new System.Drawing.Size(13, 13);
            this.bit6Label.TabIndex = 13;
            this.bit6Label.Text = "6";
            this.bit6Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit5Label.AutoSize = true;
            this.bit5Label.Location = new System.Drawing.Point(254, 21);
            this.bit5Label.Name = "bit5Label";
            this.bit5Label.Size = new System.Drawing.Size(13, 13);
            this.bit5Label.TabIndex = 14;
            this.bit5Label.Text = "5";
            this.bit5Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit4Label.AutoSize = true;
            this.bit4Label.Location = new System.Drawing.Point(269, 21);
            this.bit4Label.Name = "bit4Label";
            this.bit4Label.Size = new System.Drawing.Size(13, 13);
            this.bit4Label.TabIndex = 15;
            this.bit4Label.Text = "4";
            this.bit4Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit3Label.AutoSize = true;
            this.bit3Label.Location = new System.Drawing.Point(284, 21);
            this.bit3Label.Name = "bit3Label";
            this.bit3Label.Size = new System.Drawing.Size(13, 13);
            this.bit3Label.TabIndex = 16;
            this.bit3Label.Text = "3";
            this.bit3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit1Label.AutoSize = true;
            this.bit1Label.Location = new System.Drawing.Point(314, 21);
            this.bit1Label.Name = "bit1Label";
            this.bit1Label.Size = new System.Drawing.Size(13, 13);
            this.bit1Label.TabIndex = 18;
            this.bit1Label.Text = "1";
            this.bit1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit2Label.AutoSize = true;
            this.bit2Label.Location = new System.Drawing.Point(299, 21);
            this.bit2Label.Name = "bit2Label";
            this.bit2Label.Size = new System.Drawing.Size(13, 13);
            this.bit2Label.TabIndex = 17;
            this.bit2Label.Text = "2";
            this.bit2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit0Label.AutoSize = true;
            this.bit0Label.Location = new System.Drawing.Point(329, 21);
            this.bit0Label.Name = "bit0Label";
            this.bit0Label.Size = new System.Drawing.Size(13, 13);
            this.bit0Label.TabIndex = 19;
            this.bit0Label.Text = "0";
            this.bit0Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.downButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.downButton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.downButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.downButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.downButton.Image = Linear.Properties.Resources.DownArrow;
            this.downButton.Location = new System.Drawing.Point(-1, 9);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(14, 10);
            this.downButton.TabIndex = 2;
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            this.downButton.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.downButton.MouseLeave += new System.EventHandler(this.button_MouseLeave);

            this.upButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.upButton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.upButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.upButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.upButton.Image = Linear.Properties.Resources.UpArrow;
            this.upButton.Location = new System.Drawing.Point(-1, -1);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(14, 10);
            this.upButton.TabIndex = 2;
            this.upButton.Text = "\r\n\r\n";
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            this.upButton.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.upButton.MouseLeave += new System.EventHandler(this.button_MouseLeave);

            this.bitLabel15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel15.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel15.Location = new System.Drawing.Point(103, -1);
            this.bitLabel15.Name = "bitLabel15";
            this.bitLabel15.Size = new System.Drawing.Size(12, 20);
            this.bitLabel15.TabIndex = 20;
            this.bitLabel15.Tag = "15";
            this.bitLabel15.Text = "0";
            this.bitLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel15.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel11.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel11.Location = new System.Drawing.Point(163, -1);
            this.bitLabel11.Name = "bitLabel11";
            this.bitLabel11.Size = new System.Drawing.Size(12, 20);
            this.bitLabel11.TabIndex = 24;
            this.bitLabel11.Tag = "11";
            this.bitLabel11.Text = "0";
            this.bitLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel11.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel14.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel14.Location = new System.Drawing.Point(118, -1);
            this.bitLabel14.Name = "bitLabel14";
            this.bitLabel14.Size = new System.Drawing.Size(12, 20);
            this.bitLabel14.TabIndex = 21;
            this.bitLabel14.Tag = "14";
            this.bitLabel14.Text = "0";
            this.bitLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel14.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel10.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel10.Location = new System.Drawing.Point(178, -1);
            this.bitLabel10.Name = "bitLabel10";
            this.bitLabel10.Size = new System.Drawing.Size(12, 20);
            this.bitLabel10.TabIndex = 25;
            this.bitLabel10.Tag = "10";
            this.bitLabel10.Text = "0";
            this.bitLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel10.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel13.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel13.Location = new System.Drawing.Point(133, -1);
            this.bitLabel13.Name = "bitLabel13";
            this.bitLabel13.Size = new System.Drawing.Size(12, 20);
            this.bitLabel13.TabIndex = 22;
            this.bitLabel13.Tag = "13";
            this.bitLabel13.Text = "0";
            this.bitLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel13.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel9.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel9.Location = new System.Drawing.Point(193, -1);
            this.bitLabel9.Name = "bitLabel9";
            this.bitLabel9.Size = new System.Drawing.Size(12, 20);
            this.bitLabel9.TabIndex = 26;
            this.bitLabel9.Tag = "9";
            this.bitLabel9.Text = "0";
            this.bitLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel9.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel12.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel12.Location = new System.Drawing.Point(148, -1);
            this.bitLabel12.Name = "bitLabel12";
            this.bitLabel12.Size = new System.Drawing.Size(12, 20);
            this.bitLabel12.TabIndex = 23;
            this.bitLabel12.Tag = "12";
            this.bitLabel12.Text = "0";
            this.bitLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel12.Click += new System.EventHandler(this.bitLabel_Click);

            this.bitLabel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bitLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bitLabel8.ForeColor = System.Drawing.Color.MediumBlue;
            this.bitLabel8.Location = new System.Drawing.Point(208, -1);
            this.bitLabel8.Name = "bitLabel8";
            this.bitLabel8.Size = new System.Drawing.Size(12, 20);
            this.bitLabel8.TabIndex = 27;
            this.bitLabel8.Tag = "8";
            this.bitLabel8.Text = "0";
            this.bitLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bitLabel8.Click += new System.EventHandler(this.bitLabel_Click);

            this.bit8Label.AutoSize = true;
            this.bit8Label.Location = new System.Drawing.Point(209, 21);
            this.bit8Label.Margin = new System.Windows.Forms.Padding(0);
            this.bit8Label.Name = "bit8Label";
            this.bit8Label.Size = new System.Drawing.Size(13, 13);
            this.bit8Label.TabIndex = 35;
            this.bit8Label.Text = "8";
            this.bit8Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit12Label.AutoSize = true;
            this.bit12Label.Location = new System.Drawing.Point(147, 21);
            this.bit12Label.Margin = new System.Windows.Forms.Padding(0);
            this.bit12Label.Name = "bit12Label";
            this.bit12Label.Size = new System.Drawing.Size(19, 13);
            this.bit12Label.TabIndex = 31;
            this.bit12Label.Text = "12";
            this.bit12Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit10Label.AutoSize = true;
            this.bit10Label.Location = new System.Drawing.Point(177, 21);
            this.bit10Label.Margin = new System.Windows.Forms.Padding(0);
            this.bit10Label.Name = "bit10Label";
            this.bit10Label.Size = new System.Drawing.Size(19, 13);
            this.bit10Label.TabIndex = 33;
            this.bit10Label.Text = "10";
            this.bit10Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit14Label.AutoSize = true;
            this.bit14Label.Location = new System.Drawing.Point(117, 21);
            this.bit14Label.Margin = new System.Windows.Forms.Padding(0);
            this.bit14Label.Name = "bit14Label";
            this.bit14Label.Size = new System.Drawing.Size(19, 13);
            this.bit14Label.TabIndex = 29;
            this.bit14Label.Text = "14";
            this.bit14Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit9Label.AutoSize = true;
            this.bit9Label.Location = new System.Drawing.Point(194, 21);
            this.bit9Label.Name = "bit9Label";
            this.bit9Label.Size = new System.Drawing.Size(13, 13);
            this.bit9Label.TabIndex = 34;
            this.bit9Label.Text = "9";
            this.bit9Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit13Label.AutoSize = true;
            this.bit13Label.Location = new System.Drawing.Point(132, 21);
            this.bit13Label.Margin = new System.Windows.Forms.Padding(0);
            this.bit13Label.Name = "bit13Label";
            this.bit13Label.Size = new System.Drawing.Size(19, 13);
            this.bit13Label.TabIndex = 30;
            this.bit13Label.Text = "13";
            this.bit13Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit11Label.AutoSize = true;
            this.bit11Label.Location = new System.Drawing.Point(162, 21);
            this.bit11Label.Name = "bit11Label";
            this.bit11Label.Size = new System.Drawing.Size(19, 13);
            this.bit11Label.TabIndex = 32;
            this.bit11Label.Text = "11";
            this.bit11Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.bit15Label.AutoSize = true;
            this.bit15Label.Location = new System.Drawing.Point(102, 21);
            this.bit15Label.Margin = new System.Windows.Forms.Padding(0);
            this.bit15Label.Name = "bit15Label";
            this.bit15Label.Size = new System.Drawing.Size(19, 13);
            this.bit15Label.TabIndex = 28;
            this.bit15Label.Text = "15";
            this.bit15Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.bit9Label);
            this.Controls.Add(this.bitLabel15);
            this.Controls.Add(this.bitLabel11);
            this.Controls.Add(this.bitLabel14);
            this.Controls.Add(this.bitLabel10);
            this.Controls.Add(this.bitLabel13);
            this.Controls.Add(this.bitLabel9);
            this.Controls.Add(this.bitLabel12);
            this.Controls.Add(this.bitLabel8);
            this.Controls.Add(this.bitLabel7);
            this.Controls.Add(this.bitLabel3);
            this.Controls.Add(this.bitLabel6);
            this.Controls.Add(this.bitLabel2);
            this.Controls.Add(this.bitLabel5);
            this.Controls.Add(this.bitLabel1);
            this.Controls.Add(this.bitLabel4);
            this.Controls.Add(this.bitLabel0);
            this.Controls.Add(this.hexText);
            this.Controls.Add(this.decText);
            this.Controls.Add(this.downButton);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.bit0Label);
            this.Controls.Add(this.bit4Label);
            this.Controls.Add(this.bit2Label);
            this.Controls.Add(this.bit6Label);
            this.Controls.Add(this.bit1Label);
            this.Controls.Add(this.bit5Label);
            this.Controls.Add(this.bit3Label);
            this.Controls.Add(this.bit7Label);
            this.Controls.Add(this.hexLabel);
            this.Controls.Add(this.decLabel);
            this.Controls.Add(this.bit10Label);
            this.Controls.Add(this.bit8Label);
            this.Controls.Add(this.bit11Label);
            this.Controls.Add(this.bit12Label);
            this.Controls.Add(this.bit13Label);
            this.Controls.Add(this.bit14Label);
            this.Controls.Add(this.bit15Label);
            this.MinimumSize = new System.Drawing.Size(2, 22);
            this.Name = "RegisterControl16Bit";
            this.Size = new System.Drawing.Size(343, 36);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

#endregion
    }
}
