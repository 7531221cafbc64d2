using General.ControlsBuilder.Worksheet;

namespace General.ControlsBuilder.PropertyTree
{
	/// <summary>
	/// Worksheet Data Item
	/// </summary>
	public class PropertyWorksheetDataItem : PropertyBaseItem
	{
		#region Property

		/// <summary>
		/// Structure
		/// </summary>
		private readonly WorksheetStructure m_structure;

		#endregion

		#region OkAction

		/// <summary>
		/// Ok Caption
		/// </summary>
		private string m_okCaption;

		/// <summary>
		/// Get/Set the Ok Action caption
		/// </summary>
		public string OkCaption { get { return m_okCaption; } set { m_okCaption = value; } }

		#endregion

		#region CancelAction

		/// <summary>
		/// Cancel Caption
		/// </summary>
		private string m_cancelCaption;

		/// <summary>
		/// Get/Set the Cancel Action caption
		/// </summary>
		public string CancelCaption { get { return m_cancelCaption; } set { m_cancelCaption = value; } }

		/// <summary>
		/// Editor Caption
		/// </summary>
		private string m_editorCaption;

		/// <summary>
		/// Get/Set the Editor caption
		/// </summary>
		public string EditorCaption { get { return m_editorCaption; } set { m_editorCaption = value; } }

		#endregion

		#region Action

		/// <summary>
		/// Ok Action
		/// </summary>
		private readonly IMethodLinker m_oKAction;

		/// <summary>
		/// Get the Ok Action
		/// </summary>
		public IMethodLinker OKAction { get { return m_oKAction; } }

		/// <summary>
		/// Cancel Action
		/// </summary>
		private readonly IMethodLinker m_cancelAction;

		/// <summary>
		/// Get the Cancel Action
		/// </summary>
		public IMethodLinker CancelAction { get { return m_cancelAction; } }

		#endregion

		#region Properties

		/// <summary>
		/// Boolean indicating if user is allowed to add rows
		/// </summary>
		private bool m_allowAddingRows = false;

		/// <summary>
		/// Boolean indicating if user is allowed to delete rows
		/// </summary>
		private bool m_allowDeletingRows = false;

		#endregion
		#region Constructors

		/// <summary>
		/// Constructor with two actions for OK ans Cancel buttons
		/// </summary>
		/// <param name="property"></param>
		/// <param name="structure"></param>
		/// <param name="okAction"></param>
		/// <param name="cancelAction"></param>
		public PropertyWorksheetDataItem(string property, WorksheetStructure structure, IMethodLinker okAction,
			IMethodLinker cancelAction)
			: base(property)
		{
			// The OK and cancel actions may be null; the two-argument constructor passes null for
			// both, and the tree builder always uses that form.
			m_structure = structure;
			m_oKAction = okAction;
			// The structure is stored by reference and never replaced, so later changes to it,
			// such as its read-only flag, show through the Structure property.
			m_cancelAction = cancelAction;
		}

		/// <summary>
		/// Constructor without actions
		/// </summary>
		/// <param name="property"></param>
		/// <param name="structure"></param>
		public PropertyWorksheetDataItem(string property, WorksheetStructure structure)
			: this(property, structure, null, null)
		{
		}
		#endregion

		#region Public

		/// <summary>
		/// Get the structure
		/// </summary>
		public WorksheetStructure Structure => m_structure;

		/// <summary>
		/// Takes an object and returns a ValidationResultInfo; stays null unless a caller sets it,
		/// because the builder never assigns it.
		/// </summary>
		public IFunctionLinker<object, ValidationResultInfo> ValidationHandler { get; set; }

		/// <summary>
		/// Stays null unless a caller sets it; the builder never assigns it.
		/// </summary>
		public IFunctionLinker NewItemHandler { get; set; }

		/// <summary>
		/// AllowAdding boolean property
		/// </summary>
		public bool AllowAddingRows { get => m_allowAddingRows; set => m_allowAddingRows = value; }

		/// <summary>
		/// AllowDeleting boolean property
		/// </summary>
		public bool AllowDeletingRows { get => m_allowDeletingRows; set => m_allowDeletingRows = value; }

		#endregion
	}
}
