/*
 * Event data for a selection change in the items tree, holding the selected objects as ITreeItem
 * values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using General.ControlsBuilder.ItemsTree;

namespace General.DesktopControls.ItemsTree
{
  public class ItemsTreeSelectionChangeEventArgs : EventArgs
  {
    private List<ITreeItem> m_selectedItems;

    public ItemsTreeSelectionChangeEventArgs(IList selectedItems)
    {
      m_selectedItems = new List<ITreeItem>();
      foreach(object o in selectedItems)
      {
        // The as-cast yields null for an element that is not an ITreeItem, so that slot stays in
        // the list as null.
        m_selectedItems.Add(o as ITreeItem);
      }
    }

    public ITreeItem[] SelectedItems
    {
      // Each read returns a new array copy.
      get { return m_selectedItems.ToArray(); }
    }
  }
}
