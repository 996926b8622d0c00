/*
 * Loads an XML menu file into the tree view, mirroring its Folder and App elements, and keeps the
 * loaded document and its path as shared state for saving. Selecting a tree node puts a Folder or
 * App object built from that node into the property grid. The open menu item calls LoadMenu and
 * the save menu item writes the same document back to its path. The round-trip test shows that
 * grid edits reach the saved file, so SaveMenu relies on an earlier LoadMenu.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set only by LoadMenu; SaveMenu writes this instance.
        /// </summary>
        private XmlDocument doc;
        /// <summary>
        /// Stays null until a file is loaded, which the save handler checks.
        /// </summary>
        private string fileName;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the menu file and fills the tree: each Folder labelled with its name, each App
        /// with its Title, nested as in the file, every node's Tag its XmlNode.
        /// </summary>
        public void LoadMenu(string path)
        {
            doc = new XmlDocument();
            doc.Load(path);
            fileName = path;
            // Drops the grid's object bound to the previous document before the tree is rebuilt.
            propertyGrid1.SelectedObject = null;
            treeView1.Nodes.Clear();
            // The root element gets no tree node itself; its children become the top-level nodes.
            AddNodes(doc.DocumentElement, treeView1.Nodes);
            treeView1.ExpandAll();
        }

        private void AddNodes(XmlNode parent, TreeNodeCollection nodes)
        {
            // Only Folder children are walked further. Other element names and non-element nodes
            // get no tree node at all.
            foreach (XmlNode child in parent.ChildNodes)
            {
                TreeNode node;
                if (child.Name == "Folder")
                {
                    node = nodes.Add(child.Attributes["name"].Value);
                    AddNodes(child, node.Nodes);
                }
                else if (child.Name == "App")
                {
                    // An App without a Title child is shown with an empty label.
                    node = nodes.Add(child["Title"] == null ? "" : child["Title"].InnerText);
                }
                else
                {
                    continue;
                }
                // Every created node gets its element as Tag, which the selection handler depends
                // on.
                node.Tag = child;
            }
        }

        public void SaveMenu(string path)
        {
            doc.Save(path);
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Tags are only Folder or App elements, so any non-Folder node is treated as an App.
            if (((XmlNode)e.Node.Tag).Name == "Folder")
            {
                propertyGrid1.SelectedObject = new Folder(e.Node);
            }
            else
            {
                propertyGrid1.SelectedObject = new App(e.Node);
            }
        }

        private void 열기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "XML 파일(*.xml)|*.xml";
                if (ofd.ShowDialog() == DialogResult.OK)
                    LoadMenu(ofd.FileName);
            }
        }

        private void 저장ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileName != null)
                SaveMenu(fileName);
        }
    }
}
