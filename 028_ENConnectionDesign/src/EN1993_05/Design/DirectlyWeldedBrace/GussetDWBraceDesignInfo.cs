/*
 * Immutable gusset plate data for a directly welded brace: plate material, thickness and
 * longitudinal edge distance. fyn and fun read the nominal Fy and Fu from the stored material when
 * accessed.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace
{
    internal struct GussetDWBraceDesignInfo
    {
        private readonly double m_thickness;
        private readonly double m_longitudinalEdgeDistance;
        private readonly Material m_material;

        /// <summary>
        /// The edgeDistance parameter is stored as the longitudinal edge distance.
        /// </summary>
        public GussetDWBraceDesignInfo(Material material, double thickness, double edgeDistance)
        {
            m_material = material;
            m_thickness = thickness;
            m_longitudinalEdgeDistance = edgeDistance;
        }

        public double Thickness => m_thickness;
        public double LongitudinalEdgeDistance => m_longitudinalEdgeDistance;
        public double fyn => m_material.Fy;
        public double fun => m_material.Fu;
    }
}
