/*
 * Immutable row of a permissible-values table: what is checked, the value found, the value allowed
 * and whether the check passed.
 */
namespace AISCConnectionDesign.SeismicPrequalified
{
    public struct Requirement
    {
        private readonly string m_description;
        private readonly string m_requiredValue;
        private readonly string m_AllowableValue;
        private readonly bool m_status;

        public Requirement(string Description, string RequiredValue, string AllowableValue, bool Status)
        {
            m_description = Description;
            m_requiredValue = RequiredValue;
            m_AllowableValue = AllowableValue;
            m_status = Status;
        }

        /// <summary>
        /// Heading form, with empty value texts and a false status. It is used to start the beam
        /// and support sections of the requirements list.
        /// </summary>
        public Requirement(string Description) : this(Description, string.Empty, string.Empty, false) { }

        public string Description
        {
            get { return m_description; }
        }

        public string RequiredValue
        {
            get { return m_requiredValue; }
        }

        public string AllowableValue
        {
            get { return m_AllowableValue; }
        }

        public bool Status
        {
            get { return m_status; }
        }
    }
}
