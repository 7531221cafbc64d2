/*
 * Raises the number of bolt rows one at a time. Delegates read and write the count, and a validity
 * check decides whether the new count fits. Reset starts at one row; Step tries one more row,
 * recalculates, and backs off if the check fails.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace SteelConnectionElements.Optimization
{
    public class OptimizationNRowBolts: PartOptimizer
    {
        private readonly GetIntegerDelegate m_onGetNRowBolts;
        private readonly SetIntegerDelegate m_onSetNRowBolts;
        private readonly GetBooleanDelegate m_onGetValidStep;

        protected override string GetStateLabel()
        {
            return $"{"N="}{m_onGetNRowBolts()}";
        }
        public OptimizationNRowBolts(CapacityInfo capacityInfo,
                                     UpdateDataDelegate onUpdateData,
                                     GetIntegerDelegate onGetNRowBolts,
                                     SetIntegerDelegate onSetNRowBolts,
                                     GetBooleanDelegate onGetValidStep) : base(capacityInfo, onUpdateData)
        {
            m_onGetNRowBolts = onGetNRowBolts;
            m_onSetNRowBolts = onSetNRowBolts;
            m_onGetValidStep = onGetValidStep;
        }
        public override string LogTitles()
        {
            return "N\tRatio";
        }
        public override string LogValues()
        {
            if (!ValidGeometry())
            {
                return $"{m_onGetNRowBolts()}\t{"N.C"}";
            }
            else
            {
                return $"{m_onGetNRowBolts()}\t{MaxRatio}({CriticalCapacity + 1})";
            }
        }
        public override void Reset()
        {
            m_onSetNRowBolts(1);
            DoUpdateData();
        }
        public override bool Step()
        {
            // The count must be applied and DoUpdateData run before the validity check, since the
            // check reads the recomputed state. From 3 rows, 4 is set and recomputed. If that is
            // invalid, 3 is restored and recomputed again so the data matches, and Step returns
            // false.
            m_onSetNRowBolts(m_onGetNRowBolts() + 1);
            DoUpdateData();
            if (!m_onGetValidStep())
            {
                m_onSetNRowBolts(m_onGetNRowBolts() - 1);
                DoUpdateData();
                return false;
            }
            return true;
        }
    }
}
