/*
 * Declares a class-level attribute that carries four strings: a class name, an acronym, a main
 * page URL and a feature ID.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ConnectionAttribute : Attribute
    {
        public ConnectionAttribute(string ClassName, string Acronym, string MainPageUrl, string FeatureID)
        {
            this.ClassName = ClassName;
            this.Acronym = Acronym;
            this.MainPageUrl = MainPageUrl;
            this.FeatureID = FeatureID;
        }

        /// <summary>
        /// The setters are private, so each of the four values is fixed by the constructor
        /// arguments and cannot change afterwards.
        /// </summary>
        public string ClassName { get; private set; }

        public string Acronym { get; private set; }

        public string MainPageUrl { get; private set; }

        public string FeatureID { get; private set; }
    }
}
