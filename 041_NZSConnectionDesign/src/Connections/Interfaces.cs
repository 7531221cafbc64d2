/*
 * Declares the input contracts for several connection types: three side-plate variants, a fillet
 * weld group and a welded beam-column joint, each extending IConnection. It also declares paired
 * column and record shapes for tabular data, plus a small Side enum. Each connection interface
 * exposes its loads object as get-only and every other input as a get/set property. Lengths,
 * forces and moments are typed as Quantity so they carry units, while angles, the friction
 * coefficient and counts are plain numbers. The record interfaces tag each Quantity with a
 * QuantitySpecifications data type, and their column counterparts expose the same names as
 * read-only column objects.
 */
using System;
using SteelFrameConnectionElements;
using General.Core;
using General.Data;


namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Of the three side-plate variants, only this one has SeismicProvisions and
    /// GravityDesignShear. Its loads type is LoadsV2Ax rather than the LoadsV2AxOpV2 the other two
    /// use. It has no OppositeConnection, OppositeShearConnectionLength, IsBeamEndInsideSupport or
    /// StiffenPlate inputs.
    /// </summary>
    public interface IWebSidePlateBCF : ConnectionDesignFramework.Framework.IConnection
    {
        /// <summary>
        /// Get-only, so callers work with whatever loads object the implementation holds but cannot
        /// assign a different one through this interface.
        /// </summary>
        LoadsV2Ax Loads { get; }
        bool SeismicProvisions { get; set; }        
        bool MinimumDesignActions { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        /// <summary>
        /// A unitless Double, unlike the Quantity-typed inputs around it, and the interface places
        /// no range on it.
        /// </summary>
        Double FrictionCoefficient { get; set; }
        WeldingCategory WeldCategory { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Bentley.Structural.Units.Quantity MemberLength1 { get; set; }
        /// <summary>
        /// SkewAngle and slopeAngle are plain Doubles with no unit attached, so the angle unit is a
        /// convention between implementer and caller rather than something the type carries.
        /// </summary>
        Double SkewAngle { get; set; }
        Double slopeAngle { get; set; }
        Bentley.Structural.Units.Quantity ConnEcc { get; set; }
        Bentley.Structural.Units.Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        ConnectionDesignFramework.Database.SectionRotationAngle Rotation { get; set; }
        Bentley.Structural.Units.Quantity dc1 { get; set; }
        Bentley.Structural.Units.Quantity ct { get; set; }
        Bentley.Structural.Units.Quantity dc2 { get; set; }
        Bentley.Structural.Units.Quantity cb { get; set; }
        Bentley.Structural.Units.Quantity GravityDesignShear { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        Boolean ColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        Bentley.Structural.Units.Quantity plateTp { get; set; }
        string PlateMaterial { get; set; }
        PlateComponentType PlateType { get; set; }
        ConnectionPosition PosC { get; set; }
        string Bolt { get; set; }
        Bentley.Structural.Units.Quantity DistBeamTopFirstBoltsRow { get; set; }
        Bentley.Structural.Units.Quantity A { get; set; }
        /// <summary>
        /// Nrow and Ncol are Int32 rather than Quantity, and nothing in the interface rules out
        /// zero or negative values.
        /// </summary>
        Int32 Nrow { get; set; }
        Int32 Ncol { get; set; }
        Bentley.Structural.Units.Quantity SpaH { get; set; }
        Bentley.Structural.Units.Quantity SpaV { get; set; }
        Bentley.Structural.Units.Quantity Lev { get; set; }
        Bentley.Structural.Units.Quantity Leh { get; set; }
        /// <summary>
        /// Hole type and slot direction are set separately for the PlateBolts pair and the
        /// BeamPlateBolts pair, so the two hole sets can be configured independently.
        /// </summary>
        HoleTypes PlateBoltsHT { get; set; }
        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        string Weld { get; set; }
        Bentley.Structural.Units.Quantity WeldSize { get; set; }
    }
    /// <summary>
    /// Differs from the BCF variant in using LoadsV2AxOpV2 loads. It also adds OppositeConnection
    /// with OppositeShearConnectionLength, IsBeamEndInsideSupport and StiffenPlate, and it drops
    /// SeismicProvisions and GravityDesignShear.
    /// </summary>
    public interface IWebSidePlateBCW : ConnectionDesignFramework.Framework.IConnection
    {
        LoadsV2AxOpV2 Loads { get; }
        bool MinimumDesignActions { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        /// <summary>
        /// The flag and OppositeShearConnectionLength are separate settings, and the interface does
        /// not tie the length to the flag being true.
        /// </summary>
        bool OppositeConnection { get; set; }
        Bentley.Structural.Units.Quantity OppositeShearConnectionLength { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        Double FrictionCoefficient { get; set; }
        WeldingCategory WeldCategory { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Bentley.Structural.Units.Quantity MemberLength1 { get; set; }
        Double SkewAngle { get; set; }
        Double slopeAngle { get; set; }
        Bentley.Structural.Units.Quantity ConnEcc { get; set; }
        Bentley.Structural.Units.Quantity Setback { get; set; }
        bool IsBeamEndInsideSupport { get; set; }
        bool StiffenPlate { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        ConnectionDesignFramework.Database.SectionRotationAngle Rotation { get; set; }
        Bentley.Structural.Units.Quantity dc1 { get; set; }
        Bentley.Structural.Units.Quantity ct { get; set; }
        Bentley.Structural.Units.Quantity dc2 { get; set; }
        Bentley.Structural.Units.Quantity cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        Boolean ColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        Bentley.Structural.Units.Quantity plateTp { get; set; }
        string PlateMaterial { get; set; }
        PlateComponentType PlateType { get; set; }
        ConnectionPosition PosC { get; set; }
        string Bolt { get; set; }
        Bentley.Structural.Units.Quantity DistBeamTopFirstBoltsRow { get; set; }
        Bentley.Structural.Units.Quantity A { get; set; }
        Int32 Nrow { get; set; }
        Int32 Ncol { get; set; }
        Bentley.Structural.Units.Quantity SpaH { get; set; }
        Bentley.Structural.Units.Quantity SpaV { get; set; }
        Bentley.Structural.Units.Quantity Lev { get; set; }
        Bentley.Structural.Units.Quantity Leh { get; set; }
        HoleTypes PlateBoltsHT { get; set; }
        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        string Weld { get; set; }
        Bentley.Structural.Units.Quantity WeldSize { get; set; }
    }
    /// <summary>
    /// Has the same member set as the BCW variant, except that it adds centered and DistTopGirder
    /// and has no ColumnEnd flag.
    /// </summary>
    public interface IWebSidePlateBG : ConnectionDesignFramework.Framework.IConnection
    {
        LoadsV2AxOpV2 Loads { get; }
        bool MinimumDesignActions { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        bool OppositeConnection { get; set; }
        Bentley.Structural.Units.Quantity OppositeShearConnectionLength { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        Double FrictionCoefficient { get; set; }
        WeldingCategory WeldCategory { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Bentley.Structural.Units.Quantity MemberLength1 { get; set; }
        Double SkewAngle { get; set; }
        Double slopeAngle { get; set; }
        Bentley.Structural.Units.Quantity ConnEcc { get; set; }
        Bentley.Structural.Units.Quantity Setback { get; set; }
        bool IsBeamEndInsideSupport { get; set; }
        bool StiffenPlate { get; set; }
        /// <summary>
        /// Typed as the GirderBeamAlignment enum rather than a bool, and DistTopGirder is settable
        /// independently of it.
        /// </summary>
        GirderBeamAlignment centered { get; set; }
        Bentley.Structural.Units.Quantity DistTopGirder { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        ConnectionDesignFramework.Database.SectionRotationAngle Rotation { get; set; }
        Bentley.Structural.Units.Quantity dc1 { get; set; }
        Bentley.Structural.Units.Quantity ct { get; set; }
        Bentley.Structural.Units.Quantity dc2 { get; set; }
        Bentley.Structural.Units.Quantity cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        Bentley.Structural.Units.Quantity plateTp { get; set; }
        string PlateMaterial { get; set; }
        PlateComponentType PlateType { get; set; }
        ConnectionPosition PosC { get; set; }
        string Bolt { get; set; }
        Bentley.Structural.Units.Quantity DistBeamTopFirstBoltsRow { get; set; }
        Bentley.Structural.Units.Quantity A { get; set; }
        Int32 Nrow { get; set; }
        Int32 Ncol { get; set; }
        Bentley.Structural.Units.Quantity SpaH { get; set; }
        Bentley.Structural.Units.Quantity SpaV { get; set; }
        Bentley.Structural.Units.Quantity Lev { get; set; }
        Bentley.Structural.Units.Quantity Leh { get; set; }
        HoleTypes PlateBoltsHT { get; set; }
        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        string Weld { get; set; }
        Bentley.Structural.Units.Quantity WeldSize { get; set; }
    }
    /// <summary>
    /// Carries only weld inputs: category, weld string, size, group type and three further sizes
    /// labelled D, B and A. Its loads are a WeldGroupLoad rather than one of the LoadsV2 types the
    /// side-plate interfaces use.
    /// </summary>
    public interface IWeldGroup : ConnectionDesignFramework.Framework.IConnection
    {
        WeldGroupLoad Loads { get; }
        WeldingCategory WeldCategory { get; set; }
        string Weld { get; set; }
        Bentley.Structural.Units.Quantity WeldSize { get; set; }
        FilletWeldGroupType WeldGroupType { get; set; }
        Boolean ShearResistedForAlignedElementsOnly { get; set; }
        Bentley.Structural.Units.Quantity FilletGroupWeldSizeD { get; set; }
        Bentley.Structural.Units.Quantity FilletGroupWeldSizeB { get; set; }
        Bentley.Structural.Units.Quantity FilletGroupWeldSizeA { get; set; }
    }
    /// <summary>
    /// Column view of weld group loads: one read-only string column for descriptions and six
    /// quantity columns. The column names match the Fx to Mz properties of IWeldGroupLoadRecord, so
    /// a column and a record field can be paired by name.
    /// </summary>
    public interface IWeldGroupLoad
    {
        IStringColumn Description { get; }
        IQuantityColumn Fx { get; }
        IQuantityColumn Fy { get; }
        IQuantityColumn Fz { get; }
        IQuantityColumn Mx { get; }
        IQuantityColumn My { get; }
        IQuantityColumn Mz { get; }
    }
    /// <summary>
    /// One settable load row. The attributes tag the three F components as Force and the three M
    /// components as ForceMoment, so the specification attribute, not the Quantity type, says which
    /// dimension each value is expected to have.
    /// </summary>
    public interface IWeldGroupLoadRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Fx { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Fy { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Fz { get; set; }
        [QuantitySpecifications(DataType.ForceMoment)]
        Bentley.Structural.Units.Quantity Mx { get; set; }
        [QuantitySpecifications(DataType.ForceMoment)]
        Bentley.Structural.Units.Quantity My { get; set; }
        [QuantitySpecifications(DataType.ForceMoment)]
        Bentley.Structural.Units.Quantity Mz { get; set; }
    }
    /// <summary>
    /// Inputs for a welded beam-to-column joint: the main beam and a second, left beam, the
    /// support, beam flange and web welds, transverse stiffeners, and web panel-zone stiffeners or
    /// doublers. Each welded component has its own group of weld type, weld string and weld size.
    /// </summary>
    public interface IWeldedBeamColumnBCF : ConnectionDesignFramework.Framework.IConnection
    {
        LoadsStiffenerE Loads { get; }
        WeldingCategory WeldCategory { get; set; }
        bool SeismicProvisions { get; set; }
        MemberCategory CategoryOfMembers { get; set; }
        Bentley.Structural.Units.Quantity CalculatedTotalLoadOnBeam { get; set; }
        Boolean HasOppositeConnection { get; set; }
        Boolean CenteredBeamMembers { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Spelled SlopeAngle here, while the side-plate interfaces use slopeAngle, so code written
        /// against both must use each interface's own member name.
        /// </summary>
        Double SlopeAngle { get; set; }
        Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        string LeftBeamSection { get; set; }
        string LeftBeamMaterial { get; set; }
        Double LeftBeamSkewAngle { get; set; }
        Double LeftBeamSlopeAngle { get; set; }
        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        Boolean ColumnEnd { get; set; }
        /// <summary>
        /// A separate Quantity next to the ColumnEnd flag, and the interface does not link the two.
        /// </summary>
        Bentley.Structural.Units.Quantity ColumnEndDistance { get; set; }
        BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        WeldTypeDraw BeamFlangeWeldType { get; set; }
        string FlangeWeld { get; set; }
        Bentley.Structural.Units.Quantity BeamFlangeWeldSize { get; set; }
        WeldTypeDraw BeamWebWeldType { get; set; }
        string WebShearWeld { get; set; }
        Bentley.Structural.Units.Quantity BeamWebWeldSize { get; set; }
        /// <summary>
        /// Transverse stiffener inputs are the Ls, Bs, Ts, CcLength and CcWidth quantities plus the
        /// IsFullDepth, IsSloped and IsCapPlate flags, which the interface treats as independent of
        /// one another.
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        Boolean IsFullDepth { get; set; }
        Boolean IsSloped { get; set; }
        Boolean IsCapPlate { get; set; }
        Bentley.Structural.Units.Quantity Ls { get; set; }
        Bentley.Structural.Units.Quantity Bs { get; set; }
        Bentley.Structural.Units.Quantity CcLength { get; set; }
        Bentley.Structural.Units.Quantity CcWidth { get; set; }
        Bentley.Structural.Units.Quantity Ts { get; set; }
        string StiffenersMaterial { get; set; }
        PlateComponentType StiffenersPlateType { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        string StiffenersWeld { get; set; }
        Bentley.Structural.Units.Quantity StiffenersWeldSize { get; set; }
        /// <summary>
        /// The web stiffener or doubler group has two weld sets, WebStiffenerWeld and
        /// WebStiffenerWebWeld, each with its own type, string and size. It also has DoublersFlush
        /// alongside a DoublersExtensionLength that is set separately.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerWidth { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerTp { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerCcLength { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerCcWidth { get; set; }
        Boolean DoublersFlush { get; set; }
        Bentley.Structural.Units.Quantity DoublersExtensionLength { get; set; }
        string WebStiffenerMaterial { get; set; }
        PlateComponentType WebStiffenerPlateType { get; set; }
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        string WebStiffenerWeld { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerWeldSize { get; set; }
        WeldTypeDraw WebStiffenerWebWeldType { get; set; }
        string WebStiffenerWebWeld { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerWebWeldSize { get; set; }
        /// <summary>
        /// WebStiffenerWeldLength is a separate Quantity next to this flag, and the interface
        /// leaves how the two interact to the implementation.
        /// </summary>
        Boolean WebShearStiffenerWeldedFullLength { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerWeldLength { get; set; }
    }
    /// <summary>
    /// Column view of coordinate pairs; its XCoord and YCoord columns line up by name with the
    /// Length-tagged properties of IheBPAnchorGeometryRecord.
    /// </summary>
    public interface IheBPAnchorGeometry
    {
        IQuantityColumn XCoord { get; }
        IQuantityColumn YCoord { get; }
    }
    public interface IheBPAnchorGeometryRecord
    {
        [QuantitySpecifications(DataType.Length)]
        Bentley.Structural.Units.Quantity XCoord { get; set; }
        [QuantitySpecifications(DataType.Length)]
        Bentley.Structural.Units.Quantity YCoord { get; set; }
    }
    /// <summary>
    /// Same X and Y column shape as IheBPAnchorGeometry. Because it is a separate type, a bolt
    /// coordinate table and an anchor coordinate table cannot be passed for one another.
    /// </summary>
    public interface IheBoltsCoordinates
    {
        IQuantityColumn XCoord { get; }
        IQuantityColumn YCoord { get; }
    }
    /// <summary>
    /// Both coordinates are tagged DataType.Length, matching the anchor geometry record.
    /// </summary>
    public interface IheBoltsCoordinatesRecord
    {
        [QuantitySpecifications(DataType.Length)]
        Bentley.Structural.Units.Quantity XCoord { get; set; }
        [QuantitySpecifications(DataType.Length)]
        Bentley.Structural.Units.Quantity YCoord { get; set; }
    }
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly. None is the first member with
    /// value 0, so an unassigned Side field or default(Side) reads as None; Left and Right are 1
    /// and 2.
    /// </summary>
    enum Side
    {
        None,
        Left,
        Right
    }
}
