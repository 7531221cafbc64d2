using System.Windows.Media.Imaging;
using General.ControlsBuilder;
using General.ControlsBuilder.ControlArray;
using General.ControlsBuilder.MatrixToolbar;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Auto implemented items for matrix
    /// </summary>
    internal class MatrixItemBind : BaseItemBind
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MatrixItemBind"/> class.
        /// </summary>
        /// <param name="matrixStructure">The structure.</param>
        /// <param name="linker">The linker.</param>
        /// <param name="isEnabled">if set to <c>true</c> [is enabled].</param>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        /// <param name="isUndefined">if set to <c>true</c> [is undefined].</param>
        public MatrixItemBind(MatrixStructure matrixStructure, IPropertyLinker<bool> linker, IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined) : base(isEnabled, isVisible, isUndefined)
        {
            m_matrixStructure = matrixStructure;
            m_linker = linker;
        }

        /// <summary>
        /// Gets the matrix strucutre.
        /// </summary>
        /// <value>
        /// The matrix strucutre.
        /// </value>
        public MatrixStructure MatrixStrucutre
        {
            get
            {
                return m_matrixStructure;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="MatrixItemBind"/> is checked.
        /// </summary>
        /// <value>
        ///   <c>true</c> if checked; otherwise, <c>false</c>.
        /// </value>
        public bool Checked
        {
            get
            {
                // Checked holds no state of its own; the linker is the single source of truth, so
                // reading it always reflects the model.
                return m_linker.Value;
            }
            set
            {
                // No change notification is raised after writing, so the view only picks up the
                // new value when it is read again.
                m_linker.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>
        /// The icon.
        /// </value>
        public BitmapSource Icon { get; set; }


        /// <summary>
        /// Determines whether is caption visible.
        /// </summary>
        protected override bool IsCaptionVisible()
        {
            // Matrix cells never show a caption, whatever the base class would decide.
            return false;
        }

        /// <summary>
        /// Only the enabled state is re-announced after a layout update; the checked value is read
        /// straight from the linker, so a change made in the model is not pushed to the binding
        /// from here.
        /// </summary>
        protected override void UpdateLayout()
        {
            NotifyChange(nameof(IsEnabled));
        }

        /// <summary>
        /// The structure is fixed at construction; MatrixStrucutre returns this same instance.
        /// </summary>
        readonly MatrixStructure m_matrixStructure;

        readonly IPropertyLinker<bool> m_linker;

    }
}
