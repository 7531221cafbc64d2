/*
 * Bundles splice plate inputs: Fy, Fu and E from the material, hole type and slot direction, both
 * edge distances, eccentricity and whether the plate is doubled. Properties have private setters,
 * so values are fixed once the constructor runs.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.SplicePlates
{
    public struct SplicePlateDesignInfo
    {
        // -------
        // Methods
        // -------
        public SplicePlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double longitudinalEdgeDistance, double transversalEdgeDistance, double eccentricity, bool doublePlate)
        {
            // Only three material values are kept, not the Material object.
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialE = material.E;
            HoleType = holeType;
            SlotDirection = slotDirection;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            TransversalEdgeDistance = transversalEdgeDistance;
            DoublePlate = doublePlate;
            Eccentricity = eccentricity;
        }        

        // ----------
        // Properties
        // ----------
        public double MaterialFy { get; private set; }
        public double MaterialFu { get; private set; }
        public double MaterialE { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public double TransversalEdgeDistance { get; private set; }
        public bool DoublePlate { get; private set; }
        public double Eccentricity { get; private set; }
    }

}
