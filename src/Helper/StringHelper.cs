using System;
using System.Text.RegularExpressions;

namespace ZendeTec.Helper
{
    public class StringHelper
    {
        /// <summary>
        /// Unicode转中文：each \uXXXX escape becomes its character
        /// </summary>
        public static string UniCode2Chinese(string str)
        {
            return Regex.Replace(str, @"\\u([0-9a-fA-F]{4})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
        }
    }
}
