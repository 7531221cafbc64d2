/*
 * HaunchMemberParameters is a value type holding a haunch section name, initial and final depth,
 * and length. AreHaunchParametersEqual compares the three numbers with MathEx.IsEqual and ignores
 * the section name.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;

namespace ConnectionDesignFramework.Model
{
    internal struct HaunchMemberParameters : IHaunchMemberParameters
    {
        private string m_HauchSection;
        private double m_InitialDepth;
        private double m_FinalDepth;
        private double m_Length;

        public string HaunchSection { get =>m_HauchSection; set => m_HauchSection = value; }
        public double Length { get => m_Length; set => m_Length = value; }
        public double InitialDepth { get => m_InitialDepth; set => m_InitialDepth = value; }
        public double FinalDepth { get => m_FinalDepth; set => m_FinalDepth = value; }
        
        /// <summary>
        /// Returns at the first numeric mismatch. Two haunches that differ only in HaunchSection
        /// count as equal.
        /// </summary>
        public bool AreHaunchParametersEqual(IHaunchMemberParameters other)
        {
            if(!MathEx.IsEqual(this.InitialDepth, other.InitialDepth)) return false;
            if(!MathEx.IsEqual(this.FinalDepth, other.FinalDepth)) return false;
            if(!MathEx.IsEqual(this.Length, other.Length)) return false;

            return true;
        }
    }
}
