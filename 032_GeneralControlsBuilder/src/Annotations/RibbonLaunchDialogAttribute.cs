/*
 * Method-level marker pairing an integer group ID with a hint; both values are read-only once the
 * attribute is built.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RibbonLaunchDialogAttribute : Attribute
    {
        /// <summary>
        /// Stored exactly as given, with no range check.
        /// </summary>
        private readonly int m_groupID;
        private readonly string m_hint;

        /// <summary>
        /// Only the hint is looked up through ResourceString; groupID is passed through unchanged.
        /// </summary>
        public RibbonLaunchDialogAttribute(int groupID, string hintID, Type resourceType)
            : this(groupID, resourceType.ResourceString(hintID))
        {
        }

        public RibbonLaunchDialogAttribute(int groupID, string hint)
        {
            m_groupID = groupID;
            m_hint = hint;
        }

        public int GroupID
        {
            get
            {
                return m_groupID;
            }
        }

        public string Hint
        {
            get
            {
                return m_hint;
            }
        }
    }
}
