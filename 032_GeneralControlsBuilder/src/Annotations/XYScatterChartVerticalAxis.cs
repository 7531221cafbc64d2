/*
 * Repeatable class attribute that describes a vertical axis by its side, title and data type.
 * Because it can be repeated, a class can declare several axes, each tagged with a Left or Right
 * position.
 */
using System;
using General.ControlsBuilder.XYScatterChart;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class XYScatterChartVerticalAxis : Attribute
    {
        private readonly VerticalAxisPosition m_position;
        private readonly string m_title;
        private readonly DataType m_dataType;

        public XYScatterChartVerticalAxis(VerticalAxisPosition position, string title, DataType dataType)
        {
            m_position = position;
            m_title = title;
            m_dataType = dataType;
        }

        /// <summary>
        /// Here title is a resource ID, which ResourceString turns into text before the main
        /// constructor runs.
        /// </summary>
        public XYScatterChartVerticalAxis(VerticalAxisPosition position, string title, DataType dataType, Type resourceType)
            : this(position, resourceType.ResourceString(title), dataType)
        {
        }

        public VerticalAxisPosition Position => m_position;
        public string Title => m_title;

        public DataType DataType => m_dataType;

        public bool Symmetrical { get; set; }
    }
}
