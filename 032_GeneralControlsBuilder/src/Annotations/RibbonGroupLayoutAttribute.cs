using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Annotates an action menu item to assign it to ribbon group on ribbon tabs.
    /// When a ribbon tab contains multiple ribbon group and you need to assign the action menu item into any 
    /// of these groups (other than the default group - group 0), then use this attribute.
    /// 
    /// Keep this in mind when using ribbon group assignments and ribbon tabs:
    /// 
    /// Ribbon groups are conceptually similar to PropertyTree categories.
    /// 
    /// Ribbon groups are splitted by a vertical bar, which helps to identify the group while, at the same time, bundles
    /// ribbon functionality on same ribbon segment.
    /// 
    /// A ribbon tab can have 0 or more ribbon groups.
    /// 
    /// If ribbon tab does not contain any ribbon groups, then everything containing it into will be
    /// flatly placed on the ribbon tab bar. This reduces bulk of cluttering on the tab strip and increases readability.
    /// On the other hand, this reduces ordering of items placed on the ribbon.
    /// 
    /// If ribbon tab contains more than one ribbon groups, you must divide the items placed on the ribbon in reasonable
    /// number of partitions. Don't take it the wrong way - you can do a number of ribbon groups according to your own
    /// tastes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class RibbonGroupLayoutAttribute : Attribute
    {
        /// <summary>
        /// All settings come from named arguments. AssignedGroup defaults to 0, the default group.
        /// </summary>
        public RibbonGroupLayoutAttribute()
        {
            
        }
        /// <summary>
        /// The zero-based number of ribbon group that the action should be placed in.
        /// </summary>
        public int AssignedGroup { get; set; }

        /// <summary>
        /// Turning on this flag makes the architecture to render a small triangle below the command
        /// </summary>
        public bool PanelStart { get; set; }

        /// <summary>
        /// Specifies the group name of a <see cref="RibbonMenuItemCheckableAttribute"/> or <see cref="RibbonDropDownItemAttribute"/> for
        /// which a <see cref="System.Windows.Controls.Primitives.ToggleButton"/> should be created in the grouped <see cref="System.Windows.Controls.ItemsControl"/>.
        /// 
        /// When adding a <see cref="System.Windows.Controls.Primitives.ToggleButton"/> in the <see cref="RibbonControlGroupLayout"/>, this property is required if you would like to place a <see cref="System.Windows.Controls.Primitives.ToggleButton"/>
        /// in the same <see cref="System.Windows.Controls.ItemsControl"/>. Any of the contained <see cref="RibbonMenuItemCheckableAttribute"/> or <see cref="RibbonDropDownItemAttribute"/> will create a stand-alone <see cref="System.Windows.Controls.Primitives.ToggleButton"/>
        /// which will behave like radio button - when checked, it's unchecking any other toggle button in that group.
        /// </summary>
        public string ButtonGroupName { get; set; }

        /// <summary>
        /// An optional string data indicating what type of gap to paint before this button.
        /// The value is defaultly null or empty - no gaps.
        /// Possible values:
        /// "Divide" - adds a vertical, dotted gap with more space than a simple gap and is used to logically divide a group of actions into another group of logically-unified by also related group of actions
        /// "Gap" - adds a spacing between two actions. Used to logically divide a group of actions into smaller subgroup of actions.
        /// </summary>
        public string GapType { get; set; }
    }
}
