/*
 * Groups the settings for a moment end plate, such as behaviour, hole and slot options, plate
 * thickness, extensions, configuration, alignment and material, into one value.
 */
using ConnectionDesignFramework.Database;
using General.Data;
using SteelFrameConnectionElements.Connector;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Being a struct, it is copied on assignment and when passed by value, so changes made through
    /// a copy do not reach the caller's instance.
    /// </summary>
    public struct RMomentEndPlateData
    {
        public MEPConnectionDesignType Behaviour { get; set; }
        public double LeV { get; set; }
        public HoleTypes HoleType { get; set; }
        public SlotDirection VertSlot { get; set; }
        public bool DoublePlate { get; set; }
        public double ConnectionPlateThickness { get; set; }
        public double FlushExtension { get; set; }
        public double BottomFlushExtension { get; set; }
        public ExtendedPlateConfiguration BEPType { get; set; }
        public int BEPTypeWind { get; set; }
        public PlateDirection Alignment { get; set; }
        public Material Material { get; set; }
    }
}
