using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags the property that holds the playing (i.e. the animation is playing) information. 
    /// This property should be of type bool and return True if animation is playing and false otherwise
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySliderIsPlayingAttribute : Attribute
    {
        /// <summary>
        /// Marker only. The tagged property is read as a bool: true while the animation plays.
        /// </summary>
        public ControlArraySliderIsPlayingAttribute()
        {
        }
    }
}
