/*
 * Single class attribute that gives the horizontal axis of a scatter chart its title and data
 * type. The resource constructor treats title as a resource ID and passes it through
 * ResourceString.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class XYScatterChartHorizontalAxis : Attribute
    {
        private readonly string m_title;
        private readonly DataType m_dataType;

        public XYScatterChartHorizontalAxis(string title, DataType dataType)
        {
            m_title = title;
            m_dataType = dataType;
        }

        public XYScatterChartHorizontalAxis(string title, DataType dataType, Type resourceType)
            : this(resourceType.ResourceString(title), dataType)
        {
        }
        public string Title => m_title;

        public DataType DataType => m_dataType;

        /// <summary>
        /// Plain flag that stays false unless the attribute usage sets it.
        /// </summary>
        public bool Automated { get; set; }
    }
}
