using System.Collections;
using System.ComponentModel;
using System.Windows.Input;
using General.ControlsBuilder;

namespace General.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// What a ribbon control binds to: the item's linkers, read and written on every access. The
    /// item's NotifyHandler calls NotifyChange when the model changes, and every bound property is
    /// read again. A missing enabled linker leaves the control enabled.
    /// </summary>
    internal class RibbonBaseItemBind : INotifyPropertyChanged
    {
        private readonly IPropertyLinker<bool> m_isEnabledLinker;

        public RibbonBaseItemBind(IPropertyLinker<bool> isEnabledLinker)
        {
            m_isEnabledLinker = isEnabledLinker;
        }

        public bool IsEnabled => m_isEnabledLinker == null || m_isEnabledLinker.Value;

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyChange()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }
    }

    /// <summary>
    /// A toggle button or check box: its checked state is the linked value.
    /// </summary>
    internal class RibbonToggleItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_checkedLinker;

        public RibbonToggleItemBind(IPropertyLinker<bool> checkedLinker, IPropertyLinker<bool> isEnabledLinker)
            : base(isEnabledLinker)
        {
            m_checkedLinker = checkedLinker;
        }

        public bool IsChecked
        {
            get { return m_checkedLinker.Value; }
            set
            {
                m_checkedLinker.Value = value;
                NotifyChange();
            }
        }
    }

    /// <summary>
    /// The toggling main part of a split toggle button.
    /// </summary>
    internal class RibbonSplitToggleItemBind : RibbonToggleItemBind
    {
        public RibbonSplitToggleItemBind(IPropertyLinker<bool> checkedLinker, IPropertyLinker<bool> isEnabledLinker)
            : base(checkedLinker, isEnabledLinker)
        {
        }
    }

    /// <summary>
    /// A checkable menu entry; menu entries have no enabled linker.
    /// </summary>
    internal class RibbonMenuItemBind : RibbonToggleItemBind
    {
        public RibbonMenuItemBind(IPropertyLinker<bool> checkedLinker)
            : base(checkedLinker, null)
        {
        }
    }

    /// <summary>
    /// The main part of a split button runs the item's action.
    /// </summary>
    internal class RibbonSplitButtonItemBind : RibbonBaseItemBind
    {
        private readonly IMethodLinker m_actionLinker;

        public RibbonSplitButtonItemBind(IMethodLinker actionLinker, IPropertyLinker<bool> isEnabledLinker)
            : base(isEnabledLinker)
        {
            m_actionLinker = actionLinker;
        }

        public ICommand Action => m_actionLinker.Command;
    }

    /// <summary>
    /// A combo box: its entries and its selected key are the linked values.
    /// </summary>
    internal class RibbonComboboxItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<IEnumerable> m_itemsLinker;
        private readonly IPropertyLinker<object> m_selectedItemLinker;

        public RibbonComboboxItemBind(IPropertyLinker<IEnumerable> itemsLinker, IPropertyLinker<object> selectedItemLinker, IPropertyLinker<bool> isEnabledLinker)
            : base(isEnabledLinker)
        {
            m_itemsLinker = itemsLinker;
            m_selectedItemLinker = selectedItemLinker;
        }

        public IEnumerable ItemList
        {
            get { return m_itemsLinker.Value; }
            set { m_itemsLinker.Value = value; }
        }

        public object SelectedItem
        {
            get { return m_selectedItemLinker.Value; }
            set
            {
                m_selectedItemLinker.Value = value;
                NotifyChange();
            }
        }
    }

    /// <summary>
    /// A tab's selected state is the linked value.
    /// </summary>
    internal class RibbonTabItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_isSelectedLinker;

        public RibbonTabItemBind(IPropertyLinker<bool> isSelectedLinker)
            : base(null)
        {
            m_isSelectedLinker = isSelectedLinker;
        }

        public bool IsSelected
        {
            get { return m_isSelectedLinker.Value; }
            set { m_isSelectedLinker.Value = value; }
        }
    }

    /// <summary>
    /// A contextual group is shown while the linked value is true.
    /// </summary>
    internal class RibbonContextualTabBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_isActiveLinker;

        public RibbonContextualTabBind(IPropertyLinker<bool> isActiveLinker)
            : base(null)
        {
            m_isActiveLinker = isActiveLinker;
        }

        public bool IsActive
        {
            get { return m_isActiveLinker.Value; }
            set { m_isActiveLinker.Value = value; }
        }
    }
}
