using System;
using System.Reflection;

namespace valvaLin.Tests
{
    /// <summary>测试用：读窗体的私有字段，调它的私有事件处理函数</summary>
    static class Reflect
    {
        public static T Field<T>(object o, string strName)
        {
            // GetField with NonPublic skips private fields declared on base types, so each base
            // class is searched in turn.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic);
                if (fi != null)
                    return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, strName);
        }

        public static object Field(object o, string strName)
        {
            return Field<object>(o, strName);
        }

        public static void Click(object o, string strMethod)
        {
            // Handlers are called with a null sender and EventArgs.Empty, so they must not depend
            // on either.
            o.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }
    }
}
