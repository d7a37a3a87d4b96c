/*
 * Holds a title string and a boolean flag, both public and writable.
 */
namespace ZalneNex.Import
{
    public class TitleItem
    {
        public string Title = "";
        public bool AllowEmpty = true;

        /// <summary>
        /// Replaces the field defaults, so a null title is stored as null.
        /// </summary>
        public TitleItem(string strTitle, bool bAllowEmpty)
        {
            Title = strTitle;
            AllowEmpty = bAllowEmpty;
        }
    }
}
