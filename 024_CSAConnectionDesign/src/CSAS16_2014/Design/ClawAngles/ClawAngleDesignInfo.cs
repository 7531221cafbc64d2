/*
 * Holds the claw angle side of the connection: the material's yield strength, ultimate strength
 * and elastic modulus, hole and slot settings, longitudinal and transversal edge distances, the
 * section shape, and whether the long leg lies over the gusset. The constructor copies in every
 * value, and none can be changed from outside afterwards.
 */
using System;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.ClawAngles
{
    internal class ClawAngleDesignInfo
    {
        #region Constructors

        /// <summary>
        /// Fy, Fu and E are read from the material once, here; the material object itself is not
        /// stored.
        /// </summary>
        public ClawAngleDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double longitudinalEdgeDistance, double transversalEdgeDistance, SectionShapes shape, bool longLegOverGusset)
        {
            MaterialFyn = material.Fy;
            MaterialFun = material.Fu;
            MaterialE = material.E;
            HoleType = holeType;
            SlotDirection = slotDirection;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            TransversalEdgeDistance = transversalEdgeDistance;
            Shape = shape;
            LongLegOverGusset = longLegOverGusset;
        }

        #endregion

        #region Properties

        public double MaterialFyn { get; private set; }

        public double MaterialFun { get; private set; }

        public Double MaterialE { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        public Double LongitudinalEdgeDistance { get; private set; }

        public SectionShapes Shape { get; private set; }


        public bool LongLegOverGusset { get; private set; }
        public double TransversalEdgeDistance { get; private set; }
        #endregion
    }
}
