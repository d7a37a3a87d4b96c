/*
 * Holds shared static constants: a red Color and two string keys whose values equal their own
 * field names.
 */
using System.Drawing;

namespace valvaLin.Data {
    public partial class DataConst {
        public static readonly Color COLOR_NEGATIVE = Color.Red;
        public static readonly string ID_PRINT_EDIT_CAPTIPN = "ID_PRINT_EDIT_CAPTIPN";
        public static readonly string MSG_NOT_HAS_POWER = "MSG_NOT_HAS_POWER";
        public DataConst() {
            makeIt(this);
        }
    }
}
