// Stand-in for KDHLib.Controls.GradientWaitingBar (a "please wait" animated bar control):
// a marquee ProgressBar.
using System.Windows.Forms;

namespace KDHLib.Controls
{
    public class GradientWaitingBar : ProgressBar
    {
        public GradientWaitingBar()
        {
            Style = ProgressBarStyle.Marquee;
        }
    }
}
