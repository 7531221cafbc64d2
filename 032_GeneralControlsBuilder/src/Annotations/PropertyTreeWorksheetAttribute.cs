/*
 * Extends PropertyTreeItemAttribute with an editor caption, optional OK and Cancel captions and
 * two row-editing flags. Every constructor funnels into the four-argument plain-string one, which
 * sets the base caption, hint and read-only state and then the editor caption. The six-argument
 * plain-string constructor additionally stores the OK and Cancel captions after that chain
 * returns. Resource-ID constructors look each string up on resourceType with ResourceString before
 * chaining, so the stored values are always the looked-up text.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Provides information that identifies an item as worksheet item in the consuming <see cref="Microsoft.Windows.Controls.PropertyGrid.PropertyTree"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeWorksheetAttribute : PropertyTreeItemAttribute
    {
        /// <summary>
        /// Stays null unless a constructor that takes an OK caption is used; being readonly, it can
        /// only be set during construction.
        /// </summary>
        private readonly string m_okCaption;
        private readonly string m_cancelCaption;
        private readonly string m_editorCaption;
        /// <summary>
        /// Adding and deleting rows default to true; only a named AllowAddingRows or
        /// AllowDeletingRows set to false in the usage turns them off.
        /// </summary>
        private bool m_allowAddingRows = true;
        private bool m_allowDeletingRows = true;

        public PropertyTreeWorksheetAttribute(string caption, string hint, string editorCaption, bool IsReadOnly)
            : base(caption, hint, IsReadOnly)
        {
            m_editorCaption = editorCaption;
        }

        /// <summary>
        /// This resource form takes no read-only argument and passes false; the OK and Cancel
        /// captions are left null.
        /// </summary>
        public PropertyTreeWorksheetAttribute(string captionID, string hintID, string editorCaptionID, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID), resourceType.ResourceString(editorCaptionID), false)
        {
        }

        /// <summary>
        /// Same as the previous resource form, except that the read-only flag is supplied by the
        /// caller.
        /// </summary>
        public PropertyTreeWorksheetAttribute(string captionID, string hintID, string editorCaptionID, bool IsReadOnly, Type resourceType) :
           this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID), resourceType.ResourceString(editorCaptionID), IsReadOnly)
        {
        }

        /// <summary>
        /// Constructor for overriding the names of the viewer buttons
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="hint"></param>
        /// <param name="editorCaption"></param>
        /// <param name="okCaption"></param>
        /// <param name="cancelCaption"></param>
        public PropertyTreeWorksheetAttribute(string caption, string hint, string editorCaption, string okCaption, string cancelCaption, bool IsReadOnly) :
            this(caption, hint, editorCaption, IsReadOnly)
        {
            // Assigned after the chained constructor finishes, so the base captions and the editor
            // caption are already set at this point.
            m_okCaption = okCaption;
            m_cancelCaption = cancelCaption;
        }

        public PropertyTreeWorksheetAttribute(string captionID, string hintID, string editorCaptionID, string okCaptionID, string cancelCaptionID, bool IsReadOnly, Type resourceType) :
            this(
            resourceType.ResourceString(captionID),
            resourceType.ResourceString(hintID),
            resourceType.ResourceString(editorCaptionID),
            resourceType.ResourceString(okCaptionID),
            resourceType.ResourceString(cancelCaptionID),
            IsReadOnly)
        {
        }

        /// <summary>
        /// Same as the previous resource form, with IsReadOnly fixed to false. The parameters named
        /// editorCaption, okCaption and cancelCaption are still treated as resource IDs and looked
        /// up.
        /// </summary>
        public PropertyTreeWorksheetAttribute(string captionID, string hintID, string editorCaption, string okCaption, string cancelCaption, Type resourceType) :
            this(
            resourceType.ResourceString(captionID),
            resourceType.ResourceString(hintID),
            resourceType.ResourceString(editorCaption),
            resourceType.ResourceString(okCaption),
            resourceType.ResourceString(cancelCaption),
            false)
        {
        }

        /// <summary>
        /// Null when the attribute was built by a constructor that takes no button captions.
        /// </summary>
        public string OkCaption
        {
            get
            {
                return m_okCaption;
            }
        }

        public string CancelCaption
        {
            get
            {
                return m_cancelCaption;
            }
        }

        public string EditorCaption
        {
            get
            {
                return m_editorCaption;
            }
        }

        public bool AllowAddingRows
        {
            get
            {
                return m_allowAddingRows;
            }
            set
            {
                m_allowAddingRows = value;
            }
        }

        public bool AllowDeletingRows
        {
            get
            {
                return m_allowDeletingRows;
            }
            set
            {
                m_allowDeletingRows = value;
            }
        }
    }
}
