using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace ENConnectionDesign.EN1993_05.Design.BasePlate
{
    /// <summary>
    /// This structure encapsulates the base plate design info.
    /// </summary>
    public struct BasePlateDesignInfo
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="BasePlateDesignInfo"/>
        /// </summary>
        /// <param name="material"> The base plate steel material database item.</param>
        /// <param name="longitudinalDim"> The longitudinal size of the base plate.</param>
        /// <param name="transversalDim"> The transversal size of the base plate.</param>
        /// <param name="considerCustomRation"> A value indicates whether to consider the area ratio or not.</param>
        /// <param name="areaRatio"> The area ratio.</param>
        /// <param name="thickness"> The base plate thickness.</param>
        /// <param name="boltSpacing"> The space between anchor bolts.</param>
        /// <param name="longEdgeDistance"> The longitudinal distance between the base plate edge and the nearest anchor bolt.</param>
        /// <param name="transEdgeDistance"> The transversal distance between the base plate edge and the nearest anchor bolt.</param>
        public BasePlateDesignInfo(Material material,
                                   double longitudinalDim,
                                   double transversalDim,
                                   bool considerCustomRation,
                                   double areaRatio,
                                   double thickness,
                                   double boltSpacing,
                                   double longEdgeDistance,
                                   double transEdgeDistance)
        {
            // The struct is immutable: every field is readonly and set only here, so a changed
            // plate needs a new instance.
            m_material = material;
            m_longitudinalDim = longitudinalDim;
            m_transversalDim = transversalDim;
            m_considerCustomAreaRatio = considerCustomRation;
            m_areaRatio = areaRatio;
            m_thickness = thickness;
            m_boltsSpacing = boltSpacing;
            m_longEdgeDistance = longEdgeDistance;
            m_transEdgeDistance = transEdgeDistance;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="BasePlateDesignInfo"/>.
        /// The new design info will have symmetric axes of the passed <paramref name="basePlateDesign"/>.
        /// </summary>
        /// <param name="basePlateDesign"> The base plate design info.</param>
        public BasePlateDesignInfo(BasePlateDesignInfo basePlateDesign)
        {
            m_material = basePlateDesign.m_material;
            // Longitudinal and transversal values swap here, so the copy describes the same plate
            // seen about the other axis; thickness, spacing, material and area ratio carry over
            // unchanged.
            m_longitudinalDim = basePlateDesign.m_transversalDim;
            m_transversalDim = basePlateDesign.m_longitudinalDim;
            m_considerCustomAreaRatio = basePlateDesign.m_considerCustomAreaRatio;
            m_areaRatio = basePlateDesign.m_areaRatio;
            m_thickness = basePlateDesign.m_thickness;
            m_boltsSpacing = basePlateDesign.m_boltsSpacing;
            // Edge distances swap with the dimensions so each one stays paired with the side it
            // measures.
            m_longEdgeDistance = basePlateDesign.m_transEdgeDistance;
            m_transEdgeDistance = basePlateDesign.m_longEdgeDistance;
        }
        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the Longitudinal dim.
        /// </summary>
        public double LongitudinalDim
        {
            get { return m_longitudinalDim; }
        }

        /// <summary>
        /// Gets the Transversal dim.
        /// </summary>
        public double TransversalDim
        {
            get { return m_transversalDim; }
        }

        /// <summary>
        /// Gets the Area Ratio.
        /// </summary>
        public double AreaRatio
        {
            get { return m_areaRatio; }
        }

        /// <summary>
        /// Gets a value indicates whether to consider the area ratio or not.
        /// </summary>
        public bool ConsiderCustomAreaRatio
        {
            get { return m_considerCustomAreaRatio; }
        }

        /// <summary>
        /// Gets the base plate coordinates.
        /// </summary>
        public xyz[] Coordinates
        {
            // A new array is built on every read, so callers may change the returned corners
            // without touching this instance.
            get { return GetCoordinates(); }
        }

        /// <summary>
        /// Gets the base plate thickness.
        /// </summary>
        public double Thickness
        {
            get { return m_thickness; }
        }

        /// <summary>
        /// Gets the yield steel strength of the base plate.
        /// </summary>
        public double fyn
        {
            // Strengths come from the material item on each read; a default struct holds no
            // material and this read would then fail.
            get { return m_material.Fy; }
        }

        /// <summary>
        /// Gets the ultimate steel strength of the base plate.
        /// </summary>
        public double fun
        {
            get { return m_material.Fu; }
        }

        /// <summary>
        /// Gets the anchors spacing.
        /// </summary>
        public double BoltsSpacing
        {
            get { return m_boltsSpacing; }
        }

        /// <summary>
        /// Gets the transversal edge distance.
        /// </summary>
        public double TransEdgeDistance
        {
            get { return m_transEdgeDistance; }
        }

        /// <summary>
        /// Gets the longitudinal edge distance.
        /// </summary>
        public double LongEdgeDistance
        {
            get { return m_longEdgeDistance; }
        }
        #endregion Public Properties

        #region Private methods

        /// <summary>
        /// Corners are centred on the plate origin, anticlockwise from the lower left, with X along
        /// the transversal size and Y along the longitudinal size. For a 400 by 300 plate
        /// (longitudinal by transversal) the first corner is (-150, -200).
        /// </summary>
        private xyz[] GetCoordinates()
        {
            return new xyz[]
            {
                new xyz(-this.TransversalDim / 2, -this.LongitudinalDim / 2),
                new xyz(this.TransversalDim / 2, -this.LongitudinalDim / 2),
                new xyz(this.TransversalDim / 2, this.LongitudinalDim / 2),
                new xyz(-this.TransversalDim / 2, this.LongitudinalDim / 2),
            };
        } 
        #endregion Privates methods

        #region Readonly members

        /// <summary>
        /// The longitudinal dim.
        /// </summary>
        private readonly double m_longitudinalDim;

        /// <summary>
        /// The transversal dim.
        /// </summary>
        private readonly double m_transversalDim;

        /// <summary>
        /// The area ratio.
        /// </summary>
        private readonly double m_areaRatio;

        /// <summary>
        /// A value indicates whether to consider the area ratio or not.
        /// </summary>
        private readonly bool m_considerCustomAreaRatio;

        /// <summary>
        /// The base plate thickness.
        /// </summary>
        private readonly double m_thickness;

        /// <summary>
        /// The base plate material.
        /// </summary>
        private readonly Material m_material;

        /// <summary>
        /// The anchor bolt spacing.
        /// </summary>
        private readonly double m_boltsSpacing;

        /// <summary>
        /// The transversal Edge Distance
        /// </summary>
        private readonly double m_transEdgeDistance;

        /// <summary>
        /// The longitudinal distance.
        /// </summary>
        private readonly double m_longEdgeDistance;
        #endregion Readonly members
    }
}
