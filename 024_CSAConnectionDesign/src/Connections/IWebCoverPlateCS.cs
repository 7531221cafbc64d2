using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    //Column Web ( CS )  Cover Plate Shear Connection ( "-CCS")
    public interface IWebCoverPlateCS : ConnectionDesignFramework.Framework.IConnection
    {

        /// <summary>
        /// This contract splices a top and a bottom column, with the same side-by-side layout as
        /// the beam splice.
        /// </summary>
        LoadsCV2 Loads { get; }
       
        //*****First side*****//
        bool ShearedEdges { get; set; }
        //Use A for Single Shear and 2A for Double Shear
        bool ThreadsIncludedInShearPlane { get; set; }
        //If true bolts are counted using A else bolts ar counted using 2A
        bool ConsiderSlipResistanceAtBeam { get; set; }
        //"Class A" or "Class B" or "Class C"  or "Class N"
        SurfaceClass ContactSurfaceClass { get; set; }

        //column
        Quantity Setback { get; set; }
        string TopColumnSection { get; set; }
        string TopColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        string BotColumnSection { get; set; }
        string BotColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        Quantity LPlateTp { get; set; }
        string LPlateMaterial { get; set; }
        bool SymmetricalConnection { get; set; }
        bool PlateNp { get; set; }

        //beam and plate
        string LMemberPlateBoltsBolt { get; set; }
        /// <summary>
        /// Unlike the beam splice, this contract has no per-side bolted or welded choice and no
        /// weld members.
        /// </summary>
        int LMemberPlateBoltsNcol { get; set; }
        int LMemberPlateBoltsNrow { get; set; }
        Quantity LMemberPlateBoltsSpaH { get; set; }
        Quantity LMemberPlateBoltsSpaV { get; set; }
        Quantity LPlateLev { get; set; }
        Quantity LPlateLeh { get; set; }

        //connector to column
        Quantity efL { get; set; }
        /// <summary>
        /// Hole types for the plate and for the member are kept apart on each side.
        /// </summary>
        HoleTypes LPlateBoltsBoltHT { get; set; }
        SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        HoleTypes LmemberPlateBoltsBoltHT { get; set; }
        SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }
        //---------End of first side---------------
        //beam and plate

        string RMemberPlateBoltsBolt { get; set; }
        int RMemberPlateBoltsNcol { get; set; }
        int RMemberPlateBoltsNrow { get; set; }
        Quantity RMemberPlateBoltsSpaH { get; set; }
        Quantity RMemberPlateBoltsSpaV { get; set; }
        Quantity RPlateLev { get; set; }
        Quantity RPlateLeh { get; set; }

        //connector to column
        Quantity efR { get; set; }
        HoleTypes RPlateBoltsBoltHT { get; set; }
        SlotDirection RPlateBoltsBoltVertSlot { get; set; }
        HoleTypes RmemberPlateBoltsBoltHT { get; set; }
        SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }
    }
}
