/*
 * Manages a tree of Node objects addressed by integer index into a flat list kept in creation
 * order. Adding without a parent attaches the node to a hidden root, created on first use, which
 * is not in the list. Adding with a parent index attaches the node under the listed node at that
 * index. The bulk methods change state or selection for every listed node. Visible builds the rows
 * to show: a pre-order, left-to-right list of nodes under fully expanded ancestors that are either
 * selected leaves or have a selected leaf beneath them.
 */
using System;
using System.Collections.Generic;
namespace General.Data
{
    public class TreeNodes<T>
    {
        /// <summary>
        /// Hidden parent for top-level nodes. It is selected and expanded, so it never hides its
        /// children.
        /// </summary>
        private Node<T> mRoot;
        private Node<T> CreateNewNode(T Value,bool Selected, NodeState State)
        {
            Node<T> node = new Node<T>(Value, Selected,State);
            mList.Add(node);
            return node;
        }
        public int Add(T Value)
        {
            return Add(Value, true, NodeState.Expanded);
        }
        public int Add(T Value, bool Selected)
        {
            return Add(Value, Selected, NodeState.Expanded);
        }
        public int Add(T Value, bool Selected, NodeState State)
        {
            if (mRoot == null)
            {
                mRoot = new Node<T>(default(T),true, NodeState.Expanded);
            }
            Node<T> node = CreateNewNode(Value, Selected, State);
            mRoot.AddChild(node);
            // The returned index is the node's position in mList and can be passed as Parent in
            // later calls.
            return mList.Count - 1; 
        }
        public int Add(int Parent, T Value)
        {
            return Add(Parent, Value,true, NodeState.Expanded);
        }
        public int Add(int Parent, T Value,bool Selected)
        {
            return Add(Parent, Value, Selected, NodeState.Expanded);
        }
        public int Add(int Parent, T Value,bool Selected, NodeState State)
        {
            Node<T> parent = mList[Parent];
            Node<T> node = CreateNewNode(Value, Selected, State);
            parent.AddChild(node);
            return mList.Count - 1;
        }
        /// <summary>
        /// RemoveAt shifts later nodes down by one, so indexes returned earlier for them now point
        /// one place lower. The root is dropped once the list is empty.
        /// </summary>
        public void Delete(int Index)
        {
            mList[Index].RemoveFromParent();
            mList.RemoveAt(Index);
            if (mList.Count == 0)
            {
                mRoot = null;
            }
        }
        public void CollapseAll()
        {
            foreach (Node<T> node in mList)
            {
                // Leaves report Leaf, so only nodes with children change here; ExpandAll works the
                // same way.
                if(node.State == NodeState.Expanded)
                {
                    node.State = NodeState.Collapsed;
                }
            }
        }
        public void ExpandAll()
        {
            foreach (Node<T> node in mList)
            {
                if (node.State == NodeState.Collapsed)
                {
                    node.State = NodeState.Expanded;
                }
            }
        }
        public void SelectAll()
        {
            foreach (Node<T> node in mList)
            {
                node.Selected = true;
            }
        }
        public void UnselectAll()
        {
            foreach (Node<T> node in mList)
            {
                node.Selected = false;
            }
        }
        public Node<T> First
        {
            get
            {
                if(mList.Count > 0)
                {
                    return mList[0];
                }
                return null;
            }
        }
        public Node<T> Last
        {
            get
            {
                if (mList.Count > 0)
                {
                    return mList[mList.Count-1];
                }
                return null;
            }
        }
        public IReadOnlyList<Node<T>> Nodes
        {
            get
            {
                return mList;
            }
        }
        public IReadOnlyList<Node<T>> Visible
        {
            get
            {
                // Returns null when nothing has been added yet, because there is no root.
                return new VisibleNodes().Collect(mRoot);
            }
        }
        private List<Node<T>> mList = new List<Node<T>>();
        public TreeNodes()
        {
        }
        private class VisibleNodes
        {
            public IReadOnlyList<Node<T>> Collect(Node<T> Root)
            {
                List<Node<T>> list = new List<Node<T>>();
                if (Root == null)
                {
                    return null;
                }
                TreeTreverser treverser = new TreeTreverser();
                treverser.RightTraverse(Root);
                // The traverser records each node after its subtree and goes right to left, so
                // reading it backwards gives parents before children, left to right.
                for (int i = treverser.Count - 1; i >= 0; i--)
                {
                    list.Add(treverser[i]);
                }
                return list;
            }
            private class TreeTreverser
            {
                private List<Node<T>> mTraversed = new List<Node<T>>();
                /// <summary>
                /// Returns whether the subtree holds anything to show. A leaf counts when selected,
                /// an unselected inner node hides everything below it, and a selected inner node
                /// counts when any child does. A child is recorded only after its own subtree, and
                /// only if this node and all its ancestors are expanded.
                /// </summary>
                private bool RightTraverse(Node<T> Node,bool AllParentsExpanded)
                {
                    IList<Node<T>> childs = Node.Childs;
                    if(childs == null)
                    {
                        return Node.Selected;
                    }
                    if (!Node.Selected)
                    {
                        return false;
                    }
                    bool traversed = false;
                    // Example: the root has A (expanded) with selected leaf A1 and unselected leaf
                    // A2, and B (collapsed) with selected leaf B1. Recording gives B, A1, A, which
                    // reversed is A, A1, B; B1 stays hidden under the collapsed B.
                    for (int i = childs.Count-1; i >=0; i--)
                    {
                        if (RightTraverse(childs[i], Node.State == NodeState.Expanded && AllParentsExpanded))
                        {
                            if ((Node.State == NodeState.Expanded) && AllParentsExpanded)
                            {
                                mTraversed.Add(childs[i]);
                            }
                            traversed = true;
                        }
                    }
                    return traversed;
                }
                public void RightTraverse(Node<T> Root)
                {
                    // Clears earlier results so the traverser can be reused. The root itself is
                    // never recorded.
                    mTraversed.Clear();
                    RightTraverse(Root,true);
                }
                public Node<T> this[int Index] { get { return mTraversed[Index]; } }
                public int Count { get { return mTraversed.Count; } }
            }
        }
    }
}
