/*
 * Builds the description of an XY scatter chart from the attributes on a source object's type and
 * the values of its properties. Read first uses the class-level attributes to set the horizontal
 * axis and the left and right vertical axes. It then visits each property and, for those marked
 * XYScatterChartSeries, reads the property's double[,] value and adds a series. Structure packages
 * the axes and series collected so far into a new XYScatterChartStructure. Series accumulate
 * across calls to Read, and an axis is replaced only when the new type declares it.
 */
using General.ControlsBuilder.Annotations;
using General.Core;
using General.Core.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace General.ControlsBuilder.XYScatterChart
{
    public class XYScatterChartBuilder
    {
        private ChartAxis m_horizontalAxis = null;
        private ChartAxis m_verticalLeftAxis = null;
        private ChartAxis m_verticalRightAxis = null;
        private readonly List<XYScatterChartValues> m_series = new List<XYScatterChartValues>();
        private void ReadHeadingCustomAttribute(General.Core.IAttributesReader reader)
        {
            if (reader.HasAttribute<XYScatterChartHorizontalAxis>())
            {
                var attribute = reader.Attribute<XYScatterChartHorizontalAxis>();
                m_horizontalAxis = new ChartAxis(attribute.Title, attribute.DataType, attribute.Automated);
            }
            if (reader.HasAttribute<XYScatterChartVerticalAxis>())
            {
                // A later attribute with the same position replaces the earlier axis. Vertical
                // axes are always created with automation on, while the horizontal one takes its
                // setting from the attribute.
                var attributes = reader.Attributes<XYScatterChartVerticalAxis>();
                foreach (var attribute in attributes)
                {
                    switch (attribute.Position)
                    {
                        case VerticalAxisPosition.Left:
                            m_verticalLeftAxis = new ChartAxis(attribute.Title, attribute.DataType, true);
                            break;
                        case VerticalAxisPosition.Right:
                            m_verticalRightAxis = new ChartAxis(attribute.Title, attribute.DataType, true);
                            break;
                        default:
                            throw new ArgumentException("Invalid vertical axis position.");
                    }
                }
            }
        }

        private void ReadPropertyCustomAttribute(PropertyData data, IAttributesReader reader, object source)
        {
            if (reader.HasAttribute<XYScatterChartSeries>())
            {
                // The property value must be a double[,]; a null value or any other type skips the
                // property.
                var values = data.InvokeGetter(source) as double[,];
                if(values == null)
                {
                    return;
                }
                var serie = reader.Attribute<XYScatterChartSeries>();
                // Stays null when no color attribute is present.
                RGBAColor? serieColor = null;
                if(reader.HasAttribute<XYScatterChartSeriesColor>())
                {
                    serieColor = reader.Attribute<XYScatterChartSeriesColor>().Color;
                }
                m_series.Add(new XYScatterChartValues(serie.SerieId, values, serie.AxisPosition, serieColor, serie.LineThickness, serie.FillOpacity));
            }
        }

        public void Read(object source)
        {
            // Uses the runtime type of source, so a null source throws NullReferenceException
            // here.
            var reader = new AttributeReflectionReader(source.GetType());
            ReadHeadingCustomAttribute(reader.ReadAttributesClass());
            reader.ReadAttributesProperties(propertyInfo => { ReadPropertyCustomAttribute(propertyInfo.Data, propertyInfo.Reader, source); });
        }

        public XYScatterChartStructure Structure
        {
            get
            {
                // Each read builds a new structure over a fresh array of the series; an axis that
                // was never declared is null.
                return new XYScatterChartStructure(m_series.ToArray(), m_horizontalAxis, m_verticalLeftAxis, m_verticalRightAxis);
            }
        }
    }
}
