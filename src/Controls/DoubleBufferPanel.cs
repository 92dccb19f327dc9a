using System.Windows.Forms;

namespace Fence.Controls
{
    /// <summary>
    /// Panel painted through a back buffer, so the pictures drawn on it do not flicker.
    /// </summary>
    public class DoubleBufferPanel : Panel
    {
        public DoubleBufferPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }
    }
}
