using Bentley.Structural.Units;
using System;
using System.Windows.Media.Imaging;
using General.ControlsBuilder;
using General.ControlsBuilder.ControlArray;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Auto implemented items for split button
    /// </summary>
    internal class SplitButtonItemBind : BaseItemBind
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SplitButtonItemBind"/> class.
        /// </summary>
        /// <param name="linker">The linker.</param>
        /// <param name="isContextOpenLinker">Defines if the context is open or not</param>
        /// <param name="structure">The structure.</param>
        /// <param name="isEnabled">if set to <c>true</c> [is enabled].</param>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        /// <param name="isUndefined">if set to <c>true</c> [is undefined].</param>
        public SplitButtonItemBind(IPropertyLinker<bool> linker, IPropertyLinker<bool> isContextOpenLinker, SplitButtonStructure structure, IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined)
: base(isEnabled, isVisible, isUndefined)
        {
            m_linker = linker;
            m_structure = structure;
            m_isContextOpenLinker = isContextOpenLinker;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SplitButtonItemBind"/> is checked.
        /// </summary>
        /// <value>
        ///   <c>true</c> if checked; otherwise, <c>false</c>.
        /// </value>
        public bool Checked
        {
            get
            {
                return m_linker.Value;
            }
            set
            {
                m_linker.Value = value;
                // The write goes to the model first, then the view is notified, so bindings
                // re-read the value already stored.
                NotifyChange();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SplitButtonItemBind"/> is opened.
        /// </summary>
        /// <value>
        ///   <c>true</c> if it is opened; otherwise, <c>false</c>.
        /// </value>
        public bool IsContextOpen
        {
            get
            {
                if (m_isContextOpenLinker == null)
                {
                    // With no open-state linker the context is always reported as open, so an item
                    // built without one behaves as permanently expanded.
                    return true;
                }
                else
                {
                    return m_isContextOpenLinker.Value;
                }
            }
            set
            {
                // Writes are dropped when there is no linker, yet the change is still announced,
                // so the view reads back true.
                if (m_isContextOpenLinker != null)
                {
                    m_isContextOpenLinker.Value = value;
                }

                NotifyChange();
            }
        }

        /// <summary>
        /// Gets the structure.
        /// </summary>
        /// <value>
        /// The structure.
        /// </value>
        public SplitButtonStructure Structure
        {
            get
            {
                return m_structure;
            }
        }

        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
        /// <value>
        /// The orientation.
        /// </value>
        public OrientationType Orientation { get; set; }

        /// <summary>
        /// Gets or sets the type of the button behavior.
        /// </summary>
        /// <value>
        /// The type of the button behavior.
        /// </value>
        public ButtonBehaviorType ButtonBehaviorType { get; set; }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>
        /// The icon.
        /// </value>
        public BitmapSource Icon
        {
            get
            {
                // The icon is only exposed for the plain toggle and button behaviours; the context
                // variants get null even when an icon was set, and the stored icon is kept for a
                // later behaviour change.
                if (ButtonBehaviorType == ButtonBehaviorType.Toggle || ButtonBehaviorType == ButtonBehaviorType.Button)
                {
                    return m_icon;
                }
                return null;
            }
            set
            {
                m_icon = value;
            }
        }

        /// <summary>
        /// Determines whether item has caption.
        /// </summary>
        /// <exception cref="System.ArgumentException"></exception>
        protected override bool IsCaptionVisible()
        {
            // Toggle kinds hide the caption and button kinds show it.
            switch (ButtonBehaviorType)
            {
                case ButtonBehaviorType.Toggle:
                case ButtonBehaviorType.ContextToggle:
                    return false;
                case ButtonBehaviorType.Button:
                case ButtonBehaviorType.ContextButton:
                    return true;
            }
            // Any behaviour value outside the four handled cases throws, so a newly added
            // behaviour type must be given a case here.
            throw new ArgumentException();
        }

        protected override void UpdateLayout()
        {
            // A layout update only re-announces the enabled state; checked and open state are
            // announced by their own setters.
            NotifyChange(nameof(IsEnabled));
        }

        /// <summary>
        /// Checked state linker
        /// </summary>
        readonly IPropertyLinker<bool> m_linker;

        /// <summary>
        /// Structure of the toggle
        /// </summary>
        readonly SplitButtonStructure m_structure;

        /// <summary>
        /// Defines if the context is open or not
        /// </summary>
        readonly IPropertyLinker<bool> m_isContextOpenLinker;

        /// <summary>
        /// The buttons icon
        /// </summary>
        private BitmapSource m_icon;
    }
}
