using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a method to return the message to show when dynamic property fails its validation
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeDynamicPropertyValidation : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method returns the message to show when a dynamic property fails
        /// validation.
        /// </summary>
        public PropertyTreeDynamicPropertyValidation()
        {
        }
    }
}
