/*
 * Read-side node of a saved state tree: children are grouped by name into lists, attributes are
 * stored by name, and both lookups ignore letter case. A cursor over one list of same-named
 * children lets repeated FindNextChild calls return those children one after another.
 */
using System;
using System.Collections.Generic;

namespace General.Core
{
  internal class NodeReaderElement
  {
    private Dictionary<string, List<NodeReaderElement>> mChilds = new Dictionary<string, List<NodeReaderElement>>(StringComparer.OrdinalIgnoreCase);
    private Dictionary<string, object> mAttributes = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    private List<NodeReaderElement> mCurrentElementList;
    private int mCurrentElementListIndex = -1;
    /// <summary>
    /// Counts children under every name, duplicates included.
    /// </summary>
    public int GroupChildCount
    {
      get
      {
        int LCount = 0;
        foreach (List<NodeReaderElement> LList in mChilds.Values) LCount += LList.Count;
        return LCount;
      }
    }

    private void ResetDuplicateNameSearch()
    {
      mCurrentElementList = null;
      mCurrentElementListIndex = -1;
    }

    public void AddChild(string Name, NodeReaderElement Child)
    {
      if (mChilds == null) mChilds = new Dictionary<string, List<NodeReaderElement>>();
      List<NodeReaderElement> LList;
      if (!mChilds.TryGetValue(Name, out LList))
      {
        LList = new List<NodeReaderElement>();
        mChilds.Add(Name, LList);
      }
      LList.Add(Child);
    }

    public void AddAttribute(string Name, object Value)
    {
      if (mAttributes == null) mAttributes = new Dictionary<string, object>();
      // Dictionary.Add throws on a repeated key, so each attribute name, ignoring case, may appear
      // only once per node.
      mAttributes.Add(Name, Value);
    }

    public NodeReaderElement FindChild(string Name)
    {
      List<NodeReaderElement> LList;
      // Always the first child of that name, whatever the FindNextChild cursor holds.
      if (mChilds.TryGetValue(Name, out LList)) return LList[0];
      return null;
    }

    public NodeReaderElement FindNextChild(string Name)
    {
      List<NodeReaderElement> LNodeList = null;

      if (!mChilds.TryGetValue(Name, out LNodeList))
      {
        // An unknown name clears the cursor, so the next search for any name starts at its first
        // child.
        ResetDuplicateNameSearch();
        return null;
      }
      else
      if (mCurrentElementList == null || LNodeList != mCurrentElementList)
      {
        // Switching names restarts at that name's first child; with children A, A, B, calls for A,
        // A, B, A return the first A, the second A, B, then the first A again.
        mCurrentElementList = LNodeList;
        mCurrentElementListIndex = 0;
        return mCurrentElementList[mCurrentElementListIndex];
      }
      else
      if (mCurrentElementListIndex < mCurrentElementList.Count - 1)
      {
        // The same name again advances the cursor; after the last same-named child, null is
        // returned and the cursor stays there.
        return mCurrentElementList[++mCurrentElementListIndex];
      }
      return null;
    }

    public object FindAttributeValue(string Name)
    {
      object LValue;
      // A missing name gives null, which ControlStateReader turns into the caller's default.
      if (mAttributes.TryGetValue(Name, out LValue)) return LValue;
      return null;
    }
  }

}
