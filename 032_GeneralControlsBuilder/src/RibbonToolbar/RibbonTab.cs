/*
 * Holds the settings of one ribbon tab: a fixed ID, header and group array given at construction,
 * plus a selection linker. Contextual-tab settings and an action are optional and switched on by
 * calling methods after construction. Each of those methods stores its values and sets a flag that
 * callers read through IsContextual or HasActionAssigned. Until the matching method runs, the
 * related getters return null. No member clears these flags, so a repeated call only overwrites
 * the stored values.
 */
using System;

using General.ControlsBuilder.ControlArray;

namespace General.ControlsBuilder.RibbonToolbar
{
    public class RibbonTab : Notifier
    {
        private readonly string m_header;
        private readonly RibbonGroup[] m_groups;
        private bool m_isContextual = false;
        private string m_contextualName;
        private string m_contextualHeader;
        private IPropertyLinker<bool> m_isActiveLinker;
        private IPropertyLinker<bool> m_isSelected;
        private bool m_hasActionAssigned = false;
        private IMethodLinker m_action;
        private readonly int m_id;

        public RibbonTab(int id, string header, RibbonGroup[] groups, IPropertyLinker<bool> isSelected)
        {
            m_id = id;
            m_header = header;
            // The array reference is stored as passed, so later changes to its elements by the
            // caller show through Groups.
            m_groups = groups;
            m_isSelected = isSelected;
        }

        public string Header
        {
            get
            {
                return m_header;
            }
        }

        public RibbonGroup[] Groups
        {
            get
            {
                return m_groups;
            }
        }

        /// <summary>
        /// ContextualName, ContextualHeader and IsActiveLinker only hold values once this has run.
        /// </summary>
        public void IsContextualTab(string name, string header, IPropertyLinker<bool> isActiveLinker)
        {
            m_isContextual = true;
            m_contextualName = name;
            m_contextualHeader = header;
            m_isActiveLinker = isActiveLinker;
        }

        public void AddAction(IMethodLinker action)
        {
            // The flag becomes true even when action is null, so a caller that checks it may still
            // get a null Action.
            m_hasActionAssigned = true;
            m_action = action;
        }

        public IPropertyLinker<bool> IsActiveLinker
        {
            get
            {
                return m_isActiveLinker;
            }
        }

        public IPropertyLinker<bool> IsSelectedLinker
        {
            get
            {
                return m_isSelected;
            }
        }


        public bool IsContextual
        {
            get
            {
                return m_isContextual;
            }
        }

        public string ContextualName
        {
            get
            {
                return m_contextualName;
            }
        }

        public string ContextualHeader
        {
            get
            {
                return m_contextualHeader;
            }
        }

        public IMethodLinker Action
        {
            get
            {
                return m_action;
            }
        } 

        public bool HasActionAssigned
        {
            get
            {
                return m_hasActionAssigned;
            }
        }

        public int ID
        {
            get
            {
                return m_id;
            }
        }

        /// <summary>
        /// Set separately from construction; stays null if never assigned.
        /// </summary>
        public string AccessText { get; set; }
    }
}
