/*
 * Carries the concrete support for a design: a strength value, MaterialFc, and a
 * ConcreteSupportGeometry. The geometry holds dimensions, offsets, thickness, effective sizes and
 * area, coordinates, and whether a pedestal is present. Every property other than MaterialFc reads
 * straight through to the geometry on each call, so nothing is computed or cached here. The copy
 * constructor builds a new geometry from the source's rather than reusing it.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using MathXYZ = MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RDesignConcreteSupportInfo
    {
        /// <summary>
        /// Stored once at construction and returned unchanged by MaterialFc. No unit or range check
        /// is made.
        /// </summary>
        private readonly double m_materialFc;

        /// <summary>
        /// Source of every dimension property. The first constructor keeps the instance passed in,
        /// while the copy constructor gives each copy its own new instance.
        /// </summary>
        private ConcreteSupportGeometry m_concreteSupport;

        #region Functions

        private MathXYZ.xyz[] GetCoordinates()
        {
            return m_concreteSupport.Coordinates;
        }

        private double GetEffectiveArea()
        {
            return m_concreteSupport.EffectiveArea;
        }

        private double GetEffectiveLongDim()
        {
            return m_concreteSupport.EffectiveLength;
        }

        private double GetEffectiveTransvDim()
        {
            return m_concreteSupport.EffectiveWidth;
        }

        private double GetLongitudinalDim()
        {
            return m_concreteSupport.LongitudinalDim;
        }

        private double GetLongitudinalOffset()
        {
            return m_concreteSupport.LongitudinalOffset;
        }

        private double GetThickness()
        {
            return m_concreteSupport.Thickness;
        }

        private double GetTransversalDim()
        {
            return m_concreteSupport.TransversalDim;
        }

        private double GetTransversalOffset()
        {
            return m_concreteSupport.TransversalOffset;
        }

        private bool GetWithPedestal()
        {
            return m_concreteSupport.WithPedestal;
        }

        #endregion Functions

        #region Builders

        public RDesignConcreteSupportInfo(double MaterialFc, ConcreteSupportGeometry ConcreteSupport)
        {
            m_materialFc = MaterialFc;
            m_concreteSupport = ConcreteSupport;
        }

        /// <summary>
        /// Copies MaterialFc and passes the source geometry to ConcreteSupportGeometry's
        /// constructor, so the copy holds a new geometry instance. Unlike the column and anchor
        /// copies in this namespace, it applies no rotation or offset swap.
        /// </summary>
        public RDesignConcreteSupportInfo(RDesignConcreteSupportInfo ConcreteSupport)
        {
            m_materialFc = ConcreteSupport.m_materialFc;
            m_concreteSupport = new ConcreteSupportGeometry(ConcreteSupport.m_concreteSupport);
        }

        #endregion Builders

        #region Properties

        public double MaterialFc
        {
            get
            {
                return m_materialFc;
            }
        }

        public double TransversalDim
        {
            get
            {
                return GetTransversalDim();
            }
        }

        public double LongitudinalDim
        {
            get
            {
                return GetLongitudinalDim();
            }
        }

        public bool WithPedestal
        {
            get
            {
                return GetWithPedestal();
            }
        }

        public double TransversalOffset
        {
            get
            {
                return GetTransversalOffset();
            }
        }

        public double LongitudinalOffset
        {
            get
            {
                return GetLongitudinalOffset();
            }
        }

        public double Thickness
        {
            get
            {
                return GetThickness();
            }
        }

        /// <summary>
        /// EffectiveLongDim and EffectiveTransvDim map to the geometry's EffectiveLength and
        /// EffectiveWidth, not to LongitudinalDim and TransversalDim.
        /// </summary>
        public double EffectiveLongDim
        {
            get
            {
                return GetEffectiveLongDim();
            }
        }

        public double EffectiveTransvDim
        {
            get
            {
                return GetEffectiveTransvDim();
            }
        }

        public double EffectiveArea
        {
            get
            {
                return GetEffectiveArea();
            }
        }

        public MathXYZ.xyz[] Coordinates
        {
            get
            {
                return GetCoordinates();
            }
        }

        #endregion Properties
    }
}
