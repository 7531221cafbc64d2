/*
 * A mutable tree node that carries an integer ID, a display name, an optional icon, check and
 * selection flags, a parent link and an arbitrary reference object. Children live in an
 * ObservableCollection, so views bound to it see additions and removals. Adding a child to Items
 * does not set that child's Parent here; callers must keep both sides in step.
 */
using System.Collections.ObjectModel;
#nullable enable
namespace General.ControlsBuilder.ItemsTree
{
    public class TreeItem : ITreeItem
    {
        /// <summary>
        /// Fixed at construction; every other field has a setter.
        /// </summary>
        private readonly int m_ID;
        private string m_name;
        private object? m_icon;
        private ObservableCollection<ITreeItem> m_items;
        private bool m_isChecked;
        private bool m_isSelected;
        private ITreeItem? m_parent;
        private object? m_reference;

        /// <summary>
        /// Starts with an empty child collection; icon, parent and reference stay null, and both
        /// flags are false.
        /// </summary>
        public TreeItem(int ID, string name)
        {
            m_ID = ID;
            m_name = name;
            m_items = new ObservableCollection<ITreeItem>();
        }

        public TreeItem(int ID, string name, object reference)
            : this(ID, name)
        {
            m_reference = reference;
        }

        #region ITreeItem Members

        public int ID
        {
            get { return m_ID; }
        }

        public string Name
        {
            set { m_name = value; }
            get { return m_name; }
        }

        public object? Icon
        {
            set { m_icon = value; }
            get { return m_icon; }
        }

        public ObservableCollection<ITreeItem> Items
        {
            // Replacing the collection swaps the instance; views bound to the old collection are
            // not told, because no setter in this class raises a change notification.
            set { m_items = value; }
            get { return m_items; }
        }

        public bool IsChecked
        {
            set { m_isChecked = value; }
            get { return m_isChecked; }
        }

        public bool IsSelected
        {
            set { m_isSelected = value; }
            get { return m_isSelected; }
        }

        public ITreeItem? Parent
        {
            set { m_parent = value; }
            get { return m_parent; }
        }

        public object? Reference
        {
            set { m_reference = value; }
            get { return m_reference; }
        }
        #endregion
    }
}
