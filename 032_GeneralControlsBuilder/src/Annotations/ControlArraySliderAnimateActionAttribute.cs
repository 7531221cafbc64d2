using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags the method that's invoked when the state of the slider control animation is changed.
    /// The parameter that's handed to this method will indicate if the slider control animation
    /// is playing or not.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ControlArraySliderAnimateActionAttribute : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method takes one parameter that tells whether the animation is
        /// playing.
        /// </summary>
        public ControlArraySliderAnimateActionAttribute()
        {
        }
    }
}
