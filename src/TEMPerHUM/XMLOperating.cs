/*
 * Keeps per-device remark names in an XML file whose path is held in the static xmlpath field,
 * which the load and save methods both read, so it must be set before either is called. CreateXML
 * writes an empty Users document to a path given as an argument. LoadXMLByUser copies a stored
 * remark into a User by MAC. SetUserRemark updates or appends the matching UserInfo element, saves
 * the file and reports the outcome in a message box.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using TestCommon;

namespace TEMPerHUM
{
    public class XMLOperating
    {
        public static string xmlpath;
        /// <summary>
        /// Expects srcArray sorted ascending and returns the index of des or -1, showing the number
        /// of probes first. For {1,3,5,7} and 5, the first probe checks index 1 and sets low to 2,
        /// and the second finds index 2. An empty array shows 0.
        /// </summary>
        public static int binarySearch(int[] srcArray, int des)
        {
            int low = 0;
            int high = srcArray.Length - 1;
            int i = 0;
            while (low <= high)
            {
                i ++;
                int middle = (low + high) / 2;
                if (des == srcArray[middle])
                {
                    MessageBox.Show(i.ToString());
                    return middle;
                }
                if (des < srcArray[middle])
                {
                    high = middle - 1;
                }
                else
                {
                    low = middle + 1;
                }
            }
            MessageBox.Show(i.ToString());
            return -1;
        }

        /// <summary>
        /// The parameter, not the static field, names the file, and xmlpath is left unchanged. Any
        /// existing file at that path is replaced by a declaration and an empty Users root.
        /// </summary>
        public static void CreateXML(string xmlpath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlProcessingInstruction xmlProcInstr = xmlDoc.CreateProcessingInstruction("xml",
            "version=\"1.0\" encoding=\"gb2312\"");
            xmlDoc.AppendChild(xmlProcInstr);
            XmlElement rootEmt = xmlDoc.CreateElement("Users");
            xmlDoc.AppendChild(rootEmt);
            xmlDoc.Save(xmlpath);
        }

        public static void LoadXMLByUser(User user)
        { 
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmlpath);
            // The first UserInfo whose MAC attribute exactly equals user.Mac supplies the remark.
            // With no match, or no UserInfo elements at all, RemarksName is set to null.
            XmlNodeList userList = xmlDoc.GetElementsByTagName("UserInfo");
            if (userList.Count > 0)
            {
                bool bol = false;
                foreach (XmlNode xn in userList)
                {
                    string userMac = xn.Attributes["MAC"].Value;
                    if (userMac.Equals(user.Mac))
                    {
                        string remarksName = xn.Attributes["RemarksName"].Value;
                        user.RemarksName = remarksName;
                        bol = true;
                        break;
                    }

                }
                if (!bol)
                {
                    user.RemarksName = null;
                }
            }
            else { user.RemarksName = null; }
        }

        public static void SetUserRemark(User user)
        { 
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xmlpath);
                XmlNodeList userList = xmlDoc.GetElementsByTagName("UserInfo");
                XmlElement rootEmt = xmlDoc.DocumentElement;
                bool bol = false;
                foreach (XmlNode xn in userList)
                {
                    string userMac = xn.Attributes["MAC"].Value;
                    if (user.Mac.Equals(userMac))
                    {
                        xn.Attributes["RemarksName"].Value = user.RemarksName;
                        bol = true;
                        break;
                    }

                }
                // A new entry falls back to FullName when no remark is set. Only new entries get
                // this fallback, so an existing entry is written with whatever RemarksName holds.
                if (!bol)
                {
                    XmlElement userEmt = xmlDoc.CreateElement("UserInfo");
                    userEmt.SetAttribute("MAC", user.Mac);
                    if (user.RemarksName == null)
                    {
                        user.RemarksName = user.FullName;
                    }
                    userEmt.SetAttribute("RemarksName", user.RemarksName);
                    rootEmt.AppendChild(userEmt);
                }
                xmlDoc.Save(xmlpath);
                // A utils value of 0 selects the Chinese messages, and any other value selects
                // English.
                if (TEMPerNTC.Properties.Settings.Default.utils == 0)
                {
                    MessageBox.Show("修改成功!");
                }
                else {
                    MessageBox.Show("Modified successfully!");
                }
            }
            catch (Exception)
            {

                if (TEMPerNTC.Properties.Settings.Default.utils == 0)
                {
                    MessageBox.Show("修改失败！");
                }
                else
                {
                    MessageBox.Show("Modification fails!");
                }
            }
        }

    }
}
