/*
 * Declares a tree control whose Items and IsItemChecked are dependency properties that can be
 * bound; the other settings are plain properties set from code or markup.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using General.ControlsBuilder.ItemsTree;

namespace General.DesktopControls.ItemsTree
{
  /// <summary>
  /// Tree of ITreeItem nodes, with a check box on each node when IsItemChecked; a node's
  /// IsSelected follows the tree's selection.
  /// </summary>
  public partial class ItemsTree : UserControl
  {
    public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register
      ("Items",
        typeof(ObservableCollection<ITreeItem>),
        typeof(ItemsTree));

    public ObservableCollection<ITreeItem> Items
    {
      get { return (ObservableCollection<ITreeItem>)GetValue(ItemsProperty); }
      set { SetValue(ItemsProperty, value); }
    }

    /// <summary>
    /// Registered without metadata, so it defaults to false.
    /// </summary>
    public static readonly DependencyProperty IsItemCheckedProperty = DependencyProperty.Register
      ("IsItemChecked",
        typeof(bool),
        typeof(ItemsTree));

    public bool IsItemChecked
    {
      get { return (bool)GetValue(IsItemCheckedProperty); }
      set { SetValue(IsItemCheckedProperty, value); }
    }

    /// <summary>
    /// These three are plain CLR properties, so unlike Items and IsItemChecked they cannot be
    /// binding targets and raise no change notification.
    /// </summary>
    public bool IsEditable { get; set; }

    public bool IsDragAndDropEnabled { get; set; }

    public System.Windows.Controls.SelectionMode SelectionMode { get; set; }

    public ItemsTree()
    {
      InitializeComponent();
    }
  }
}
