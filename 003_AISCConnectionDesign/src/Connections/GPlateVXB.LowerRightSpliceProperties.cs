using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateVXB : SteelConnection, IGPlateVXB, IConnection
    {
        /// <summary>
        /// Sets or gets the slot direction of U2 bolt on the left or right brace.
        /// </summary>
        [DescriptorAttribute()]
        public SlotDirection LRBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Number of bolt's columns of the left or ringht brace.
        /// </summary>
        [DescriptorAttribute()]
        public int LRBrace_Splice_Bolts_ncol { get; set; }

        /// <summary>
        /// Number of bolt's rows of the left or right brace.
        /// </summary>
        [DescriptorAttribute()]
        public int LRBrace_Splice_Bolts_nrow { get; set; }

        /// <summary>
        /// Horizontal spacing of the bolts.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_Bolts_spaH { get; set; }

        /// <summary>
        /// Vertial spacing of the bolts.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_Bolts_spaV { get; set; }

        /// <summary>
        /// Distance from axis of the brace to the first bolt horizontally.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_Leh { get; set; }

        /// <summary>
        /// Distance from axis of brace to the first bolt vertically.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_Lev { get; set; }

        /// <summary>
        /// Sets or gets the thickness of gusset 1 and 2.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_t { get; set; }

        /// <summary>
        /// Selection of weather gusset is double or single. True = Double.
        /// </summary>
        [DescriptorAttribute()]
        public bool LRBrace_Splice_Double { get; set; }

        /// <summary>
        /// Eccentricity distance of axis of member and gusset joint.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_Ecc { get; set; }
    }
}
