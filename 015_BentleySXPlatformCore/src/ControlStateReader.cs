/*
 * Lets a control read back its saved state as a tree of named groups and attributes. A stack
 * tracks the groups entered: BeginGroup pushes the next matching child of the current node,
 * EndGroup pops it, and attribute reads look in the top node, or the root when the stack is empty.
 * Groups must be entered in the order they were written.
 */
using System;
using System.Collections.Generic;

namespace General.Core
{
  internal class ControlStateReader : IControlStateReader
  {
    private readonly NodeReaderElement mRoot;
    private readonly Stack<NodeReaderElement> mStack = new Stack<NodeReaderElement>();

    public ControlStateReader(NodeReaderElement Root)
    {
      mRoot = Root;
    }

    bool IControlStateReader.BeginGroup(string Name)
    {
      NodeReaderElement LTopNode = GetTopElement();
      // Repeated BeginGroup calls with one name walk through same-named siblings in order, because
      // FindNextChild advances a cursor kept by the parent node.
      NodeReaderElement LNextNode = LTopNode.FindNextChild(Name);
      // When no further child matches, nothing is pushed, so the caller must not call EndGroup for
      // this group.
      if (LNextNode == null) return false;
      mStack.Push(LNextNode);
      return true;
    }

    void IControlStateReader.EndGroup()
    {
      if (mStack.Count == 0) throw new InvalidOperationException("Root element has been reached");
      mStack.Pop();
    }

    string IControlStateReader.ReadAttributeStr(string Name, string Default)
    {
      object LValue = GetTopElement().FindAttributeValue(Name);
      if (LValue == null) return Default;
      return LValue.ToString();
    }

    int IControlStateReader.ReadAttributeInt(string Name, int Default)
    {
      object LValue = GetTopElement().FindAttributeValue(Name);
      if (LValue == null) return Default;
      // Stored values arrive as text from AttributeData.Value, so Convert parses them with the
      // current culture; a missing name returns the default instead.
      return Convert.ToInt32(LValue);
    }

    double IControlStateReader.ReadAttributeDbl(string Name, double Default)
    {
      object LValue = GetTopElement().FindAttributeValue(Name);
      if (LValue == null) return Default;
      return Convert.ToDouble(LValue);
    }

    private NodeReaderElement GetTopElement()
    {
      return mStack.Count == 0 ? mRoot : mStack.Peek();
    }
  }

}
