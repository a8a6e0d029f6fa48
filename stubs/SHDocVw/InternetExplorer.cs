// Stand-in for SHDocVw (the Internet Explorer COM automation object, InternetExplorer /
// InternetExplorerClass): the page given to Navigate opens in the desktop's default browser once
// the window is made visible.
using System.Diagnostics;
using System.IO;

namespace SHDocVw
{
    public interface InternetExplorer
    {
        void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers);
        bool Visible { get; set; }
    }

    public class InternetExplorerClass : InternetExplorer
    {
        private string url;
        private bool visible;

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            url = URL;
            if (visible)
                Open();
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                bool show = value && !visible;
                visible = value;
                if (show)
                    Open();
            }
        }

        private void Open()
        {
            if (string.IsNullOrEmpty(url))
                return;
            // Windows shell-executes an address in the default browser; Mono's shell execution
            // does not, so on Linux the desktop's opener is asked directly.
            if (Path.DirectorySeparatorChar == '\\')
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            else
                Process.Start(new ProcessStartInfo("xdg-open", url) { UseShellExecute = false });
        }
    }
}
