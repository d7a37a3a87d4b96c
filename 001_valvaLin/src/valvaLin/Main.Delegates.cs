/*
 * Adds to the Main form a delegate type for handlers that take one connection flag.
 */
using System.Windows.Forms;

namespace valvaLin
{
    public partial class Main : Form
    {
        #region ... delegate
        /// <summary>
        /// Any method taking a single bool and returning nothing fits this delegate.
        /// </summary>
        public delegate void DelegateSetConnectState(bool bConnect);
        #endregion
    }
}
