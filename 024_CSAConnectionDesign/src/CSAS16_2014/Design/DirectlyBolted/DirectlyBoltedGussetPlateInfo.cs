/*
 * Describes a gusset plate for a directly bolted connection: material, hole and slot settings,
 * thickness, two edge distances and the plate's outline as an array of vertexes. Unlike the claw
 * angle info types, it keeps the Material itself and reads Fy, Fu and E from it each time those
 * properties are used. Their values therefore come from the material at the time of reading.
 */
using System;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted
{
    public struct DirectlyBoltedGussetPlateInfo
    {
        #region Private Variables

        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_gussetThickness;
        private readonly double m_longitudinalEdgeDistance;
        private readonly double m_transversalEdgeDistance;
        /// <summary>
        /// Only the field is readonly. The array it points to is shared with whoever passed it in,
        /// and its elements can still be changed.
        /// </summary>
        private readonly xyz[] m_vertexes;

        #endregion

        #region Constructors

        /// <summary>
        /// The verticalEdgeDistance argument is stored as the transversal edge distance and is
        /// returned by TransversalEdgeDistance.
        /// </summary>
        public DirectlyBoltedGussetPlateInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double gussetThickness, double longitudinalEdgeDistance, double verticalEdgeDistance, xyz[] vertexes)
        {
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_gussetThickness = gussetThickness;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_transversalEdgeDistance = verticalEdgeDistance;
            m_vertexes = vertexes;
        }

        #endregion

        #region Properties

        public double Fy
        {
            get
            {
                return m_material.Fy;
            }
        }

        public double Fu
        {
            get
            {
                return m_material.Fu;
            }
        }

        public double E
        {
            get
            {
                return m_material.E;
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

        public Double Thickness
        {
            get
            {
                return m_gussetThickness;
            }
        }

        public Double LongitudinalEdgeDistance
        {
            get
            {
                return m_longitudinalEdgeDistance;
            }
        }

        public Double TransversalEdgeDistance
        {
            get
            {
                return m_transversalEdgeDistance;
            }
        }

        /// <summary>
        /// Returns the same array that was given to the constructor, not a copy.
        /// </summary>
        public xyz[] Vertexes
        {
            get
            {
                return m_vertexes;
            }
        }

        #endregion
    }
}
