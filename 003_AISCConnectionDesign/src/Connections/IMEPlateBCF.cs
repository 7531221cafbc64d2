using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using System.ComponentModel.Design;
using General.Core;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// IMEPlateBCF
    /// </summary>
    public interface IMEPlateBCF : IConnection
    {
        #region General

        /// <summary>Gets the connection loads.</summary>
        /// <value>The Loads.</value>
        LoadsStiffenerE Loads { get; }

        /// <summary>
        /// Gets or sets the design code.
        /// </summary>
        /// <value>
        /// The design code.
        /// </value>
        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets or sets the plate behaviour.
        /// </summary>
        /// <value>
        /// The plate behaviour.
        /// </value>
        MEPConnectionDesignType PlateBehaviour { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [frame stability].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [frame stability]; otherwise, <c>false</c>.
        /// </value>
        bool FrameStability { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [seismic provisions].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [seismic provisions]; otherwise, <c>false</c>.
        /// </value>
        bool SeismicProvisions { get; set; }

        /// <summary>
        /// Gets or sets the seismic load resisting system.
        /// </summary>
        /// <value>
        /// The seismic load resisting system.
        /// </value>
        MomentFrameType SeismicLoadResistingSystem { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [snug tight bolts].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [snug tight bolts]; otherwise, <c>false</c>.
        /// </value>
        bool SnugTightBolts { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [hole definition].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [hole definition]; otherwise, <c>false</c>.
        /// </value>
        bool HoleDef { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [sheared edges].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [sheared edges]; otherwise, <c>false</c>.
        /// </value>
        bool ShearedEdges { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has opposite connection.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has opposite connection; otherwise, <c>false</c>.
        /// </value>
        bool HasOppositeConnection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [centered beam member].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [centered beam member]; otherwise, <c>false</c>.
        /// </value>
        bool CenteredBeamMembers { get; set; }

        #endregion General

        #region Connection Configuration

        /// <summary>
        /// Gets or sets the type of the beam.
        /// </summary>
        /// <value>
        /// The type of the beam.
        /// </value>
        MemberSectionType BeamType { get; set; }

        /// <summary>
        /// Gets or sets the beam section. For tapered beams, its the section at
        /// the near side of the connection.
        /// </summary>
        /// <value>
        /// The beam section.
        /// </value>
        string BeamSectionTapered { get; set; }

        /// <summary>
        /// Gets or sets the beam section. For tapered beams, its the section at
        /// the far side of the connection.
        /// </summary>
        /// <value>
        /// The beam section.
        /// </value>
        string BeamSection { get; set; }

        /// <summary>
        /// Gets or sets the the beam plate material.
        /// </summary>
        /// <value>
        /// The beam plate material.
        /// </value>
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the beam initial.
        /// </summary>
        /// <value>
        /// The beam initial.
        /// </value>
        Quantity BeamInitialDepth { get; set; }

        /// <summary>
        /// Gets or sets the beam final.
        /// </summary>
        /// <value>
        /// The beam final.
        /// </value>
        Quantity BeamFinalDepth { get; set; }

        /// <summary>
        /// Gets or sets the length of the beam.
        /// </summary>
        /// <value>
        /// The length of the beam.
        /// </value>
        Quantity BeamLength { get; set; }

        /// <summary>
        /// Gets or sets the skew angle.
        /// </summary>
        /// <value>
        /// The skew angle.
        /// </value>
        double SkewAngle { get; set; }

        /// <summary>
        /// Gets or sets the slope angle.
        /// </summary>
        /// <value>
        /// The slope angle.
        /// </value>
        double SlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [include stiffener].
        /// </summary>
        /// <value><c>true</c> if [include stiffener]; otherwise, <c>false</c>.</value>
        bool IncludeStiffener { get; set; }

        /// <summary>
        /// Gets or sets the stiffener thickness.
        /// </summary>
        /// <value>The stiffener thickness.</value>
        Quantity StiffenerThickness { get; set; }

        /// <summary>
        /// Gets or sets the position of the beam flange relative to the plate
        /// </summary>
        /// <value>
        /// The beam flange position.
        /// </value>
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Gets or sets the haunch section.
        /// </summary>
        /// <value>
        /// The haunch section.
        /// </value>
        string HaunchSection { get; set; }

        /// <summary>
        /// Gets or sets the haunch initial depth.
        /// </summary>
        /// <value>The haunch initial depth.</value>
        Quantity HaunchInitialDepth { get; set; }

        /// <summary>
        /// Gets or sets the haunch final depth.
        /// </summary>
        /// <value>The haunch final depth.</value>
        Quantity HaunchFinalDepth { get; set; }

        /// <summary>
        /// Gets or sets the haunch length.
        /// </summary>
        /// <value>The haunch length.</value>
        Quantity HaunchLength { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [compression at haunch flange].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [compression at haunch flange]; otherwise, <c>false</c>.
        /// </value>
        bool CompressionAtHaunchFlange { get; set; }

        /// <summary>
        /// Gets or sets value of Qst.
        /// </summary>
        /// <value>The gravity plastic hinge shear.</value>
        Quantity GravityPlasticHingeShear { get; set; }

        /// <summary>
        /// Gets or sets the type of the left beam.
        /// </summary>
        /// <value>
        /// The type of the left beam.
        /// </value>
        MemberSectionType LeftBeamType { get; set; }

        /// <summary>
        /// Gets or sets the left beam section.
        /// </summary>
        /// <value>
        /// The left beam section.
        /// </value>
        string LeftBeamSection { get; set; }

        /// <summary>
        /// Gets or sets the left beam section.
        /// </summary>
        /// <value>
        /// The left beam section.
        /// </value>
        string LeftBeamSectionTapered { get; set; }

        /// <summary>
        /// Gets or sets the left beam material.
        /// </summary>
        /// <value>
        /// The left beam material.
        /// </value>
        string LeftBeamMaterial { get; set; }

        /// <summary>
        /// Gets or sets the left beam initial compression flange depth.
        /// </summary>
        /// <value>The left beam initial depth.</value>
        Quantity LeftBeamInitialDepth { get; set; }

        /// <summary>
        /// Gets or sets the left beam final compression flange depth.
        /// </summary>
        /// <value>The left beam final depth.</value>
        Quantity LeftBeamFinalDepth { get; set; }

        /// <summary>
        /// Gets or sets the left beam length.
        /// </summary>
        /// <value>The length of the left beam.</value>
        Quantity LeftBeamLength { get; set; }

        /// <summary>
        /// Gets or sets the left beam skew angle.
        /// </summary>
        /// <value>The skew angle.</value>
        double LeftBeamSkewAngle { get; set; }

        /// <summary>
        /// Gets or sets the left beam slope angle.
        /// </summary>
        /// <value>The slope angle.</value>
        double LeftBeamSlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the left haunch section.
        /// </summary>
        /// <value>The left haunch section.</value>
        string LeftHaunchSection { get; set; }

        /// <summary>
        /// Gets or sets the left haunch initial compression flange depth.
        /// </summary>
        /// <value>The left haunch initial depth.</value>
        Quantity LeftHaunchInitialDepth { get; set; }

        /// <summary>
        /// Gets or sets the left haunch final compression flange depth.
        /// </summary>
        /// <value>The left haunch final depth.</value>
        Quantity LeftHaunchFinalDepth { get; set; }

        /// <summary>
        /// Gets or sets the left haunch length.
        /// </summary>
        /// <value>The left haunch length.</value>
        Quantity LeftHaunchLength { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [compression at haunch flange].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [compression at haunch flange]; otherwise, <c>false</c>.
        /// </value>
        bool OppositeCompressionAtHaunchFlange { get; set; }

        /// <summary>
        /// Gets or sets the type of the left connector.
        /// </summary>
        /// <value>
        /// The type of the left connector.
        /// </value>
        MomentConnectorTypes LeftBeamConnectorType { get; set; }

        /// <summary>
        /// Gets or sets the left connector thickness.
        /// </summary>
        /// <value>
        /// The left connector thickness.
        /// </value>
        Quantity LeftConnectorThickness { get; set; }

        /// <summary>Gets or sets the left connector weld d.</summary>
        /// <value>The left connector weld d.</value>
        int LeftConnectorWeldD { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the type of the left connector
        /// is RBS or not.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [left reduced beam section]; otherwise, <c>false</c>.
        /// </value>
        bool LeftIsRBS { get; set; }

        /// <summary>
        /// Gets or sets the left RBSa.
        /// </summary>
        /// <value>
        /// The left RBSa.
        /// </value>
        Quantity LeftRBSa { get; set; }

        /// <summary>
        /// Gets or sets the left RBSb.
        /// </summary>
        /// <value>
        /// The left RBSb.
        /// </value>
        Quantity LeftRBSb { get; set; }

        /// <summary>
        /// Gets or sets the left RBSc.
        /// </summary>
        /// <value>
        /// The left RBSc.
        /// </value>
        Quantity LeftRBSc { get; set; }

        /// <summary>
        /// Offset distance from the column face to the plastic hinge location
        /// </summary>
        /// <value>
        /// The offset distance.
        /// </value>
        Quantity LeftHingeLocationDistance { get; set; }

        /// <summary>Gets or sets value of Qst.</summary>
        /// <value>The gravity plastic hinge shear.</value>
        Quantity LeftGravityPlasticHingeShear { get; set; }

        #endregion Connection Configuration

        #region Connection Items

        /// <summary>
        /// Gets or sets the support section.
        /// </summary>
        /// <value>
        /// The support section.
        /// </value>
        string SupportSection { get; set; }

        /// <summary>
        /// Gets or sets the support material.
        /// </summary>
        /// <value>
        /// The support material.
        /// </value>
        string SupportMaterial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a column end configuration.
        /// </summary>
        /// <value>
        ///   <c>true</c> if  [column end]; otherwise, <c>false</c>.
        /// </value>
        bool ColumnEnd { get; set; }

        /// <summary>
        /// Gets or sets the position of the columns compression flange relative to the plate
        /// </summary>
        /// <value>
        /// The beam flange position.
        /// </value>
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Gets or sets the type of the extended end plate.
        /// </summary>
        /// <value>
        /// The type of the extended end plate.
        /// </value>
        ExtendedPlateConfiguration BEPlateType { get; set; }

        /// <summary>
        /// Gets or sets the four bolts configuration.
        /// </summary>
        /// <value>
        /// The four bolts end plate.
        /// </value>
        MEPBoltConfiguration FourBoltsEndPlate { get; set; }

        /// <summary>
        /// Gets or sets the tp.
        /// </summary>
        /// <value>
        /// The tp.
        /// </value>
        Quantity Tp { get; set; }

        /// <summary>
        /// Gets or sets the end plate material.
        /// </summary>
        /// <value>
        /// The end plate material.
        /// </value>
        string EndplateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the end plate bolts bolt ht.
        /// </summary>
        /// <value>
        /// The end plate bolts bolt ht.
        /// </value>
        HoleTypes EndPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the end plate bolts bolt vert slot.
        /// </summary>
        /// <value>
        /// The end plate bolts bolt vert slot.
        /// </value>
        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the flush extension distance.
        /// </summary>
        /// <value>
        /// The flush extension distance.
        /// </value>
        Quantity FlushExtensionDistance { get; set; }

        /// <summary>
        /// Gets or sets the type of the beam top flange weld.
        /// </summary>
        /// <value>
        /// The type of the beam top flange weld.
        /// </value>
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }

        /// <summary>
        /// Gets or sets the beam top flange weld.
        /// </summary>
        /// <value>
        /// The beam top flange weld.
        /// </value>
        string BeamTopFlangeWeld { get; set; }

        /// <summary>
        /// Gets or sets the beam top flange size of weld.
        /// </summary>
        /// <value>
        /// The beam top flange size of weld.
        /// </value>
        int BeamTopFlangeWeldD { get; set; }

        /// <summary>
        /// Gets or sets the type of the beam bottom flange weld.
        /// </summary>
        /// <value>
        /// The type of the beam bottom flange weld.
        /// </value>
        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

        /// <summary>
        /// Gets or sets the beam bottom flange weld.
        /// </summary>
        /// <value>
        /// The beam bottom flange weld.
        /// </value>
        string BeamBottomFlangeWeld { get; set; }

        /// <summary>
        /// Gets or sets the beam bottom flange size of weld.
        /// </summary>
        /// <value>
        /// The beam bottom flange size of weld.
        /// </value>
        int BeamBottomFlangeWeldD { get; set; }

        /// <summary>
        /// Gets or sets the web shear weld.
        /// </summary>
        /// <value>
        /// The web shear weld.
        /// </value>
        string WebShearWeld { get; set; }

        /// <summary>
        /// Gets or sets the web shear size of weld.
        /// </summary>
        /// <value>
        /// The web shear size of weld.
        /// </value>
        int WebShearWeldD { get; set; }

        /// <summary>
        /// Gets or sets the type of the haunch flange weld.
        /// </summary>
        /// <value>
        /// The type of the haunch flange weld.
        /// </value>
        WeldTypeDraw HaunchFlangeWeldType { get; set; }

        /// <summary>
        /// Gets or sets the haunch flange weld.
        /// </summary>
        /// <value>
        /// The haunch flange weld.
        /// </value>
        string HaunchFlangeWeld { get; set; }

        /// <summary>
        /// Gets or sets the haunch flange size of weld.
        /// </summary>
        /// <value>
        /// The haunch flange size of weld.
        /// </value>
        int HaunchFlangeWeldD { get; set; }

        /// <summary>
        /// Gets or sets the haunch to beam weld.
        /// </summary>
        /// <value>
        /// The haunch to beam weld.
        /// </value>
        string HaunchToBeamWeld { get; set; }

        /// <summary>
        /// Gets or sets the haunch to beam size of weld.
        /// </summary>
        /// <value>
        /// The haunch to beam size of weld.
        /// </value>
        int HaunchToBeamWeldD { get; set; }

        /// <summary>
        /// Gets or sets the bolt.
        /// </summary>
        /// <value>
        /// The bolt.
        /// </value>
        string Bolt { get; set; }

        /// <summary>
        /// Gets or sets the bolt columns.
        /// </summary>
        /// <value>
        /// The bolt columns.
        /// </value>
        int BoltColumns { get; set; }

        /// <summary>
        /// Gets or sets the distance between the second top bolt row to the third top bolt row
        /// </summary>
        /// <value>
        /// The spa h2.
        /// </value>
        Quantity SpaH2 { get; set; }

        /// <summary>
        /// Gets or sets the distance between the bolt columns.
        /// </summary>
        /// <value>
        /// The spa h.
        /// </value>
        Quantity SpaH { get; set; }

        /// <summary>
        /// Gets or sets the bolt vertical spacing.
        /// </summary>
        /// <value>
        /// The spa v.
        /// </value>
        Quantity SpaV { get; set; }

        /// <summary>
        /// Gets or sets the bolt vertical edge spacing.
        /// </summary>
        /// <value>
        /// The lev.
        /// </value>
        Quantity Lev { get; set; }

        /// <summary>
        /// Gets or sets the bolt horiontal edge spacing.
        /// </summary>
        /// <value>
        /// The leh.
        /// </value>
        Quantity Leh { get; set; }

        /// <summary>
        /// Gets or sets the bolts distance from beam flange inside.
        /// </summary>
        /// <value>
        /// The distance from beam flange inside.
        /// </value>
        Quantity BoltsBeamFlangeDistanceInside { get; set; }

        /// <summary>
        /// Gets or sets the bolts distance from beam flange outside.
        /// </summary>
        /// <value>
        /// The distance from beam flange outside.
        /// </value>
        Quantity BoltsBeamFlangeDistanceOutside { get; set; }

        /// <summary>
        /// Gets or sets the type of the column plate bolts bolt ht.
        /// </summary>
        /// <value>
        /// The type of the column plate bolts bolt ht.
        /// </value>
        HoleTypes ColumnPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the type of the column plate bolts bolt vert slot.
        /// </summary>
        /// <value>
        /// The type of the column plate bolts bolt vert slot.
        /// </value>
        SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the column end plate tp.
        /// </summary>
        /// <value>
        /// The column end plate tp.
        /// </value>
        Quantity ColEndPlateTp { get; set; }

        /// <summary>
        /// Gets or sets the column weld.
        /// </summary>
        /// <value>
        /// The column weld.
        /// </value>
        string ColumnWeld { get; set; }

        #endregion Connection Items

        #region Bolts Definitions

        /// <summary>
        /// Gets or sets the distance between the first top bolt row to the compression flange.
        /// </summary>
        /// <value>
        /// The offset top row distance.
        /// </value>
        Quantity OuterTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Gets or sets the second top bolt row location.
        /// </summary>
        /// <value>
        /// The second top bolt row position.
        /// </value>
        int InnerTopBoltRow { get; set; }

        /// <summary>
        /// Gets or sets the second top bolt row location.
        /// </summary>
        /// <value>
        /// The second top bolt row position.
        /// </value>
        int InnerTopBoltRowFlushed { get; set; }

        /// <summary>
        /// Gets or sets the second top bolt row to the compression flange.
        /// </summary>
        /// <value>
        /// The second top bolt row to compression flange.
        /// </value>
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Gets or sets the second top bolt row internal spacing.
        /// </summary>
        /// <value>
        /// The second top bolt row internal spacing.
        /// </value>
        Quantity InnerTopBoltSpaV { get; set; }

        /// <summary>
        /// Gets or sets the second bottom bolt row position.
        /// </summary>
        /// <value>
        /// The second bottom bolt row position.
        /// </value>
        int InnerBottomBoltRow { get; set; }

        /// <summary>
        /// Gets or sets the second bottom bolt row position.
        /// </summary>
        /// <value>
        /// The second bottom bolt row position.
        /// </value>
        int InnerBottomBoltRowFlushed { get; set; }

        /// <summary>
        /// Gets or sets the distance between the second bottom bolt row to the compression flange.
        /// </summary>
        /// <value>
        /// The second bottom bolt row to compression flange.
        /// </value>
        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Gets or sets the second bottom bolt row internal spacing.
        /// </summary>
        /// <value>
        /// The second bottom bolt row internal spacing.
        /// </value>
        Quantity InnerBottomBoltSpaV { get; set; }

        /// <summary>
        /// Gets or sets the distance between the bottom bolt row to the compression flange.
        /// </summary>
        /// <value>
        /// The bottom bolt row to compression flange.
        /// </value>
        Quantity OuterBottomBeamFlangeDistance { get; set; }

        /// <summary>
        /// Gets or sets the number bolts to be included as a haunch under the first top bolt row.
        /// </summary>
        /// <value>
        /// The third top bolt row.
        /// </value>
        int InnerHaunchBoltRow { get; set; }

        /// <summary>
        /// Gets or sets the number bolts to be included as a haunch under the first top bolt row.
        /// </summary>
        /// <value>
        /// The third top bolt row.
        /// </value>
        int InnerHaunchBoltRowFlushed { get; set; }

        /// <summary>
        /// Gets or sets the distance between the first haunch bolt row to the compression flange.
        /// </summary>
        /// <value>
        /// The inner haunch bolt row to compression flange.
        /// </value>
        Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Gets or sets the inner haunch bolt row internal spacing.
        /// </summary>
        /// <value>
        /// The inner haunch bolt row internal spacing.
        /// </value>
        Quantity InnerHaunchBoltSpaV { get; set; }

        /// <summary>
        /// Gets or sets the distance between the outer haunch bolt row to the compression flange.
        /// </summary>
        /// <value>
        /// The outer haunch bolt row to compression flange.
        /// </value>
        Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }

        #endregion Bolts Definitions

        #region Beam Web Gussets

        /// <summary>
        /// Gets or sets a value indicating whether [include top web gusset plate].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [include top web gusset plate]; otherwise, <c>false</c>.
        /// </value>
        bool IncludeInnerTopWebGussetPlate { get; set; }

        /// <summary>
        /// Gets or sets the top web gusset plate thickness.
        /// </summary>
        /// <value>
        /// The top web gusset plate thickness.
        /// </value>
        Quantity InnerTopWebGussetPlateThickness { get; set; }

        /// <summary>
        /// Gets or sets the position of the top gusset plate.
        /// </summary>
        /// <value>
        /// The position of the top gusset plate.
        /// </value>
        MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition { get; set; }

        /// <summary>
        /// Gets or sets the top gusset plate distance.
        /// </summary>
        /// <value>
        /// The top gusset plate distance.
        /// </value>
        Quantity InnerTopWebGussetPlateDistance { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [include bottom web gusset plate].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [include bottom web gusset plate]; otherwise, <c>false</c>.
        /// </value>
        bool IncludeInnerBottomWebGussetPlate { get; set; }

        /// <summary>
        /// Gets or sets the inner bottom web gusset plate thickness.
        /// </summary>
        /// <value>
        /// The inner bottom web gusset plate thickness.
        /// </value>
        Quantity InnerBottomWebGussetPlateThickness { get; set; }

        /// <summary>
        /// Gets or sets the position of the bottom gusset plate.
        /// </summary>
        /// <value>
        /// The position of the bottom gusset plate.
        /// </value>
        MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition { get; set; }

        /// <summary>
        /// Gets or sets the bottom gusset plate distance.
        /// </summary>
        /// <value>
        /// The bottom gusset plate distance.
        /// </value>
        Quantity InnerBottomWebGussetPlateDistance { get; set; }

        #endregion Beam Web Gussets

        #region Column Web Stiffeners

        /// <summary>
        /// Gets or sets the transverse stiffeners location.
        /// </summary>
        /// <value>
        /// The transverse stiffeners location.
        /// </value>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is full depth.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is full depth; otherwise, <c>false</c>.
        /// </value>
        bool IsFullDepth { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is sloped.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is sloped; otherwise, <c>false</c>.
        /// </value>
        bool IsSloped { get; set; }

        /// <summary>
        /// Gets or sets the distance from the inside face of the compression flange to the first stiffener.
        /// </summary>
        /// <value>
        /// The L stiffeners.
        /// </value>
        Quantity Ls { get; set; }

        /// <summary>
        /// Gets or sets bs.
        /// </summary>
        /// <value>
        /// The bs.
        /// </value>
        Quantity Bs { get; set; }

        /// <summary>
        /// Gets or sets the cc length.
        /// </summary>
        /// <value>
        /// The cc length.
        /// </value>
        Quantity CcLength { get; set; }

        /// <summary>
        /// Gets or sets the cc width.
        /// </summary>
        /// <value>
        /// The cc width.
        /// </value>
        Quantity CcWidth { get; set; }

        /// <summary>
        /// Gets or sets the ts.
        /// </summary>
        /// <value>
        /// The ts.
        /// </value>
        Quantity Ts { get; set; }

        /// <summary>
        /// Gets or sets the stiffeners material.
        /// </summary>
        /// <value>
        /// The stiffeners material.
        /// </value>
        string StiffenersMaterial { get; set; }

        /// <summary>
        /// Gets or sets the type of the stiffener weld.
        /// </summary>
        /// <value>
        /// The type of the stiffener weld.
        /// </value>
        WeldTypeDraw StiffenerWeldType { get; set; }

        /// <summary>
        /// Gets or sets the stiffeners weld.
        /// </summary>
        /// <value>
        /// The stiffeners weld.
        /// </value>
        string StiffenersWeld { get; set; }

        /// <summary>
        /// Gets or sets the stiffeners size of weld.
        /// </summary>
        /// <value>
        /// The stiffeners size of weld.
        /// </value>
        int StiffenersWeldD { get; set; }

        #endregion Column Web Stiffeners

        #region Column Web Panel Zone

        /// <summary>
        /// Gets or sets the type of the web panel zone stiffeners.
        /// </summary>
        /// <value>
        /// The type of the web panel zone stiffeners.
        /// </value>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        /// <summary>
        /// Gets or sets the doubler location.
        /// </summary>
        /// <value>
        /// The doubler location.
        /// </value>
        WebDoublerLocation DoublerLocation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [doublers flush].
        /// </summary>
        /// <value>
        /// <c>true</c> if [doublers flush]; otherwise, <c>false</c>.
        /// </value>
        bool DoublersFlush { get; set; }

        /// <summary>
        /// Gets or sets the web stiffener width.
        /// </summary>
        /// <value>
        /// The web stiffener width.
        /// </value>
        Quantity WebStiffenerWidth { get; set; }

        /// <summary>
        /// Gets or sets the web stiffener tp.
        /// </summary>
        /// <value>
        /// The web stiffener tp.
        /// </value>
        Quantity WebStiffenerTp { get; set; }

        /// <summary>
        /// Gets or sets the web stiffener cc length.
        /// </summary>
        /// <value>
        /// The web stiffener cc length.
        /// </value>
        Quantity WebStiffenerCcLength { get; set; }

        /// <summary>
        /// Gets or sets the web stiffener cc width.
        /// </summary>
        /// <value>
        /// The web stiffener cc width.
        /// </value>
        Quantity WebStiffenerCcWidth { get; set; }

        /// <summary>
        /// Gets or sets the web stiffener material.
        /// </summary>
        /// <value>
        /// The web stiffener material.
        /// </value>
        string WebStiffenerMaterial { get; set; }

        /// <summary>
        /// Gets or sets the type of the web stiffener weld.
        /// </summary>
        /// <value>
        /// The type of the web stiffener weld.
        /// </value>
        WeldTypeDraw WebStiffenerWeldType { get; set; }

        /// <summary>
        /// Gets or sets the web stiffener weld.
        /// </summary>
        /// <value>
        /// The web stiffener weld.
        /// </value>
        string WebStiffenerWeld { get; set; }

        /// <summary>
        /// Gets or sets the web stiffener size of weld.
        /// </summary>
        /// <value>
        /// The web stiffener size of weld.
        /// </value>
        int WebStiffenerWeldD { get; set; }

        #endregion Column Web Panel Zone
    }
}
