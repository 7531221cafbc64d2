/*
 * Contract for a tree node. The child Items and the Parent link nodes in both directions,
 * Reference carries an attached object, and ID is read-only.
 */
using System.Collections.ObjectModel;

namespace General.ControlsBuilder.ItemsTree
{
    public interface ITreeItem
    {
        int ID { get;}

        string Name { get; set; }

        object Icon { get; set; }
        
        ObservableCollection<ITreeItem> Items { get; set; }

        bool IsChecked { get; set; }

        bool IsSelected { get; set; }

        ITreeItem Parent { get; set; }

        object Reference { get; set; }
    }
}
