/*
 * Routed event data carrying the integer ID of a toolbar item.
 */
using System.Windows;

namespace General.DesktopControls.Toolbars
{
  public class ToolbarEventArgs : RoutedEventArgs
  {
    private readonly int mID;

    public ToolbarEventArgs(int ID)
    {
      mID = ID;
    }

    public int ID { get { return mID; } }
  }
}
