// Stand-in for Be.Windows.Forms (Be.HexEditor), which no package registry serves:
// the byte provider interface that the hex view reads from. No member of it is called.
namespace Be.Windows.Forms
{
    public interface IByteProvider
    {
    }
}
