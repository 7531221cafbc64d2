using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class GussetPlateTGB
    {
        /// <summary>
        /// The branch connector kinds the lower branch's list offers.
        /// </summary>
        public enum BraceConnectorTypes
        {
            Elements,
            Band
        }

        /// <summary>
        /// The directly connected branch's connection kinds, numbered as ConnectionTypes numbers them.
        /// </summary>
        public enum DC_WeldTypes
        {
            Bolted = ConnectionTypes.Bolted,
            Welded = ConnectionTypes.Welded
        }

        /// <summary>
        /// The directly connected branch's end connection kinds.
        /// </summary>
        public enum EndConnectionTypes
        {
            IsNone,
            IsWt,
            IsWt_PlSlot,
            IsWangle,
            IsWangle_PlSlot,
            IsWt_2Pl,
            IsWt_1PlSlot
        }
    }
}
