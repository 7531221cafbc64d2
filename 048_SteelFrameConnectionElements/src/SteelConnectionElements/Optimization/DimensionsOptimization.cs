/*
 * Steps two dimensions, a longitudinal and a transverse one, through their own ranges with a
 * shared step size. Each dimension is reached through optional delegates: a missing getter reads
 * as 0 and a missing setter is ignored. Reset puts both at their minimums. Each Step advances
 * every dimension still under its maximum, so the two can stop at different times. DoUpdateData
 * runs after any change.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace SteelConnectionElements.Optimization
{
    /// <summary>
    /// Separate bounds for the two directions; the one step size applies to both.
    /// </summary>
    public struct DimensionsInfo
    {
        private readonly double m_maximumLong;
        private readonly double m_minimumLong;
        private readonly double m_maximumTrans;
        private readonly double m_minimumTrans;
        private readonly double m_step;

        public DimensionsInfo(double maximumLong, double minimumLong, double maximumTrans, double minimumTrans, double step)
        {
            m_maximumLong = maximumLong;
            m_minimumLong = minimumLong;
            m_maximumTrans = maximumTrans;
            m_minimumTrans = minimumTrans;
            m_step = step;
        }
        public double MaximumLong => m_maximumLong;
        public double MinimumLong => m_minimumLong;
        public double MaximumTrans => m_maximumTrans;
        public double MinimumTrans => m_minimumTrans;
        public double Step => m_step;
    }

    public class DimensionsOptimization: PartOptimizer
    {
        private readonly GetDoubleDelegate m_onGetLongDimension;
        private readonly SetDoubleDelegate m_onSetLongDimension;
        private readonly GetDoubleDelegate m_onGetTransDimension;
        private readonly SetDoubleDelegate m_onSetTransDimension;
        private DimensionsInfo m_dimensionsInfo;

        /// <summary>
        /// Returns 0 when no getter was supplied, so Step then proposes the step size itself as the
        /// new value.
        /// </summary>
        private double GetLongDimension()
        {
            double Result = 0d;
            if (m_onGetLongDimension != null)
                Result = m_onGetLongDimension();
            return Result;
        }
        private double GetTransDimension()
        {
            double Result = 0d;
            if (m_onGetTransDimension != null)
                Result = m_onGetTransDimension();
            return Result;
        }
        private void SetLongDimension(double Value)
        {
            if (m_onSetLongDimension != null)
                m_onSetLongDimension(Value);
        }
        private void SetTransDimension(double Value)
        {
            if (m_onSetTransDimension != null)
                m_onSetTransDimension(Value);
        }

        protected override string GetStateLabel()
        {
            // Puts the DimensionsInfo text from ToString in front of the current long and
            // transverse values.
            return $"{m_dimensionsInfo.ToString()}={GetLongDimension()}, {GetTransDimension()}";
        }
        public DimensionsOptimization(CapacityInfo capacityInfo,
                                      UpdateDataDelegate onUpdateData,
                                      GetDoubleDelegate onGetLongDimension,
                                      GetDoubleDelegate onGetTransDimension,
                                      SetDoubleDelegate onSetLongDimension,
                                      SetDoubleDelegate onSetTransDimension,
                                      DimensionsInfo dimensionsInfo) : base(capacityInfo, onUpdateData)
        {
            m_onGetLongDimension = onGetLongDimension;
            m_onSetLongDimension = onSetLongDimension;
            m_onGetTransDimension = onGetTransDimension;
            m_onSetTransDimension = onSetTransDimension;
            m_dimensionsInfo = dimensionsInfo;
        }
        public override string LogTitles()
        {
            return $"{m_dimensionsInfo.ToString()}\tRatio";
        }
        public override string LogValues()
        {
            if (!ValidGeometry())
            {
                return $"{GetLongDimension()}, {GetTransDimension()}\t{"N.C"}";
            }
            else
            {
                return $"{GetLongDimension()}, {GetTransDimension()}\t{MaxRatio}({CriticalCapacity + 1})";
            }
        }
        public override void Reset()
        {
            SetLongDimension(m_dimensionsInfo.MinimumLong);
            SetTransDimension(m_dimensionsInfo.MinimumTrans);
            DoUpdateData();
        }
        public override bool Step()
        {
            bool Result = false;

            // Both candidates come from the current values before either is written, so advancing
            // one does not affect the other.
            double longValue = GetLongDimension() + m_dimensionsInfo.Step;
            double transValue = GetTransDimension() + m_dimensionsInfo.Step;
            // A dimension is written only when its candidate stays strictly below the maximum less
            // the MathEx.ZERO margin, so the maximum itself is not applied. Example with step 10,
            // long 100 to 150 and trans 50 to 70: Reset gives 100 and 50, and the first step gives
            // 110 and 60. The next step gives 120 with trans held at 60, because 70 is not below
            // 70; then come 130 and 140. The next long candidate, 150, fails, and Step returns
            // false.
            if (longValue < m_dimensionsInfo.MaximumLong - MathEx.ZERO)
            {
                SetLongDimension(longValue);
                Result = true;
            }
            if (transValue < m_dimensionsInfo.MaximumTrans - MathEx.ZERO)
            {
                SetTransDimension(transValue);
                Result = true;
            }
            // DoUpdateData is skipped when neither dimension moved, so a final false Step leaves
            // the data as computed for the last values.
            if (Result)
                DoUpdateData();
            return Result;
        }
    }
}
