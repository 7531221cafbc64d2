/*
 * Keeps in-memory snapshots of one control's state, keyed by a source name. Saving lets the
 * control write itself through a ControlStateWriter into a fresh NodeWriterElement tree, then
 * converts that tree to a NodeElement snapshot; restoring converts the snapshot back into a
 * NodeReaderElement tree and hands it to the control through a ControlStateReader.
 */
using System.Collections.Generic;

namespace General.Core
{
  public class ControlDataStates
  {
    private readonly IControlPersistance mControl;
    public IControlPersistance Control { get { return mControl; } }
    private readonly Dictionary<string, NodeElement> mData = new Dictionary<string, NodeElement>();

    public ControlDataStates(IControlPersistance Control)
    {
      mControl = Control;
    }

    public void SaveState()
    {
      SaveState(mControl.Name);
    }

    public void SaveState(string SourceName)
    {
      NodeWriterElement LWriterNode = new NodeWriterElement(SourceName);
      ControlStateWriter LControlStateWriter = new ControlStateWriter(LWriterNode);
      mControl.SaveState(LControlStateWriter);
      NodeElement LState = new NodeElementConversor().ConvertFromWriterElement(LWriterNode);

      // A later save under the same name replaces the earlier snapshot; the parameterless
      // overloads use the control's own Name as the key.
      if (mData.ContainsKey(SourceName)) mData[SourceName] = LState;
      else mData.Add(SourceName, LState);
    }

    public void RestoreState()
    {
      RestoreState(mControl.Name);
    }

    public void RestoreState(string SourceName)
    {
      // With nothing saved under this name, the control is left untouched.
      if (!mData.ContainsKey(SourceName)) return;
      // A new reader tree is built on every restore, so its per-node FindNextChild cursors start
      // clean each time.
      NodeReaderElement LReaderNodes = new NodeElementConversor().ConvertFromNodeElement(mData[SourceName]);
      mControl.RestoreState(new ControlStateReader(LReaderNodes));
    }

  }

}
