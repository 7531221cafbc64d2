using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags the property that holds the animation speed information, i.e. the amount of 
    /// frames that should be shown each second.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySliderFramesPerSecondAttribute : Attribute
    {
        /// <summary>
        /// Marker only. The tagged property gives the number of frames shown per second.
        /// </summary>
        public ControlArraySliderFramesPerSecondAttribute()
        {
        }
    }
}
