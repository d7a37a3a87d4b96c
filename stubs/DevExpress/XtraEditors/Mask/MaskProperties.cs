// Stand-in for DevExpress DevExpress.XtraEditors.Mask (not served): the edit mask settings of a text editor, kept as values.
namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
    }
}
