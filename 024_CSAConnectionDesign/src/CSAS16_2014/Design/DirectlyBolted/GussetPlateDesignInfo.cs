/*
 * Describes a gusset plate for use inside the assembly: material, hole and slot settings,
 * thickness, longitudinal edge distance, outline vertexes and the plate component type. It keeps
 * the Material itself and reads Fy and Fu from it each time MaterialFy or MaterialFu is read.
 * Unlike DirectlyBoltedGussetPlateInfo, it exposes no elastic modulus and no transversal edge
 * distance, and it adds the component type.
 */
using System;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted
{
    internal struct GussetPlateDesignInfo
    {
        #region Private Variables

        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_thickness;
        private readonly double m_longitudinalEdgeDistance;
        /// <summary>
        /// Readonly applies only to the field. The array is the one passed to the constructor, so
        /// changes to its elements show through Vertexes.
        /// </summary>
        private readonly xyz[] m_vertexes;
        private readonly PlateComponentType m_gussetPlateComponentType;

        #endregion

        #region Constructors

        /// <summary>
        /// The gussetThickness argument becomes Thickness. All seven arguments are stored as given,
        /// with no checks.
        /// </summary>
        public GussetPlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double gussetThickness, double longitudinalEdgeDistance, xyz[] vertexes, PlateComponentType gussetPlateComponentType)
        {
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_thickness = gussetThickness;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_vertexes = vertexes;
            m_gussetPlateComponentType = gussetPlateComponentType;
        }

        #endregion

        #region Properties

        public double MaterialFy
        {
            get
            {
                return m_material.Fy;
            }
        }

        public double MaterialFu
        {
            get
            {
                return m_material.Fu;
            }
        }

        public HoleTypes HoleType
        {
            get
            {
                return m_holeType;
            }
        }

        public SlotDirection SlotDirection
        {
            get
            {
                return m_slotDirection;
            }
        }

        public double Thickness
        {
            get
            {
                return m_thickness;
            }
        }

        public Double LongitudinalEdgeDistance
        {
            get
            {
                return m_longitudinalEdgeDistance;
            }
        }

        /// <summary>
        /// Hands back the stored array reference, not a copy.
        /// </summary>
        public xyz[] Vertexes
        {
            get
            {
                return m_vertexes;
            }
        }

        public PlateComponentType GussetPlateComponentType
        {
            get
            {
                return m_gussetPlateComponentType;
            }
        }

        #endregion
    }
}
