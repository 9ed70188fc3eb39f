using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using TEMPerHUM;
using TestClient;
using TestCommon;

namespace Remarks
{
    /// <summary>
    /// Keeps a remark name by MAC in a remarks file and pairs the user with an endpoint. Each remark
    /// shows a message box; a timer closes it as a user would press OK (the boxes are the only forms here).
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Timer ok = new Timer { Interval = 300 };
            ok.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count > 0)
                    Application.OpenForms[0].Close();
            };
            ok.Start();

            XMLOperating.xmlpath = Path.Combine(Path.GetTempPath(), "remarks.xml");
            XMLOperating.CreateXML(XMLOperating.xmlpath);
            User user = new User { Mac = "00-1A-2B-3C-4D-5E", FullName = "Lab PC", RemarksName = "Lab thermometer" };
            XMLOperating.SetUserRemark(user);
            User loaded = new User { Mac = user.Mac };
            XMLOperating.LoadXMLByUser(loaded);
            Console.WriteLine("set: " + user.RemarksName + ", loaded: " + loaded.RemarksName);

            // A new entry without a remark takes the full name.
            User office = new User { Mac = "00-1A-2B-3C-4D-5F", FullName = "Office PC" };
            XMLOperating.SetUserRemark(office);
            Console.WriteLine("new entry: " + office.RemarksName);

            UserHolePunch punch = new UserHolePunch(new IPEndPoint(IPAddress.Loopback, 9000), loaded);
            Console.WriteLine("hole punch: " + punch.user.RemarksName + " at " + punch.remotePoint);
        }
    }
}
