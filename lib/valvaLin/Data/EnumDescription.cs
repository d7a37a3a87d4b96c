using System;

namespace valvaLin.Data
{
    /// <summary>
    /// 枚举成员的中文说明
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDescription : Attribute
    {
        /// <summary>
        /// Enum members are fields, hence AttributeTargets.Field. Text is set only by the
        /// constructor.
        /// </summary>
        public string Text { get; private set; }

        public EnumDescription(string text)
        {
            Text = text;
        }
    }
}
