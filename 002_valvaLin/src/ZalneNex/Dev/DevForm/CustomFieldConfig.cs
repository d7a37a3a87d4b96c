/*
 * Converts a '#'-separated text of custom field definitions, each shaped like
 * "name:TYPE,[digits]", into a list of CustomFieldItem objects and back again. Parse and the
 * constructor read the text, and ToString writes the list out in the bracketed form, so a round
 * trip adds any missing brackets.
 */
namespace ZalneNex.Dev.DevForm
{
    using System.Collections.Generic;
	using System.Text.RegularExpressions;

    public class CustomFieldConfig
    {
        public const int MAX_COUNT = 10;
        public static CustomFieldConfig m_sysConfig;
        public List<CustomFieldItem> m_list;
        private string m_strConfig;

        public CustomFieldConfig(string strConfig)
        {
            this.m_list = new List<CustomFieldItem>();
            this.m_strConfig = strConfig;
            foreach (string str in strConfig.Split(new char[] { '#' }))
            {
                // The greedy first group ends the name at the last colon that is followed by a
                // valid type, so "Weight:DEC,[2]" gives Name "Weight", Type "DEC" and Decimals 2.
                // Brackets are optional on input, and any text after the digits is ignored.
                Match match = Regex.Match(str, @"(.*):([A-Z]{1,3}|NUMBER|INT),\[?([01-9]+)\]?");
                if (!match.Success)
                {
                    // Segments that do not match are dropped without error, including the empty
                    // ones left by doubled or trailing '#'.
                    continue;
                }
                CustomFieldItem item = new CustomFieldItem();
                item.Name = match.Groups[1].Value;
                item.Type = match.Groups[2].Value;
                item.Decimals = int.Parse(match.Groups[3].Value);
                this.m_list.Add(item);
            }
        }

        public override string ToString()
        {
            string data = "";
            foreach (CustomFieldItem item in this.m_list)
            {
                data = data + item.Name + ":" + item.Type + @",[" + item.Decimals + @"]#";
            }
            // Removes the trailing separator, so an empty list yields "".
            if (data.EndsWith(@"#"))
            {
                data = data.Remove(data.Length - 1);
            }
            return data;
        }

        public static CustomFieldConfig Parse(string strConfig)
        {
            return new CustomFieldConfig(strConfig);
        }
    }
}
