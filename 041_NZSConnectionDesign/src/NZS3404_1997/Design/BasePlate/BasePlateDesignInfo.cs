/*
 * Holds the immutable geometry, material and anchor layout of one base plate for the design
 * checks. The copy constructor does not make a plain copy: it produces the same plate turned a
 * quarter turn, so that checks written along one axis can be reused for the other. It does this by
 * swapping the longitudinal and transversal dimensions and edge distances and remapping the anchor
 * pattern. Coordinates derives the plate outline from the stored dimensions on every read, centred
 * on the origin, with x along the transversal dimension and y along the longitudinal dimension.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using System;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Design.BasePlate
{
    /// <summary>
    /// Value type with readonly fields, so every instance is fixed once it is built and each
    /// assignment copies all of its fields.
    /// </summary>
    public struct BasePlateDesignInfo
    {
        #region members

        private readonly double m_longitudinalDim;
        private readonly double m_transversalDim;
        /// <summary>
        /// Area ratio and its flag are only stored and exposed here; how the flag selects between
        /// this ratio and another value is left to the code that reads them.
        /// </summary>
        private readonly double m_areaRatio;
        private readonly bool m_considerCustomAreaRatio;
        private readonly double m_thickness;
        private readonly Material m_material;
        private readonly double m_boltsSpacing;
        private readonly double m_boltsPitch;
        private readonly int m_boltsNPerRow;
        private readonly double m_transEdgeDistance;
        private readonly double m_longEdgeDistance;
        private readonly BasePlateAnchorsGeometry m_anchorGeometry;
        private readonly PlateComponentType m_plateComponentType;

        #endregion

        #region constructor

        /// <summary>
        /// Base plate info definition
        /// </summary>
        public BasePlateDesignInfo(Material material, PlateComponentType plateComponentType, double longitudinalDim, double transversalDim, bool considerCustomRation, double areaRatio, double thickness, double boltsPitch, double boltSpacing, int boltsNPerRow, double longEdgeDistance, double transEdgeDistance, BasePlateAnchorsGeometry anchorGeometry)
        {
            // Every argument is stored as given, with no range checks; zero or negative dimensions
            // reach the geometry checks unchanged.
            m_material = material;
            m_plateComponentType = plateComponentType;
            m_longitudinalDim = longitudinalDim;
            m_transversalDim = transversalDim;
            m_considerCustomAreaRatio = considerCustomRation;
            m_areaRatio = areaRatio;
            m_thickness = thickness;
            m_boltsPitch = boltsPitch;
            m_boltsSpacing = boltSpacing;
            m_boltsNPerRow = boltsNPerRow;
            m_longEdgeDistance = longEdgeDistance;
            m_transEdgeDistance = transEdgeDistance;
            m_anchorGeometry = anchorGeometry;
        }

        /// <summary>
        /// Builds the rotated plate. Material, component type, area ratio data, thickness, bolt
        /// pitch, bolt spacing and bolts per row carry over unchanged, while each longitudinal
        /// value is exchanged with its transversal counterpart.
        /// </summary>
        public BasePlateDesignInfo(BasePlateDesignInfo basePlateDesign)
        {
            m_material = basePlateDesign.m_material;
            m_plateComponentType = basePlateDesign.m_plateComponentType;
            // Swapping the dimensions turns the outline: a plate 400 long and 300 across becomes
            // 300 long and 400 across.
            m_longitudinalDim = basePlateDesign.m_transversalDim;
            m_transversalDim = basePlateDesign.m_longitudinalDim;
            m_considerCustomAreaRatio = basePlateDesign.m_considerCustomAreaRatio;
            m_areaRatio = basePlateDesign.m_areaRatio;
            m_thickness = basePlateDesign.m_thickness;
            m_boltsSpacing = basePlateDesign.m_boltsSpacing;
            m_boltsPitch = basePlateDesign.m_boltsPitch;
            m_boltsNPerRow = basePlateDesign.m_boltsNPerRow;
            // Edge distances swap for the same reason: a longitudinal edge distance of 50 with a
            // transversal one of 60 becomes 60 and 50.
            m_longEdgeDistance = basePlateDesign.m_transEdgeDistance;
            m_transEdgeDistance = basePlateDesign.m_longEdgeDistance;

            // The anchor pattern is remapped for the rotated plate; the rows laid along the plate
            // (Longitudinal) and across it (Transversal) swap with each other, TwoByCoordinates
            // and OneByFaces stay the same, and any other value throws.
            switch (basePlateDesign.m_anchorGeometry)
            {
                case BasePlateAnchorsGeometry.TwoByCoordinates:
                    m_anchorGeometry = BasePlateAnchorsGeometry.TwoByCoordinates;
                    break;

                case BasePlateAnchorsGeometry.Longitudinal:
                    m_anchorGeometry = BasePlateAnchorsGeometry.Transversal;
                    break;

                case BasePlateAnchorsGeometry.Transversal:
                    m_anchorGeometry = BasePlateAnchorsGeometry.Longitudinal;
                    break;

                case BasePlateAnchorsGeometry.OneByFaces:
                    m_anchorGeometry = BasePlateAnchorsGeometry.OneByFaces;
                    break;

                default:
                    throw new ArgumentException();
            }
        }

        #endregion

        #region properties

        public double LongitudinalDim { get { return m_longitudinalDim; } }

        public double TransversalDim { get { return m_transversalDim; } }

        public double AreaRatio { get { return m_areaRatio; } }

        public bool ConsiderCustomAreaRatio { get { return m_considerCustomAreaRatio; } }

        /// <summary>
        /// Each read builds a new array, so a caller that edits the returned points does not change
        /// the plate.
        /// </summary>
        public xyz[] Coordinates { get { return GetCoordinates(); } }

        private xyz[] GetCoordinates()
        {
            // Corners run counter-clockwise from the lower left. For TransversalDim 300 and
            // LongitudinalDim 400 they are (-150,-200), (150,-200), (150,200) and (-150,200).
            return new xyz[] { new xyz(-TransversalDim / 2, -LongitudinalDim / 2),
                new xyz(TransversalDim / 2, -LongitudinalDim / 2),
                new xyz(TransversalDim / 2, LongitudinalDim / 2),
                new xyz(-TransversalDim / 2, LongitudinalDim / 2) };
        }

        public double Thickness { get { return m_thickness; } }

        /// <summary>
        /// Returns the material's yield stress as stored; the tension calculator passes it through
        /// the design code with the thickness and component type to get the value it uses.
        /// </summary>
        public double fyn { get { return m_material.Fy; } }

        public double fun { get { return m_material.Fu; } }

        public PlateComponentType PlateComponentType { get { return m_plateComponentType; } }

        public double BoltsSpacing { get { return m_boltsSpacing; } }

        public double BoltsPitch { get { return m_boltsPitch; } }

        public int BoltsNPerRow { get { return m_boltsNPerRow; } }

        public double TransEdgeDistance { get { return m_transEdgeDistance; } }

        public double LongEdgeDistance { get { return m_longEdgeDistance; } }

        public BasePlateAnchorsGeometry AnchorGeometry { get { return m_anchorGeometry; } }
        
        #endregion
    }
}
