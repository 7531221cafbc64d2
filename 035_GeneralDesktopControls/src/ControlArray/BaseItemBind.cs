using System;
using System.ComponentModel;
using General.ControlsBuilder;
using General.ControlsBuilder.ControlArray;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Bound properties shared by every item of the control array. A missing enabled linker
    /// leaves the item enabled.
    /// </summary>
    public abstract class BaseItemBind : INotifyPropertyChanged
    {
        protected BaseItemBind(IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined)
        {
            m_isEnabled = isEnabled;
            m_isVisible = isVisible;
            m_isUndefined = isUndefined;
        }

        public bool IsEnabled
        {
            get { return m_isEnabled == null || m_isEnabled.Value; }
        }

        /// <summary>
        /// Whether the item shows its caption beside it.
        /// </summary>
        protected abstract bool IsCaptionVisible();

        /// <summary>
        /// Announces the properties that a change in the model can alter.
        /// </summary>
        protected abstract void UpdateLayout();

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// An empty name tells WPF bindings that every property may have changed.
        /// </summary>
        public void NotifyChange()
        {
            NotifyChange(string.Empty);
        }

        readonly IPropertyLinker<bool> m_isEnabled;
        readonly IPropertyLinker<bool> m_isVisible;
        readonly IPropertyLinker<bool> m_isUndefined;
    }

    /// <summary>
    /// Item that edits a value of type T through a text editor; the subclass gives the
    /// validation and the conversion between text and value.
    /// </summary>
    internal abstract class EditItemBind<T> : BaseItemBind
    {
        protected EditItemBind(IPropertyLinker<T> value, IPropertyLinker<bool> isEnabled,
            IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isReadOnly,
            IPropertyLinker<bool> isUndefined)
            : base(isEnabled, isVisible, isUndefined)
        {
            m_value = value;
            m_isReadOnly = isReadOnly;
        }

        protected abstract void CreateValidation();

        protected abstract void CreateConversor();

        protected abstract EditorDataType EditDataType();

        protected override bool IsCaptionVisible()
        {
            return true;
        }

        protected override void UpdateLayout()
        {
            NotifyChange();
        }

        protected IValidation m_validation;
        protected IConversor m_conversor;
        readonly IPropertyLinker<T> m_value;
        readonly IPropertyLinker<bool> m_isReadOnly;
    }

    /// <summary>
    /// One check entry of a toggle list.
    /// </summary>
    public class ToggleMenuItemBind
    {
        public ToggleMenuItemBind(ToggleMenuItem item)
        {
            m_item = item;
        }

        public string Caption
        {
            get { return m_item.Caption; }
        }

        /// <summary>
        /// Read from and written to the entry's linked value.
        /// </summary>
        public bool IsChecked
        {
            get { return m_item.LinkedValue.Value; }
            set { m_item.LinkedValue.Value = value; }
        }

        readonly ToggleMenuItem m_item;
    }

    public class PreviewValueChangeEventArgs : EventArgs
    {
    }

    public class ValueChangedEventArgs : EventArgs
    {
    }
}
