/*
 * Holds a read-only set of wrap-around gusset dimensions: leg depths, cutouts, the angle next to
 * the right leg, bolt edge distances on the internal and external sides, and the internal cut
 * vertex. Values are written once by the constructor into readonly fields and exposed through
 * get-only properties, so an instance cannot change after construction.
 */
using MathExtensions;
using XYZ = MathExtensions.XYZ;

namespace AISCConnectionDesign.AISC360.Design.HorizontalBraces
{
    /// <summary>
    /// As a struct, a default instance has every depth, cutout, distance and the angle at zero.
    /// </summary>
    public struct WrapAroundGussetDesignInfo
    {     
        // ------
        // Fields
        // ------
        private readonly double m_rightLegDepth;
        private readonly double m_leftLegDepth;        
        private readonly double m_rightCuotout;
        private readonly double m_leftCutout;                
        private readonly double m_angleAdjacentToRightLeg;        
        private readonly double m_internalEdgeDistanceToBolts;
        private readonly double m_externalEdgeDistanceToBolts;
        private readonly XYZ.xyz m_internalCutVertex;

        // -------
        // Methods
        // -------
        public WrapAroundGussetDesignInfo(double rightLegDepth, double leftLegDepth,
                                          double rightCuotout, double leftCutout, double angleAdjacentToRightLeg, 
                                          double internalEdgeDistanceToBolts, double externalEdgeDistanceToBolts,
                                          XYZ.xyz internalCutVertex)
        {
            // Each argument goes straight to its field with no checks, so negative depths or
            // cutouts are kept as given.
            m_rightLegDepth = rightLegDepth;
            m_leftLegDepth = leftLegDepth;
            m_rightCuotout = rightCuotout;
            m_leftCutout = leftCutout;
            m_angleAdjacentToRightLeg = angleAdjacentToRightLeg;            
            m_internalEdgeDistanceToBolts = internalEdgeDistanceToBolts;
            m_externalEdgeDistanceToBolts = externalEdgeDistanceToBolts;
            m_internalCutVertex = internalCutVertex;
        }

        // ----------
        // Properties
        // ----------
        public double RightLegDepth { get { return m_rightLegDepth; } }

        public double LeftLegDepth { get { return m_leftLegDepth; } }
        public double RightCutout { get { return m_rightCuotout; } }
        public double LeftCutout { get { return m_leftCutout; } }
        public double AngleAdjacentToRightLeg { get { return m_angleAdjacentToRightLeg; } }        
        public double InternalEdgeDistanceToBolts { get { return m_internalEdgeDistanceToBolts; } }
        public double ExternalEdgeDistanceToBolts { get { return m_externalEdgeDistanceToBolts; } }
        public XYZ.xyz InternalCutVertex { get { return m_internalCutVertex; } }
    }
}
