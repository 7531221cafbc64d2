using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a property that returns a <see cref="Microsoft.Windows.Controls.Ribbon.RibbonControlGroup"/> containing 
    /// <see cref="Microsoft.Windows.Controls.Ribbon.RibbonButton"/> objects to be placed inside a <see cref="Microsoft.Windows.Controls.Ribbon.RibbonControlGroup"/>.
    /// When this image button is clicked then the property is updated with index of the selected button and also 
    /// <see cref="System.ComponentModel.INotifyPropertyChanged"/>.PropertyChanged is raised for this property.
    /// 
    /// The type of the property should be <see cref="General.Core.NotifyingValue"/> &lt;int>
    /// The class of the property should implement <see cref="System.ComponentModel.INotifyPropertyChanged"/>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ControlArrayMatrixButtonContentAttribute : Attribute
    {
        /// <summary>
        /// Carries no data; only its presence on a member is read. AttributeUsage allows methods
        /// only, although the summary speaks of a property.
        /// </summary>
        public ControlArrayMatrixButtonContentAttribute()
        {
        }
    }
}
