namespace AISCConnectionDesign.Connections
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Interface to IFPlatedBS connection
    /// </summary>
    public interface IFPlatedBS : IConnection
    {
        /// <summary>
        /// Gets Loads in angle view (M3 on x-Axis)
        /// </summary>
        LoadsM3Ax Loads { get; }

        /// <summary>
        /// Gets and sets Design code 
        /// </summary>
        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets and sets flag indicating whether corrosion is exposed or not.
        /// </summary>
        bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// This single flag covers the whole splice. Hole shape is set separately for each bolt
        /// group through the HoleTypes members below.
        /// </summary>
        bool HoleDef { get; set; }

        #region Beam_Contents

        /// <summary>
        /// Gets and sets the flag indicating holes around the bolting positions are sheared.
        /// </summary>
        bool ShearedEdges { get; set; }

        /// <summary>
        /// Gets or sets the BeamPlate Section information as string
        /// </summary>
        string Section { get; set; }

        /// <summary>
        /// Gets or sets the Beam material information as string
        /// </summary>
        string beamPlateMaterial { get; set; }

        /// <summary>
        /// Gets and sets the setback quantity.
        /// </summary>
        Quantity Setback { get; set; }

        /// <summary>
        /// Gets and sets the orientation of the web of the beam
        /// </summary>
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Gets and sets the rotation angle enum
        /// </summary>
        SectionRotationAngle Rotation { get; set; }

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
        /// This is the only flange plate material input this interface declares; there is no bottom
        /// plate material. Unlike IFPlatedBCW, this interface has no ws and wh members.
        /// </summary>
        string TopFPlateMaterial { get; set; }

        /// <summary>
        /// This is a flag only. No member here gives a separate size, thickness or material for a
        /// second plate, so those must come from the existing top and bottom plate members.
        /// </summary>
        bool HasDoublePlate { get; set; }
        #endregion

        #region FPlatedBeamPlateBolts

        /// <summary>
        /// Gets or sets the bolts type.
        /// </summary>
        ConnectionTypes FPlatedBeamPlateBoltsBolted { get; set; }

        /// <summary>
        /// Gets or sets the selected bolt character as string.
        /// </summary>
        string FPlatedBeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets or sets the bolt line rows as int.
        /// </summary>
        int FPlatedBeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets or sets the horizontal spacing.
        /// </summary>
        Quantity FPlatedBeamPlateBoltsSpah { get; set; }

        /// <summary>
        /// Gets or sets the vertical spacing as quantity.
        /// </summary>
        Quantity FPlatedBeamPlateBoltsSpav { get; set; }

        /// <summary>
        /// Top-plate value. It uses the "FPlated" prefix of this interface rather than the "FPlate"
        /// prefix of the column connection interfaces, so similar members do not share names across
        /// them.
        /// </summary>
        Quantity FPlatedTopFPlateLev { get; set; }
        /// <summary>
        /// Top-plate value; its bottom counterpart is FPlatedBottomFPlateLeh.
        /// </summary>
        Quantity FPlatedTopFPlateLeh { get; set; }
        /// <summary>
        /// Top-plate value; its bottom counterpart is FPlatedBotef.
        /// </summary>
        Quantity FPlatedTopef { get; set; }
        /// <summary>
        /// The bottom-plate set repeats the top-plate set member for member. Each plate keeps its
        /// own values, apart from the shared spacings above.
        /// </summary>
        Quantity FPlatedBottomFPlateLev { get; set; }
        /// <summary>
        /// Bottom-plate counterpart of FPlatedTopFPlateLeh.
        /// </summary>
        Quantity FPlatedBottomFPlateLeh { get; set; }
        /// <summary>
        /// Bottom-plate counterpart of FPlatedTopef.
        /// </summary>
        Quantity FPlatedBotef { get; set; }

        /// <summary>
        /// Describes the bolt hole type
        /// </summary>
        HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Describes the bolt vertical slot alignment
        /// </summary>
        SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Describes the bolt hole type
        /// </summary>
        HoleTypes TopFPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Describes the bolt vertical slot alignment
        /// </summary>
        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Describes the bolt hole type
        /// </summary>
        HoleTypes BottomFPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Describes the bolt vertical slot alignment
        /// </summary>
        SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }
        #endregion

        #region FPlatedBeamPlateWelds

        /// <summary>
        /// Gets or sets the weld character as string.
        /// </summary>
        string PlateWeldsWeld { get; set; }

        /// <summary>
        /// Defines the arrangement of flange weld
        /// </summary>
        FilletArrangeType Arrangef { get; set; }

        /// <summary>
        /// Gets or sets the throat character as integer.
        /// </summary>
        int BeamPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Gets or sets the throat character of bottom flange as integer.
        /// </summary>
        int BottomFplateWeldsWeldD { get; set; }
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
        #endregion

        #endregion
        #endregion

    }
}
