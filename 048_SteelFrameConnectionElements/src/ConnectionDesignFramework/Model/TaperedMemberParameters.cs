/*
 * TaperedMemberParameters is a value type holding a tapered section name and initial and final
 * depths. IsEqual compares only the two depths with MathEx.IsEqual. Column keeps one boxed
 * instance of it and calls IsEqual only for Tapered members.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;

namespace ConnectionDesignFramework.Model
{
    internal struct TaperedMemberParameters : ITaperedMemberParameters
    {
        private string m_SectionTapered;
        private double m_InitialDepth;
        private double m_FinalDepth;

        public string SectionTapered
        {
            get => m_SectionTapered;
            set => m_SectionTapered = value;
        }
        public double InitialDepth
        {
            get => m_InitialDepth;
            set => m_InitialDepth = value;
        }
        public double FinalDepth
        {
            get => m_FinalDepth;
            set => m_FinalDepth = value;
        }

        /// <summary>
        /// The section name is ignored. Example: two instances with depths 300 and 500 but
        /// different SectionTapered values compare equal.
        /// </summary>
        public bool IsEqual(ITaperedMemberParameters other)
        {
            if (!MathEx.IsEqual(this.InitialDepth, other.InitialDepth)) return false;
            if (!MathEx.IsEqual(this.FinalDepth, other.FinalDepth)) return false;

            return true;
        }
    }
}
