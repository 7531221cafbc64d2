/*
 * Class-level attribute that stores an ID and one or two resource dictionary URI strings, set once
 * in the constructor and read back through getter-only properties.
 */
using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// A class can carry several of these attributes, each with its own ID and URIs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ResourceUriAttribute : Attribute
    {
        private readonly string m_ID;
        private readonly string m_resourceDictionaryUri_1;
        private readonly string m_resourceDictionaryUri_2;

        public ResourceUriAttribute(string ID, string resourceDictionaryUri_1, string resourceDiactionaryUri_2)
        {
            m_ID = ID;
            m_resourceDictionaryUri_1 = resourceDictionaryUri_1;
            m_resourceDictionaryUri_2 = resourceDiactionaryUri_2;
        }

        /// <summary>
        /// This overload leaves the second URI null, so code reading ResourceDictionaryUri_2 must
        /// allow for null.
        /// </summary>
        public ResourceUriAttribute(string ID, string resourceDictionaryUri_1)
            : this(ID,resourceDictionaryUri_1,null)
        {
            
        }

        public string ResourceDictionaryUri_1 => m_resourceDictionaryUri_1;

        public string ResourceDictionaryUri_2 => m_resourceDictionaryUri_2;

        public string ID => m_ID;
    }
}
