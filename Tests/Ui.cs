using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The controls share one X display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// What a user does to a control on a form: the form is really shown, focus really moves, and
    /// keys and clicks go through the control's own protected handlers, as the message loop sends
    /// them.
    /// </summary>
    static class Ui
    {
        public static Form Show(params Control[] controls)
        {
            Form form = new Form();
            form.Controls.AddRange(controls);
            form.Show();
            return form;
        }

        public static void Raise(Control control, string handler, EventArgs e)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Types each key into the box: a key that the control does not swallow replaces the
        /// selection, as in any text box.
        /// </summary>
        public static void Type(TextBox box, string keys)
        {
            foreach (char c in keys)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Raise(box, "OnKeyPress", e);
                if (!e.Handled)
                    box.SelectedText = c.ToString();
            }
        }

        public static void KeyDown(TextBox box, Keys key)
        {
            Raise(box, "OnKeyDown", new KeyEventArgs(key));
        }

        public static void MouseUp(Control control)
        {
            Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
        }
    }
}
