using System.Text.RegularExpressions;

namespace TEMPerNTC.ClassModle
{
    /// <summary>
    /// Checks for the text typed into the settings and e-mail windows.
    /// </summary>
    public class RDingHelp
    {
        /// <summary>
        /// 0 when the text is a whole number that an int holds (a leading minus allowed, e.g. "-5"), 1 otherwise, empty
        /// text and too long numbers included.
        /// </summary>
        public int judgeNumber(string str)
        {
            int number;
            return Regex.IsMatch(str, @"^-?[0-9]+$") && int.TryParse(str, out number) ? 0 : 1;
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
