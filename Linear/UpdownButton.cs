using System.Windows.Forms;

namespace Linear
{
    /// <summary>
    /// The small arrow button that RegisterControl16Bit puts above and below its left edge to step
    /// the writable bits. Its look (flat style, arrow image, border colors) is set by the register
    /// control.
    /// </summary>
    public class UpdownButton : Button
    {
    }
}
