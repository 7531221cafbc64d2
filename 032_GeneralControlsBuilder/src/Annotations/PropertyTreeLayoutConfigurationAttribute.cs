/*
 * Class-level marker with three settable layout sizes; each stays 0 unless it is named in the
 * attribute usage.
 */
using System;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class PropertyTreeLayoutConfigurationAttribute : Attribute
    {
        public double MultiLinesItemHeight { get; set; }
        public double EditorWidth { get; set; }
        public double LabelWidth { get; set; }
        public PropertyTreeLayoutConfigurationAttribute()
        {
            
        }
    }
}
