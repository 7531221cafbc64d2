using General.ControlsBuilder.RibbonToolbar;
#nullable enable
namespace General.ControlsBuilder.RibbonToolbar
{
    public class RibbonMenuItemCheck : RibbonBaseItem
    {
        //Needed to know if the control should be marked as selectec or not. It is suppossed to be implemented bya
        //checkbox, but if is implemented using a button it could be marked as pressed or not pressed
        private readonly IPropertyLinker<bool> m_propertyLinker;
        private IconDescriptor m_icon;
        private readonly bool m_isSeparator;
                protected override RibbonItemType GetItemType()
        {
            return RibbonItemType.MenuItemCheck;
        }
        public RibbonMenuItemCheck(string caption, string hint, IPropertyLinker<bool> propertyLinker) : base(caption, hint)
        {
            m_propertyLinker = propertyLinker;
            m_isSeparator = false;
        }

        /// <summary>
        /// Separator form: no caption, no hint, and a null checked linker, so CheckedLinker is not
        /// to be used when IsSeparator is true.
        /// </summary>
        public RibbonMenuItemCheck() : this(string.Empty, string.Empty, null!)
        {
            m_isSeparator = true;
        }

        /// <summary>
        /// Reads the default icon descriptor when no icon was assigned.
        /// </summary>
        public bool HasIcon => m_icon.IsValid;

        public IconDescriptor Icon
        {
            set
            {
                m_icon = value;
            }
            get
            {
                return m_icon;
            }
        }

        public IPropertyLinker<bool> CheckedLinker => m_propertyLinker;

        public bool IsSeparator => m_isSeparator;
    }
}
