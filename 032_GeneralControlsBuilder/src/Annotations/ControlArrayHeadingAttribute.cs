using System;
using General.ControlsBuilder.ControlArray;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// This attribute should be placed over any bool property in the control array
    /// type to indicate which properties are true/false and should be show as a 
    /// header for the control array.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ControlArrayHeadingAttribute : Attribute
    {
        private readonly OrientationType m_orientation;

        /// <summary>
        /// The orientation is stored as given. ItemHeight stays 0.0 unless it is set by name.
        /// </summary>
        public ControlArrayHeadingAttribute(OrientationType orientation)
        {
            m_orientation = orientation;
        }

        public OrientationType Orientation
        {
            get
            {
                return m_orientation;
            }
        }

        public double ItemHeight { get; set; }
    }
}
