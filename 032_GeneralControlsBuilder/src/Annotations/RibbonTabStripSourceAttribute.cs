using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// This attributes tags a method that is invoked to initialize the Ribbon tab strip.
    /// Normally, the developer would want to set the total amount of tabs to instruct the
    /// the <see cref="RibbonTabAttribute">Ribbon tabs</see> which tab index to assign to the Ribbon tab strip.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RibbonTabStripSourceAttribute : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method sets up the tab strip, such as the number of tabs.
        /// </summary>
        public RibbonTabStripSourceAttribute()
        {
        }
    }
}
