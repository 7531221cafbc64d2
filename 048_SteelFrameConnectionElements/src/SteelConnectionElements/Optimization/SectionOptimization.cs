/*
 * Walks through a sequence of sections reached from the Section the getter delegate returns,
 * applying each through the setter and recomputing. Reset applies the first section, and Step
 * applies the next, returning false when there is none.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

namespace SteelConnectionElements.Optimization
{
    public class SectionOptimization: PartOptimizer
    {
        private readonly TGetSectionMethod m_getSection;
        private readonly TSetSectionMethod m_setSection;

        protected override string GetStateLabel()
        {
            if (m_getSection == null) return string.Empty;
            if (m_getSection == null) return string.Empty;
            // The label and the logged value are the name of the method bound to the getter
            // delegate, not a property of any section.
            return m_getSection.Method.Name;
        }
        public SectionOptimization(CapacityInfo capacityInfo,
                                   UpdateDataDelegate onUpdateData,
                                   TGetSectionMethod getSection,
                                   TSetSectionMethod setSection) : base(capacityInfo, onUpdateData)
        {
            m_getSection = getSection;
            m_setSection = setSection;
        }
        public override string LogTitles()
        {
            return "Section\tRatio";
        }
        public override string LogValues()
        {
            if (!ValidGeometry())
            {
                return $"{m_getSection.Method.Name}\t{"N.C"}";
            }
            else
            {
                return $"{m_getSection.Method.Name}\t{MaxRatio}({CriticalCapacity + 1})";
            }
        }
        public override void Reset()
        {
            // Reset reaches the start through the current section's First, so the getter must
            // already return a section; a null result throws NullReferenceException.
            Section section = m_getSection();
            m_setSection(section.First());
            DoUpdateData();
        }
        public override bool Step()
        {
            Section section = m_getSection();
            // Next is taken relative to the section the getter returns at this moment.
            if (section.Next() == null)
                return false;
            m_setSection(section.Next());
            DoUpdateData();
            return true;
        }
    }
}
