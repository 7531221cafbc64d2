using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags the property that holds custom slider control actions (beside the automatic 
    /// standard ones (PrevAction, StopAction, etc.).
    /// 
    /// This property should be of type ControlArraySliderAction[] and return all the actions
    /// that should be added to the control's toolbar
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySliderActionsAttribute : Attribute
    {
        /// <summary>
        /// Marker only. The tagged property returns an array of custom actions that are added next
        /// to the standard ones.
        /// </summary>
        public ControlArraySliderActionsAttribute()
        {
        }
    }
}
