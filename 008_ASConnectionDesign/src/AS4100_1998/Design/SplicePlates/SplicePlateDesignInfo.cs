using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.SplicePlates
{
    /// <summary>
    /// The splice plate: yield stress of its material, holes, edge distances along (leH) and across
    /// (leV) the brace, eccentricity, and whether the plates are doubled.
    /// </summary>
    internal struct SplicePlateDesignInfo
    {
        public SplicePlateDesignInfo(Material material, HoleTypes ht, SlotDirection vertSlot, double leH, double leV, double eccentricity, bool doublePlate, PlateComponentType splicePlateComponentType)
            : this()
        {
            MaterialFyn = material.Fy;
            HoleType = ht;
            SlotDirection = vertSlot;
            LongitudinalEdgeDistance = leH;
            TransversalEdgeDistance = leV;
            Eccentricity = eccentricity;
            DoublePlate = doublePlate;
            PlateComponentType = splicePlateComponentType;
        }

        public double MaterialFyn { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        public double LongitudinalEdgeDistance { get; private set; }

        public double TransversalEdgeDistance { get; private set; }

        public double Eccentricity { get; private set; }

        public bool DoublePlate { get; private set; }

        public PlateComponentType PlateComponentType { get; private set; }
    }
}
