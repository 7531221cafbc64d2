/*
 * Registry of controls whose state can be saved and restored in memory. A control must be
 * subscribed first, which wraps it in a ControlDataStates; SaveState and RestoreState find that
 * wrapper by reference and delegate to it, keyed by the control's name.
 */
using System;
using System.Collections.Generic;

namespace General.Core
{
  public class Persistance
  {
    private readonly List<ControlDataStates> mControls = new List<ControlDataStates>();

    private void ThrowInvalidPersistenControlException(string ControlName)
    {
      throw new InvalidOperationException(string.Format("The control {0}, has not been subscribed or it is not persisten", ControlName));
    }

    private ControlDataStates FindControlStatesFrom(IControlPersistance Control)
    {
      // Interface comparison is by reference; if a control was subscribed twice, the first wrapper
      // found is used.
      return mControls.Find(delegate (ControlDataStates item) { return item.Control == Control; });
    }

    public void Subscribe(IControlPersistance Control)
    {
      // No check for an existing entry, so subscribing twice adds a second wrapper.
      mControls.Add(new ControlDataStates(Control));
    }

    public bool SaveState(IControlPersistance Control)
    {
      // A null control or an empty name returns false; an unsubscribed control throws
      // InvalidOperationException.
      if (Control == null || string.IsNullOrEmpty(Control.Name)) return false;
      ControlDataStates LControlData = FindControlStatesFrom(Control);
      if (LControlData == null) ThrowInvalidPersistenControlException(Control.Name);
      LControlData.SaveState();
      return true;
    }

    public bool RestoreState(IControlPersistance Control)
    {
      if (Control == null || string.IsNullOrEmpty(Control.Name)) return false;
      ControlDataStates LControlData = FindControlStatesFrom(Control);
      if (LControlData == null) ThrowInvalidPersistenControlException(Control.Name);
      LControlData.RestoreState();
      return true;
    }

    public void SaveToFile(string FilePath)
    {
    }

    public void ReadFromFile(string FilePath)
    {
    }
  }

}
