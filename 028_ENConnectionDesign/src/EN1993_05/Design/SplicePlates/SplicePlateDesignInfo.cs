/*
 * Holds a splice plate's fixed design inputs: material yield strength and elastic modulus, hole
 * type, slot direction, edge distances, eccentricity and whether the plate is doubled. Fy and E
 * are read from the Material once, in the constructor, so later changes to that object are not
 * seen here.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.SplicePlates
{
    internal struct SplicePlateDesignInfo
    {
        /// <summary>
        /// Every property is set only here; the private setters keep the values fixed once the
        /// struct is built.
        /// </summary>
        public SplicePlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double longitudinalEdgeDistance, double transversalEdgeDistance, double eccentricity, bool doublePlate)
        {
            this.MaterialFyn = material.Fy;
            this.HoleType = holeType;
            this.SlotDirection = slotDirection;
            this.LongitudinalEdgeDistance = longitudinalEdgeDistance;
            this.TransversalEdgeDistance = transversalEdgeDistance;
            this.DoublePlate = doublePlate;
            this.Eccentricity = eccentricity;
            this.E = material.E;
        }

        public double MaterialFyn { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public double TransversalEdgeDistance { get; private set; }
        public bool DoublePlate { get; private set; }
        public double Eccentricity { get; private set; }
        public double E { get; private set; }
    }
}
