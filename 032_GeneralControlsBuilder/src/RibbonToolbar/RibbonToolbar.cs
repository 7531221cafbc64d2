using General.ControlsBuilder.RibbonToolbar;

using System.Collections.Generic;

#pragma warning disable IDE0021

namespace General.ControlsBuilder.RibbonToolbar
{
    /// <summary>
    /// A toggle button with a drop-down list of checkable options. The options are kept in the
    /// order they were added.
    /// </summary>
    public class RibbonSplitToggleItem : RibbonBaseItem
    {
        private readonly List<RibbonMenuItemCheck> m_contextualItems = new List<RibbonMenuItemCheck>();

        protected override RibbonItemType GetItemType() => RibbonItemType.SplitToggle;
        private IconDescriptor m_icon;

        /// <summary>
        /// Create a new item with given name and hint
        /// </summary>
        /// <param name="caption">Caption for the item</param>
        /// <param name="hint">Hint for the item</param>
        public RibbonSplitToggleItem(string caption, string hint)
            : base(caption, hint)
        {
        }

        public bool HasIcon => Icon.IsValid;

        public IconDescriptor Icon
        {
            get
            {
                return m_icon;
            }

            set
            {
                m_icon = value;
            }
        }

        /// <summary>
        /// Each call returns a new array copy. Changing the array does not change the item, and
        /// items added later are not in an array taken earlier.
        /// </summary>
        public RibbonMenuItemCheck[] ContextualItems => m_contextualItems.ToArray();

        /// <summary>
        /// Use to link the IsChecked property to a Model Property. The Model property must be able to notify for any changes otherwise the Toggle button state will have the same value until the toolbar gets refreshed
        /// </summary>
        public IPropertyLinker<bool> CheckedLinker { get; set; }

        public void AddContextualItem(RibbonMenuItemCheck item) => m_contextualItems.Add(item);

        public void AddCollection(System.Collections.IEnumerable items)
        {
            // Each element is cast to RibbonMenuItemCheck. An element of another type throws
            // InvalidCastException, and the elements added before it stay in the list. A null
            // sequence throws when the loop starts.
            foreach (RibbonMenuItemCheck s in items)
            {
                AddContextualItem(s);
            }
        }
    }

    /// <summary>
    /// A drop-down button whose list holds plain menu items in the order they were added. Its icon
    /// can be changed after construction.
    /// </summary>
    public class RibbonDropDownItem : RibbonBaseItem
    {
        private readonly List<RibbonMenuItem> m_contextualItems = new List<RibbonMenuItem>();

        protected override RibbonItemType GetItemType() => RibbonItemType.DropDownButton;

        /// <summary>
        /// Create a new item with given name and hint
        /// </summary>
        /// <param name="caption">Caption for the item</param>
        /// <param name="hint">Hint for the item</param>
        public RibbonDropDownItem(string caption, string hint)
            : base(caption, hint)
        {
        }

        public bool HasIcon => Icon.IsValid;

        public IconDescriptor Icon
        {
            get; set;
        }

        /// <summary>
        /// Each call returns a new array copy. Changing the array does not change the item, and
        /// items added later are not in an array taken earlier.
        /// </summary>
        public RibbonMenuItem[] ContextualItems => m_contextualItems.ToArray();

        public void AddContextualItem(RibbonMenuItem item) => m_contextualItems.Add(item);

        public void AddCollection(System.Collections.IEnumerable items)
        {
            // Each element is cast to RibbonMenuItem. An element of another type throws
            // InvalidCastException, and the elements added before it stay in the list. A null
            // sequence throws when the loop starts.
            foreach (RibbonMenuItem s in items)
            {
                m_contextualItems.Add(s);
            }
        }
    }

    /// <summary>
    /// Simple object containing data taken from the ribbon element.
    /// </summary>
    internal class TabData
    {
        private readonly string m_header;
        private readonly GroupData[] m_ribbonGroup;
        private readonly int m_id;
        public TabData(int id, string header, GroupData[] ribbonGroup)
        {
            m_id = id;
            m_header = header;
            m_ribbonGroup = ribbonGroup;
        }

        public string Header => m_header;

        /// <summary>
        /// This is the same array given to the constructor, not a copy.
        /// </summary>
        public GroupData[] RibbonGroup => m_ribbonGroup;

        public int ID => m_id;

        public string ContextID { get; set; }

        public string ContextHeader { get; set; }

        public PropertyLinker<bool> ContextAction { get; set; }

        public PropertyLinker<bool> IsSelected { get; set; }

        public string AccessText { get; set; }
    }

    /// <summary>
    /// A toggle button whose icon is fixed by the constructor. The two-argument constructor sets no
    /// icon.
    /// </summary>
    public class RibbonToggleItem : RibbonBaseItem
    {
        private readonly IconDescriptor m_icon;

        private bool m_isCheckBox;

        protected override RibbonItemType GetItemType() => RibbonItemType.ToggleButton;

        /// <summary>
        /// Create a new item with given name, hint and icon
        /// </summary>
        /// <param name="caption">Caption for the item</param>
        /// <param name="hint">Hint for the item</param>
        /// <param name="icon">Icon for the item</param>
        public RibbonToggleItem(string caption, string hint, IconDescriptor icon)
            : this(caption, hint) => m_icon = icon;

