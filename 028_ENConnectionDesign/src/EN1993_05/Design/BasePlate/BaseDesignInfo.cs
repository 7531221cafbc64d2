using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Connectors;
using MathExtensions;
using MathExtensions.XYZ;

namespace ENConnectionDesign.EN1993_05.Design.BasePlate
{
    /// <summary>
    /// This class contains all required information about the concrete base to calculate the base plate design.
    /// </summary>
    public struct BaseDesignInfo
    {
        #region Members
        /// <summary>
        /// Holds concrete and grout data for the support; geometry reads pass through to the
        /// contained geometry item.
        /// </summary>
        private readonly Material m_material;

        private readonly bool m_hasGrouting;

        private readonly double m_groutingThickness;

        private readonly ConcreteSupportGeometry m_concreteGeometry; 
        #endregion Members

        #region Public methods

        /// <summary>
        /// Initializes a new instance of <see cref="BaseDesignInfo"/>
        /// </summary>
        /// <param name="material">The concrete material.</param>
        /// <param name="hasGrouting">Whether the support has a grouting or not.</param>
        /// <param name="groutingThickness">THe thickness of the grouting foundation.</param>
        /// <param name="concreteGeometry">The dimensions of the concrete support including the pedistal if there is one.</param>
        public BaseDesignInfo(Material material,
                              bool hasGrouting,
                              double groutingThickness,
            ConcreteSupportGeometry concreteGeometry)
        {
            m_material = material;
            m_hasGrouting = hasGrouting;
            m_groutingThickness = groutingThickness;
            m_concreteGeometry = concreteGeometry;
        }

        /// <summary>
        ///  Initializes a new instance of <see cref="BaseDesignInfo"/>
        /// </summary>
        /// <param name="concreteBase"> The passed concrete design base to get copied.</param>
        public BaseDesignInfo(BaseDesignInfo concreteBase)
        {
            m_material = concreteBase.m_material;
            m_hasGrouting = concreteBase.m_hasGrouting;
            m_groutingThickness = concreteBase.m_groutingThickness;
            // Unlike the fields above, the geometry is rebuilt with its copy constructor rather
            // than shared with the source.
            m_concreteGeometry = new ConcreteSupportGeometry(concreteBase.m_concreteGeometry);
        }
        #endregion Public methods

        #region Public members

        /// <summary>
        /// The concrete compression strength.
        /// </summary>
        public double fck
        {
            get { return m_material.Fc; }
        }

        /// <summary>
        /// Gets the thickness of the concrete support.
        /// </summary>
        public double Thickness
        {
            get { return m_concreteGeometry.Thickness; }
        }

        /// <summary>
        /// Gets a value indicatng whether the support has a grouting or not.
        /// </summary>
        public bool HasGrouting
        {
            get { return m_hasGrouting; }
        }

        /// <summary>
        /// Gets the grouting plate thickness.
        /// </summary>
        public double GroutingThickness
        {
            get { return m_groutingThickness; }
        }

        /// <summary>
        /// Gets a value indicates whether the support has a pedistal or not.
        /// </summary>
        public bool isPedestal
        {
            get { return m_concreteGeometry.WithPedestal; }
        }

        /// <summary>
        /// Gets the dim L.
        /// </summary>
        public double LongitudinalDim
        {
            get { return m_concreteGeometry.LongitudinalDim; }
        }

        /// <summary>
        /// Gets the edfective area dim (b).
        /// </summary>
        public double TransversalDim
        {
            get { return m_concreteGeometry.TransversalDim; }
        }
        /// <summary>
        /// Gets the longitudinal offset on the support.
        /// </summary>
        public double LongitudinalOffsetOnSupport
        {
            get { return m_concreteGeometry.LongitudinalOffset; }
        }

        /// <summary>
        /// Gets the Transversal offset on the support.
        /// </summary>
        public double TransversalOffsetOnSupport
        {
            // This returns the transversal offset of the support.
            get { return m_concreteGeometry.TransversalOffset; }
        }

        /// <summary>
        /// Gets the effective length of the support.
        /// </summary>
        public double EffectiveLongDim
        {
            get { return m_concreteGeometry.EffectiveLength; }
        }

        /// <summary>
        /// Gets the concrete support coordinates.
        /// </summary>
        public xyz[] Coordinates
        {
            get { return m_concreteGeometry.Coordinates; }
        }
        #endregion Public members
    }
}
