using System;
using MathExtensions;

namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Immutable axial force and moment pair, with the eccentricity derived from them.
    /// </summary>
    public struct RUniAxialLoad
    {   
        private readonly Double m_axial;
        private readonly Double m_moment;
        
        public RUniAxialLoad(Double Axial, Double Moment)
        {
            m_axial  = Axial;
            m_moment = Moment;
        }
        
        public Double Axial
        {
            get { return m_axial; }
        }

        public Double Moment
        {
            get { return m_moment; }
        }

        public Double Eccentricity
        {
            get
            {
                if (Math.Abs(m_axial) < MathEx.ZERO)
                {
                    return m_moment;
                }
                // For example, M = 300000 and N = 1500 give 200. With near-zero axial force, the
                // moment itself is returned.
                return m_moment / m_axial;
            }
        }
    }
}
