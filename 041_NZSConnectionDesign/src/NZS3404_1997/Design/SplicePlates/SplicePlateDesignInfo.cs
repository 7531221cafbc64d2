/*
 * Holds the fixed inputs of one splice plate as a value type for the splice checks to read: hole
 * type, slot direction, edge distances, eccentricity, single or double plate, plate component type
 * and yield strength.
 */
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.SplicePlates
{
    /// <summary>
    /// Splice plate data for the splice checks; the optimizable counterpart carries the bolt rows,
    /// columns and plate thickness. Only the yield strength is copied from the material.
    /// </summary>
    internal struct SplicePlateDesignInfo
    {
        /// <summary>
        /// Every argument is stored as given, with no range checks, so a negative edge distance or
        /// eccentricity passes through unchanged to the checks that read it.
        /// </summary>
        public SplicePlateDesignInfo(Material material, SteelFrameConnectionElements.HoleTypes holeType, SteelFrameConnectionElements.SlotDirection slotDirection, double longitudinalEdgeDistance, double transversalEdgeDistance, double eccentricity, bool doublePlate, SteelFrameConnectionElements.PlateComponentType plateComponentType)
        {
            MaterialFyn = material.Fy;
            HoleType = holeType;
            SlotDirection = slotDirection;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            TransversalEdgeDistance = transversalEdgeDistance;
            Eccentricity = eccentricity;
            DoublePlate = doublePlate;
            PlateComponentType = plateComponentType;
        }

        /// <summary>
        /// Setters are private and only the constructor writes them, so each value stays as
        /// constructed, and every copy of the struct carries its own values.
        /// </summary>
        public double MaterialFyn { get; private set; }
        public SteelFrameConnectionElements.HoleTypes HoleType { get; private set; }
        public SteelFrameConnectionElements.SlotDirection SlotDirection { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public double TransversalEdgeDistance { get; private set; }
        public double Eccentricity { get; private set; }
        public bool DoublePlate { get; private set; }
        public SteelFrameConnectionElements.PlateComponentType PlateComponentType { get; private set; }
    }
}
