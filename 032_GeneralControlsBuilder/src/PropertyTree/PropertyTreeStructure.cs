/*
 * Builds a tree of property items plus the widths used to lay it out. PropertyTreeNode wraps one
 * item and keeps its child nodes in insertion order. Children are added singly, from an array, or
 * through a collector callback that fills a fresh list. PropertyTreeStructure keeps the root nodes
 * and the sizes. A label or editor width left at 0 falls back to a default, and the property
 * column width is the sum of the two.
 */
using System;
using System.Collections.Generic;

namespace General.ControlsBuilder.PropertyTree
{
    public class PropertyTreeNode
    {
        private PropertyBaseItem m_property;

        /// <summary>
        /// Created with the node, so Children is never null and a new node reports HasChildren as
        /// false.
        /// </summary>
        private List<PropertyTreeNode> m_children = new List<PropertyTreeNode>();

        public PropertyTreeNode(PropertyBaseItem item)
        {
            this.m_property = item;
        }

        public void AddChild(PropertyTreeNode value)
        {
            this.m_children.Add(value);
        }

        /// <summary>
        /// A null array throws NullReferenceException. Null entries are added as is.
        /// </summary>
        public void AddChild(PropertyTreeNode[] items)
        {
            foreach (PropertyTreeNode item in items)
            {
                this.m_children.Add(item);
            }
        }

        /// <summary>
        /// A null collector adds nothing. Otherwise it gets an empty list to fill, and every node
        /// it adds is appended after the existing children.
        /// </summary>
        public void AddChild(PropertyTreeNodeCollector AddChildHandler)
        {
            if (AddChildHandler != null)
            {
                List<PropertyTreeNode> nodes = new List<PropertyTreeNode>();
                AddChildHandler(nodes);

                foreach (PropertyTreeNode item in nodes)
                {
                    this.m_children.Add(item);
                }
            }
        }

        public Boolean HasChildren
        { get { return this.m_children.Count > 0; } }

        public PropertyBaseItem Item
        { get { return this.m_property; } }

        /// <summary>
        /// A read-only view over the live list, so children added later appear in it.
        /// </summary>
        public IReadOnlyCollection<PropertyTreeNode> Children
        { get { return this.m_children; } }
    }

    public class PropertyTreeStructure
    {
        private List<PropertyTreeNode> mItems =
            new List<PropertyTreeNode>();

        private const Double DEFAULT_LABEL_WIDTH = 200.0;
        private const Double DEFAULT_EDITOR_WIDTH = 100.0;

        public PropertyTreeStructure()
        {
        }

        /// <summary>
        /// Wraps the item in a new node with no children.
        /// </summary>
        public void Add(PropertyBaseItem item)
        {
            this.mItems.Add(new PropertyTreeNode(item));
        }

        public void Add(PropertyTreeNode item)
        {
            this.mItems.Add(item);
        }

        public void AddCollection(PropertyTreeNode[] nodes)
        {
            foreach (PropertyTreeNode node in nodes)
            {
                this.Add(node);
            }
        }

        public IReadOnlyList<PropertyTreeNode> Items
        { get { return this.mItems; } }

        public Double MultiLinesItemHeight
        { get; set; }

        /// <summary>
        /// Returns 100 while the stored width is 0, so setting 0 restores the default rather than
        /// giving a zero-width editor. Negative values are returned as stored.
        /// </summary>
        public Double EditorWidth
        {
            get
            {
                if (this.m_editorWidth == default(Double))
                {
                    return DEFAULT_EDITOR_WIDTH;
                }

                return this.m_editorWidth;
            }
            set { this.m_editorWidth = value; }
        }

        /// <summary>
        /// Same rule as EditorWidth, with a default of 200.
        /// </summary>
        public Double LabelWidth
        {
            get
            {
                if (this.m_labelWidth == default(Double))
                {
                    return DEFAULT_LABEL_WIDTH;
                }

                return this.m_labelWidth;
            }
            set { this.m_labelWidth = value; }
        }

        /// <summary>
        /// The sum of both effective widths. The defaults give 300, and a label width of 150 with
        /// no editor width set gives 250.
        /// </summary>
        public Double PropertyColumnWidth
        {
            get { return this.EditorWidth + this.LabelWidth; }
        }

        /// <summary>
        /// Stored only; this class never invokes it.
        /// </summary>
        public Action RequestControlSource
        { get; set; }

        private Double m_editorWidth;
        private Double m_labelWidth;
    }
}
