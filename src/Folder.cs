/*
 * Wraps XML elements held in TreeNode.Tag so that a property grid can edit them, reading and
 * writing the XML node directly on each get and set. Folder exposes one attribute. App exposes
 * four child elements and four true/false attributes, and its constructor first creates any that
 * are missing. Setting a Folder's Name or an App's Title also renames the tree node, which keeps
 * the tree in step with the XML. CustomFileNameEditor lets the Path value be picked with a file
 * dialog, and the Path setter then rewrites drive paths.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.ComponentModel;
using System.Drawing.Design;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Exposes the name of a folder element bound to a tree node.
    /// </summary>
    class Folder
    {
        public XmlNode bindNode;
        public TreeNode bindtreeNode;
        /// <summary>
        /// The tree node's Tag must hold an XmlNode, because the "as" cast leaves bindNode null
        /// otherwise.
        /// </summary>
        public Folder(TreeNode treenode)
        {
            this.bindtreeNode = treenode;
            this.bindNode = this.bindtreeNode.Tag as XmlNode;
        }

        /// <summary>
        /// Expects the bound element to already carry a lowercase "name" attribute. The constructor
        /// does not create one, unlike App.
        /// </summary>
        public String Name
        {
            get
            {
                return this.bindNode.Attributes["name"].Value;
            }
            set
            {
                Console.WriteLine("name changed!");
                this.bindNode.Attributes["name"].Value = value;
                // Mirrors the new name into the tree label so the tree and the XML agree.
                this.bindtreeNode.Text = value;
            }
        }
    }

    /// <summary>
    /// Exposes an application element's child texts and flag attributes as typed properties, using
    /// Category and Description attributes to group and label them in a property grid.
    /// </summary>
    class App
    {
        public XmlNode bindNode;
        public XmlNode titleNode;
        public XmlNode vendorNode;
        public XmlNode pathNode;
        public XmlNode descNode;
        public TreeNode bindtreeNode;
        public App(TreeNode treenode)
        {
            this.bindtreeNode = treenode;
            this.bindNode = this.bindtreeNode.Tag as XmlNode;
            // Caches each known child element. If a name occurs more than once, the last match
            // wins because later assignments overwrite earlier ones.
            foreach (XmlNode child in this.bindNode.ChildNodes)
            {
                if (child.Name == "Title")
                {
                    this.titleNode = child;
                }
                if (child.Name == "Vendor")
                {
                    this.vendorNode = child;
                }
                if (child.Name == "ExecuteFile")
                {
                    this.pathNode = child;
                }
                if (child.Name == "Description")
                {
                    this.descNode = child;
                }
            }
            // Missing elements are appended with empty text, so the getters and setters below can
            // use the cached nodes without null checks. LastChild is the element that was just
            // appended.
            if (this.titleNode == null)
            {
                this.bindNode.AppendChild(this.bindNode.OwnerDocument.CreateElement("Title"));
                this.titleNode = this.bindNode.LastChild;
                this.titleNode.InnerText = "";
            }
            if (this.vendorNode == null)
            {
                this.bindNode.AppendChild(this.bindNode.OwnerDocument.CreateElement("Vendor"));
                this.vendorNode = this.bindNode.LastChild;
                this.vendorNode.InnerText = "";
            }
            if (this.pathNode == null)
            {
                this.bindNode.AppendChild(this.bindNode.OwnerDocument.CreateElement("ExecuteFile"));
                this.pathNode = this.bindNode.LastChild;
                this.pathNode.InnerText = "";
            }
            if (this.descNode == null)
            {
                this.bindNode.AppendChild(this.bindNode.OwnerDocument.CreateElement("Description"));
                this.descNode = this.bindNode.LastChild;
                this.descNode.InnerText = "";
            }
            // Missing flag attributes are created as "false", which means a new App reads every
            // option as off.
            if (this.bindNode.Attributes["Portrait"] == null)
            {
                this.bindNode.Attributes.Append(this.bindNode.OwnerDocument.CreateAttribute("Portrait"));
                this.bindNode.Attributes["Portrait"].Value = "false";
            }
            if (this.bindNode.Attributes["NoSleep"] == null)
            {
                this.bindNode.Attributes.Append(this.bindNode.OwnerDocument.CreateAttribute("NoSleep"));
                this.bindNode.Attributes["NoSleep"].Value = "false";
            }
            if (this.bindNode.Attributes["NoBacklightOff"] == null)
            {
                this.bindNode.Attributes.Append(this.bindNode.OwnerDocument.CreateAttribute("NoBacklightOff"));
                this.bindNode.Attributes["NoBacklightOff"].Value = "false";
            }
            if (this.bindNode.Attributes["UseNetwork"] == null)
            {
                this.bindNode.Attributes.Append(this.bindNode.OwnerDocument.CreateAttribute("UseNetwork"));
                this.bindNode.Attributes["UseNetwork"].Value = "false";
            }
        }
        [Category("설명")]
        [Description("프로그램의 이름")]
        public String Title
        {
            get
            {
                return this.titleNode.InnerText;
            }
            set
            {
                this.titleNode.InnerText = value;
                // Title doubles as the tree label, so renaming it renames the node.
                this.bindtreeNode.Text = value;
            }
        }
        [Category("설명")]
        [Description("프로그램의 제작사")]
        public String Vendor
        {
            get
            {
                return this.vendorNode.InnerText;
            }
            set
            {
                this.vendorNode.InnerText = value;
            }
        }
        /// <summary>
        /// The Editor attribute makes the grid open CustomFileNameEditor for this value.
        /// </summary>
        [Category("기본")]
        [Description("프로그램의 위치")]
        [Editor(typeof(CustomFileNameEditor), typeof(UITypeEditor))]
        public String Path
        {
            get
            {
                return this.pathNode.InnerText;
            }
            set
            {
                string realpath = value;
                // Keeps only the text after the last ":\" and prefixes it with "\NAND\". For
                // example, "C:\Apps\foo.exe" gives index 1, the substring from 3 is
                // "Apps\foo.exe", and the stored value is "\NAND\Apps\foo.exe". A value without
                // ":\" is stored unchanged.
                if (realpath.LastIndexOf(":\\") >= 0)
                {
                    realpath = "\\NAND\\" + realpath.Substring(realpath.LastIndexOf(":\\") + 2);
                }
                this.pathNode.InnerText = realpath;
            }
        }
        [Category("설명")]
        [Description("프로그램의 설명")]
        public String Description
        {
            get
            {
                return this.descNode.InnerText;
            }
            set
            {
                this.descNode.InnerText = value;
            }
        }
        /// <summary>
        /// This flag and the three below share one pattern. The getter is true only for the exact
        /// text "true", so "True" or any other text reads as false. The setter always writes
        /// lowercase "true" or "false".
        /// </summary>
        [Category("옵션")]
        [Description("프로그램 실행시 화면회전 여부")]
        public bool Portrait
        {
            get
            {
                return this.bindNode.Attributes["Portrait"].Value == "true";
            }
            set
            {
                if (value)
                {
                    this.bindNode.Attributes["Portrait"].Value = "true";
                }
                else
                {
                    this.bindNode.Attributes["Portrait"].Value = "false";
                }
            }
        }
        [Category("옵션")]
        [Description("프로그램 실행시 슬립 금지 여부")]
        public bool NoSleep
        {
            get
            {
                return this.bindNode.Attributes["NoSleep"].Value == "true";
            }
            set
            {
                if (value)
                {
                    this.bindNode.Attributes["NoSleep"].Value = "true";
                }
                else
                {
                    this.bindNode.Attributes["NoSleep"].Value = "false";
                }
            }
        }
        [Category("옵션")]
        [Description("프로그램의 실행시 백라이트 끄기 금지 여부")]
        public bool NoBacklightOff
        {
            get
            {
                return this.bindNode.Attributes["NoBacklightOff"].Value == "true";
            }
            set
            {
                if (value)
                {
                    this.bindNode.Attributes["NoBacklightOff"].Value = "true";
                }
                else
                {
                    this.bindNode.Attributes["NoBacklightOff"].Value = "false";
                }
            }
        }
        [Category("옵션")]
        [Description("프로그램의 실행시 네트워크 기능 사용 여부")]
        public bool UseNetwork
        {
            get
            {
                return this.bindNode.Attributes["UseNetwork"].Value == "true";
            }
            set
            {
                if (value)
                {
                    this.bindNode.Attributes["UseNetwork"].Value = "true";
                }
                else
                {
                    this.bindNode.Attributes["UseNetwork"].Value = "false";
                }
            }
        }
    }

    /// <summary>
    /// Property grid editor that fills a string value from an open-file dialog.
    /// </summary>
    public class CustomFileNameEditor : UITypeEditor
    {
        /// <summary>
        /// Filter pairs a display label with the *.exe pattern, so the dialog lists only .exe files
        /// by default.
        /// </summary>
        private string _customFilter = "실행 파일들(*.exe)|*.exe";
        public CustomFileNameEditor()
        {
        }

        [DefaultValue("실행 파일들(*.exe)|*.exe")]
        public string CustomFilter
        {
            get
            {
                return _customFilter;
            }
            set
            {
                _customFilter = value;
            }
        }

        /// <summary>
        /// A modal style makes the grid show a button that calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Opens the dialog in the application's startup folder. It returns the chosen file's full
        /// path, or the incoming value unchanged if the dialog is cancelled. The using block
        /// disposes the dialog on both paths.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = CustomFilter;
                ofd.InitialDirectory = Application.StartupPath;
                if (ofd.ShowDialog() == DialogResult.OK)
                    value = ofd.FileName;
            }
            return value;
        }
    }
}
