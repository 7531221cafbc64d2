/*
 * ReducedBeamSectionParameters is a value type holding three doubles, distance to the start,
 * length and depth, with plain get and set accessors. All three are 0 in a default instance.
 */
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Model
{
    internal struct ReducedBeamSectionParameters : IReducedBeamSectionParameters
    {
        private double m_DistanceToTheStart;
        private double m_Length;
        private double m_Depth;

        public double DistanceToTheStart
        {
            get => m_DistanceToTheStart;
            set => m_DistanceToTheStart = value;
        }
        public double Length
        {
            get => m_Length;
            set => m_Length = value;
        }
        public double Depth
        {
            get => m_Depth;
            set => m_Depth = value;
        }
    }
}
