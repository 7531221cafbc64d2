using System;

namespace General.ControlsBuilder
{
    /// <summary>
    /// Stores the data needed to retrieve a resource dictionary that provides styles for a specific data type.
    /// </summary>
    public struct ResourceDictionaryUri
    {
        /// <summary>
        /// Both fields are fixed at construction; a default instance holds nulls.
        /// </summary>
        private readonly string m_ID;
        private readonly string m_uri;

        /// <summary>
        /// Constructs an uri that contains an ID and uri.
        /// </summary>
        /// <param name="ID">Resource URI ID</param>
        /// <param name="uri">Resource URI</param>
        public ResourceDictionaryUri(string ID, string uri)
        {
            m_ID = ID;
            m_uri = uri;
        }
        /// <summary>
        /// Gets the resource URI ID.
        /// </summary>
        public string ID { get { return m_ID; } }
        /// <summary>
        /// Gets the resource URI
        /// </summary>
        public string Uri { get { return m_uri; } }
    }
}
