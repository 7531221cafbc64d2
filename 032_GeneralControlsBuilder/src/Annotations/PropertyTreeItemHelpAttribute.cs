using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a property that holds the URI of the help file. This property should be of String datatype
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeItemHelpAttribute : Attribute
    {
        /// <summary>
        /// The file name is stored as given, with no check for null or empty.
        /// </summary>
        public PropertyTreeItemHelpAttribute(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }
    }
}