        /// <summary>
        /// Create a new item with given name and hint
        /// </summary>
        /// <param name="caption">Caption for the item</param>
        /// <param name="hint">Hint for the item</param>
        public RibbonToggleItem(string caption, string hint)
            : base(caption, hint) => m_isCheckBox = false;
        /// <summary>
        /// Use to link the IsChecked property to a Model Property. The Model property must be able to notify for any changes otherwise the Toggle button state will have the same value until the toolbar gets refreshed
        /// </summary>
        public IPropertyLinker<bool> CheckedLinker { get; set; }

        public bool HasIcon => m_icon.IsValid;
        public IconDescriptor Icon => m_icon;
        /// <summary>
        /// Starts as false from either constructor. It can be switched after construction.
        /// </summary>
        public bool IsCheckbox
        {
            get => m_isCheckBox;
            set => m_isCheckBox = value;
        }
    }

    /// <summary>
    /// Base class for all ribbon items. Caption and hint are set only by the constructor. Enabled
    /// state, group, access text and gap can be set later.
    /// </summary>
    public abstract class RibbonBaseItem : Notifier
    {
        protected abstract RibbonItemType GetItemType();
        /// <summary>
        /// Create a new item with given name and hint
        /// </summary>
        /// <param name="caption">Caption for the item</param>
        /// <param name="hint">Hint for the item</param>
        public RibbonBaseItem(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
            IsFirstPanelItem = false;
        }

        public string Hint { get; private set; }

        public string Caption { get; private set; }

        /// <summary>
        /// Each subclass fixes its kind through GetItemType, and this value is read from it on
        /// every access.
        /// </summary>
        public RibbonItemType ItemType => GetItemType();

        /// <summary>
        /// Use to link the IsEnable property to a Model Property. The Model property must be able to notify for any changes otherwise the Command button state will have the same value until the toolbar gets refreshed
        /// </summary>
        public IPropertyLinker<bool> IsEnabledLinker { get; set; }

        public bool IsFirstPanelItem { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// A null or empty GroupName both count as having no group.
        /// </summary>
        public bool HasGroup => !string.IsNullOrEmpty(GroupName);

        public string AccessText { get; set; }

        public GapType GapType { get; set; }
    }
    /// <summary>
    /// A button that runs its action linker when clicked. The icon and the action are fixed at
    /// construction.
    /// </summary>
    public class RibbonButtonItem : RibbonBaseItem
    {
        private readonly IconDescriptor m_icon;
        private readonly IMethodLinker m_actionLinker;
        protected override RibbonItemType GetItemType() => RibbonItemType.Button;

        /// <summary>
        /// Create a new item with given name, hint and action on click
        /// </summary>
        /// <param name="caption">Caption for the item</param>
        /// <param name="hint">Hint for the item</param>
        /// <param name="icon">Icon for the item</param>
        /// <param name="actionLinker">Command or other method specified with a Property/Method linker</param>
        public RibbonButtonItem(string caption, string hint, IconDescriptor icon, IMethodLinker actionLinker)
            : this(caption, hint, actionLinker) => m_icon = icon;

        /// <summary>
        /// Create a new item with given name, hint and action on click
        /// </summary>
        /// <param name="caption">Caption for the item</param>
        /// <param name="hint">Hint for the item</param>
        /// <param name="actionLinker">Command or other method specified with a Property/Method linker</param>
        public RibbonButtonItem(string caption, string hint, IMethodLinker actionLinker)
            : base(caption, hint) => m_actionLinker = actionLinker;

        public bool HasIcon => m_icon.IsValid;
        public IconDescriptor Icon => m_icon;
        public IMethodLinker ActionLinker => m_actionLinker;
    }

    /// <summary>
    /// A group of ribbon items under one header. It can have an optional dialog launcher, which is
    /// present only when LaunchDialogLinker is set.
    /// </summary>
    public class RibbonGroup
    {
        private readonly string m_header;
        private readonly RibbonBaseItem[] m_items;
        private readonly IconDescriptor m_icon;
        private IMethodLinker m_launchDialogLinker;
        private string m_launchDialogHint;

        public RibbonGroup(string header, RibbonBaseItem[] items)
        {
            m_header = header;
            m_items = items;
        }

        public RibbonGroup(string header, IconDescriptor icon, RibbonBaseItem[] items)
            : this(header, items) => m_icon = icon;

        public string Header => m_header;

        /// <summary>
        /// This is the same array given to the constructor, not a copy. Changes made to it by the
        /// caller show through here.
        /// </summary>
        public RibbonBaseItem[] Items => m_items;

        public IconDescriptor Icon => m_icon;

        public bool HasIcon => m_icon.IsValid;

        public IMethodLinker LaunchDialogLinker
        {
            get => m_launchDialogLinker;
            set => m_launchDialogLinker = value;
        }

        /// <summary>
        /// The launch button depends only on the linker being non-null. A hint alone does not make
        /// the group show a launch button.
        /// </summary>
        public bool HasLaunchButton => m_launchDialogLinker != null;

        public string LaunchDialogHint
        {
            get
            {
                if (!HasLaunchButton)
                {
                    // Check HasLaunchButton before reading this. Without a launch dialog linker
                    // the getter throws, even if a hint was set. The setter has no such check, so
                    // the hint can be set before or after the linker.
                    throw new System.InvalidOperationException("There is no launch dialog assigned");
                }

                return m_launchDialogHint;
            }

            set => m_launchDialogHint = value;
        }
    }
}
