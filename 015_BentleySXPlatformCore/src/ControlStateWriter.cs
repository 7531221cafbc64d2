/*
 * Builds a NodeWriterElement tree while a control writes its state. BeginGroup appends a new named
 * child under the current node and pushes it, EndGroup pops back to the parent, and attributes are
 * added to the top node, or the root when no group is open.
 */
using System;
using System.Collections.Generic;

namespace General.Core
{
  internal class ControlStateWriter : IControlStateWriter
  {
    private readonly NodeWriterElement mRoot;
    private readonly Stack<NodeWriterElement> mStack = new Stack<NodeWriterElement>();

    public ControlStateWriter(NodeWriterElement Root)
    {
      mRoot = Root;
    }

    void IControlStateWriter.BeginGroup(string Name)
    {
      NodeWriterElement LNewChild = new NodeWriterElement(Name);
      GetTopElement().AddChild(LNewChild);
      mStack.Push(LNewChild);
    }

    void IControlStateWriter.EndGroup()
    {
      // Popping with no open group would move above the root, so an unbalanced EndGroup throws
      // InvalidOperationException.
      if (mStack.Count == 0) RaiseInvalidCurrentElementException();
      mStack.Pop();
    }

    void IControlStateWriter.WriteAttribute(string Name, string Value)
    {
      // The typed value is kept inside AttributeData; it becomes text only when the snapshot is
      // converted into a reader tree.
      GetTopElement().AddAttribute(new AttributeData(Name, Value));
    }

    void IControlStateWriter.WriteAttribute(string Name, int Value)
    {
      GetTopElement().AddAttribute(new AttributeData(Name, Value));
    }

    void IControlStateWriter.WriteAttribute(string Name, double Value)
    {
      GetTopElement().AddAttribute(new AttributeData(Name, Value));
    }

    private NodeWriterElement GetTopElement()
    {
      return mStack.Count == 0 ? mRoot : mStack.Peek();
    }

    private void RaiseInvalidCurrentElementException()
    {
      throw new InvalidOperationException("Root element has been reached");
    }
  }

}
