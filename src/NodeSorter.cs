/*
 * Orders connection tree nodes so that Default nodes come before the others and groups come before
 * hosts, then compares nodes of the same type by their text.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Collections;

namespace mivaria
{
    public class NodeSorter : IComparer
    {
        public int Compare(Object x, Object y)
        {
            RdpTreeNode myTarget = x as RdpTreeNode;
            RdpTreeNode myOther = y as RdpTreeNode;

            // For example, a Group named Zeta sorts before a Host named Alpha, because this branch
            // returns -1 before the text is compared.
            if (myTarget.NodeType != RdpTreeNode.NodeTypes.Default && myOther.NodeType != RdpTreeNode.NodeTypes.Default)
            {
                if (myTarget.NodeType != myOther.NodeType)
                {
                    if (myTarget.NodeType == RdpTreeNode.NodeTypes.Group)
                        return -1;
                    else if (myTarget.NodeType == RdpTreeNode.NodeTypes.Host)
                        return 1;
                }
            }
            else if (myTarget.NodeType != myOther.NodeType)
                if (myTarget.NodeType == RdpTreeNode.NodeTypes.Default)
                    return -1;
                else if (myOther.NodeType == RdpTreeNode.NodeTypes.Default)
                    return 1;

            // String.Compare here uses the current culture, so the order of names follows the
            // user's culture rules.
            return String.Compare(myTarget.Text, myOther.Text);
        }
    }
}
