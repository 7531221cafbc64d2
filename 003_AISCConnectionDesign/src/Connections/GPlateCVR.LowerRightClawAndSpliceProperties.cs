/*
 * Declares state for the GPlateCVR partial class: auto-properties for a brace's claw bolting and
 * its flange splice, each tagged with DescriptorAttribute. Values are bolt strings, HoleTypes and
 * SlotDirection enums, integer bolt counts, Quantity dimensions and one Boolean. No member holds
 * logic, so nothing here validates or links values.
 */
using System;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Drawing;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateCVR : SteelConnectionElements.SteelConnection, IGPlateCVR
    {
        #region Properties
        #region Claw

        /// <summary>
        /// The bolt, its hole type and its slot direction are three independent properties, and
        /// nothing here keeps them consistent.
        /// </summary>
        [DescriptorAttribute()]
        public System.String LRBrace_Claw_Bolts_bolt { get; set; }
        [DescriptorAttribute()]
        public HoleTypes LRBrace_Claw_Bolts_bolt_HT { get; set; }
        [DescriptorAttribute()]
        public SlotDirection LRBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The claw has only a row count, while the splice below has both ncol and nrow.
        /// </summary>
        [DescriptorAttribute()]
        public System.Int32 LRBrace_Claw_Bolts_nrow { get; set; }

        /// <summary>
        /// Quantity setters store any value as given, with no range or sign check.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_Claw_Gage { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_Claw_Bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_Claw_Leh { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_Claw_Lev { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_Claw_Ecc { get; set; }
        #endregion
        #region Flange Connection

        /// <summary>
        /// The material is a free string that is not checked here.
        /// </summary>
        [DescriptorAttribute()]
        public System.String LRBrace_Splice_Material { get; set; }

        [DescriptorAttribute()]
        public System.String LRBrace_Splice_Bolts_bolt { get; set; }
        [DescriptorAttribute()]
        public HoleTypes LRBrace_Splice_Bolts_bolt_HT { get; set; }
        [DescriptorAttribute()]
        public SlotDirection LRBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Plain Int32 auto-properties accept zero or negative counts unchanged.
        /// </summary>
        [DescriptorAttribute()]
        public System.Int32 LRBrace_Splice_Bolts_ncol { get; set; }
        [DescriptorAttribute()]
        public System.Int32 LRBrace_Splice_Bolts_nrow { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_Bolts_spaH { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_Bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_Leh { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_Lev { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_t { get; set; }
        /// <summary>
        /// Setting this flag changes only this stored Boolean, not the thickness or bolt counts.
        /// </summary>
        [DescriptorAttribute()]
        public System.Boolean LRBrace_Splice_Double { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_Ecc { get; set; }
        #endregion
        #endregion
    }
}
