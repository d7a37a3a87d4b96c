// Stand-in for DevExpress DevExpress.XtraPrinting.Localization (not served): the print preview's texts by number; the
// program may put its own localizer in Active.
namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId { }

    public class PreviewLocalizer
    {
        public static PreviewLocalizer Active { get; set; } = new PreviewLocalizer();
        public virtual string GetLocalizedString(PreviewStringId id) { return id.ToString(); }
    }
}
