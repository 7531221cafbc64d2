/*
 * Describes a cover-plate shear splice between two beams. The left and right members each have
 * their own section, material, flange position and rotation, plus their own bolt group and weld to
 * the plate. Loads is read-only, and every other member is settable. The left and right groups are
 * independent properties, so the interface itself does not make one side follow the other.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    //Continuous Web ( BS )  Cover Plate Shear Connection ( "-BCS")
    public interface IWebCoverPlateBS : ConnectionDesignFramework.Framework.IConnection
    {
        LoadsV2 Loads { get; }

        //*****First side*****//
        bool ShearedEdges { get; set; }
        //Use A for Single Shear and 2A for Double Shear
        bool ThreadsIncludedInShearPlane { get; set; }

        //Consider Slip Resistance at Beam
        bool ConsiderSlipResistanceAtBeam { get; set; }
        //"Class A" or "Class B" or "Class C"  or "Class N"
        SurfaceClass ContactSurfaceClass { get; set; }

        //beam
        bool CenteredMembers { get; set; }
        /// <summary>
        /// One setback and one centring flag are declared for the splice as a whole, not for each
        /// side.
        /// </summary>
        Quantity Setback { get; set; }
        string LMemberSection { get; set; }
        string LMemberPlateMaterial { get; set; }
        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        SectionRotationAngle LeftBeamRotation { get; set; }

        //Second side           
        string RMemberSection { get; set; }
        string RMemberPlateMaterial { get; set; }
        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        SectionRotationAngle RightBeamRotation { get; set; }

        /// <summary>
        /// Only one plate thickness, PlateTp, and one plate material, LPlateMaterial, are declared;
        /// the right side has no separate thickness or material.
        /// </summary>
        Quantity PlateTp { get; set; }
        string LPlateMaterial { get; set; }
        /// <summary>
        /// The interface does not itself copy left values to the right when this is true; both sets
        /// of side properties stay separately settable.
        /// </summary>
        bool SymmetricalConnection { get; set; }
        bool PlateNp { get; set; }
        ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Weld setback is a single Quantity shared by the whole splice.
        /// </summary>
        Quantity WeldSetBack { get; set; }

        // beam and plate
        ConnectionTypes LMemberPlateBoltsBolted { get; set; }
        string LMemberPlateBoltsBolt { get; set; }
        /// <summary>
        /// Each side holds its own bolt group: a connection type, a bolt name, the distance to the
        /// top flange, integer column and row counts, spacings, edge distances, and two hole-type
        /// and slot pairs.
        /// </summary>
        Quantity LeftBoltDistanceToTopBeamFlange { get; set; }
        int LMemberPlateBoltsNcol { get; set; }
        int LMemberPlateBoltsNrow { get; set; }
        Quantity LMemberPlateBoltsSpaH { get; set; }
        Quantity LMemberPlateBoltsSpaV { get; set; }
        Quantity LPlateLev { get; set; }
        Quantity LPlateLeh { get; set; }
        HoleTypes LMemberPlateBoltsBoltHT { get; set; }
        SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
        HoleTypes LPlateBoltsBoltHT { get; set; }
        SlotDirection LPlateBoltsBoltVertSlot { get; set; }
    

        //connector to column
        Quantity efL { get; set; }
        string LMemberPlateWeldsWeld { get; set; }
        Quantity LMemberPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// The left side declares both plate width and length.
        /// </summary>
        Quantity LPlateB { get; set; }
        Quantity LPlateL { get; set; }
        
        // (-----------------End of first side---------------)
        //beam and plate

        ConnectionTypes RMemberPlateBoltsBolted { get; set; }
        string RMemberPlateBoltsBolt { get; set; }
        Quantity RightBoltDistanceToTopBeamFlange { get; set; }
        int RMemberPlateBoltsNcol { get; set; }
        int RMemberPlateBoltsNrow { get; set; }
        Quantity RMemberPlateBoltsSpaH { get; set; }
        Quantity RMemberPlateBoltsSpaV { get; set; }
        Quantity RPlateLev { get; set; }
        Quantity RPlateLeh { get; set; }
        HoleTypes RMemberPlateBoltsBoltHT { get; set; }
        SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }
        HoleTypes RPlateBoltsBoltHT { get; set; }   
        SlotDirection RPlateBoltsBoltVertSlot { get; set; }
     

        //connector to column
        Quantity efR { get; set; }
        string RMemberPlateWeldsWeld { get; set; }
        Quantity RMemberPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// The right side declares a plate width but no plate length.
        /// </summary>
        Quantity RPlateB { get; set; }
    }
}
