namespace AISCConnectionDesign.Connections
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Framework;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Interface to create FPlated BCW connection
    /// </summary>
    public interface IFPlatedBCW : IConnection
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
        /// Gets and sets flag indicating whether member has opposite connection or not
        /// </summary>
        bool HasOppositeConnection { get; set; }

        /// <summary>
        /// This single flag covers the whole connection. Hole shape is set separately for each bolt
        /// group through the HoleTypes members further down.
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
        /// Gets and sets the orientation of the web of the beam
        /// </summary>
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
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
        /// Declared in the flange plate region after the bottom plate, with no Top or Bottom
        /// prefix. The same pair appears in IFPlatesBCF, so implementations of both interfaces
        /// should read it the same way.
        /// </summary>
        Quantity ws { get; set; }
        /// <summary>
        /// Paired with ws. Both are Quantity values, so their units travel with them.
        /// </summary>
        Quantity wh { get; set; }
        /// <summary>
        /// This is the only flange plate material input the interface has; no bottom plate material
        /// member is declared. Like the other materials it is passed as a string name.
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
        /// Top-plate value. It is kept apart from the shared spacings FPlateBeamPlateBoltsSpah and
        /// FPlateBeamPlateBoltsSpav, so the top and bottom plates can differ here.
        /// </summary>
        Quantity FPlateTopFPlateLev { get; set; }
        /// <summary>
        /// Top-plate value, set independently of its bottom-plate counterpart
        /// FPlateBottomFPlateLeh.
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
        /// Bottom-plate counterpart of FPlateTopef. Note that the name uses "Bot", not
        /// "BottomFPlate".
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

        #region Weld at web
        /// <summary>
        /// Gets or sets the welds character as string at the connection of web plate to column.
        /// </summary>
        string WeldColumnWeb { get; set; }

        /// <summary>
        /// Gets or sets the throat character at the connection of web plate to column as integer.
        /// </summary>
        int WeldColumnWebD { get; set; }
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

        #region Bottom weld at web
        /// <summary>
        /// Gets or sets the welds character as string at the connection of bottom plate to column web.
        /// </summary>
        string BottomWeldColumnWeb { get; set; }

        /// <summary>
        /// Gets or sets the throat character at the connection of bottom plate to column web as integer.
        /// </summary>
        int BottomWeldColumnWebD { get; set; }
        #endregion
        #endregion
        #endregion
    }
}
