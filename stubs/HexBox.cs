// Stand-in for Be.Windows.Forms (Be.HexEditor), which no package registry serves:
// a plain control in the place of its hex view.
using System.Windows.Forms;

namespace Be.Windows.Forms
{
    /// <summary>
    /// Draws nothing, unlike Be.HexEditor's HexBox, which shows bytes as hex.
    /// </summary>
    public class HexBox : Control
    {
    }
}
