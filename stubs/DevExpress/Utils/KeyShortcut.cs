// Stand-in for DevExpress DevExpress.Utils (not served): a key combination used as a shortcut.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }
}
