using System.Text.RegularExpressions;

namespace TEMPerNTC.ClassModle
{
    /// <summary>
    /// Checks for the text typed into the settings and e-mail windows.
    /// </summary>
    public class RDingHelp
    {
        /// <summary>
        /// 0 when the text is a whole number (a leading minus allowed, e.g. "-5"), 1 otherwise, empty text included.
        /// </summary>
        public int jugeNumber(string str)
        {
            return Regex.IsMatch(str, @"^-?[0-9]+$") ? 0 : 1;
        }

        /// <summary>
        /// True when the address has one '@' with text on both sides and a dot in the domain, e.g. "a@b.com".
        /// </summary>
        public bool validAtSym(string str)
        {
            return Regex.IsMatch(str, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
