/*
 * Parses a '#'-separated config string of name~type~digit entries into a list of CustomFieldItem
 * records, and ToString rebuilds that string from the list. Parse just calls the constructor, and
 * m_sysConfig is a static slot shared by all callers.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ZalneNex.Dev.DevForm
{
    /// <summary>
    /// 自定义字段配置(名称~类型~小数位#名称~类型~小数位...)
    /// </summary>
    public class CustomFieldConfig
    {
        /// <summary>
        /// Upper bound on custom fields; PayTypeHandler sizes its custom payment array from it.
        /// </summary>
        public const int MAX_COUNT = 10;
        /// <summary>
        /// 获取系统配置
        /// </summary>
        public static CustomFieldConfig m_sysConfig;

        public List<CustomFieldItem> m_list;

        string m_str;

        public CustomFieldConfig(string strConfig)
        {
            m_list = new List<CustomFieldItem>();
            // A null strConfig throws here; an empty string yields one empty entry that fails the
            // match, leaving the list empty.
            var list = strConfig.Split('#');
            for (int i = 0; i < list.Length; i++)
            {
                // Decimals must be a single digit 0-9, so an entry such as "Tip~int~12" fails the
                // match and is silently skipped.
                var match = Regex.Match(list[i], @"^(?<name>.+?)\~(?<type>.+?)\~(?<decimal>\d)$");
                if (match.Success)
                {
                    CustomFieldItem item = new CustomFieldItem();
                    item.Name = match.Groups["name"].Value;
                    item.Decimals = int.Parse(match.Groups["decimal"].Value);
                    item.Type = match.Groups["type"].Value;
                    m_list.Add(item);
                }
            }
            m_str = strConfig;
        }

        public override string ToString()
        {
            // For "Card~decimal~2#Tip~int~0" each pass appends name~type~digits#, and the trailing
            // '#' is then cut, giving the same string back; an empty list returns "".
            string str = "";
            foreach (var item in m_list)
				{
				    string[] tmp = new string[7];  
				    tmp[0] = str;  
				    tmp[1]= item.Name;  
				    tmp[2]="~";  
				    tmp[3]= item.Type;  
				    tmp[4]="~";  
				    tmp[5]= item.Decimals.ToString();  
				    tmp[6]="#";
				    str = string.Concat(tmp); 
				}
            if(str.EndsWith("#"))
                return str = str.Remove(str.Length-1);
            return str;
        }

        public static CustomFieldConfig Parse(string strConfig)
        {
            return new CustomFieldConfig(strConfig);
        }
    }

    public class CustomFieldItem
    {
        public string Name;
        public string Type;
        public int Decimals;

        public bool IsDecimal
        {
            get { return Type == "decimal"; }
        }

        public CustomFieldItem()
        {
        }

        public CustomFieldItem(string name,string type,int decimals)
        {
            Name = name;
            Type = type;
            Decimals = decimals;
        }
    }
}
