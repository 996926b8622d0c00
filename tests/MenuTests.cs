/*
 * xUnit tests for Form1 and the App wrapper. Wrap parses XML and builds an App around a TreeNode
 * that is in no tree view, so App can be tested without the form. The round-trip test loads a copy
 * of menu.xml through the form, edits it through the objects the grid shows, saves it and re-reads
 * the file. The other tests cover path mapping, filling in missing parts, and how options are
 * read.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace WindowsFormsApplication1
{
    public class MenuTests
    {
        private static App Wrap(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return new App(new TreeNode { Tag = doc.DocumentElement });
        }

        [Fact]
        public void OpenEditAndSaveThroughForm1()
        {
            // Works on a temp copy so saving never overwrites the menu.xml fixture.
            string path = Path.GetTempFileName();
            File.Copy("menu.xml", path, true);
            using (Form1 form = new Form1())
            {
                form.Show();
                form.LoadMenu(path);
                TreeView tree = (TreeView)form.Controls.Find("treeView1", true)[0];
                PropertyGrid grid = (PropertyGrid)form.Controls.Find("propertyGrid1", true)[0];
                // The fixture must hold a top-level folder containing folder 퍼즐 with app 테트리스, and
                // a second top-level node, the app 메모장.
                TreeNode inner = tree.Nodes[0].Nodes[0];
                Assert.Equal("퍼즐", inner.Text);
                Assert.Equal("테트리스", inner.Nodes[0].Text);
                Assert.Equal("메모장", tree.Nodes[1].Text);

                // Selecting the node fills the grid with a Folder; renaming it also relabels the
                // tree node, as checked below.
                tree.SelectedNode = inner;
                ((Folder)grid.SelectedObject).Name = "퍼즐게임";
                tree.SelectedNode = tree.Nodes[1];
                App app = (App)grid.SelectedObject;
                app.Title = "메모";
                app.Vendor = "회사";
                // The E: drive prefix is expected to be saved as \NAND, giving
                // \NAND\Games\run.exe.
                app.Path = @"E:\Games\run.exe";
                app.Description = "설명";
                app.Portrait = app.NoBacklightOff = app.UseNetwork = true;
                app.NoSleep = false;
                Assert.Equal("퍼즐게임", inner.Text);
                Assert.Equal("메모", tree.Nodes[1].Text);
                form.SaveMenu(path);
            }
            XmlDocument saved = new XmlDocument();
            saved.Load(path);
            Assert.Equal("퍼즐게임", saved.SelectSingleNode("/Menu/Folder/Folder/@name").Value);
            XmlNode node = saved.SelectSingleNode("/Menu/App");
            Assert.Equal("메모|회사|\\NAND\\Games\\run.exe|설명", string.Join("|",
                node["Title"].InnerText, node["Vendor"].InnerText, node["ExecuteFile"].InnerText, node["Description"].InnerText));
            // The joined order differs from the assignment order: Portrait true, NoSleep false,
            // NoBacklightOff true, UseNetwork true.
            Assert.Equal("true|false|true|true", string.Join("|", node.Attributes["Portrait"].Value,
                node.Attributes["NoSleep"].Value, node.Attributes["NoBacklightOff"].Value, node.Attributes["UseNetwork"].Value));
        }

        [Fact]
        public void PathMapsOntoNandFromTheLastDriveMarker()
        {
            App app = Wrap("<App/>");
            // Only the text after the last drive marker, D:, is kept and prefixed with \NAND. A
            // path that is already mapped comes back unchanged.
            app.Path = @"C:\a\D:\Games\run.exe";
            Assert.Equal(@"\NAND\Games\run.exe", app.Path);
            app.Path = @"\NAND\Games\run.exe";
            Assert.Equal(@"\NAND\Games\run.exe", app.Path);
        }

        [Fact]
        public void AppFillsInMissingChildrenAndOptions()
        {
            App app = Wrap("<App NoSleep=\"true\"><Title>메모장</Title></App>");
            // Building the App alone must keep NoSleep, append the missing options as "false", and
            // append empty Vendor, ExecuteFile and Description after Title.
            Assert.Equal("<App NoSleep=\"true\" Portrait=\"false\" NoBacklightOff=\"false\" UseNetwork=\"false\">"
                + "<Title>메모장</Title><Vendor></Vendor><ExecuteFile></ExecuteFile><Description></Description></App>",
                app.bindNode.OuterXml);
        }

        [Fact]
        public void OptionReadsSetOnlyForLowercaseTrue()
        {
            // "True" and "1" both read as false; the setter writes lowercase "true".
            App app = Wrap("<App Portrait=\"True\" NoSleep=\"1\" UseNetwork=\"true\"/>");
            Assert.False(app.Portrait);
            Assert.False(app.NoSleep);
            Assert.True(app.UseNetwork);
            app.Portrait = true;
            Assert.Equal("true", app.bindNode.Attributes["Portrait"].Value);
        }
    }
}
