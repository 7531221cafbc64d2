/*
 * Carries a tubular truss weld's electrode strength Fexx, its integer size WeldD and its weld
 * type, each returned as given to the constructor.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    public struct TubularWeldDesignInfo
    {
        
        private readonly double m_Fexx;
        private readonly int m_weldD;
        /// <summary>
        /// Unlike the other fields this one is not readonly, but nothing in the struct reassigns
        /// it.
        /// </summary>
        private TrussWeldType m_type;

        public TubularWeldDesignInfo(double Fexx, int weldD, TrussWeldType Type)
        {
            m_Fexx = Fexx;
            m_weldD = weldD;
            m_type = Type;
        }
        
        public double Fexx => m_Fexx;
        public int WeldD => m_weldD;
        public TrussWeldType Type => m_type;


    }
}
