using System.Text.RegularExpressions;

namespace Framework.Tool
{
    public static class StringHelper
    {
        /// <summary>
        /// True for a name made only of Chinese characters and English letters.
        /// </summary>
        public static bool IsLegalName(string name)
        {
            return name != null && Regex.IsMatch(name, "^[\u4e00-\u9fa5A-Za-z]+$");
        }
    }
}
