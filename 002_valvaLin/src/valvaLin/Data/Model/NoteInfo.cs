/*
 * Plain data holder for one note, with public fields that callers set directly.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace valvaLin.Data.Model
{
    public class NoteInfo
    {
        public int ID;
        public DateTime 日期;
        public string 内容;
        public int 制单人ID;  

        public NoteInfo()
        {
          // Local time at construction, while ID and 制单人ID stay zero until assigned.
          this.日期 = DateTime.Now;

          this.内容 = string.Empty;
        }
    }

}
