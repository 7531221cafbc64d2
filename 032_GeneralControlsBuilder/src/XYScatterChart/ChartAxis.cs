using General.ControlsBuilder.Resources;
using General.Core;
using General.Core.Drawing;
using General.Data;
using System.Windows;

namespace General.ControlsBuilder.XYScatterChart
{
    #region ChartAxis
    /// <summary>
    /// Class representing a chart axis.
    /// </summary>
    public class ChartAxis
    {
        private readonly string m_title;

        /// <summary>
        /// Constructs the instance using a specific structural type and a specific title. Useful to create a graph axis using a custom type.
        /// </summary>
        /// <param name="title">Title of the axis.</param>
        /// <param name="dataType">Structural data type.</param>
        /// <param name="automated">True when chart calculate minimum and maximum values of the axis.</param>
        public ChartAxis(string title, DataType dataType, bool automated)
        {
            m_title = title;

            DataType = dataType;
            Automated = automated;
        }

        /// <summary>
        /// Gets the title of the axis.
        /// </summary>
        public string Title
        {
            get
            {
                // The unit is taken from a zero value of the data type, e.g. a title "Length"
                // becomes "Length, " followed by the user unit text.
                return string.Format("{0}, {1}", m_title, QuantityExtensions.FromDataType(0.0, DataType).UserUnitString(true));
            }
        }

        /// <summary>
        /// Gets or sets structural data type.
        /// </summary>
        public DataType DataType { get; private set; }

        /// <summary>
        /// Gets or sets if the axis calculate the minimum and maximum values automatically.
        /// </summary>
        public bool Automated { get; private set; }
    }
    #endregion
}
