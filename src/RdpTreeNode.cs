/*
 * A node in the connection tree that represents a group or a host, with its address, port and
 * option bits. It can also hold the RdpAx control opened for it. Port and options are stored as
 * integers but exposed as strings, and text that does not validate falls back to the defaults. The
 * node type also chooses the node's icon.
 */
using System.Windows.Forms;

namespace mivaria
{
    public class RdpTreeNode:TreeNode
    {
        public enum NodeTypes
        {
            Default,
            Group,
            Host,
        }

        string group;
        public string Group
        {
            get { return this.group; }
            set { this.group = value; }
        }

        string rdpAddress;
        public string RdpAddress
        {
            get { return rdpAddress; }
            set { rdpAddress = value; }
        }

        int rdpPort;

        public string RdpPort
        {
            get { return rdpPort.ToString(); }
            set
            {
                if (Validator.ValidatePortNumber(value))
                    rdpPort = int.Parse(value);
                else
                    rdpPort = GlobalVariables.defaultRdpPort;
            }
        }

        int rdpOptions;

        public string RdpOptions
        {
            get { return rdpOptions.ToString(); }
            set
            {
                // Any integer, including a negative one, is accepted here, while non-integer text
                // falls back to the default option value.
                if (Validator.ValidateInteger(value))
                    rdpOptions = int.Parse(value);
                else
                    rdpOptions = GlobalVariables.defaultRdpOption;
            }
        }

        bool expandWhenLoaded;
        public bool ExpandWhenLoaded
        {
            get { return expandWhenLoaded; }
            set { expandWhenLoaded = value; }
        }

        private NodeTypes nodeType;
        public NodeTypes NodeType
        {
            get { return nodeType; }
            // Only Group and Host change the icons; setting Default leaves the image keys as they
            // were.
            set
            {
                nodeType = value;

                if (value == NodeTypes.Group)
                {
                    this.ImageKey = "category.ico";
                    this.SelectedImageKey = "category.ico";
                }
                else if (value == NodeTypes.Host)
                {
                    this.ImageKey = "serverOffline.ico";
                    this.SelectedImageKey = "serverOffline.ico";
                }
            }
        }

        /// <summary>
        /// This stays null until a control is attached to the node.
        /// </summary>
        public RdpAx RDP;
        
        public RdpTreeNode()
        {
            Group = string.Empty;
            NodeType = NodeTypes.Default;
            ExpandWhenLoaded = false;
            RDP = null;
            rdpAddress = string.Empty;
            // The constructor writes the backing fields directly, without going through the
            // validating setters.
            rdpPort = GlobalVariables.defaultRdpPort;
            rdpOptions = GlobalVariables.defaultRdpOption;
        }

    }
}
