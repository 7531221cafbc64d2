using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using System.ComponentModel.Design;
using General.Core;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// IMEPlateBCW
    /// </summary>
    public interface IMEPlateBCW : IConnection
    {
        #region General

        /// <summary>Gets the connection loads.</summary>
        /// <value>The Loads.</value>
        LoadsV2M3Ax Loads { get; }

        /// <summary>
        /// Gets or sets the design code.
        /// </summary>
        /// <value>
        /// The design code.
        /// </value>
        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [frame stability].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [frame stability]; otherwise, <c>false</c>.
        /// </value>
        bool FrameStability { get; set; }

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
        /// Gets or sets the position of the beam flange relative to the plate
        /// </summary>
        /// <value>
        /// The beam flange position.
        /// </value>
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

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
        /// Gets or sets the position of the columns compression flange relative to the plate
        /// </summary>
        /// <value>
        /// The beam flange position.
        /// </value>
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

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
        /// Gets or sets the bolt.
        /// </summary>
        /// <value>
        /// The bolt.
        /// </value>
        string Bolt { get; set; }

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
    }
}
