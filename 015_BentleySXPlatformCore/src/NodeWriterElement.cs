/*
 * Writable node used while saving state; it collects attributes and children in insertion order
 * and creates each list only on the first add.
 */
using System.Collections.Generic;

namespace General.Core
{
  public class NodeWriterElement
  {
    private readonly string mName;
    public string Name { get { return mName; } }
    private List<AttributeData> mAttributes;
    /// <summary>
    /// Returns a new array on every call, or null when no attribute was added.
    /// </summary>
    public AttributeData[] Attributes { get { return mAttributes == null ? null : mAttributes.ToArray(); } }
    private List<NodeWriterElement> mChildren;
    public int ChildCount { get { return mChildren == null ? 0 : mChildren.Count; } }

    public NodeWriterElement(string Name)
    {
      mName = Name;
    }

    public void AddAttribute(AttributeData Value)
    {
      if (mAttributes == null) mAttributes = new List<AttributeData>();
      mAttributes.Add(Value);
    }

    public void AddChild(NodeWriterElement Value)
    {
      if (mChildren == null) mChildren = new List<NodeWriterElement>();
      mChildren.Add(Value);
    }

    /// <summary>
    /// Index must be below ChildCount; with no children the list is null and any index fails.
    /// </summary>
    public NodeWriterElement GetChild(int Index)
    {
      return mChildren[Index];
    }
  }

}
