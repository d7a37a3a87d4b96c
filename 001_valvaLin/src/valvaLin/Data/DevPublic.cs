/*
 * Declares a class whose only member is an empty public constructor.
 */
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace valvaLin.Data
{
    public class DevPublic
    {
        public DevPublic()
        {
        }

    }
}
