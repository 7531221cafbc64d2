using System;

namespace CSAConnectionDesign.Design
{
    /// <summary>
    /// Names a design's report method for the report menu: the display name and the group it is
    /// listed under.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ReportDisplayNameAttribute : Attribute
    {
        public ReportDisplayNameAttribute(string displayName, string group)
        {
            DisplayName = displayName;
            Group = group;
        }

        public string DisplayName { get; }
        public string Group { get; }
    }
}
