/*
 * Tests remark storage keyed by MAC address in a new XML file under the temp directory, plus
 * binarySearch, whose probes show as message boxes.
 */
using System.IO;
using TEMPerHUM;
using TEMPerNTC.Properties;
using TestCommon;
using Xunit;

namespace TEMPerNTC.Tests
{
    /// <summary>
    /// The remarks library: remark names by MAC in an XML file, and binarySearch.
    /// </summary>
    public class RemarksTests
    {
        public RemarksTests()
        {
            Settings.Default.Reset();
            XMLOperating.xmlpath = Path.Combine(Path.GetTempPath(), "remarks-test.xml");
            XMLOperating.CreateXML(XMLOperating.xmlpath);
        }

        [Fact]
        public void RemarkIsSetAndLoadedByMac()
        {
            User lab = new User { Mac = "00-1A-2B-3C-4D-5E", RemarksName = "旧名" };
            User office = new User { Mac = "00-1A-2B-3C-4D-5F", FullName = "办公室" };
            var boxes = Ui.Boxes(() =>
            {
                XMLOperating.SetUserRemark(lab);
                lab.RemarksName = "实验室";
                XMLOperating.SetUserRemark(lab);
                // Each save shows a box; saving a user with no remark name stores its full name
                // and copies it into RemarksName.
                XMLOperating.SetUserRemark(office);
            });
            Assert.Equal(new[] { "修改成功!", "修改成功!", "修改成功!" }, boxes);
            Assert.Equal("办公室", office.RemarksName);

            User loaded = new User { Mac = lab.Mac };
            XMLOperating.LoadXMLByUser(loaded);
            Assert.Equal("实验室", loaded.RemarksName);
            User unknown = new User { Mac = "FF-FF-FF-FF-FF-FF", RemarksName = "旧名" };
            XMLOperating.LoadXMLByUser(unknown);
            // A MAC absent from the file clears any remark the user held.
            Assert.Null(unknown.RemarksName);
        }

        [Fact]
        public void MissingFileReportsFailure()
        {
            XMLOperating.xmlpath = "/nonexistent/remarks.xml";
            // The file's directory does not exist, so the save reports failure.
            Assert.Equal(new[] { "修改失败！" }, Ui.Boxes(() => XMLOperating.SetUserRemark(new User { Mac = "00-1A-2B-3C-4D-5E" })));
        }

        [Fact]
        public void BinarySearchShowsItsProbes()
        {
            int[] sorted = { 1, 3, 5, 7, 9 };
            int found = 0, missing = 0;
            var boxes = Ui.Boxes(() =>
            {
                found = XMLOperating.binarySearch(sorted, 7);
                missing = XMLOperating.binarySearch(sorted, 4);
            });
            Assert.Equal(3, found);
            Assert.Equal(-1, missing);
            // 7 is found at index 3 after boxes for indexes 2 and 3 (values 5 and 7); the search
            // for 4 returns -1 and adds no box.
            Assert.Equal(new[] { "2", "3" }, boxes);
        }
    }
}
