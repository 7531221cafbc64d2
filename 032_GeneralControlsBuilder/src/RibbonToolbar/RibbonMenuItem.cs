#nullable enable
namespace General.ControlsBuilder.RibbonToolbar
{
    public class RibbonMenuItem : RibbonBaseItem
    {
        private readonly IMethodLinker? m_actionLinker;
        private IconDescriptor m_icon;
        private readonly bool m_isSeparator;
        
		protected override RibbonItemType GetItemType()
        {
            return RibbonItemType.MenuItem;
        }
		
		/// <summary>
		/// Creates an item that is styled to be placed inside a ribbon menu item. This menu item could also be used
		/// as a contextual item from a split button element.
		/// </summary>
		/// <param name="caption">The name displayed</param>
        public RibbonMenuItem(string caption, string hint, IMethodLinker? actionLinker) : base(caption, hint)
        { 
            m_actionLinker = actionLinker;
            m_isSeparator = false;
        }
        /// <summary>
        /// Separator form: empty caption and hint and no action, so ActionLinker is null.
        /// </summary>
        public RibbonMenuItem() : this(string.Empty, string.Empty, null)
        {
            m_isSeparator = true;
        }
        public bool HasIcon { get
            {
                return m_icon.IsValid;
            }
        }

        /// <summary>
        /// Null on separators and when no action was given; callers must check before invoking it.
        /// </summary>
        public IMethodLinker? ActionLinker => m_actionLinker;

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

        public bool IsSeparator => m_isSeparator;
    }
}
