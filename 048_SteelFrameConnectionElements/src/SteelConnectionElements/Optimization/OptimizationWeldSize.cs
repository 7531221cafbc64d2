/*
 * Tries weld sizes from a caller-given list in array order, applying each through a setter and
 * recomputing the data. The index stays at -1 until Reset selects the first size. Step moves to
 * the next size; if the optional validity check rejects it, Step restores the previous size and
 * stops.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace SteelConnectionElements.Optimization
{
    public class OptimizationWeldSize : PartOptimizer
    {
        /// <summary>
        /// The array order is the search order. Reset reads element 0, so an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        private readonly double[] m_weldSizes;
        private int m_currentIndex;
        private readonly GetDoubleDelegate m_onGetWeldSize;
        private readonly SetDoubleDelegate m_onSetWeldSize;
        private readonly GetBooleanDelegate m_onGetValidStep;

        protected override string GetStateLabel()
        {
            return $"{"W="}{Bentley.Structural.Units.Quantity.FromL(m_onGetWeldSize(), Bentley.Structural.Units.GlobalUnitSystem.Length.Unit)}";
        }
        public OptimizationWeldSize(double[] weldSizes,
                                    CapacityInfo capacityInfo,
                                    UpdateDataDelegate onUpdateData,
                                    GetDoubleDelegate onGetWeldSize,
                                    SetDoubleDelegate onSetWeldSize,
                                    GetBooleanDelegate onGetValidStep) : base(capacityInfo, onUpdateData)
        {
            m_weldSizes = weldSizes;
            m_onGetWeldSize = onGetWeldSize;
            m_onSetWeldSize = onSetWeldSize;
            m_onGetValidStep = onGetValidStep;
            m_currentIndex = -1;
        }
        public override string LogTitles()
        {
            return $"WeldSize\tRatio";
        }
        public override string LogValues()
        {
            if (!ValidGeometry())
            {
                return $"{m_onGetWeldSize()}\t{"N.C"}";
            }
            else
            {
                return $"{m_onGetWeldSize()}\t{MaxRatio}({CriticalCapacity + 1})";
            }
        }
        /// <summary>
        /// Calls DoUpdateData on Reset and on Step after each new weld size is applied.
        /// </summary>
        public override void Reset()
        {
            m_onSetWeldSize(m_weldSizes[0]);
            m_currentIndex = 0;
            DoUpdateData();
        }
        public override bool Step()
        {
            // With sizes {5, 6, 8}, Reset sets the index to 0, and two steps move to 6 and then 8.
            // The next step raises the index to 3, equal to the length, and returns false with 8
            // still applied. Reset is then needed before stepping again.
            m_currentIndex++;
            if (m_currentIndex == m_weldSizes.Length)
                return false;
            m_onSetWeldSize(m_weldSizes[m_currentIndex]);
            DoUpdateData();
            // The check is optional here; with no delegate, every listed size is accepted.
            if (m_onGetValidStep != null && !m_onGetValidStep())
            {
                m_currentIndex--;
                m_onSetWeldSize(m_weldSizes[m_currentIndex]);
                DoUpdateData();
                return false;
            }
            return true;
        }
    }
}
