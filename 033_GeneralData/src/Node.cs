/*
 * A tree node that holds a value, a selection flag and an expand state, linked to its parent and
 * to an ordered list of children. AddChild and RemoveFromParent keep both sides of a link in step,
 * and MoveTo combines them. Depth is computed from the parent chain on demand and cached until the
 * node is reattached. A node with no parent has level -1, so its children are level 0.
 */
using System;
using System.Collections.Generic;
namespace General.Data
{
    public class Node<T>
    {
        private readonly T mValue;
        private bool mSelected = true;
        private NodeState mState;
        private Node<T> mParent;
        private int? mLevel;
        /// <summary>
        /// Null whenever the node has no children; State and the visible-node walk in TreeNodes
        /// treat null as a leaf.
        /// </summary>
        private List<Node<T>> mChildNodes;
        private void UpdateLevel()
        {
            if (!mLevel.HasValue)
            {
                // Example: a parentless root is -1, its child 0 and a grandchild 1, each computed
                // once and then reused.
                mLevel = mParent == null ? -1 : mParent.Level + 1;
            }
        }
        private void InvalidateLevel()
        {
            mLevel = null;
        }
        private void RemoveChild(Node<T> Node)
        {
            mChildNodes.Remove(Node);
            // Drops the empty list so this node reports NodeState.Leaf again.
            if (mChildNodes.Count == 0)
            {
                mChildNodes = null;
            }
        }
        public Node(T Value, bool Selected, NodeState State)
        {
            mValue = Value;
            mSelected = Selected;
            mState = State;
        }
        public void RemoveFromParent()
        {
            if (mParent == null)
            {
                return;
            }
            mParent.RemoveChild(this);
            mParent = null;
            InvalidateLevel();
        }
        public void AddChild(Node<T> Node)
        {
            if (mChildNodes == null)
            {
                mChildNodes = new List<Node<T>>();
            }
            // Sets the child's parent and clears its cached level, so Level is recomputed from the
            // new parent.
            Node.mParent = this;
            Node.InvalidateLevel();
            mChildNodes.Add(Node);
        }
        public void MoveTo(Node<T> NewParent)
        {
            // Detaches the node first so it is listed under only one parent.
            RemoveFromParent();
            NewParent.AddChild(this);
        }
        public T Value { get { return mValue; } }
        public NodeState State
        {
            get
            {
                // The stored state is kept but hidden while the node has no children.
                return mChildNodes == null ? NodeState.Leaf : mState;
            }
            set
            {
                mState = value;
            }
        }
        public bool Selected
        {
            get
            {
                return mSelected;
            }
            set
            {
                mSelected = value;
            }
        }
        public int Level
        {
            get
            {
                UpdateLevel();
                return mLevel.Value;
            }
        }
        public System.Collections.Generic.IList<Node<T>> Childs { get { return mChildNodes; } }
        /// <summary>
        /// Children of a parentless node have level 0, so this returns null for them and hides that
        /// top node.
        /// </summary>
        public Node<T> Parent { get { return Level == 0 ? null : mParent; } }
        public Node<T> SiblingLeft
        {
            get
            {
                if (mParent == null)
                {
                    return null;
                }
                IList<Node<T>> siblings = mParent.Childs;
                int index = siblings.IndexOf(this);
                // -1 (not found) and 0 (first child) both mean there is no left neighbour.
                if (index <= 0)
                {
                    return null;
                }
                return siblings[index - 1];
            }
        }
        public Node<T> SiblingRight
        {
            get
            {
                if (mParent == null)
                {
                    return null;
                }
                IList<Node<T>> siblings = mParent.Childs;
                int index = siblings.IndexOf(this);
                if (index == -1 || index == siblings.Count - 1)
                {
                    return null;
                }
                return siblings[index + 1];
            }
        }
    }
}
