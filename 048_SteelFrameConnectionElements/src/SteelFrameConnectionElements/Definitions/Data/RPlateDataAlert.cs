/*
 * Holds the inputs for one connection plate. Most settings are public fields that the constructor
 * fills with defaults. The two thickness values are not stored here: they are read and written
 * through the TValueAlertDbl wrappers passed in, so a change made through Thickness or
 * ConnectionPlateThickness lands in those wrappers rather than in this struct's own fields.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Data
{
    /// <summary>
    /// RPlateDataAlert — autonomous plate/data record
    /// Owns all plate-relevant inputs inside one struct.
    ///
    /// Thickness values are read and written through alert wrappers.
    /// </summary>
    public struct RPlateDataAlert
    {
        /// <summary>
        /// Both wrappers are supplied once by the constructor and never reassigned; the private
        /// get/set helpers below forward to their Value.
        /// </summary>
        private readonly TValueAlertDbl m_thickness;
        private readonly TValueAlertDbl m_connectionPlateThickness;

        public MEPConnectionDesignType Behaviour;
        public double LeV, LeH;
        public HoleTypes HoleType;
        public SlotDirection VertSlot;
        public bool DoublePlate;
        public double FlushExtension;
        public double BottomFlushExtension;
        public ExtendedPlateConfiguration BEPType;
        public PlateDirection Alignment;

        private double GetThickness() => m_thickness.Value;
        private double GetConnectionPlateThickness() => m_connectionPlateThickness.Value;

        private void SetThickness(double Value) => m_thickness.Value = Value;
        private void SetConnectionPlateThickness(double Value) => m_connectionPlateThickness.Value = Value;



        public RPlateDataAlert(TValueAlertDbl thickness, TValueAlertDbl connectionPlateThickness)
        {
            m_thickness = thickness;
            m_connectionPlateThickness = connectionPlateThickness;

            // These are starting values only; a caller overrides them by assigning the public
            // fields after construction.
            Behaviour = MEPConnectionDesignType.AISC_DG16;
            LeV = 0;
            LeH = 0;
            HoleType = HoleTypes.Standard;
            VertSlot = SlotDirection.TransverseToForce;
            DoublePlate = false;
            FlushExtension = 0;
            BottomFlushExtension = 0;
            BEPType = ExtendedPlateConfiguration.ExtendedBoth;
            Alignment = PlateDirection.BeamAligned;
        }
        public double Thickness { get => GetThickness(); set => SetThickness(value); }
        public double ConnectionPlateThickness { get => GetConnectionPlateThickness(); set => SetConnectionPlateThickness(value); }

    }
}
