/*
 * Steps one length-type dimension through a fixed range for the connection optimizer. The
 * dimension itself lives elsewhere and is read and written through the getter and setter
 * delegates. Reset jumps to the range minimum, and Step adds the step size until the next value
 * would pass the maximum. Both call DoUpdateData after writing, so dependent data is recomputed.
 * DimensionInfo carries the label, bounds and step.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;

namespace SteelConnectionElements.Optimization
{
    public struct DimensionInfo
    {
        private readonly string m_description;
        private readonly double m_maximum;
        private readonly double m_minimum;
        private readonly double m_step;

        public DimensionInfo(string description, double maximum, double minimum, double step)
        {
            m_description = description;
            m_maximum = maximum;
            m_minimum = minimum;
            m_step = step;
        }
        public string Description => m_description;
        public double Maximum => m_maximum;
        public double Minimum => m_minimum;
        public double Step => m_step;
    }
    public class DimensionOptimization: PartOptimizer
    {
        private readonly GetDoubleDelegate m_getDimension;
        private readonly SetDoubleDelegate m_setDimension;
        private DimensionInfo m_dimensionInfo;

        protected override string GetStateLabel()
        {
            // Formats the current value as a length in the global unit system, preceded by the
            // description and an equals sign.
            return $"{m_dimensionInfo.Description}={Quantity.FromL(m_getDimension(),GlobalUnitSystem.Length.Unit)}";
        }
        public DimensionOptimization(CapacityInfo capacityInfo,
                                     UpdateDataDelegate onUpdateData,
                                     GetDoubleDelegate getDimension,
                                     SetDoubleDelegate setDimension,
                                     DimensionInfo optimizationInfo) : base(capacityInfo, onUpdateData)
        {
            m_getDimension = getDimension;
            m_setDimension = setDimension;
            m_dimensionInfo = optimizationInfo;
        }
        public override string LogTitles()
        {
            return $"{m_dimensionInfo.Description}\tRatio";
        }
        public override string LogValues()
        {
            if (!ValidGeometry())
            {
                return $"{m_getDimension()}\t{"N.C"}";
            }
            else
            {
                // CriticalCapacity is printed one higher than stored, so a value of 0 appears as
                // (1).
                return $"{m_getDimension()}\t{MaxRatio}({CriticalCapacity + 1})";
            }
        }
        public override void Reset()
        {
            m_setDimension(m_dimensionInfo.Minimum);
            DoUpdateData();
        }
        public override bool Step()
        {
            // Builds on whatever value the getter returns now, not on a stored counter. With
            // minimum 6, step 2 and maximum 50, Reset sets 6 and successive steps give 8, 10 and
            // so on up to 50. The next candidate, 52, exceeds 50 plus the MathEx.ZERO margin, so
            // Step returns false and leaves 50.
            double value = m_getDimension() + m_dimensionInfo.Step;
            if (value > m_dimensionInfo.Maximum + MathEx.ZERO)
                return false;
            m_setDimension(value);
            DoUpdateData();
            return true;
        }
    }
}
