/*
 * Holds the concrete support data that a base plate design reads: the concrete strength from the
 * material, the grouting flag and thickness, and the support geometry. Every property is
 * read-only. Most properties forward to the stored Material or ConcreteSupportGeometry rather than
 * keeping their own copies. The copy constructor rebuilds the geometry through its own copy
 * constructor and assigns the other three fields directly.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace ISConnectionDesign.IS800_07.Design.BasePlate
{
    public struct BaseDesignInfo
    {
        private readonly Material m_material;

        private readonly bool m_hasGrouting;

        private readonly double m_groutingThickness;

        private readonly ConcreteSupportGeometry m_concreteGeometry;

        

        /// <summary>
        /// Reads Fc straight from the material. No conversion or factoring is applied here.
        /// </summary>
        public double fck { get { return m_material.Fc; } }

        public double Thickness { get { return m_concreteGeometry.Thickness; } }

        public bool HasGrouting { get { return m_hasGrouting; } }

        /// <summary>
        /// Returned as given even when HasGrouting is false. The constructor does not check the two
        /// values against each other.
        /// </summary>
        public double GroutingThickness { get { return m_groutingThickness; } }

        public bool isPedestal { get { return m_concreteGeometry.WithPedestal; } }

        public double LongitudinalDim { get { return m_concreteGeometry.LongitudinalDim; } }

        public double TransversalDim { get { return m_concreteGeometry.TransversalDim; } }

        public double LongitudinalOffsetOnSupport { get { return m_concreteGeometry.LongitudinalOffset; } }

        /// <summary>
        /// Returns the transversal offset of the support.
        /// </summary>
        public double TransversalOffsetOnSupport { get { return m_concreteGeometry.TransversalOffset; } }

        public double EffectiveLongDim { get {return m_concreteGeometry.EffectiveLength; } }

        /// <summary>
        /// Hands back whatever array the geometry exposes, with no copy made at this level.
        /// </summary>
        public xyz[] Coordinates => m_concreteGeometry.Coordinates;

        public BaseDesignInfo(Material material, bool hasGrouting, double groutingThickness, ConcreteSupportGeometry concreteGeometry)
        {
            m_material = material;
            m_hasGrouting = hasGrouting;
            m_groutingThickness = groutingThickness;
            m_concreteGeometry = concreteGeometry;
        }

        public BaseDesignInfo(BaseDesignInfo concreteBase)
        {
            m_material = concreteBase.m_material;
            m_hasGrouting = concreteBase.m_hasGrouting;
            m_groutingThickness = concreteBase.m_groutingThickness;
            // The geometry is built with ConcreteSupportGeometry's copy constructor instead of
            // being assigned like the material.
            m_concreteGeometry = new ConcreteSupportGeometry(concreteBase.m_concreteGeometry);
        }
    }
}
