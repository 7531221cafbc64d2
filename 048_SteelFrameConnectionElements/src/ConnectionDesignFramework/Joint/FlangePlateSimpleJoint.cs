/*
 * Models a beam-to-support joint in which a top and a bottom flange plate carry the beam flanges
 * into a column flange or web. The plates are bolted or welded to the beam, and column transverse
 * stiffeners, doublers or diagonal stiffeners can be added. Public properties read and write small
 * private data holders. Plate sizes, arms, doubler and diagonal dimensions, and limits are all
 * recomputed from those values on every call, so a caller sets the properties first and then asks
 * for output. The same derived values feed three consumers: the element list (plates, bolts,
 * welds, stiffener parts), the geometric limits, and the 3D and DXF renderers, which draw members,
 * connectors, the opposite beam and column stiffeners in a fixed order.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelConnectionElements.Elements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Joint;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Design;

namespace ConnectionDesignFramework.Joint
{
   /// <summary>
   /// Holds no cached results, so changing any property changes the next rendering, limit or
   /// element list at once.
   /// </summary>
   public class FlangePlateSimpleJoint : SteelFrameJoint
   {
      #region Private data members

      #region Members data

      /// <summary>
      /// Beam section and material, read and written through BeamSection and BeamMaterial.
      /// </summary>
      private RBeamMemberData m_beam;
      /// <summary>
      /// Exposed through BeamFlangePosition, but the shown drawing and member-info code passes
      /// BuiltUpIFlangePosition.None for the beam.
      /// </summary>
      private BuiltUpIFlangePosition m_beamFlangePosition;

      private RSupportMemberData m_support;
      /// <summary>
      /// Passed to the column stiffener geometry and to both stiffener drawers.
      /// </summary>
      private BuiltUpIFlangePosition m_supportFlangePosition;

      #endregion
      #region 'Flange Plate connector' data

      /// <summary>
      /// One bolt definition and grid (rows, columns, spacings) shared by both flange plates; the
      /// top and bottom bolt groups are built from these same values.
      /// </summary>
      private BoltGroupData m_boltGroup;
      /// <summary>
      /// Keeps only the beam hole type and slot direction; edge distances for the plates live in
      /// m_topPlateBolts and m_bottomPlateBolts.
      /// </summary>
      private BoltedPlateData m_beamBolts;

      /// <summary>
      /// User-entered length, width and thickness of the top plate; its DistToBeamEdge is also the
      /// value read for the bottom plate.
      /// </summary>
      private FlangePlateData m_topFlangePlate;
      /// <summary>
      /// Vertical and horizontal edge distances plus hole data of the top plate, used when the
      /// plate length and width are derived from the bolt grid.
      /// </summary>
      private BoltedPlateData m_topPlateBolts;
      /// <summary>
      /// Beam-side and support-side welds of the top plate share one Weld through
      /// TopFlangePlateWeld but keep separate sizes.
      /// </summary>
      private WeldBasicData m_topPlateBeamWeld;
      private WeldBasicData m_topPlateSupportWeld;
      /// <summary>
      /// Bottom-plate counterparts of the three top-plate holders above.
      /// </summary>
      private BoltedPlateData m_bottomPlateBolts;
      private WeldBasicData m_bottomPlateBeamWeld;
      private WeldBasicData m_bottomPlateSupportWeld;

      /// <summary>
      /// Its DistToBeamEdge is written only through FlangePlateDistToBeamEdge, which keeps it equal
      /// to the top plate's.
      /// </summary>
      private FlangePlateData m_bottomFlangePlate;

      #endregion
      #region 'Transverse Stiffeners' data

      private TransverseStiffenerLocation m_transverseStiffenerLocation;
      /// <summary>
      /// When true, StiffenersLength returns the clear web height of the support and ignores
      /// m_stiffenersLength.
      /// </summary>
      private bool m_isStiffenerFullDepth;
      private bool m_isStiffenersSloped;
      /// <summary>
      /// User length of the transverse stiffeners, used only while they are not full depth.
      /// </summary>
      private double m_stiffenersLength;
      private double m_stiffenersWidth;
      private double m_stiffenersCornerClipLength;
      private double m_stiffenersCornerClipWidth;
      private double m_stiffenersTp;
      private Material m_stiffenersMaterial;
      private WeldTypeDraw m_stiffenerWeldType;
      private Weld m_stiffenersWeld;
      private double m_stiffenersWeldSize;
      private bool m_isStiffenerCapPlate;

      #endregion
      #region Panel Zone Doubler data

      /// <summary>
      /// Selects which panel-zone item is sized and drawn: doublers, diagonal stiffeners or
      /// neither.
      /// </summary>
      private WebStiffenerType m_webPanelZoneStiffenersType;
      private WebDoublerLocation m_doublerLocation;

      #endregion
      #region 'Web Stiffeners' data

      /// <summary>
      /// Chooses between the two doubler length rules in GetDoublerLength and the offset rules in
      /// GetDoublerVerticalOffset.
      /// </summary>
      private bool m_doublersFlush;
      private double m_webStiffenerWidth;
      private double m_webStiffenerTp;
      private double m_webStiffenerCornerClipLength;
      private double m_webStiffenerCornerClipWidth;
      private Material m_webStiffenerMaterial;
      private WeldTypeDraw m_webStiffenerWeldType;
      private WeldTypeDraw m_webStiffenerWebWeldType;
      private Weld m_webStiffenerWeld;
      private double m_webStiffenerWeldSize;
      private Weld m_webStiffenerWebWeld;
      private double m_webStiffenerWebWeldSize;
      /// <summary>
      /// Added at each end of a doubler that is not flush.
      /// </summary>
      private double m_doublersExtensionLength;

      #endregion
      #region Column end plate distance specification

      /// <summary>
      /// Column end distance; it enters the drawing geometry for column-end joints and, when
      /// ColumnEndDistanceApplyInDesign is set, the column offset.
      /// </summary>
      private double m_columnEndDistance;

      #endregion

      #region 'Weld' stiffeners data

      /// <summary>
      /// Stored through their properties; none of the shown sizing code reads these two.
      /// </summary>
      private bool m_webShearStiffenerWeldedFullLength;
      private double m_webStiffenerWeldLength;
      /// <summary>
      /// Passed to the doubler geometry for drawing.
      /// </summary>
      private bool m_considerDoublerTopBottomWelds;

      #endregion

      #endregion

      #region Private properties

      #region Plates dimensions

      /// <summary>
      /// Length used for the element list, drawings and limits. Welded plates keep the stored
      /// length. Every other connection type builds it from the bolt grid as end distance + (rows −
      /// 1) × row spacing + distance to beam edge + setback. Example: Lev 40, 3 rows at 75, edge
      /// distance 10, setback 15 gives 40 + 150 + 10 + 15 = 215. It leaves out the support inner
      /// depth that CalculatedTopPlateLength adds.
      /// </summary>
      private double TopFlangePlateCalculatedLength()
      {
         // Tests for Welded, while the public Calculated* properties test for Bolted, so any third
         // connection type is treated as bolted here but as welded there.
         if (BeamConnectionType == ConnectionTypes.Welded) return m_topFlangePlate.Length;
         else
            return TopFlangePlateBeamLeV + (FlangePlateBeamNrow - 1) * FlangePlateBeamSpaV + FlangePlateDistToBeamEdge + Setback;
      }

      /// <summary>
      /// Uses the bottom plate's own end distance but the same row count and spacing as the top
      /// plate.
      /// </summary>
      private double BottomFlangePlateCalculatedLength()
      {
         if (BeamConnectionType == ConnectionTypes.Welded) return m_bottomFlangePlate.Length;
         else
            return BottomFlangePlateBeamLeV + (FlangePlateBeamNrow - 1) * FlangePlateBeamSpaV + FlangePlateDistToBeamEdge + Setback;
      }

      /// <summary>
      /// Bolted width is (columns − 1) × column spacing + 2 × horizontal edge distance. Example: 2
      /// columns at 100 with Leh 35 gives 100 + 70 = 170; a single column gives just 70.
      /// </summary>
      private double TopFlangePlateCalculatedWidth()
      {
         if (BeamConnectionType == ConnectionTypes.Welded) return m_topFlangePlate.Width;
         else return (FlangePlateBeamNcol - 1) * FlangePlateBeamSpaH + 2 * TopFlangePlateBeamLeH;
      }

      private double BottomFlangePlateCalculatedWidth()
      {
         if (BeamConnectionType == ConnectionTypes.Welded) return m_bottomFlangePlate.Width;
         else return (FlangePlateBeamNcol - 1) * FlangePlateBeamSpaH + 2 * BottomFlangePlateBeamLeH;
      }

      #endregion

      #region Stiffeners data

      /// <summary>
      /// The sloped stiffener layout is used only when the stiffeners are sloped, full depth and an
      /// opposite beam exists; if any one of these is false, the stiffeners are laid out unsloped.
      /// </summary>
      private bool IsSlopeAngleAppliesStiffenersGeometry()
      {
         return IsStiffenersSloped && IsStiffenersFullDepth&&HasOppositeConnection;
      }

      #endregion

      #region Arm as function of section and connector type

      /// <summary>
      /// Distance between the centrelines of the two elements that carry the flange forces. End
      /// plates and directly welded beams act at the beam flanges: d − tfTop/2 − tfBot/2, e.g. 400
      /// − 7.5 − 7.5 = 385. Flange plates and PR connectors sit outside the flanges: d +
      /// topThickness/2 + bottomThickness/2, e.g. 400 + 10 + 8 = 418 for plates 20 and 16 thick.
      /// Any other type throws ArgumentException.
      /// </summary>
      private double GetArm(MomentConnectorTypes connectorType, Section section, double topThickness, double bottomThickness)
      {
         switch (connectorType)
         {
            case MomentConnectorTypes.MomentEndPlate:
            case MomentConnectorTypes.DirectlyWelded:
               return section.d - section.tfTop / 2 - section.tfBot / 2;
            case MomentConnectorTypes.FlangePlate:
            case MomentConnectorTypes.PrConnector:
               return section.d + topThickness / 2 + bottomThickness / 2;
            default:
               throw new ArgumentException("Invalid moment connector type");
         }
      }

      #endregion

      #region PrimaryBeam Secondary Beam

      /// <summary>
      /// Vertical shift of the doubler, passed only to the DXF stiffener drawer; the 3D drawer
      /// receives 0.0. It is zero for centred members, with no opposite beam, or when RightArm
      /// exceeds LeftArm by more than MathEx.ZERO. Otherwise it is half the arm difference less
      /// half of (left beam depth − doubler length). Doublers that are not flush then move down by
      /// the extension length. Flush ones with transverse stiffeners move up by half the stiffener
      /// thickness plus, for fillet stiffener welds, the stiffener weld size less the web stiffener
      /// weld size.
      /// </summary>
      private double GetDoublerVerticalOffset()
      {
         double value = 0.0;
         if (CenteredBeamMembers) return value;

         // Example: RightArm 418, LeftArm 430 gives a difference of −12, which is not above zero,
         // so the offset is computed starting from −6.
         if (HasOppositeConnection && !(RightArm - LeftArm > MathEx.ZERO))
         {
            // PanelZoneStiffenerLength resolves to GetDoublerLength, so this offset follows the
            // doubler length rules below.
            value += (RightArm - LeftArm) / 2 - (LeftBeamSection.d - PanelZoneStiffenerLength) / 2;

            if (!(DoublersFlush))
               value -= DoublersExtensionLength;
            else if (TransverseStiffenersLocation != 0)
               value += StiffenersTp / 2 + (StiffenerWeldType == (int)WeldTypeDraw.Fillet ? StiffenersWeldSize - WebStiffenerWeldSize : 0.0);
         }

         return value;
      }

      /// <summary>
      /// Starts from the larger of the two arms, so the doubler spans the deeper connection. A
      /// non-flush doubler grows by the extension at both ends. Example: arms 418 and 385 with
      /// extension 50 give 518. A flush doubler with transverse stiffeners present shrinks by one
      /// stiffener thickness plus, for fillet welds, two stiffener and two web stiffener weld
      /// sizes. Example: 418 − (12 + 16 + 12) = 378 for tp 12 and welds of 8 and 6.
      /// </summary>
      private double GetDoublerLength()
      {
         double result = Math.Max(RightArm, LeftArm);
         if (!DoublersFlush)
            result += 2 * DoublersExtensionLength;
         else if (TransverseStiffenersLocation != 0)
            result -= StiffenersTp + (StiffenerWeldType == (int)WeldTypeDraw.Fillet ? 2 * StiffenersWeldSize + 2 * WebStiffenerWeldSize : 0.0);

         return result;
      }

      #endregion

      #region Panel zone diagonal stiffeners data

      /// <summary>
      /// Hypotenuse of the clear web height (d − tfTop − tfBot) and RightArm. Example: d 300 with
      /// 20 flanges gives 260; with arm 418, the result is √(260² + 418²) ≈ 492.3.
      /// </summary>
      private double GetDiagonlaStiffenersDiagonalLineLength()
      {
         return Math.Sqrt(Math.Pow(SupportSection.d - SupportSection.tfTop - SupportSection.tfBot, 2)
            + Math.Pow(RightArm, 2));
      }

      /// <summary>
      /// Length trimmed from each end of the diagonal, so its thickness fits against the flanges:
      /// half the thickness × arm / clear height. Example: tp 10 gives 5 × 418 / 260 ≈ 8.0. A clear
      /// height of zero yields an infinite double rather than an exception.
      /// </summary>
      private double GetDiagonlaStiffenersFitLength()
      {
         return WebStiffenerTp / 2 * (RightArm / (SupportSection.d - SupportSection.tfTop - SupportSection.tfBot));
      }
      #endregion

      #region ConnectorOffsets


      /// <summary>
      /// Vertical offset of the opposite beam's top force line for the stiffener geometry; zero
      /// without an opposite beam. Flange plates and PR connectors return the negated connector
      /// thickness, matching the negative plate thicknesses used on the right side. End plates and
      /// direct welds return the beam's top flange thickness, and unknown types return 0.
      /// </summary>
      private double GetStiffenersGeometryLeftTopConnectorThickness()
      {
         if (!HasOppositeConnection) return 0;

         switch (LeftBeamConnectorType)
         {
            case MomentConnectorTypes.FlangePlate:
            case MomentConnectorTypes.PrConnector:
               return -LeftConnectorThickness;
            case MomentConnectorTypes.MomentEndPlate:
            case MomentConnectorTypes.DirectlyWelded:
               return LeftBeamSection.tfTop;
            default:
               return 0.0;
         }
      }

      /// <summary>
      /// Same rule as the top version, but end plates and direct welds use the opposite beam's
      /// bottom flange thickness.
      /// </summary>
      private double GetStiffenersGeometryLeftBottomConnectorThickness()
      {
         if (!HasOppositeConnection) return 0;
         switch (LeftBeamConnectorType)
         {
            case MomentConnectorTypes.FlangePlate:
            case MomentConnectorTypes.PrConnector:
               return -LeftConnectorThickness;
            case MomentConnectorTypes.MomentEndPlate:
            case MomentConnectorTypes.DirectlyWelded:
               return LeftBeamSection.tfBot;
            default:
               return 0.0;
         }
      }

      #endregion

      #region Column End Plate Distance
      /// <summary>
      /// Nonzero only for a flange-connected support with ColumnEndDistanceApplyInDesign set; then
      /// returns the eccentricity plus ColumnEndDistance. ColumnLongitudinalOffset passes the
      /// negated top connector height, e.g. −28 + 100 = 72.
      /// </summary>
      private double GetColumnEndDistance(double plateEccentricity)
      {
         if (SupportPositionType == JointType.BeamToColumnFlange && ColumnEndDistanceApplyInDesign)
            return plateEccentricity+ColumnEndDistance;
         return 0.0;
      }

      #endregion

      #region Structure creation

      /// <summary>
      /// Packs the panel-zone choices with both arms and the FlangeForcesCoincide result; the sixth
      /// argument is fixed at 0.0.
      /// </summary>
      private RColumnPanelZoneInfo CreateColumnPanelZoneInfo()
      {
         return new RColumnPanelZoneInfo
            (WebPanelZoneStiffenersType
            , DoublerLocation
            , TransverseStiffenersLocation
            , RightArm
            , LeftArm
            , 0.0
            , HasOppositeConnection
            , FlangeForcesCoincide
            ,CenteredBeamMembers);
      }

      /// <summary>
      /// StiffenersLength already switches to the clear web height for full-depth stiffeners, so
      /// the plate built here follows that choice.
      /// </summary>
      private RStiffenerTransverseInfo CreateTransverseStiffenerInfo()
      {
         var plate = new RRectangularFixedPlateInfo(StiffenersLength, StiffenersWidth, StiffenersTp, StiffenersMaterial);
         var weld = new RWeldInfo(StiffenersWeld, StiffenerWeldType, StiffenersWeldSize);

         return new RStiffenerTransverseInfo
            (plate
            , weld
            , StiffenersCornerClipLength
            , StiffenersCornerClipWidth
            , TransverseStiffenersLocation
            , IsStiffenersFullDepth);
      }

      /// <summary>
      /// Doubler plate is the support Depth long and Depth − kTop − kBot wide. NumberOfDoublers
      /// gives 0 unless the panel-zone type is Doubler, and the yield strength comes from the web
      /// stiffener material.
      /// </summary>
      private RStiffenerDoublerInfo CreateDoublerStiffenerInfo()
      {
         var plate = new RRectangularFixedPlateInfo
            (SupportSection.Depth
            , SupportSection.Depth - SupportSection.kTop - SupportSection.kBot
            , WebStiffenerTp
            , WebStiffenerMaterial);
         var weld = new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);

         return new RStiffenerDoublerInfo(plate, weld, NumberOfDoublers, WebStiffenerMaterial.Fy, DoublersFlush);
      }

      /// <summary>
      /// DiagonalStiffenerLength and DiagonalStiffenerSlopeAngle are both 0 unless the panel-zone
      /// type is Diagonal.
      /// </summary>
      private RDiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
      {
         var plate = new RRectangularFixedPlateInfo(DiagonalStiffenerLength, WebStiffenerWidth, WebStiffenerTp, WebStiffenerMaterial);
         var weld = new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);

         return new RDiagonalStiffenersInfo
            (plate
            , weld
            , WebStiffenerCornerClipLength
            , WebStiffenerCornerClipWidth
            , DiagonalStiffenerSlopeAngle);
      }

      private RWeldInfo CreateTransverseWeldInfo()
      {
         return new RWeldInfo(StiffenersWeld, StiffenerWeldType, StiffenersWeldSize);
      }

      /// <summary>
      /// Diagonal and doubler edge welds are built from the same web stiffener weld fields, so both
      /// infos hold identical values.
      /// </summary>
      private RWeldInfo CreateDiagonalWeldInfo()
      {
         return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
      }

      private RWeldInfo CreateDoublerWeldInfo()
      {
         return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
      }

      /// <summary>
      /// Uses the separate web weld fields; only the 3D stiffener drawer is given this info.
      /// </summary>
      private RWeldInfo CreateDoublerWebWeldInfo()
      {
         return new RWeldInfo(WebStiffenerWebWeld, WebStiffenerWebWeldType, WebStiffenerWebWeldSize);
      }

      /// <summary>
      /// The left side gets real offsets only when a flange-connected support has an opposite beam;
      /// otherwise, depth and both offsets are zero.
      /// </summary>
      private RStiffenerOffsetData CreateStiffenersGeometryLeftOffsetData()
      {
         if (SupportPositionType == JointType.BeamToColumnFlange && HasOppositeConnection)
            return new RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, LeftBeamSection.Depth
               , GetStiffenersGeometryLeftTopConnectorThickness(), GetStiffenersGeometryLeftBottomConnectorThickness());

         return new RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, 0, 0, 0);
      }


      private RStiffenerOffsetData CreateStiffenersGeometryRightOffSetData()
      {
         //Top and Bottom eccentricity negatives because they are in the same side where the stiffeners are assigned (x positive direction)
         return new RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, BeamSection.Depth, -TopFlangePlateThickness, -BottomFlangePlateThickness);
      }

      /// <summary>
      /// Left and right offset data, the support section and both stiffener families' sizes are
      /// combined here; the sloped flag comes from IsSlopeAngleAppliesStiffenersGeometry.
      /// </summary>
      private RStiffenersContinuityPlatesGeometry CreateStiffenersGeometry()
      {
         return new RStiffenersContinuityPlatesGeometry
            (
            CreateStiffenersGeometryLeftOffsetData()
            , CreateStiffenersGeometryRightOffSetData()
            , SupportSection
            , StiffenersLength, StiffenersWidth, StiffenersTp, StiffenersCornerClipLength, StiffenersCornerClipWidth
            , WebStiffenerWidth, WebStiffenerTp, WebStiffenerCornerClipLength, WebStiffenerCornerClipWidth
            , CenteredBeamMembers
            , IsStiffenersFullDepth
            , IsSlopeAngleAppliesStiffenersGeometry()
            , SupportFlangePosition
            , 0
            , 0
           );
      }

      /// <summary>
      /// Second argument is the support section's T value; PanelZoneStiffenerWidth reads the Width
      /// of this geometry.
      /// </summary>
      private RStiffenersDoublerGeometry CreateDoublerGeometry()
      {
         double length = GetDoublerLength();
         return new RStiffenersDoublerGeometry(length, SupportSection.T, WebStiffenerTp, DoublerLocation, DoublersFlush, ConsiderDoublerTopBottomWelds);
      }

      #endregion

      #region Elements list

      /// <summary>
      /// Plate size uses the private calculated length and width, while the description string
      /// comes from the public Calculated* properties, which also add the support inner depth for
      /// web-connected supports.
      /// </summary>
      private void AddPlatesElements(TConnectionElementList list)
      {
         list.AddPlate(FlangePlateMaterial.Name
            , TopFlangePlateDescription, TopFlangePlateCalculatedLength(), TopFlangePlateCalculatedWidth(), TopFlangePlateThickness
            , LocationDescriptors.Description(Location), ElementLocations.BeamSideTop);

         list.AddPlate(FlangePlateMaterial.Name
            , BottomFlangePlateDescription, BottomFlangePlateCalculatedLength(), BottomFlangePlateCalculatedWidth(), BottomFlangePlateThickness
            , LocationDescriptors.Description(Location), ElementLocations.BeamSideBottom);
      }

      /// <summary>
      /// Both groups share bolt name, grade, grid and diameter from m_boltGroup. They differ only
      /// in grip length (flange plus plate thickness) and in the top or bottom location tag.
      /// </summary>
      private void AddPlatesBoltedConnectorElements(TConnectionElementList list)
      {
         var topPlateGroup = new CBoltGroup
            (m_boltGroup.Bolts.Name
            , m_boltGroup.Bolts.Grade
            , m_boltGroup.Nrows
            , m_boltGroup.Ncols
            , GetTopFlangePlateBoltLength()
            , m_boltGroup.Bolts.Diameter
            , LocationDescriptors.Description(Location), ElementLocations.BeamSideTop);

         list.AddBoltGroup(topPlateGroup);

         var bottomPlateGroup = new CBoltGroup
            (m_boltGroup.Bolts.Name
            , m_boltGroup.Bolts.Grade
            , m_boltGroup.Nrows
            , m_boltGroup.Ncols
            , GetBottomFlangePlateBoltLength()
            , m_boltGroup.Bolts.Diameter
            , LocationDescriptors.Description(Location), ElementLocations.BeamSideBottom);
         list.AddBoltGroup(bottomPlateGroup);
      }

      /// <summary>
      /// Added for every connection type. Each support-side weld is a fillet twice the plate's
      /// calculated width long, with the weld taken from the support weld holder and its own size.
      /// </summary>
      private void AddPlatesSupportWeldedConnectorElements(TConnectionElementList list)
      {
         var topSupportSideWeldGroup = new CWeldGroup
            (m_topPlateSupportWeld.Weld.Name
            , WeldType.Fillet
            , m_topPlateSupportWeld.Weld.Fexx
            , 2 * TopFlangePlateCalculatedWidth()
            , TopFlangePlateSupportWeldSize
            , LocationDescriptors.Description(Location)
            , ElementLocations.BeamSideTop);

         list.AddWeldGroup(topSupportSideWeldGroup);

         var bottomSupportSideWeldGroup = new CWeldGroup
            (m_bottomPlateSupportWeld.Weld.Name
            , WeldType.Fillet
            , m_bottomPlateSupportWeld.Weld.Fexx
            , 2 * BottomFlangePlateCalculatedWidth()
            , BottomFlangePlateSupportWeldSize
            , LocationDescriptors.Description(Location)
            , ElementLocations.BeamSideBottom);

         list.AddWeldGroup(bottomSupportSideWeldGroup);
      }

      /// <summary>
      /// Beam-side fillet length is both longitudinal edges of the plate beyond the setback.
      /// Example: length 215, setback 15 gives 2 × 200 = 400. With the full arrangement and width
      /// 170 it becomes 570. The bottom plate follows the same rule with its own length and width.
      /// </summary>
      private void AddPlatesBeamWeldedConnectorElements(TConnectionElementList list)
      {
         double innerSidesLength = 2 * (TopFlangePlateCalculatedLength() - Setback);
         double transverseWeldLength = TopFlangePlateCalculatedWidth();
         double actualWeldLength = innerSidesLength;
         double bottomWeldLength = 2 * (BottomFlangePlateCalculatedLength() - Setback);
         // With the full arrangement each plate also gets the transverse end weld.
         if (WeldsBeamArrangeF == FilletArrangeType.Full)
         {
            actualWeldLength += transverseWeldLength;
            bottomWeldLength += BottomFlangePlateCalculatedWidth();
         }

         var topBeamSideWeldGroup = new CWeldGroup
            (m_topPlateBeamWeld.Weld.Name
            , WeldType.Fillet
            , m_topPlateBeamWeld.Weld.Fexx
            , actualWeldLength
            , TopFlangePlateBeamWeldSize
            , LocationDescriptors.Description(Location)
            , ElementLocations.BeamSideTop);

         list.AddWeldGroup(topBeamSideWeldGroup);

         var bottomBeamSideWeldGroup = new CWeldGroup
            (m_bottomPlateBeamWeld.Weld.Name
            , WeldType.Fillet
            , m_bottomPlateBeamWeld.Weld.Fexx
            , bottomWeldLength
            , BottomFlangePlateBeamWeldSize
            , LocationDescriptors.Description(Location)
            , ElementLocations.BeamSideBottom);

         list.AddWeldGroup(bottomBeamSideWeldGroup);
      }
      
      #endregion

      #region Get limits

      /// <summary>
      /// Connector box in beam coordinates: X from 0 to the longer plate. Y from the underside of
      /// the bottom plate to the top of the top plate around the beam centre, e.g. −216 to 220 for
      /// d 400 with plates 16 and 20. Z symmetric at half the wider plate.
      /// </summary>
      private void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
      {
         MinX = 0.0;
         MinY = -BeamSection.d / 2 - BottomFlangePlateThickness;
         MinZ = -Math.Max(TopFlangePlateCalculatedWidth(), BottomFlangePlateCalculatedWidth()) / 2;
         MaxX = Math.Max(TopFlangePlateCalculatedLength(), BottomFlangePlateCalculatedLength());
         MaxY = BeamSection.d / 2 + TopFlangePlateThickness;
         MaxZ = Math.Max(TopFlangePlateCalculatedWidth(), BottomFlangePlateCalculatedWidth()) / 2;
      }

      /// <summary>
      /// Used by CheckConnectorFitInSupport and merged into Drawing3DLimits.
      /// </summary>
      public RGeometricLimits CreateGeometricLimits()
      {
         double minX;
         double minY;
         double minZ;
         double maxX;
         double maxY;
         double maxZ;

         GetLimits(out minX, out minY, out minZ, out maxX, out maxY, out maxZ);
         return new RGeometricLimits(minX, minY, minZ, maxX, maxY, maxZ);
      }

      #endregion
      #region Drawings

      /// <summary>
      /// Shared input for the 3D member drawer and the DXF member drawer, so both views use the
      /// same beam and support data.
      /// </summary>
      private TSupportBeamMembersDataToDraw CreateJointMembersDataToDraw()
      {
         return new TSupportBeamMembersDataToDraw
            (CreateBeamDrawingData()
            , CreateSupportDrawingData()
            , SupportPositionType);
      }

      private SectionIInfo CreateBeamSectionInfo()
      {
         return new SectionIInfo(BeamSection,BuiltUpIFlangePosition.None);
      }

      private SectionIInfo CreateOppositeBeamSectionInfo()
      {
         return new SectionIInfo(LeftBeamSection, BuiltUpIFlangePosition.None);
      }

      /// <summary>
      /// Flange supports start the beam at the setback. Web supports add half the flange outstand
      /// (bf − tw)/2, e.g. 15 + (200 − 10)/2 = 110.
      /// </summary>
      private double BeamLongitudinalOffset()
      {
         if (SupportPositionType == JointType.BeamToColumnFlange)
            return Setback;

         double support_offset = (SupportSection.bf - SupportSection.tw) / 2;
         return Setback + support_offset;
      }

      /// <summary>
      /// The longitudinal offset goes into the third eccentricity component, and the drawing length
      /// comes from a freshly built joint geometry.
      /// </summary>
      private RDrawingBeamData CreateBeamDrawingData()
      {
         var eccentricity = new REccentricity(0.0, 0, BeamLongitudinalOffset());
         return new RDrawingBeamData(CreateBeamSectionInfo()
             , eccentricity
             , CreateSupportBeamJointGeometry().BeamDrawingLength
             , 0.0
             , 0
             , 0
             , false
             , 0
             , PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
      }

      /// <summary>
      /// Top plate length, which for web supports already holds the support inner depth, plus half
      /// the top flange width for web supports, plus the top plate end distance.
      /// </summary>
      private double GetBeamDrawingLength()
      {
         return CalculatedTopPlateLength
            + ((SupportPositionType == JointType.BeamToColumnWeb) ? SupportSection.bfTop / 2.0 : 0.0) + TopFlangePlateBeamLeV;
      }

      /// <summary>
      /// ColumnLongitudinalOffset builds its own joint geometry, so this method creates that
      /// geometry twice.
      /// </summary>
      private RDrawingSupportData CreateSupportDrawingData()
      {
         var eccentricity = new REccentricity(0, ColumnLongitudinalOffset(), 0.0);
         return new RDrawingSupportData
            (SupportSection
            , eccentricity
            , CreateSupportBeamJointGeometry().SupportDrawingLength
            , 0.0
            , 0
            , PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
      }

      /// <summary>
      /// Rebuilt on every call from the beam depth and top flange width and the support connected
      /// depth. The end column distance is assigned for column-end joints on a flange support,
      /// independent of ColumnEndDistanceApplyInDesign. The support drawing width is then set from
      /// GetBeamDrawingLength.
      /// </summary>
      private RSupportBeamJointGeometry CreateSupportBeamJointGeometry()
      {
         var result = new RSupportBeamJointGeometry(CreateBeamMemberInfo().d, CreateBeamMemberInfo().bftop, 0.0, CreateSupportMemberInfo().ConnectedDepth, false);
         if (SupportPositionType == JointType.BeamToColumnFlange && IsColumnEnd)
            result.AssignEndColumnDistance(ColumnEndDistance);

         result.AssignSupportWidthForDrawing(GetBeamDrawingLength());

         return result;
      }

      private RBeamIInfo CreateBeamMemberInfo()
      {
         return new RBeamIInfo(CreateBeamSectionInfo(), BeamMaterial, 0.0, 0.0, MemberSectionType.Prismatic);
      }

      private RSupportInfo CreateSupportMemberInfo()
      {
         return new RSupportInfo(SupportSection, SupportMaterial, SupportPositionType);
      }

      private RBeamIInfo CreateOppositeBeamMemberInfo()
      {
         return new RBeamIInfo(CreateOppositeBeamSectionInfo(), LeftBeamMaterial, 0.0, 0.0, MemberSectionType.Prismatic);
      }

      /// <summary>
      /// Shifts the column for column-end joints; zero otherwise. Example: beam depth 400, support
      /// drawing length 1000 give 300. A top plate 20 with weld 8 gives a connector height of 28.
      /// If the end distance 100 applies, the result is 300 − 28 − 72 = 200; otherwise it is 300 −
      /// 28 − 0 = 272.
      /// </summary>
      private double ColumnLongitudinalOffset()
      {
         if (IsColumnEnd)
         {
            double topConnectorHeight = TopFlangePlateThickness + TopFlangePlateSupportWeldSize;
            double columnHeight = -(BeamSection.Depth - CreateSupportBeamJointGeometry().SupportDrawingLength) / 2;
            double columDistance = -topConnectorHeight;
            return columnHeight + columDistance - GetColumnEndDistance(columDistance);
         }
         return 0.0;
      }
      #endregion

      #endregion

      #region 3D Rendering

      /// <summary>
      /// Called by the rendering framework through its attribute; DrawMembers picks the full scene
      /// or the connector alone.
      /// </summary>
      [Rendering3DMethod]
      public void Render3D(Id3d d3d, bool DrawMembers)
      {
         if (DrawMembers)
            Draw3DMembersAndConnectors(d3d);
         else
            Draw3DConnectors(d3d);
      }

      /// <summary>
      /// The four info objects are built fresh from current properties, and LateralWeldAtSides is
      /// called on the drawer before the support point view is drawn.
      /// </summary>
      private void Draw3DConnectors(Id3d d3d)
      {
         var Draw3D = new FlangePlateConnectorDraw3D
            (CreateFlangePlateMembersDrawingInfo()
            , CreateFlangePlateDrawingInfo()
            , CreateFlangePlateBoltDrawingInfo()
            , CreateFlangePlateWeldDrawingInfo());

         Draw3D.LateralWeldAtSides();
         Draw3D.DrawSupportPointView(d3d);
      }

      /// <summary>
      /// For column-end joints, half the difference between support drawing length and beam depth;
      /// zero otherwise.
      /// </summary>
      private double ColumnYForDrawingLimits()
      {
         double result = 0.0;
         if (IsColumnEnd)
            result = (CreateSupportBeamJointGeometry().SupportDrawingLength - BeamSection.Depth) / 2;

         return result;
      }

      /// <summary>
      /// X and Z extents of the column swap with orientation: depth along X for a flange support,
      /// depth along Z for a web support.
      /// </summary>
      private double ColumnXForDrawingLimits()
      {
         if (SupportPositionType == JointType.BeamToColumnFlange)
         {
            return SupportSection.Depth;
         }
         return SupportSection.Width / 2.0;
      }

      private double ColumnZForDrawingLimits()
      {
         if (SupportPositionType == JointType.BeamToColumnFlange)
         {
            return SupportSection.Width / 2.0;
         }
         return SupportSection.Depth;
      }

      /// <summary>
      /// First bounds the members from the column and beam drawing sizes, then widens each axis to
      /// include the connector box from GetLimits; it returns true in every case.
      /// </summary>
      public override Boolean Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
      {
         Aminx = -ColumnXForDrawingLimits();
         Aminy = -CreateSupportBeamJointGeometry().SupportDrawingLength / 2 - ColumnYForDrawingLimits() - ColumnLongitudinalOffset();
         Aminz = Math.Min(-ColumnZForDrawingLimits() / 2, - BeamSection.Width / 2);

         Amaxx = CreateSupportBeamJointGeometry().BeamDrawingLength + Setback;
         Amaxy = CreateSupportBeamJointGeometry().SupportDrawingLength / 2 - ColumnLongitudinalOffset();
         Amaxz = Math.Max(ColumnZForDrawingLimits() / 2, BeamSection.Width / 2);

         double minX, minY, minZ;
         double maxX, maxY, maxZ;
         GetLimits(out minX, out minY, out minZ, out maxX, out maxY, out maxZ);

         Aminx = Math.Min(Aminx, minX);
         Aminy = Math.Min(Aminy, minY);
         Aminz = Math.Min(Aminz, minZ);

         Amaxx = Math.Max(Amaxx, maxX);
         Amaxy = Math.Max(Amaxy, maxY);
         Amaxz = Math.Max(Amaxz, maxZ);

         return true;
      }

      /// <summary>
      /// The support weld sizes are passed twice in this argument list, and only the bottom beam
      /// weld setback varies with support position.
      /// </summary>
      private FlangePlateWeldDrawingInfo CreateFlangePlateWeldDrawingInfo()
      {
         return new FlangePlateWeldDrawingInfo
            (WeldsBeamArrangeF, TopFlangePlateWeldType, BottomFlangePlateWeldType
            , TopFlangePlateSupportWeldSize, BottomFlangePlateSupportWeldSize
            ,TopFlangePlateBeamWeldSize, BottomFlangePlateBeamWeldSize
            , TopFlangePlateSupportWeldSize, BottomFlangePlateSupportWeldSize
            , 0.0, BottomFlangePlateBeamWeldSetback(), false, BottomFlangePlateCalculatedLength()
            );
      }

      /// <summary>
      /// Flange supports offset the bottom beam weld by the setback; web supports use zero.
      /// </summary>
      private double BottomFlangePlateBeamWeldSetback()
      {
         if (SupportPositionType == JointType.BeamToColumnFlange)
            return Setback;
         return 0.0;
      }

      /// <summary>
      /// Both plates use the one shared bolt grid and the same distance to beam edge, with their
      /// own end distances and grip lengths.
      /// </summary>
      private FlangePlateBoltDrawingInfo CreateFlangePlateBoltDrawingInfo()
      {
         return new FlangePlateBoltDrawingInfo
            (BoltsBeam.Diameter, GetTopFlangePlateBoltLength(), GetBottomFlangePlateBoltLength()
            , FlangePlateBeamNcol, FlangePlateBeamNrow, FlangePlateBeamSpaH, FlangePlateBeamSpaV
            , TopFlangePlateBeamLeV, TopFlangePlateBeamLeH, FlangePlateDistToBeamEdge
            , BottomFlangePlateBeamLeV, BottomFlangePlateBeamLeH, FlangePlateDistToBeamEdge);
      }

      /// <summary>
      /// Uses the private calculated sizes, the same ones as the element list and GetLimits.
      /// </summary>
      private FlangePlateDrawingInfo CreateFlangePlateDrawingInfo()
      {
         return new FlangePlateDrawingInfo
            (TopFlangePlateThickness, BottomFlangePlateThickness
            , TopFlangePlateCalculatedLength(), BottomFlangePlateCalculatedLength(), 0.0
            , TopFlangePlateCalculatedWidth(), BottomFlangePlateCalculatedWidth(), 0.0
            , 0.0, 0.0, false, FlangePlateDistToBeamEdge, FlangePlateDistToBeamEdge
            , TopFlangePlateDescription, BottomFlangePlateDescription, 0.0);
      }

      /// <summary>
      /// Beam side follows BeamConnectionType, and the support side is always passed as Welded,
      /// with no slant angles and an empty cope.
      /// </summary>
      private FlangePlateMembersDrawingInfo CreateFlangePlateMembersDrawingInfo()
      {
         return new FlangePlateMembersDrawingInfo
            (BeamConnectionType, ConnectionTypes.Welded
            , SupportSection, BeamSection, 0.0, 0.0
            , 0, 0, 0, Setback, SupportPositionType, new SlantAnglesTransformer(0.0, 0.0), new RCopedData(), false, false, false, false, false
            , 0, 0, BuiltUpIFlangePosition.None);
      }

      /// <summary>
      /// Bolt grip through the top plate and beam top flange, e.g. 15 + 20 = 35.
      /// </summary>
      private double GetTopFlangePlateBoltLength()
      {
         return BeamSection.tfTop + TopFlangePlateThickness;
      }

      private double GetBottomFlangePlateBoltLength()
      {
         return BeamSection.tfBot + BottomFlangePlateThickness;
      }

      /// <summary>
      /// Members first, then connectors, then the opposite beam for flange supports with an
      /// opposite connection, then column stiffeners for I-shaped sections on a flange.
      /// </summary>
      private void Draw3DMembersAndConnectors(Id3d d3d)
      {
         Draw3DMembers(d3d);
         Draw3DConnectors(d3d);

         if (SupportPositionType == JointType.BeamToColumnFlange && HasOppositeConnection )
            Draw3DOppositeBeam(d3d);

         if (SupportPositionType == JointType.BeamToColumnFlange && SupportSection.Shape == SectionShapes.I)
            Draw3DColumnStiffeners(d3d);
      }

      private void Draw3DMembers(Id3d d3d)
      {
         var joint = new TPrismaticSupportBeamJointDraw3D(d3d, CreateJointMembersDataToDraw());
         joint.Draw();
      }

      /// <summary>
      /// The opposite beam is drawn from LeftBeamSection with the main beam depth and support
      /// depth; its connector thickness is not passed.
      /// </summary>
      private void Draw3DOppositeBeam(Id3d d3d)
      {
         var drawer = new TOppositeBeamDrawer3D
            (d3d, LeftBeamSection
            , 0.0, 0.0, 0.0, BeamSection.d, 0.0, 0.0, SupportSection.d
            , CenteredBeamMembers, BuiltUpIFlangePosition.None);

         drawer.Draw();
      }


      /// <summary>
      /// The drawer is constructed before the guard, but nothing is drawn for rectangular HSS
      /// supports or web connections. Doubler geometry is attached only for the Doubler type, with
      /// a vertical offset of 0.0.
      /// </summary>
      private void Draw3DColumnStiffeners(Id3d d3d)
      {
         var stiffeners3DDraw = new TColumnStiffenersDrawer3D
               (d3d, SupportSection, SupportFlangePosition, CreateStiffenersGeometry(), CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(), CreateDoublerWeldInfo()
               , CreateDoublerWebWeldInfo(), TransverseStiffenersLocation, WebPanelZoneStiffenersType);
         if (SupportSection.Shape == SectionShapes.HSS_RECT || SupportPositionType != JointType.BeamToColumnFlange)
            return;
         if (WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            stiffeners3DDraw.AssignDoublerGeometryData((CreateDoublerGeometry()),0.0);

         stiffeners3DDraw.Draw();
      }

      #endregion

      #region Dxf Rendering

      /// <summary>
      /// Members must be drawn first because their drawer yields the view positions that the
      /// connector and stiffener drawers place themselves by. Stiffeners are skipped only for
      /// rectangular HSS, with no check of support position here.
      /// </summary>
      [RenderingDxfMethod]
      public void RenderDxf(IDxf Dxf, int Index)
      {
         RViewPositionsDXF viewPositions;
         DrawDxfMembers(Dxf, out viewPositions);
         DrawDxfConnector(Dxf, viewPositions);
         if (SupportSection.Shape == SectionShapes.HSS_RECT)
            return;

         DrawDXFColumnStiffeners(Dxf, viewPositions);
      }

      /// <summary>
      /// Front and bottom views are switched on before drawing, and ViewPositionsDXF is read only
      /// after DrawDxf has run.
      /// </summary>
      private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
      {
         var drawing_data = CreateJointMembersDataToDraw();
         var DXF = new PrismaticSupportBeamJointDXF(Dxf, drawing_data, IsColumnEnd, OnDxfVariable);
         DXF.ShowFrontView = true;
         DXF.ShowBottomView = true;
         DXF.DrawDxf(0);
         ViewPositionsDXF = DXF.ViewPositionsDXF;
      }

      /// <summary>
      /// ConsiderReducedDimensions and the variable handler are set before DrawDxf, so the drawing
      /// uses them.
      /// </summary>
      private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
      {
         var DXF = new FlangePlateConnectorDXF
            (Dxf, viewPositions, CreateFlangePlateMembersDrawingInfo()
            , CreateFlangePlateDrawingInfo(), CreateFlangePlateBoltDrawingInfo(), CreateFlangePlateWeldDrawingInfo()
            , Location, false
            , true);
         DXF.ConsiderReducedDimensions();
         DXF.OnDxfVariable = OnDxfVariable;
         DXF.DrawDxf();
      }

      /// <summary>
      /// Unlike the 3D path, the doubler here is placed with GetDoublerVerticalOffset.
      /// </summary>
      private void DrawDXFColumnStiffeners(IDxf dxf, RViewPositionsDXF viewPositionsDXF)
      {
         var support = new TColumnStiffenersDrawerDXF
            (dxf, OnDxfVariable, SupportSection, SupportFlangePosition, viewPositionsDXF, CreateStiffenersGeometry()
            , CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(), CreateDoublerWeldInfo()
            , TransverseStiffenersLocation, WebPanelZoneStiffenersType);

         if (WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            support.AssignDoublerGeometryData(CreateDoublerGeometry(), GetDoublerVerticalOffset());

         support.Draw(false);
      }
      #endregion

      #region Error Warnings

      #endregion

      #region Public properties

      #region Common
      public override String DesignTag { get { return String.Empty; } }

      #endregion

      #region Joint dependent variables

      /// <summary>
      /// Fixed to the main side; used for the location description of every plate, bolt group and
      /// weld group added here.
      /// </summary>
      int Location
      {
         get
         {
            return SteelFrameConnectionElements.ConnectorLocation.MainSide;
         }
      }

      #endregion

      #region Joint Parameters

      /// <summary>
      /// Drives most branches: BeamToColumnFlange selects setback-only offsets, stiffener drawing
      /// and end distances; other values take the web-support paths.
      /// </summary>
      public JointType SupportPositionType { get; set; }

      #endregion
      #region Beam

      public Section BeamSection
      {
         get { return m_beam.Section; }
         set { m_beam.Section = value; }
      }

      public Material BeamMaterial
      {
         get { return m_beam.Material; }
         set { m_beam.Material = value; }
      }

      public BuiltUpIFlangePosition BeamFlangePosition
      {
         get { return m_beamFlangePosition; }
         set { m_beamFlangePosition = value; }
      }

      public BuiltUpIFlangePosition SupportFlangePosition
      {
         get { return m_supportFlangePosition; }
         set { m_supportFlangePosition = value; }
      }

      public HoleTypes BeamHoleType
      {
         get { return m_beamBolts.HoleType; }
         set { m_beamBolts.HoleType = value; }
      }

      public SlotDirection BeamVertSlot
      {
         get { return m_beamBolts.VertSlot; }
         set { m_beamBolts.VertSlot = value; }
      }

      #endregion
      #region Support

      /// <summary>
      /// Setback for medium joint. If End Connection of bolted simple connector => 0.0
      /// </summary>
      public double Setback { get; set; }

      public Section SupportSection
      {
         get { return m_support.Section; }
         set { m_support.Section = value; }
      }

      public Material SupportMaterial
      {
         get { return m_support.Material; }
         set { m_support.Material = value; }
      }

      #endregion
      #region Right and Left Beam
      /// <summary>
      /// Flag to identify if this beam is End joint
      /// </summary>
      public bool IsColumnEnd { get; set; }

      /// <summary>
      /// Affects only GetColumnEndDistance and so the column offset; the drawing geometry's end
      /// distance depends on IsColumnEnd alone.
      /// </summary>
      public bool ColumnEndDistanceApplyInDesign { get; set; }

      /// <summary>
      /// When true, the doubler vertical offset is zero and the flag is passed to the panel-zone,
      /// stiffener and opposite-beam data.
      /// </summary>
      public bool CenteredBeamMembers { get; set; }

      /// <summary>
      /// When false, LeftArm is 0 and the left stiffener offsets and opposite-beam drawing are
      /// skipped.
      /// </summary>
      public bool HasOppositeConnection { get; set; }

      /// <summary>
      /// May be null: LeftArm and OppositeBeamDistanceBetweenFlanges then return 0.
      /// </summary>
      public Section LeftBeamSection { get; set; }

      public MomentConnectorTypes LeftBeamConnectorType { get; set; }

      /// <summary>
      /// LeftArm uses this one value as both the top and bottom connector thickness.
      /// </summary>
      public double LeftConnectorThickness { get; set; }

      public Material LeftBeamMaterial { get; set; }

      public double LeftConnectorWeldSize { get; set; }

      #endregion
      #region Common data
      /// <summary>
      /// Its name labels both flange plates in the element list.
      /// </summary>
      public Material FlangePlateMaterial { get; set; }

      public PlateComponentType FlangePlateType { get; set; }

      /// <summary>
      /// Welded keeps the stored plate sizes in the private size methods. Bolted switches the
      /// public Calculated* values to bolt-grid sizes, and the element list adds bolts only for
      /// Bolted and beam welds otherwise.
      /// </summary>
      public ConnectionTypes BeamConnectionType { get; set; }

      #endregion

      #region 'Flange Plate connector' data

      #region Beam connection data

      public Bolt BoltsBeam
      {
         get { return m_boltGroup.Bolts; }
         set { m_boltGroup.Bolts = value; }
      }

      /// <summary>
      /// Column count; with one column, the bolted plate width is just twice the horizontal edge
      /// distance.
      /// </summary>
      public int FlangePlateBeamNcol
      {
         get { return m_boltGroup.Ncols; }
         set { m_boltGroup.Ncols = value; }
      }

      /// <summary>
      /// Row count shared by both plates; one row removes the spacing term from the bolted plate
      /// length.
      /// </summary>
      public int FlangePlateBeamNrow
      {
         get { return m_boltGroup.Nrows; }
         set { m_boltGroup.Nrows = value; }
      }

      public double FlangePlateBeamSpaH
      {
         get { return m_boltGroup.SpaH; }
         set { m_boltGroup.SpaH = value; }
      }

      public double FlangePlateBeamSpaV
      {
         get { return m_boltGroup.SpaV; }
         set { m_boltGroup.SpaV = value; }
      }

      #endregion

      #region Top Bottom Plate Data

      #region Top plate
      /// <summary>
      /// Used as the plate length only for welded connections; bolted lengths come from the bolt
      /// grid.
      /// </summary>
      public double TopFlangePlateLength
      {
         get { return m_topFlangePlate.Length; }
         set { m_topFlangePlate.Length = value; }
      }

      public double TopFlangePlateWidth
      {
         get { return m_topFlangePlate.Width; }
         set { m_topFlangePlate.Width = value; }
      }

      public double TopFlangePlateThickness
      {
         get { return m_topFlangePlate.Thickness; }
         set { m_topFlangePlate.Thickness = value; }
      }

      /// <summary>
      /// Reads the top plate value and writes both plates, keeping the two distances equal.
      /// </summary>
      public double FlangePlateDistToBeamEdge
      {
         get { return m_topFlangePlate.DistToBeamEdge; }
         set { m_topFlangePlate.DistToBeamEdge = value; m_bottomFlangePlate.DistToBeamEdge = value; }
      }

      public double TopFlangePlateBeamLeV
      {
         get { return m_topPlateBolts.Lev; }
         set { m_topPlateBolts.Lev = value; }
      }

      public double TopFlangePlateBeamLeH
      {
         get { return m_topPlateBolts.Leh; }
         set { m_topPlateBolts.Leh = value; }
      }

      public HoleTypes TopFlangePlateBeamHoleType
      {
         get { return m_topPlateBolts.HoleType; }
         set { m_topPlateBolts.HoleType = value; }
      }

      public SlotDirection TopFlangePlateBeamVertSlot
      {
         get { return m_topPlateBolts.VertSlot; }
         set { m_topPlateBolts.VertSlot = value; }
      }

      /// <summary>
      /// The getter returns the beam-side weld, and the setter assigns the same weld to the beam
      /// and support sides of the top plate.
      /// </summary>
      public Weld TopFlangePlateWeld
      {
         get { return m_topPlateBeamWeld.Weld; }
         set
         {
            m_topPlateBeamWeld.Weld = value;
            m_topPlateSupportWeld.Weld = value;
         }
      }

      public double TopFlangePlateBeamWeldSize
      {
         get { return m_topPlateBeamWeld.WeldSize; }
         set { m_topPlateBeamWeld.WeldSize = value; }
      }

      public double TopFlangePlateSupportWeldSize
      {
         get { return m_topPlateSupportWeld.WeldSize; }
         set { m_topPlateSupportWeld.WeldSize = value; }
      }

      /// <summary>
      /// Full adds the transverse end weld to each plate's beam-side weld length.
      /// </summary>
      public FilletArrangeType WeldsBeamArrangeF { get; set; }

      public WeldTypeDraw TopFlangePlateWeldType { get; set; }
      #endregion

      #region Bottom plate
      public double BottomFlangePlateLength
      {
         get { return m_bottomFlangePlate.Length; }
         set { m_bottomFlangePlate.Length = value; }
      }

      public double BottomFlangePlateWidth
      {
         get { return m_bottomFlangePlate.Width; }
         set { m_bottomFlangePlate.Width = value; }
      }

      public double BottomFlangePlateThickness
      {
         get { return m_bottomFlangePlate.Thickness; }
         set { m_bottomFlangePlate.Thickness = value; }
      }

      public double BottomFlangePlateBeamLeV
      {
         get { return m_bottomPlateBolts.Lev; }
         set { m_bottomPlateBolts.Lev = value; }
      }

      public double BottomFlangePlateBeamLeH
      {
         get { return m_bottomPlateBolts.Leh; }
         set { m_bottomPlateBolts.Leh = value; }
      }

      public HoleTypes BottomFlangePlateBeamHoleType
      {
         get { return m_bottomPlateBolts.HoleType; }
         set { m_bottomPlateBolts.HoleType = value; }
      }

      public SlotDirection BottomFlangePlateBeamVertSlot
      {
         get { return m_bottomPlateBolts.VertSlot; }
         set { m_bottomPlateBolts.VertSlot = value; }
      }

      /// <summary>
      /// As for the top plate, one setter assigns the weld to both the beam and support sides.
      /// </summary>
      public Weld BottomFlangePlateWeld
      {
         get { return m_bottomPlateBeamWeld.Weld; }
         set
         {
            m_bottomPlateBeamWeld.Weld = value;
            m_bottomPlateSupportWeld.Weld = value;
         }
      }

      public double BottomFlangePlateBeamWeldSize
      {
         get { return m_bottomPlateBeamWeld.WeldSize; }
         set { m_bottomPlateBeamWeld.WeldSize = value; }
      }

      public double BottomFlangePlateSupportWeldSize
      {
         get { return m_bottomPlateSupportWeld.WeldSize; }
         set { m_bottomPlateSupportWeld.WeldSize = value; }
      }

      public WeldTypeDraw BottomFlangePlateWeldType { get; set; }
      #endregion

      #endregion

      #region Real Calculated Plate Lenght depending of connections members

      /// <summary>
      /// Built from the public Calculated* sizes, which include the support inner depth for web
      /// supports.
      /// </summary>
      public String TopFlangePlateDescription
      {
         get { return PlateTools.BuildPlateDescription(CalculatedTopPlateLength, CalculatedTopPlateWidth, TopFlangePlateThickness); }
      }

      public String BottomFlangePlateDescription
      {
         get { return PlateTools.BuildPlateDescription(CalculatedBottomPlateLength, CalculatedBottomPlateWidth, BottomFlangePlateThickness); }
      }

      private double DistanceBetweenFlanges(Section section)
      {
         if (section == null)
            return 0.0;
         if (section.Shape == SectionShapes.I)
            return section.d;

         throw new ArgumentException("Section shape not implemented");
      }

      public double MainBeamDistanceBetweenFlanges
      {
         get
         {
            return DistanceBetweenFlanges(BeamSection);
         }
      }

      public double OppositeBeamDistanceBetweenFlanges
      {
         get
         {
            return DistanceBetweenFlanges(LeftBeamSection);
         }
      }

      /// <summary>
      /// Same value that GetArm gives for the flange plate connector. The opposite-beam version
      /// combines LeftBeamSection with this joint's plate thicknesses.
      /// </summary>
      public double MainBeamDistanceBetweenFlangePlates
      {
         get
         {
            return DistanceBetweenFlanges(BeamSection) + TopFlangePlateThickness / 2 + BottomFlangePlateThickness / 2;
         }
      }

      public double OppositeBeamDistanceBetweenFlangePlates
      {
         get
         {
            return DistanceBetweenFlanges(LeftBeamSection) + TopFlangePlateThickness / 2 + BottomFlangePlateThickness / 2;
         }
      }

      #region Plate Width
      /// <summary>
      /// A bolted plate takes TopFlangePlateCalculatedWidth, all column spacings with two edge
      /// distances. The plate description is built from this value.
      /// </summary>
      public double CalculatedTopPlateWidth
      {
         get
         {
            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
               return TopFlangePlateCalculatedWidth();
            }

            return TopFlangePlateWidth;
         }
      }

      /// <summary>
      /// Only Bolted gets the grid width; every other type uses the stored bottom plate width.
      /// </summary>
      public double CalculatedBottomPlateWidth
      {
         get
         {
            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
               return BottomFlangePlateCalculatedWidth();
            }

            return BottomFlangePlateWidth;
         }
      }
      #endregion

      #region Plate Length

      /// <summary>
      /// Zero for flange supports. For web supports, half of (narrower flange width − web
      /// thickness), e.g. (180 − 10)/2 = 85 for flanges 200 and 180.
      /// </summary>
      private double SupportBasePlateInnerDepth()
      {
         if (SupportPositionType == JointType.BeamToColumnFlange)
            return 0.0;
         return (Math.Min(SupportSection.bfTop, SupportSection.bfBot)- SupportSection.tw)/2;
      }

      /// <summary>
      /// Adds the support inner depth to the plate length. Example: a bolted top plate of 215 on a
      /// web support with inner depth 85 gives 300; a welded one gives 85 + stored length.
      /// </summary>
      public double CalculatedTopPlateLength
      {
         get
         {
            var SupportInnerHeight = SupportBasePlateInnerDepth();
             if (BeamConnectionType == ConnectionTypes.Bolted)
            {
               return SupportInnerHeight+(FlangePlateBeamNrow - 1) * FlangePlateBeamSpaV + TopFlangePlateBeamLeV + FlangePlateDistToBeamEdge + Setback;
            }
            return   SupportInnerHeight+TopFlangePlateLength;
         }
      }

      public double CalculatedBottomPlateLength
      {
         get
         {
            var SupportInnerHeight = SupportBasePlateInnerDepth();
            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
               return SupportInnerHeight + (FlangePlateBeamNrow - 1) * FlangePlateBeamSpaV + BottomFlangePlateBeamLeV + FlangePlateDistToBeamEdge + Setback;
            }

            return SupportInnerHeight + BottomFlangePlateLength;
         }
      }

      #endregion

      #region Warning checks

      /// <summary>
      /// Compares the connector box from CreateGeometricLimits with the support Width for the
      /// current support position.
      /// </summary>
      public bool CheckConnectorFitInSupport()
      {
         return WarningsChecks.ConnectorFitInSupport(CreateGeometricLimits(), SupportPositionType, SupportSection.Width);
      }

      #endregion

      #endregion

      #endregion

      #region 'Stiffeners' data
      #region Common Transverse Stiffeners Properties

      public TransverseStiffenerLocation TransverseStiffenersLocation
      {
         get { return m_transverseStiffenerLocation; }
         set { m_transverseStiffenerLocation = value; }
      }

      /// <summary>
      /// Read through the transverse stiffener info, so it returns the clear web height for
      /// full-depth stiffeners.
      /// </summary>
      public double TransStiffenerLength
      {
         get
         {
            return CreateTransverseStiffenerInfo().BasicPlateInfo.Length;
         }
      }

      #endregion
      #region Stiffeners Plates

      public bool IsStiffenersFullDepth
      {
         get
         {
            return m_isStiffenerFullDepth;
         }
         set { m_isStiffenerFullDepth = value; }
      }

      public bool IsStiffenersSloped
      {
         get
         {
            return m_isStiffenersSloped;
         }
         set { m_isStiffenersSloped = value; }
      }

      /// <summary>
      /// Full depth gives d − tfTop − tfBot, e.g. 300 − 20 − 20 = 260; the stored length is kept
      /// but hidden until full depth is turned off.
      /// </summary>
      public double StiffenersLength
      {
         get
         {
            if (IsStiffenersFullDepth)
               return SupportSection.d - SupportSection.tfTop - SupportSection.tfBot;

            return m_stiffenersLength;
         }
         set { m_stiffenersLength = value; }
      }

      public double StiffenersWidth
      {
         get { return m_stiffenersWidth; }
         set { m_stiffenersWidth = value; }
      }

      public double StiffenersCornerClipLength
      {
         get { return m_stiffenersCornerClipLength; }
         set { m_stiffenersCornerClipLength = value; }
      }

      public double StiffenersCornerClipWidth
      {
         get { return m_stiffenersCornerClipWidth; }
         set { m_stiffenersCornerClipWidth = value; }
      }

      public double StiffenersTp
      {
         get { return m_stiffenersTp; }
         set { m_stiffenersTp = value; }
      }

      public Material StiffenersMaterial
      {
         get { return m_stiffenersMaterial; }
         set { m_stiffenersMaterial = value; }
      }
      public PlateComponentType StiffenersPlateType { get; set; }

      public WeldTypeDraw StiffenerWeldType
      {
         get { return m_stiffenerWeldType; }
         set { m_stiffenerWeldType = value; }
      }

      public Weld StiffenersWeld
      {
         get { return m_stiffenersWeld; }
         set { m_stiffenersWeld = value; }
      }

      /// <summary>
      /// Integer weld designation converted both ways by WeldTools; the stored value is always the
      /// size.
      /// </summary>
      public int StiffenersWeldD
      {
         get { return WeldTools.WeldSizeToWeldD(StiffenersWeldSize); }
         set { StiffenersWeldSize = WeldTools.WeldDToWeldSize(value); }
      }

      public double StiffenersWeldSize
      {
         get { return m_stiffenersWeldSize; }
         set { m_stiffenersWeldSize = value; }
      }

      public bool IsStiffenerCapPlate
      {
         get { return m_isStiffenerCapPlate; }
         set { m_isStiffenerCapPlate = value; }
      }


      #endregion
      #region Panel Zone Doubler Plate

      /// <summary>
      /// Width taken from the doubler geometry, which builds a new geometry object on each read.
      /// </summary>
      public double PanelZoneStiffenerWidth
      {
         get
         {
            return CreateDoublerGeometry().Width;
         }
      }

      /// <summary>
      /// Same value as DoublerLength, and thus GetDoublerLength.
      /// </summary>
      public double PanelZoneStiffenerLength
      {
         get
         {
            return DoublerLength;
         }
      }
      /// <summary>
      /// 'Edge distance from the column outside face to the beam connection', Member User Manual
      /// </summary>
      public double ColumnEndDistance
      {
         get { return m_columnEndDistance; }
         set { m_columnEndDistance = value; }
      }

      /// <summary>
      /// Doubler and Diagonal each enable their own sizing and drawing; other values leave both at
      /// zero.
      /// </summary>
      public WebStiffenerType WebPanelZoneStiffenersType
      {
         get { return m_webPanelZoneStiffenersType; }
         set { m_webPanelZoneStiffenersType = value; }
      }
      public WebDoublerLocation DoublerLocation
      {
         get { return m_doublerLocation; }
         set
         {
            m_doublerLocation = value;
            
         }
      }

      public bool UseDoublerPlateExtendedLength { get; set; }

      #endregion
      #region Web Stiffeners

      public bool DoublersFlush
      {
         get { return m_doublersFlush; }
         set
         {
            m_doublersFlush = value;
         }
      }

      public double WebStiffenerWidth
      {
         get { return m_webStiffenerWidth; }
         set { m_webStiffenerWidth = value; }
      }

      public double WebStiffenerTp
      {
         get { return m_webStiffenerTp; }
         set { m_webStiffenerTp = value; }
      }

      public double WebStiffenerCornerClipLength
      {
         get { return m_webStiffenerCornerClipLength; }
         set { m_webStiffenerCornerClipLength = value; }
      }

      public double WebStiffenerCornerClipWidth
      {
         get { return m_webStiffenerCornerClipWidth; }
         set { m_webStiffenerCornerClipWidth = value; }
      }

      public Material WebStiffenerMaterial
      {
         get { return m_webStiffenerMaterial; }
         set { m_webStiffenerMaterial = value; }
      }

      public PlateComponentType WebStiffenerPlateType { get; set; }

      public WeldTypeDraw WebStiffenerWeldType
      {
         get { return m_webStiffenerWeldType; }
         set { m_webStiffenerWeldType = value; }
      }

      public WeldTypeDraw WebStiffenerWebWeldType
      {
         get { return m_webStiffenerWebWeldType; }
         set { m_webStiffenerWebWeldType = value; }
      }

      public Weld WebStiffenerWeld
      {
         get { return m_webStiffenerWeld; }
         set { m_webStiffenerWeld = value; }
      }

      /// <summary>
      /// Same WeldTools conversion as StiffenersWeldD, applied to the web stiffener weld size.
      /// </summary>
      public int WebStiffenerWeldD
      {
         get { return WeldTools.WeldSizeToWeldD(WebStiffenerWeldSize); }
         set { WebStiffenerWeldSize = WeldTools.WeldDToWeldSize(value); }
      }

      public double WebStiffenerWeldSize
      {
         get { return m_webStiffenerWeldSize; }
         set { m_webStiffenerWeldSize = value; }
      }

      public Weld WebStiffenerWebWeld
      {
         get { return m_webStiffenerWebWeld; }
         set { m_webStiffenerWebWeld = value; }
      }

      public double WebStiffenerWebWeldSize
      {
         get { return m_webStiffenerWebWeldSize; }
         set { m_webStiffenerWebWeldSize = value; }
      }

      public double DoublersExtensionLength
      {
         get { return m_doublersExtensionLength; }
         set { m_doublersExtensionLength = value; }
      }

      /// <summary>
      /// Zero unless the panel-zone type is Doubler; one side gives 1, both sides 2, and any other
      /// location 0.
      /// </summary>
      public int NumberOfDoublers
      {
         get
         {
            if (WebPanelZoneStiffenersType != WebStiffenerType.Doubler)
               return 0;
            switch (DoublerLocation)
            {
               case WebDoublerLocation.OneSide:
                  return 1;
               case WebDoublerLocation.BothSide:
                  return 2;
               default:
                  return 0;
            }
         }
      }

      /// <summary>
      /// Diagonal line less the fit trimmed at both ends, e.g. 492.3 − 2 × 8.0 ≈ 476.2; zero for
      /// other panel-zone types.
      /// </summary>
      public double DiagonalStiffenerLength
      {
         get
         {
            if (WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
               return (GetDiagonlaStiffenersDiagonalLineLength() - 2 * GetDiagonlaStiffenersFitLength());
            return 0.0;
         }
      }

      /// <summary>
      /// Arctangent of clear web height over RightArm, e.g. atan(260 / 418) ≈ 31.9 degrees; a zero
      /// arm gives 90 degrees through an infinite ratio.
      /// </summary>
      public double DiagonalStiffenerSlopeAngle
      {
         get
         {
            if (WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
            {
               //returns in degrees
               return Math.Atan((SupportSection.d - SupportSection.tfTop - SupportSection.tfBot) / RightArm) * (180 / Math.PI);
            }
            return 0.0;
         }
      }

      public double DoublerLength
      {
         get
         {
            return GetDoublerLength();
         }
      }

      public bool WebShearStiffenerWeldedFullLength
      {
         get { return m_webShearStiffenerWeldedFullLength; }
         set { m_webShearStiffenerWeldedFullLength = value; }
      }

      public double WebStiffenerWeldLength
      {
         get { return m_webStiffenerWeldLength; }
         set { m_webStiffenerWeldLength = value; }
      }

      #endregion
      #region Weld to connectors settings

      public bool ConsiderDoublerTopBottomWelds
      {
         get { return m_considerDoublerTopBottomWelds; }
         set { m_considerDoublerTopBottomWelds = value; }
      }

      #endregion
      #region Derived properties
      /// <summary>
      /// Fixed connector type, so RightArm always uses the flange plate rule in GetArm.
      /// </summary>
      public MomentConnectorTypes BeamConnectorType
      {
         get { return MomentConnectorTypes.FlangePlate; }
      }

      /// <summary>
      /// Uses this joint's top and bottom plate thicknesses with the beam section.
      /// </summary>
      public double RightArm
      {
         get { return GetArm(BeamConnectorType, BeamSection, TopFlangePlateThickness, BottomFlangePlateThickness); }
      }

      /// <summary>
      /// Zero when there is no opposite connection or no left section; otherwise GetArm with the
      /// opposite beam's connector type, where an unknown type throws.
      /// </summary>
      public double LeftArm
      {
         get
         {
            double value = 0.0;
            if (!HasOppositeConnection)
               return value;
            if (LeftBeamSection == null)
               return value;
            value = GetArm(LeftBeamConnectorType, LeftBeamSection, LeftConnectorThickness, LeftConnectorThickness);  //Left Section must be provided
            return value;
         }
      }

      /// <summary>
      /// True when the arms differ by no more than 0.1 mm in global length units, e.g. 418.00 and
      /// 418.05.
      /// </summary>
      public bool FlangeForcesCoincide
      {
         get { return MathEx.IsEqual(LeftArm, RightArm, 0.1 * GlobalUnitSystem.Length.mm); }
      }

      /// <summary>
      /// Builds the transverse stiffener info three times, once for each dimension.
      /// </summary>
      public String TransStiffenerDescription
      {
         get { return PlateTools.BuildPlateDescription(CreateTransverseStiffenerInfo().BasicPlateInfo.Length, CreateTransverseStiffenerInfo().BasicPlateInfo.Width, CreateTransverseStiffenerInfo().BasicPlateInfo.Thickness); }
      }

      /// <summary>
      /// Length, width and thickness of the doubler; the width comes from the doubler geometry.
      /// </summary>
      public String PanelZoneStiffenerDescription
      {
         get { return PlateTools.BuildPlateDescription(DoublerLength, PanelZoneStiffenerWidth, WebStiffenerTp); }
      }

      public String PanelZoneBSDiagonalStiffenerDescription
      {
         get { return PlateTools.BuildPlateDescription(DiagonalStiffenerLength, CreateDiagonalStiffenerInfo().Width, CreateDiagonalStiffenerInfo().Thickness); }
      }

      #endregion

      #endregion

      /// <summary>
      /// The base list is assigned first, then plates, then support welds for every connection
      /// type. Bolt groups follow for Bolted and beam welds otherwise, and stiffener parts come
      /// last. Transverse stiffener welds are collected as fillets whatever StiffenerWeldType
      /// holds, and the parts are tagged as main side, support side.
      /// </summary>
      public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
      {
         base.AssignConnectionElementList(connectionElementList);
         AddPlatesElements(connectionElementList);
         AddPlatesSupportWeldedConnectorElements(connectionElementList);
         if (BeamConnectionType == ConnectionTypes.Bolted)
            AddPlatesBoltedConnectorElements(connectionElementList);
         else
            AddPlatesBeamWeldedConnectorElements(connectionElementList);

         var partsCollector = new StiffenersPartsCollector
            (StiffenersMaterial
             , StiffenersWeld
             , WeldTypeDraw.Fillet
             , StiffenersWeldSize
             , StiffenersLength, StiffenersWidth, StiffenersTp
             , TransverseStiffenersLocation
             , WebStiffenerMaterial
             , WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize
             , PanelZoneStiffenerLength
             , SupportSection.T, WebStiffenerTp
             , WebPanelZoneStiffenersType
             , DoublerLocation, DiagonalStiffenerLength, WebStiffenerWidth
            , 0.0, 0.0
            , LocationDescriptors.Description(ConnectorLocation.MainSide), ElementLocations.SupportSide);
         // The collector adds the transverse and panel-zone stiffener parts to the same list.
         partsCollector.PanelStiffenersPartsCollector(connectionElementList);
      }

      #region Structural Members

      /// <summary>
      /// Each read builds a new info object from the current section and material; the
      /// opposite-beam info uses LeftBeamSection and LeftBeamMaterial.
      /// </summary>
      public RBeamIInfo BeamMemberInfo
      {
         get
         {
            return CreateBeamMemberInfo();
         }
      }

      public RSupportInfo SupportMemberInfo
      {
         get
         {
            return CreateSupportMemberInfo();
         }
      }

      public RBeamIInfo OppositeBeamMemberInfo
      {
         get
         {
            return CreateOppositeBeamMemberInfo();
         }
      }

      #endregion

      #endregion
   }
}
