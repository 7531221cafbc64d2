/*
 * Snapshot of one saved node: its name, attributes and child nodes, held as arrays that are null
 * rather than empty when the node had none.
 */
namespace General.Core
{
  internal class NodeElement
  {
    private readonly string mName;
    public string Name { get { return mName; } }
    private AttributeData[] mAttributes;
    public AttributeData[] Attributes { get { return mAttributes; } }
    private NodeElement[] mChildren;
    public NodeElement[] Children { get { return mChildren; } }

    public NodeElement(string Name, AttributeData[] Attributes, NodeElement[] Children)
    {
      mName = Name;
      mAttributes = Attributes;
      mChildren = Children;
    }
  }

}
