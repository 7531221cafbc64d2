/*
 * Bundles the fixed inputs of a splice plate design. These are the yield strength, tensile
 * strength and elastic modulus read from a Material, the hole type and slot direction, the
 * longitudinal and transversal edge distances, the eccentricity, whether the plate is doubled, and
 * the plate component type. Every property has a private setter, so each value is assigned once by
 * the constructor and is read-only afterwards.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.SplicePlate
{
    internal struct SplicePlateDesignInfo
    {
        /// <summary>
        /// Fy, Fu and E are read from the material when the struct is built, so it stores those
        /// numbers and not the Material object. No argument is checked.
        /// </summary>
        public SplicePlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double longitudinalEdgeDistance, double transversalEdgeDistance, double eccentricity, bool doublePlate, PlateComponentType plateComponentType)
        {
            MaterialFyn = material.Fy;
            MaterialFun = material.Fu;
            MaterialE = material.E;
            HoleType = holeType;
            SlotDirection = slotDirection;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            TransversalEdgeDistance = transversalEdgeDistance;
            DoublePlate = doublePlate;
            PlateComponentType = plateComponentType;
            Eccentricity = eccentricity;
        }

        public double MaterialFyn { get; private set; }

        public double MaterialFun { get; private set; }

        public double MaterialE { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        public double LongitudinalEdgeDistance { get; private set; }

        public double TransversalEdgeDistance { get; private set; }

        public bool DoublePlate { get; private set; }

        public PlateComponentType PlateComponentType { get; private set; }

        /// <summary>
        /// The global y-direction distance between the connection elements.
        /// </summary>
        public double Eccentricity { get; private set; }
    }
}
