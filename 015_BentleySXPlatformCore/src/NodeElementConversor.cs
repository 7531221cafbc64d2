/*
 * Converts between the node shapes used for control state: a NodeWriterElement tree becomes a
 * NodeElement snapshot, and a snapshot becomes a NodeReaderElement tree. Both directions recurse
 * depth first and keep child order.
 */
namespace General.Core
{
  internal class NodeElementConversor
  {
    private NodeElement[] GetNodeElementFrom(NodeWriterElement WriterElement)
    {
      // Leaf nodes get a null children array, which ConvertFromNodeElement checks for.
      if (WriterElement.ChildCount == 0) return null;
      NodeElement[] LNodeElements = new NodeElement[WriterElement.ChildCount];
      for (int I = 0; I < WriterElement.ChildCount; I++) LNodeElements[I] = ConvertFromWriterElement(WriterElement.GetChild(I));
      return LNodeElements;
    }

    public NodeElement ConvertFromWriterElement(NodeWriterElement WriterElement)
    {
      return new NodeElement(WriterElement.Name, WriterElement.Attributes, GetNodeElementFrom(WriterElement));
    }

    public NodeReaderElement ConvertFromNodeElement(NodeElement NodeElement)
    {
      // The reader root has no name; each child's name becomes its key in the parent.
      NodeReaderElement RaizReaderElement = new NodeReaderElement();

      if (NodeElement.Attributes != null && NodeElement.Attributes.Length > 0)
        foreach (AttributeData LAttributeData in NodeElement.Attributes) RaizReaderElement.AddAttribute(LAttributeData.Name, LAttributeData.Value);

      if (NodeElement.Children != null && NodeElement.Children.Length > 0)
        foreach (NodeElement LNodeChild in NodeElement.Children) RaizReaderElement.AddChild(LNodeChild.Name, ConvertFromNodeElement(LNodeChild));

      return RaizReaderElement;
    }

  }

}
