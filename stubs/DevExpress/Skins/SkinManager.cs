// Stand-in for DevExpress DevExpress.Skins (not served): skinning switches; Windows Forms draws its own look, so they do nothing.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
    }
}
