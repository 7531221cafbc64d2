using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesign.IS800_07.Design.SeatingAngle
{
    /// <summary>
    /// Capacity IDs of the seating angle design's checks, the part's capacity descriptors of the
    /// same checks.
    /// </summary>
    internal static class EquationId
    {
        public const int MomA = CapacityDescriptors.SeatAngleMomentCapacity;
        public const int VDsb = CapacityDescriptors.SupportBoltGroupShear;
        public const int Vnsf = CapacityDescriptors.BoltSlipResistance;
        public const int ShearBearingBolts = CapacityDescriptors.BoltBearing;
        public const int VDpb = CapacityDescriptors.SupportBoltGroupBearing;
        public const int Vdg = CapacityDescriptors.BeamWebGrossShear;
        public const int VdgAngleOutsLeg = CapacityDescriptors.SeatAngleOutstandingLegShear;
        public const int FweldStrength = CapacityDescriptors.ConnectorFilletWeldCapacity;
    }
}
