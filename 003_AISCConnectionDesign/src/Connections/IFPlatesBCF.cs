namespace AISCConnectionDesign.Connections
{
    using ConnectionDesignFramework.Framework;
    using Bentley.Structural.Units;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Interface to create FlangePlate BCF connection
    /// </summary>
    public interface IFPlatesBCF : IConnection
    {
        /// <summary>
        /// Gets Loads in angle view (M3 on x-Axis)
        /// </summary>
        LoadsStiffenerM Loads { get; }

        /// <summary>
        /// Gets and sets Design code 
        /// </summary>
        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets and sets the flag whether the connection is supposed to satisfy frame stability requirement or not.
        /// </summary>
        bool FrameStability { get; set; }

        /// <summary>
        /// Gets and sets flag indicating whether corrosion is exposed or not.
        /// </summary>
        bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Gets and sets flag indicating whether the Sesmic Provisions exist or not.
        /// </summary>
        bool SeismicProvisions { get; set; }

        /// <summary>
        /// Determines the seismic load resisting system.
        /// </summary>
        MomentFrameType SeismicLoadResistingSystem { get; set; }

        /// <summary>
        /// This single flag covers the whole connection, including the seismic case. Hole shape is
        /// set separately for each bolt group through the HoleTypes members.
        /// </summary>
        bool HoleDef { get; set; }

        #region Beam_Contents

        /// <summary>
        /// Gets and sets the flag indicating holes around the bolting positions are sheared.
        /// </summary>
        bool ShearedEdges { get; set; }

        /// <summary>
        /// Gets or sets the flag indicating whether there's opposite beam connection or not.
        /// </summary>
        bool HasOppositeConnection { get; set; }

        /// <summary>
        /// Gets or sets the flag indicating whether beam along right side is the same as the left side.
        /// </summary>
        bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// Gets or sets the Beam Plate Section information as string
        /// </summary>
        string BeamSection { get; set; }

        /// <summary>
        /// Gets or sets the Beam material information as string
        /// </summary>
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets skew angle.
        /// </summary>
        double SkewAngle { get; set; }

        /// <summary>
        /// Gets or sets slope angle.
        /// </summary>
        double SlopeAngle { get; set; }

        /// <summary>
        /// Gets and sets the setback quantity.
        /// </summary>
        Quantity Setback { get; set; }

        /// <summary>
        /// Gets and sets the connection eccentricity
        /// </summary>
        Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Gets and sets the orientation of the web of the beam
        /// </summary>
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Gets or sets the hinge location distance
        /// </summary>
        Quantity HingeLocationDistance { get; set; }

        /// <summary>
        /// Gets or sets the length between supports
        /// </summary>
        Quantity LengthBetweenSupports { get; set; }

        /// <summary>
        /// Gets or sets the gravity plastic hinge shear
        /// </summary>
        Quantity GravityPlasticHingeShear { get; set; }
        #endregion

        #region LeftBeam_Contents (MRF only)
        /// <summary>
        /// Gets and sets the section of the beam.
        /// </summary>
        string LeftBeamSection { get; set; }

        /// <summary>
        /// Gets and sets the member's section material.
        /// </summary>
        string LeftBeamMaterial { get; set; }

        /// <summary>
        /// Gets to set skew angle.
        /// </summary>        
        double LeftBeamSkewAngle { get; set; }


        /// <summary>
        /// Gets to set slope angle.
        /// </summary>
        double LeftBeamSlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the left beam connector type.
        /// </summary>
        MomentConnectorTypes LeftBeamConnectorType { get; set; }

        /// <summary>
        /// Gets or sets the left beam connector thickness
        /// </summary>
        Quantity LeftConnectorThickness { get; set; }

        /// <summary>
        /// Gets or sets the throat character at the inside connector weld as int
        /// </summary>
        int LeftConnectorWeldD { get; set; }

        /// <summary>
        /// Gets or sets the flag indicating whether beam ends has RBS on left beam or not.
        /// </summary>
        bool LeftIsRBS { get; set; }

        /// <summary>
        /// Gets or sets the left beam RBS length a.
        /// </summary>
        Quantity LeftRBSa { get; set; }

        /// <summary>
        /// Gets or sets the left beam RBS length b.
        /// </summary>
        Quantity LeftRBSb { get; set; }

        /// <summary>
        /// Gets or sets the left beam RBS length c.
        /// </summary>
        Quantity LeftRBSc { get; set; }

        /// <summary>
        /// Gets or sets the left RBS plastic hinge relative distance.
        /// </summary>
        Quantity LeftHingeLocationDistance { get; set; }

        /// <summary>
        /// Gets or sets the left RBS Length between supports.
        /// </summary>
        Quantity LeftLengthBetweenSupports { get; set; }

        /// <summary>
        /// Gets or sets the left RBS gravity plastic hinge shear.
        /// </summary>
        Quantity LeftGravityPlasticHingeShear { get; set; }

        #endregion


        #region Support_Contents

        /// <summary>
        /// Gets or sets the section of the support member.
        /// </summary>
        string SupportSection { get; set; }

        /// <summary>
        /// Gets or sets the material of the support member.
        /// </summary>
        string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Gets and sets the flag indicating whether the connection is end or two-way
        /// </summary>
        bool ColumnEnd { get; set; }

        /// <summary>
        /// Gets and sets the orientation of the column flange.
        /// </summary>
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        #endregion

        #region Connection_Type_Contents

        #region FlangePlatedBeamPlate

        #region FlangePlates

        #region Top Plate

        /// <summary>
        /// Gets or sets the horizontal length of the top flange plate.
        /// </summary>
        Quantity TopFPlateL { get; set; }

        /// <summary>
        /// Gets or sets the width of the top flange plate.
        /// </summary>
        Quantity TopFPlateB { get; set; }

        /// <summary>
        /// Gets or sets the thickness of the top flange plate.
        /// </summary>
        Quantity TopFPlateTp { get; set; }
        #endregion

        #region Bottom Plate

        /// <summary>
        /// Gets or sets the height of the bottom angle plate.
        /// </summary>
        Quantity BottomFPlateL { get; set; }

        /// <summary>
        /// Gets or sets the width of the bottom angle plate.
        /// </summary>
        Quantity BottomFPlateB { get; set; }

        /// <summary>
        /// Gets or sets the thickness of the bottom angle plate.
        /// </summary>
        Quantity BottomFPlateTp { get; set; }
        #endregion
        /// <summary>
        /// This matches the ws member of IFPlatedBCW in name, type and position, so code shared
        /// between the two interfaces can treat them alike.
        /// </summary>
        Quantity ws { get; set; }
        /// <summary>
        /// Paired with ws, as in IFPlatedBCW.
        /// </summary>
        Quantity wh { get; set; }
        /// <summary>
        /// This is the only flange plate material input; no bottom plate material is declared.
        /// Stiffeners and web doublers have their own material members below.
        /// </summary>
        string TopFPlateMaterial { get; set; }
        #endregion

        #region FPlateBeamPlateBolts

        /// <summary>
        /// Gets or sets the bolts type.
        /// </summary>
        ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }

        /// <summary>
        /// Gets or sets the selected bolt character as string.
        /// </summary>
        string FPlateBeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets or sets the bolt line rows as int.
        /// </summary>
        int FPlateBeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets or sets the horizontal spacing.
        /// </summary>
        Quantity FPlateBeamPlateBoltsSpah { get; set; }

        /// <summary>
        /// Gets or sets the vertical spacing as quantity.
        /// </summary>
        Quantity FPlateBeamPlateBoltsSpav { get; set; }
        /// <summary>
        /// Top-plate value, kept apart from the shared spacings FPlateBeamPlateBoltsSpah and
        /// FPlateBeamPlateBoltsSpav. The names match IFPlatedBCW.
        /// </summary>
        Quantity FPlateTopFPlateLev { get; set; }
        /// <summary>
        /// Top-plate value; its bottom counterpart is FPlateBottomFPlateLeh.
        /// </summary>
        Quantity FPlateTopFPlateLeh { get; set; }
        /// <summary>
        /// Top-plate value; its bottom counterpart is FPlateBotef.
        /// </summary>
        Quantity FPlateTopef { get; set; }
        /// <summary>
        /// The bottom-plate set repeats the top-plate set member for member. Any change to one set
        /// should be mirrored in the other.
        /// </summary>
        Quantity FPlateBottomFPlateLev { get; set; }
        /// <summary>
        /// Bottom-plate counterpart of FPlateTopFPlateLeh.
        /// </summary>
        Quantity FPlateBottomFPlateLeh { get; set; }
        /// <summary>
        /// Bottom-plate counterpart of FPlateTopef.
        /// </summary>
        Quantity FPlateBotef { get; set; }

        /// <summary>
        /// Describes the bolt hole type
        /// </summary>
        HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Describes the bolt vertical slot alignment
        /// </summary>
        SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Describes hole type
        /// </summary>
        HoleTypes TopFPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Describes hole vertical slot slignement
        /// </summary>
        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Describes bolt hole type
        /// </summary>
        HoleTypes BottomFPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Describes bolt hole vertical alignment
        /// </summary>
        SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }
        #endregion

        #region FPlateBeamPlateWelds

        /// <summary>
        /// Gets or sets the weld character as string.
        /// </summary>
        string FPlateBeamPlateWeldsWeld { get; set; }

        /// <summary>
        /// Defines the arrangement of flange weld
        /// </summary>
        FilletArrangeType FPlateArrangeF { get; set; }

        /// <summary>
        /// Gets or sets the throat character as integer.
        /// </summary>
        int FPlateBeamPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Gets or sets the throat character of bottom flange as integer.
        /// </summary>
        int BottomFPlateWeldsWeldD { get; set; }
        #endregion

        #region Plate Weld setback

        /// <summary>
        /// Gets or sets the weld setback for inside welds of top flange plate.
        /// </summary>
        Quantity TopWeldSetback { get; set; }

        /// <summary>
        /// Gets or sets the weld setback for inside welds of bottom flange plate.
        /// </summary>
        Quantity BottomWeldSetback { get; set; }

        /// <summary>
        /// Property for weld type of top beam-to-column complete joint penetration weld (flange plate)
        /// </summary>
        WeldTypeDraw TopFlangePlateWeldType { get; set; }

        /// <summary>
        /// Property for weld type of bottom beam-to-column complete joint penetration weld (flange plate)
        /// </summary>
        WeldTypeDraw BottomFlangePlateWeldType { get; set; }
        #endregion

        #region FPlateColumnFlangeWelds
        /// <summary>
        /// Gets or sets the weld character of top member plates as string.
        /// </summary>
        string MemberPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the throat character of top member plate as integer.
        /// </summary>
        int MemberPlateWeldsWeldD { get; set; }
        #endregion

        #region Weld at inside of flange
        /// <summary>
        /// Gets or sets the welds at the inside of bottom flange as string.
        /// </summary>
        string BottomMemberPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the throat character at the inside of the bottom flange as integer.
        /// </summary>
        int BottomMemberPlateWeldsWeldD { get; set; }
        #endregion
        #endregion

        #region Stiffeners

        /// <summary>
        /// Defines the locations of transverse stiffeners.
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        /// <summary>
        /// Defines whether stiffeners are at both sides of the web.
        /// </summary>
        bool IsFullDepth { get; set; }

        /// <summary>
        /// Defines whether stiffeners are sloped.
        /// </summary>
        bool IsSloped { get; set; }

        /// <summary>
        /// Defines stiffeners length for both sides.
        /// </summary>
        Quantity Ls { get; set; }

        /// <summary>
        /// Defines stiffeners width for both sides.
        /// </summary>
        Quantity Bs { get; set; }

        /// <summary>
        /// Defines length of stiffener cutout.
        /// </summary>
        Quantity CcLength { get; set; }

        /// <summary>
        /// Defines width of stiffener cutout.
        /// </summary>
        Quantity CcWidth { get; set; }

        /// <summary>
        /// Defines stiffeners thickness for both sides.
        /// </summary>
        Quantity Ts { get; set; }

        /// <summary>
        /// Defines stiffeners material.
        /// </summary>
        string StiffenersMaterial { get; set; }

        /// <summary>
        /// Defines stiffener weld type: complete joint penetration or partial joint penetration.
        /// </summary>
        SteelFrameConnectionElements.WeldTypeDraw StiffenerWeldType { get; set; }

        /// <summary>
        /// Defines weld character.
        /// </summary>
        string StiffenersWeld { get; set; }

        /// <summary>
        /// Defines weld throat.
        /// </summary>
        int StiffenersWeldD { get; set; }

        /// <summary>
        /// Defines web doubler type.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        /// <summary>
        /// Defines web doubler location with respect to a column web.
        /// </summary>
        WebDoublerLocation DoublerLocation { get; set; }

        /// <summary>
        /// Defines whether web doublers are flush each other or partially overlapped.
        /// </summary>                
        bool DoublersFlush { get; set; }

        /// <summary>
        /// Defines web doubler width.
        /// </summary>
        Bentley.Structural.Units.Quantity WebStiffenerWidth { get; set; }

        /// <summary>
        /// Defines web doubler thickness.
        /// </summary>
        Bentley.Structural.Units.Quantity WebStiffenerTp { get; set; }

        /// <summary>
        /// Defines web doubler length of cutout.
        /// </summary>
        Bentley.Structural.Units.Quantity WebStiffenerCcLength { get; set; }

        /// <summary>
        /// Defines web doubler width of cutout.
        /// </summary>
        Bentley.Structural.Units.Quantity WebStiffenerCcWidth { get; set; }

        /// <summary>
        /// Defines web doubler material.
        /// </summary>
        string WebStiffenerMaterial { get; set; }

        /// <summary>
        /// Defines web doubler weld type: complete joint penetration or partial joint penetration.
        /// </summary>
        SteelFrameConnectionElements.WeldTypeDraw WebStiffenerWeldType { get; set; }

        /// <summary>
        /// Defines web doubler weld character.
        /// </summary>
        string WebStiffenerWeld { get; set; }

        /// <summary>
        /// Defines web doubler weld throat.
        /// </summary>
        int WebStiffenerWeldD { get; set; }
        #endregion
        #endregion
    }
}
