/*
 * Reads an XML file and mirrors its element tree into a TreeView on an open form, found by form
 * and control name. readxml clears the tree and adds one root node, then AddNode walks the XML
 * recursively. Each element becomes a node labelled with its name, and each leaf becomes a node
 * labelled with its text.
 */
using System.Windows.Forms;
using System.Xml;
using System.IO;


namespace CNCReportPlus
{
    public class GetXml
    {


        public void readxml(string filepath, string formname, string formcontrol)
        {

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlNode rootNode;


            using (FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read))
            {
                xmlDoc.Load(fs);
            }

            // Index 1 is taken as the root element, which assumes the document begins with one
            // other node, such as the XML declaration, at index 0.
            rootNode = xmlDoc.ChildNodes[1];
            // The form and control must exist under these names, or the cast gives null and the
            // next line throws.
            TreeView tree = Application.OpenForms[formname].Controls[formcontrol] as TreeView;

            tree.Nodes.Clear();
            tree.Nodes.Add(new TreeNode(xmlDoc.DocumentElement.Name));
            TreeNode tNode = tree.Nodes[0];

            // The root TreeNode gets the document element's name, and AddNode then fills in only
            // its children.
            AddNode(rootNode, tNode);
        }

        /// <summary>
        /// Recursion mirrors each XML child as a TreeNode. For example,
        /// &lt;Part&gt;&lt;Tool&gt;5&lt;/Tool&gt;&lt;/Part&gt; gives Part → Tool → "5", because the
        /// text child "#text" is a leaf whose label is replaced by its text.
        /// </summary>
        private void AddNode(XmlNode inXmlNode, TreeNode inTreeNode)
        {
            XmlNode xNode;
            TreeNode tNode;
            XmlNodeList nodeList;
            int i = 0;

            if (inXmlNode.HasChildNodes)
            {
                nodeList = inXmlNode.ChildNodes;
                for (i = 0; i <= nodeList.Count - 1; i++)
                {
                    xNode = inXmlNode.ChildNodes[i];
                    inTreeNode.Nodes.Add(new TreeNode(xNode.Name));
                    // Index i is valid because inTreeNode is always freshly created and empty, so
                    // its children line up with the XML children.
                    tNode = inTreeNode.Nodes[i];
                    AddNode(xNode, tNode);

                }
            }
            else
            {


                // Leaf values of exactly "NA" are shown as blank node text.
                if (inXmlNode.InnerText.ToString() == "NA")
                {
                    inTreeNode.Text = "";
                }
                else
                {
                    inTreeNode.Text = inXmlNode.InnerText.ToString();
                }
            }

        }
    }
}
