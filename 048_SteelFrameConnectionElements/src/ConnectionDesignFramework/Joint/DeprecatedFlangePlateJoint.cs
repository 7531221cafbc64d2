/*
 * Wraps a flange-plate moment joint around one connector object, FConnector, and forwards nearly
 * every plate, bolt and weld setting to it. SetSupportPositionType builds that connector as a
 * column-flange, column-web, girder or rectangular-HSS variant, so it must run before any
 * forwarding accessor is used; the constructor leaves the connector null. Some settings exist on
 * only one variant; on the others they report defaults and ignore writes. UpdateStiffener gives
 * the panel zone one averaged top/bottom plate, and the Get...Info methods build new records of
 * beam, support, connector and stiffener data on each read.
 */
using ConnectionDesignFramework.Database;
using ConnectionGraphics;
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;
using MathExtensions;

namespace ConnectionDesignFramework.Joint
{
        /// <summary>
        /// The base class supplies the column panel zone through GetStiffenerConnector, the support
        /// and beam members, and the slope, skew and position settings that this class copies into
        /// FConnector.
        /// </summary>
        public class DeprecatedFlangePlateJoint : StiffenerSupportBeamJointDxf
        {
            /// <summary>
            /// Hands the base class the current flange plate connector, which is null until a
            /// support position has been set.
            /// </summary>
            protected override TConnectorDXF GetConnector()
            {
                return FConnector;
            }
            /// <summary>
            /// Replaced outright on every SetSupportPositionType call, so values written through
            /// the accessors below last only while the current support position stands. Its
            /// concrete type decides which variant-only accessors take effect.
            /// </summary>
            private TFlangePlateConnectorBase FConnector;

            /// <summary>
            /// A single plate instance, created in the constructor and rewritten by each
            /// UpdateStiffener call, that stands for both flange plates when the panel zone
            /// connector is given its right beam plate.
            /// </summary>
            private readonly TGenericPlate FAveragePlate;


            /// <summary>
            /// A rectangular HSS support takes precedence over the position type, so an HSS column
            /// gets the HSS connector even for BeamToColumnWeb or BeamToGirder. For other shapes
            /// the position picks the variant, and any position not listed falls back to the
            /// column-flange connector. The position is also stored on the connector because
            /// GetBeamOffset and GetSupportMemberInfo read it from there.
            /// </summary>
            private TFlangePlateConnectorBase CreateConnector(JointType SupportPositionType)
            {
                TFlangePlateConnectorBase result;

                if (this.SupportSection.Shape == SectionShapes.HSS_RECT)
                {
                    result = new TFlangePlateConnectorHSSDXF(GetBeamPlate(), GetSupportPlate());
                }
                else
                {
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToColumnFlange:
                            result = new TFlangePlateConnectorIBCFDXF(GetBeamPlate(), GetSupportPlate());
                            break;

                        case JointType.BeamToColumnWeb:
                            result = new TFlangePlateConnectorIBCWDxf(GetBeamPlate(), GetSupportPlate());
                            break;

                        case JointType.BeamToGirder:
                            result = new TFlangePlateConnectorIBGDxf(GetBeamPlate(), GetSupportPlate());
                            break;

                        default:
                            result = new TFlangePlateConnectorIBCFDXF(GetBeamPlate(), GetSupportPlate());
                            break;
                    }
                }

                result.SupportPositionType = SupportPositionType;
                return result;
            }

            /// <summary>
            /// The beam section comes from the connector's beam plate, not from the joint's beam
            /// member, and is treated as having no built-up flange position.
            /// </summary>
            private SectionIInfo CreateBeamSectionInfo()
            {
                return new SectionIInfo(FConnector.BeamPlate.Section, BuiltUpIFlangePosition.None);
            }

            /// <summary>
            /// The opposite beam is the panel zone's left beam, so its section is read from the
            /// panel zone connector rather than from this joint.
            /// </summary>
            private SectionIInfo CreateOppositeBeamSectionInfo()
            {
                return new SectionIInfo(this.GetStiffenerConnector().LeftBeamSection, BuiltUpIFlangePosition.None);
            }

            /// <summary>
            /// Pairs the beam section with the slope and skew stored on the connector, which
            /// SetSlopeAngle and SetSkewAngle keep equal to the joint's own angles.
            /// </summary>
            private RBeamIInfo GetBeamMemberInfo()
            {
                return new RBeamIInfo(this.CreateBeamSectionInfo(), FConnector.BeamPlate.Material,
                                      FConnector.SkewAngle, FConnector.SlopeAngle, MemberSectionType.Prismatic);
            }

            /// <summary>
            /// The position type here is the one CreateConnector stored on the connector, which
            /// matches the value last passed to SetSupportPositionType.
            /// </summary>
            private RSupportInfo GetSupportMemberInfo()
            {
                return new RSupportInfo(FConnector.SupportPlate.Section, FConnector.SupportPlate.Material,
                                        FConnector.SupportPositionType);
            }

            /// <summary>
            /// Every value comes from the connector's beam plate, and the connector type is fixed
            /// to FlangePlate. The opposite-side record reads its type from the panel zone instead.
            /// </summary>
            private RBeamToColumnConnectorInfo GetConnectorInfo()
            {
                return new RBeamToColumnConnectorInfo(this.FConnector.BeamPlate.Bolt,
                                             MomentConnectorTypes.FlangePlate,
                                             FConnector.BeamPlate.PlateType, FConnector.BeamPlate.ncol,
                                             FConnector.BeamPlate.HoleType, FConnector.BeamPlate.tp, FConnector.BeamPlate.Length,
                                             FConnector.BeamPlate.Width, FConnector.BeamPlate.SpaH,
                                             FConnector.BeamPlate.WeldSize, FConnector.BeamPlate.VertSlot);
            }

            /// <summary>
            /// Every value except HasOppositeBeam comes from the panel zone connector, which is
            /// fetched again for each argument.
            /// </summary>
            private RColumnPanelZoneInfo GetColumnPanelZoneInfo()
            {
                return new RColumnPanelZoneInfo(GetStiffenerConnector().WebPanelZoneStiffenersType,
                                             GetStiffenerConnector().DoublerLocation,
                                             GetStiffenerConnector().TransverseStiffenersLocation, GetStiffenerConnector().RightArm, GetStiffenerConnector().LeftArm, GetStiffenerConnector().LeftBeamSlopeAngle,
                                             this.HasOppositeBeam, GetStiffenerConnector().FlangeForcesCoincide(), GetStiffenerConnector().CenteredMembers);
            }

            private RBeamIInfo GetOppositeBeamMemberInfo()
            {
                return new RBeamIInfo(this.CreateOppositeBeamSectionInfo(), GetStiffenerConnector().LeftBeamMaterial,
                                      GetStiffenerConnector().LeftBeamSkewAngle, GetStiffenerConnector().LeftBeamSlopeAngle, MemberSectionType.Prismatic);
            }

            /// <summary>
            /// Mirrors GetConnectorInfo for the beam on the other side of the column. The connector
            /// type, thickness and weld size come from dedicated left-beam fields on the panel
            /// zone, and the remaining values come from the left connector object itself.
            /// </summary>
            private RBeamToColumnConnectorInfo GetOppositeConnectorInfo()
            {
                return new RBeamToColumnConnectorInfo(
                                          GetStiffenerConnector().LeftBeamConnector.Bolt,
                                          GetStiffenerConnector().LeftBeamConnectorType,
                                          GetStiffenerConnector().LeftBeamConnector.PlateType,
                                          GetStiffenerConnector().LeftBeamConnector.ncol,
                                          GetStiffenerConnector().LeftBeamConnector.HoleType,
                                          GetStiffenerConnector().LeftBeamConnectorThickness,
                                          GetStiffenerConnector().LeftBeamConnector.Length,
                                          GetStiffenerConnector().LeftBeamConnector.Width,
                                          GetStiffenerConnector().LeftBeamConnector.SpaH,
                                          GetStiffenerConnector().LeftBeamConnectorWeldSize,
                                          GetStiffenerConnector().LeftBeamConnector.VertSlot);
            }

            /// <summary>
            /// Packs the panel zone's transverse stiffener plate, weld, corner clip, location and
            /// full-depth settings into one record. A new record is built on every call, so a
            /// caller that reads several fields, such as TransStiffenerDescription, builds it
            /// several times.
            /// </summary>
            private RStiffenerTransverseInfo GetTransverseStiffenerInfo()
            {
                TColumnPanelZoneDxf panelZone = GetStiffenerConnector();

                RRectangularFixedPlateInfo rPlateInfo = new RRectangularFixedPlateInfo(
                    panelZone.TransverseStiffenersLength,
                    panelZone.TransverseStiffenersWidth,
                    panelZone.TransverseStiffenersTp,
                    panelZone.TransverseStiffenersMaterial);

                RWeldInfo rWelds = new RWeldInfo(
                    panelZone.TransverseStiffenersWeld,
                    panelZone.StiffenerWeldType,
                    panelZone.TransverseStiffenersWeldSize);

                RStiffenerTransverseInfo rStiffener = new RStiffenerTransverseInfo(
                    rPlateInfo, rWelds, panelZone.TransverseStiffenersCornerClipLength,
                    panelZone.TransverseStiffenersCornerClipWidth,
                    panelZone.TransverseStiffenersLocation,
                    panelZone.IsTransverseStiffenersFullDepth);

                return rStiffener;
            }

            /// <summary>
            /// The doubler plate size follows the support section: its length is the support depth
            /// D and its width is D minus twice k. For example, D = 14 and k = 1.25 give a 14 by
            /// 11.5 plate. Thickness, material, welds, count and the flush setting come from the
            /// panel zone, and the yield strength is read from the web stiffener material.
            /// </summary>
            private RStiffenerDoublerInfo GetDoublerStiffenerInfo()
            {
                TColumnPanelZoneDxf panelZone = GetStiffenerConnector();

                RRectangularFixedPlateInfo rPlateInfo = new RRectangularFixedPlateInfo(
                    FConnector.SupportSectionD, FConnector.SupportSectionD - FConnector.SupportSectionK*2, panelZone.WebStiffenerThickness, panelZone.WebStiffenerMaterial);

                RWeldInfo rWelds = new RWeldInfo(
                    panelZone.WebStiffenerWeld,
                    panelZone.WebStiffenerWeldType,
                    panelZone.WebStiffenerWeldSize);

                RStiffenerDoublerInfo rStiffener = new RStiffenerDoublerInfo(
                    rPlateInfo, rWelds,
                    panelZone.NumberOfDoublers,
                    panelZone.WebStiffenerMaterial.Fy, panelZone.DoublersFlush);

                return rStiffener;
            }

            /// <summary>
            /// The transverse and doubler records read the panel zone connector, but this record
            /// takes its plate, weld, clip and slope values from members this joint inherits.
            /// </summary>
            private RDiagonalStiffenersInfo GetDiagonalStiffenerInfo()
            {
                RRectangularFixedPlateInfo rPlateInfo = new RRectangularFixedPlateInfo(
                                                                DiagonalStiffenerLength, WebStiffenerWidth,
                                                                WebStiffenerTp, WebStiffenerMaterial);

                RWeldInfo rWelds = new RWeldInfo(
                                            WebStiffenerWeld,
                                            this.WebStiffenerWeldType,
                                            this.WebStiffenerWeldSize);

                RDiagonalStiffenersInfo rStiffeners = new RDiagonalStiffenersInfo(
                                        rPlateInfo, rWelds,
                                        WebStiffenerCornerClipLength,
                                        WebStiffenerCornerClipWidth,
                                        DiagonalStiffenerSlopeAngle);
                return rStiffeners;
            }

            // --- Interface -----------

            private Bolt GetBoltsBeam() { return FConnector.BoltsBeam; }
            private Weld GetWeldBeam() { return FConnector.WeldBeam; }
            private Weld GetWeldSupport() { return FConnector.WeldSupport; }
            private Weld GetBottomWeldSupport() { return FConnector.BottomWeldSupport; }
            /// <summary>
            /// The D form of the support weld is not stored separately. It is derived from
            /// FlangePlateSupportWeldSize through WeldTools, and SetSupportWeldD writes back
            /// through that same size property.
            /// </summary>
            private int GetSupportWeldD() { return WeldTools.WeldSizeToWeldD(FlangePlateSupportWeldSize); }
            private int GetBottomSupportWeldD() { return WeldTools.WeldSizeToWeldD(BottomFlangePlateSupportWeldSize); }
            private double GetSupportWeldSize() { return FConnector.SupportWeldSize; }
            private double GetBottomSupportWeldSize() { return FConnector.BottomSupportWeldSize; }
            private double GetTopFlangePlateBeamWeldSize() { return FConnector.TopFlangePlateBeamWeldSize; }
            /// <summary>
            /// As with the support weld, the top and bottom beam weld D values are converted from
            /// and to the connector's stored weld sizes, so the size and D views share one value.
            /// </summary>
            private int GetTopFlangePlateBeamWeldD() { return WeldTools.WeldSizeToWeldD(TopFlangePlateBeamWeldSize); }
            private double GetBottomFlangePlateBeamWeldSize() { return FConnector.BottomFlangePlateBeamWeldSize; }
            private int GetBottomFlangePlateBeamWeldD() { return WeldTools.WeldSizeToWeldD(BottomFlangePlateBeamWeldSize); }
            private void SetBoltsBeam(Bolt Value) { FConnector.BoltsBeam = Value; }
            private void SetWeldBeam(Weld Value) { FConnector.WeldBeam = Value; }
            private void SetWeldSupport(Weld Value) { FConnector.WeldSupport = Value; }
            private void SetBottomWeldSupport(Weld Value) { FConnector.BottomWeldSupport = Value; }
            private void SetSupportWeldSize(double Value) { FConnector.SupportWeldSize = Value; }
            private void SetBottomSupportWeldSize(double Value) { FConnector.BottomSupportWeldSize = Value; }
            private void SetSupportWeldD(int Value) { FlangePlateSupportWeldSize = WeldTools.WeldDToWeldSize(Value); }
            private void SetBottomSupportWeldD(int Value) { BottomFlangePlateSupportWeldSize = WeldTools.WeldDToWeldSize(Value); }
            private void SetTopFlangePlateBeamWeldSize(double Value) { FConnector.TopFlangePlateBeamWeldSize = Value; }
            private void SetTopFlangePlateBeamWeldD(int Value) { this.TopFlangePlateBeamWeldSize = WeldTools.WeldDToWeldSize(Value); }
            private void SetBottomFlangePlateBeamWeldSize(double Value) { FConnector.BottomFlangePlateBeamWeldSize = Value; }
            private void SetBottomFlangePlateBeamWeldD(int Value) { this.BottomFlangePlateBeamWeldSize = WeldTools.WeldDToWeldSize(Value); }

            /// <summary>
            /// The material, plate dimensions, bolt layout, edge distances, hole types, slot
            /// directions, position and fillet arrangement below are plain pass-throughs to the
            /// connector, with no validation or clamping.
            /// </summary>
            private Material GetFlangePlateMaterial() { return FConnector.Material; }
            private void SetFlangePlateMaterial(Material Value) { FConnector.Material = Value; }
            private double GetTopFlangePlateThickness() { return FConnector.TopFlangePlateThickness; }
            private double GetTopFlangePlateWidth() { return FConnector.TopFlangePlateWidth; }
            private double GetBottomFlangePlateThickness() { return FConnector.BottomFlangePlateThickness; }
            private double GetBottomFlangePlateWidth() { return FConnector.BottomFlangePlateWidth; }
            private void SetTopFlangePlateLength(double Value) { FConnector.TopFlangePlateLength = Value; }
            private void SetBottomFlangePlateLength(double Value) { FConnector.BottomFlangePlateLength = Value; }
            private void SetTopFlangePlateWidth(double Value) { FConnector.TopFlangePlateWidth = Value; }
            private void SetBottomFlangePlateWidth(double Value) { FConnector.BottomFlangePlateWidth = Value; }
            private double GetTopFlangePlateBeamLeH() { return FConnector.TopFlangePlateBeamLeH; }
            private double GetBottomFlangePlateBeamLeH() { return FConnector.BottomFlangePlateBeamLeH; }
            private double GetTopFlangePlateBeamLeV() { return FConnector.TopFlangePlateBeamLeV; }
            private double GetBottomFlangePlateBeamLeV() { return FConnector.BottomFlangePlateBeamLeV; }
            private int GetFlangePlateBeamNcol() { return FConnector.FlangePlateBeamNcol; }
            private int GetFlangePlateBeamNrow() { return FConnector.FlangePlateBeamNrow; }
            private double GetFlangePlateBeamSpaH() { return FConnector.FlangePlateBeamSpaH; }
            private double GetFlangePlateBeamSpaV() { return FConnector.FlangePlateBeamSpaV; }
            private void SetTopFlangePlateBeamLeH(double Value) { FConnector.TopFlangePlateBeamLeH = Value; }
            private void SetBottomFlangePlateBeamLeH(double Value) { FConnector.BottomFlangePlateBeamLeH = Value; }
            private void SetTopFlangePlateBeamLeV(double Value) { FConnector.TopFlangePlateBeamLeV = Value; }
            private void SetBottomFlangePlateBeamLeV(double Value) { FConnector.BottomFlangePlateBeamLeV = Value; }
            private void SetFlangePlateBeamNcol(int Value) { FConnector.FlangePlateBeamNcol = Value; }
            private void SetFlangePlateBeamNrow(int Value) { FConnector.FlangePlateBeamNrow = Value; }
            private void SetFlangePlateBeamSpaH(double Value) { FConnector.FlangePlateBeamSpaH = Value; }
            private void SetFlangePlateBeamSpaV(double Value) { FConnector.FlangePlateBeamSpaV = Value; }
            private ConnectionPosition GetPosOfConnection() { return FConnector.PosOfConnection; }
            private void SetPosOfConnection(ConnectionPosition Value) { FConnector.PosOfConnection = Value; }
            private void SetTopFlangePlateThickness(double Value) { FConnector.TopFlangePlateThickness = Value; }
            private void SetBottomFlangePlateThickness(double Value) { FConnector.BottomFlangePlateThickness = Value; }
            private HoleTypes GetBeamHoleType() { return FConnector.BeamHoleType; }
            private SlotDirection GetBeamVertSlot() { return FConnector.BeamVertSlot; }
            private HoleTypes GetTopFlangePlateBeamHoleType() { return FConnector.TopFlangePlateBeamHoleType; }
            private HoleTypes GetBottomFlangePlateBeamHoleType() { return FConnector.BottomFlangePlateBeamHoleType; }
            private SlotDirection GetTopFlangePlateBeamVertSlot() { return FConnector.TopFlangePlateBeamVertSlot; }
            private SlotDirection GetBottomFlangePlateBeamVertSlot() { return FConnector.BottomFlangePlateBeamVertSlot; }
            private void SetBeamHoleType(HoleTypes Value) { FConnector.BeamHoleType = Value; }
            private void SetBeamVertSlot(SlotDirection Value) { FConnector.BeamVertSlot = Value; }
            private void SetTopFlangePlateBeamHoleType(HoleTypes Value) { FConnector.TopFlangePlateBeamHoleType = Value; }
            private void SetBottomFlangePlateBeamHoleType(HoleTypes Value) { FConnector.BottomFlangePlateBeamHoleType = Value; }
            private void SetTopFlangePlateBeamVertSlot(SlotDirection Value) { FConnector.TopFlangePlateBeamVertSlot = Value; }
            private void SetBottomFlangePlateBeamVertSlot(SlotDirection Value) { FConnector.BottomFlangePlateBeamVertSlot = Value; }
            private double GetBottomFlangePlateDistToBeamEdge() { return FConnector.BottomFlangePlateDistToBeamEdge; }
            private double GetTopFlangePlateDistToBeamEdge() { return FConnector.TopFlangePlateDistToBeamEdge; }
            private void SetBottomFlangePlateDistToBeamEdge(double Value) { FConnector.BottomFlangePlateDistToBeamEdge = Value; }
            private void SetTopFlangePlateDistToBeamEdge(double Value) { FConnector.TopFlangePlateDistToBeamEdge = Value; }
            private FilletArrangeType GetWeldsBeamArrangeF() { return FConnector.WeldsBeamArrangeF; }
            private void SetWeldsBeamArrangeF(FilletArrangeType Value) { FConnector.WeldsBeamArrangeF = Value; }
            private double GetTopFlangePlateBeamWeldSetback() { return FConnector.TopFlangePlateWeldSetback; }
            /// <summary>
            /// The setback never drops below the beam plate's own setback. With a plate setback of
            /// 0.5, a request of 0.25 stores 0.5, while 0.75 is stored as given.
            /// </summary>
            private void SetTopFlangePlateBeamWeldSetback(double Value) { FConnector.TopFlangePlateWeldSetback = Math.Max(Value, GetBeamPlate().Setback); }
            private double GetBottomFlangePlateBeamWeldSetback() { return FConnector.BottomFlangePlateWeldSetback; }
            /// <summary>
            /// Uses the same floor as the top setback: the stored value is the larger of the
            /// request and the beam plate setback.
            /// </summary>
            private void SetBottomFlangePlateBeamWeldSetback(double Value)
            {
                FConnector.BottomFlangePlateWeldSetback = Value;
                FConnector.BottomFlangePlateWeldSetback = Math.Max(Value, GetBeamPlate().Setback);
            }
            /// <summary>
            /// Only the column-flange connector stores a bottom plate weld type. Every other
            /// connector reports Fillet.
            /// </summary>
            private WeldTypeDraw GetBottomFlangePlateWeldType()
            {
                if (FConnector is TFlangePlateConnectorIBCFDXF)
                {
                    return ((TFlangePlateConnectorIBCFDXF)FConnector).BottomFlangePlateWeldType;
                }
                else
                {
                    return WeldTypeDraw.Fillet;
                }
            }
            /// <summary>
            /// Top counterpart of the bottom weld type getter. Since the setter below drops writes
            /// on other variants, reading back on those variants gives Fillet.
            /// </summary>
            private WeldTypeDraw GetTopFlangePlateWeldType()
            {
                if (FConnector is TFlangePlateConnectorIBCFDXF)
                {
                    return ((TFlangePlateConnectorIBCFDXF)FConnector).TopFlangePlateWeldType;
                }
                else
                {
                    return WeldTypeDraw.Fillet;
                }
            }
            /// <summary>
            /// Writes take effect only on the column-flange connector. A value set while the
            /// support is a web, girder or HSS connection is not retained.
            /// </summary>
            private void SetBottomFlangePlateWeldType(WeldTypeDraw Value)
            {
                if (this.IsConnectorBCFSectionI())
                {
                    ((TFlangePlateConnectorIBCFDXF)FConnector).BottomFlangePlateWeldType = Value;
                }
            }
            private void SetTopFlangePlateWeldType(WeldTypeDraw Value)
            {
                if (this.IsConnectorBCFSectionI())
                {
                    ((TFlangePlateConnectorIBCFDXF)FConnector).TopFlangePlateWeldType = Value;
                }
            }
            /// <summary>
            /// Only the HSS connector has an extra plate length. Other variants report 0 here, and
            /// the setter ignores writes on them.
            /// </summary>
            private double GetFlangePlateExtraLength()
            {
                if (this.IsConnectorSectionHSS())
                {
                    return ((TFlangePlateConnectorHSSDXF)this.FConnector).FlangePlateExtraLength;
                }
                else
                {
                    return 0;
                }
            }
            private double GetFlangePlateExtraWidth()
            {
                if (this.IsConnectorSectionHSS())
                {
                    return ((TFlangePlateConnectorHSSDXF)this.FConnector).FlangePlateExtraWidth;
                }
                else
                {
                    return 0;
                }
            }
            private void SetFlangePlateExtraLength(double Value)
            {
                if (this.IsConnectorSectionHSS())
                {
                    ((TFlangePlateConnectorHSSDXF)this.FConnector).FlangePlateExtraLength = Value;
                }
            }
            private void SetFlangePlateExtraWidth(double Value)
            {
                if (this.IsConnectorSectionHSS())
                {
                    ((TFlangePlateConnectorHSSDXF)this.FConnector).FlangePlateExtraWidth = Value;
                }
            }

            // IBCW join Interface

            private Weld GetWeldColumnWeb()
            {
                // Only the column-web connector carries a column web weld; every other variant
                // yields null here.
                if (this.IsConnectorBCWSectionI())
                {
                    return ((TFlangePlateConnectorIBCWDxf)FConnector).ColumnWebWeld;
                }
                return null;
            }

            private Weld GetBottomWeldColumnWeb()
            {
                if (this.IsConnectorBCWSectionI())
                {
                    return ((TFlangePlateConnectorIBCWDxf)FConnector).BottomColumnWebWeld;
                }
                return null;
            }

            /// <summary>
            /// Column web weld sizes read as 0 on any connector that is not the column-web variant.
            /// </summary>
            private double GetWeldColumnWebSize()
            {
                if (this.IsConnectorBCWSectionI())
                {
                    return ((TFlangePlateConnectorIBCWDxf)FConnector).ColumnWebWeldSize;
                }
                return 0;
            }

            private double GetBottomWeldColumnWebSize()
            {
                if (this.IsConnectorBCWSectionI())
                {
                    return ((TFlangePlateConnectorIBCWDxf)FConnector).BottomColumnWebWeldSize;
                }
                return 0;
            }

            /// <summary>
            /// The D value is derived from the size getter, so on non-web variants it is whatever
            /// WeldTools maps a size of 0 to.
            /// </summary>
            private int GetWeldColumnWebD()
            {
                return WeldTools.WeldSizeToWeldD(this.GetWeldColumnWebSize());
            }

            private int GetBottomWeldColumnWebD()
            {
                return WeldTools.WeldSizeToWeldD(this.GetBottomWeldColumnWebSize());
            }

            private void SetWeldColumnWeb(Weld Value)
            {
                if (this.IsConnectorBCWSectionI())
                {
                    ((TFlangePlateConnectorIBCWDxf)FConnector).ColumnWebWeld = Value;
                }
            }

            private void SetBottomWeldColumnWeb(Weld Value)
            {
                if (this.IsConnectorBCWSectionI())
                {
                    ((TFlangePlateConnectorIBCWDxf)FConnector).BottomColumnWebWeld = Value;
                }
            }

            /// <summary>
            /// Ignored unless the connector is the column-web variant, so the size is lost if the
            /// support position later switches to web.
            /// </summary>
            private void SetWeldColumnWebSize(double Value)
            {
                if (this.IsConnectorBCWSectionI())
                {
                    ((TFlangePlateConnectorIBCWDxf)FConnector).ColumnWebWeldSize = Value;
                }
            }

            private void SetBottomWeldColumnWebSize(double Value)
            {
                if (this.IsConnectorBCWSectionI())
                {
                    ((TFlangePlateConnectorIBCWDxf)FConnector).BottomColumnWebWeldSize = Value;
                }
            }

            /// <summary>
            /// Converts D to a size and delegates, so it inherits the same column-web check as the
            /// size setter.
            /// </summary>
            private void SetWeldColumnWebD(int Value)
            {
                this.SetWeldColumnWebSize(WeldTools.WeldDToWeldSize(Value));
            }

            private void SetBottomWeldColumnWebD(int Value)
            {
                this.SetBottomWeldColumnWebSize(WeldTools.WeldDToWeldSize(Value));
            }

            /// <summary>
            /// The largest weld height at the support is the support weld size, raised to the
            /// column web weld size on a column-web connector. For example, a support weld of 0.25
            /// and a web weld of 0.3125 give 0.3125. GetSupportVerticalEccentricity uses this
            /// value.
            /// </summary>
            private double GetMaxWelHeigth()
            {
                double weldSize = this.FConnector.SupportWeldSize;
                if (IsConnectorBCWSectionI())
                {
                    weldSize = Math.Max(weldSize, GetWeldColumnWebSize());
                }
                return weldSize;
            }


            protected override double GetBeamOffset()
            {
                double offset = 0;
                if ((FConnector.SupportPositionType == JointType.BeamToColumnWeb) &&
                     (FConnector.SupportPlate.Section.Shape == SectionShapes.I))
                {

                    offset = (FConnector.SupportPlate.Section.bf - FConnector.SupportPlate.Section.tw) / 2;

                }

                offset += GetConnectorOffset() + Beam.Setback;
                return offset;
            }

            /// <summary>
            /// Returns minus half the top plate thickness, for example -0.375 for a 0.75 plate. The
            /// bottom override does the same with the bottom plate.
            /// </summary>
            protected override double GetRightTopBeamOffset() { return -this.TopFlangePlateThickness / 2; }

            protected override double GetRightBottomBeamOffset() { return -this.BottomFlangePlateThickness / 2; }

            protected double GetTopFlangePlateLength() { return FConnector.TopFlangePlateLength; }

            protected double GetBottomFlangePlateLength() { return FConnector.BottomFlangePlateLength; }

            /// <summary>
            /// The top and bottom lengths are stored separately on the connector. UpdateData uses
            /// the larger of the two to set the beam drawing length.
            /// </summary>
            public double TopFlangePlateLength
            {
                get { return this.GetTopFlangePlateLength(); }
                set { this.SetTopFlangePlateLength(value); }
            }

            public double BottomFlangePlateLength
            {
                get { return this.GetBottomFlangePlateLength(); }
                set { this.SetBottomFlangePlateLength(value); }
            }


            /// <summary>
            /// Keeps the connector's slope equal to the joint's, which BeamMemberInfo relies on.
            /// The connector must already exist when this runs.
            /// </summary>
            protected override void SetSlopeAngle(double Value)
            {
                base.SetSlopeAngle(Value);
                FConnector.SlopeAngle = Value;
            }

            /// <summary>
            /// Keeps the connector's skew equal to the joint's, under the same requirement that a
            /// connector exists.
            /// </summary>
            protected override void SetSkewAngle(double Value)
            {
                base.SetSkewAngle(Value);
                FConnector.SkewAngle = Value;
            }


            public double TopFlangePlateThickness
            {
                get { return GetTopFlangePlateThickness(); }
                set { SetTopFlangePlateThickness(value); }
            }

            public double BottomFlangePlateThickness
            {
                get { return GetBottomFlangePlateThickness(); }
                set { SetBottomFlangePlateThickness(value); }
            }

            public double TopFlangePlateWidth
            {
                get { return GetTopFlangePlateWidth(); }
                set { SetTopFlangePlateWidth(value); }
            }

            public double BottomFlangePlateWidth
            {
                get { return GetBottomFlangePlateWidth(); }
                set { SetBottomFlangePlateWidth(value); }
            }


            public Material FlangePlateMaterial
            {
                get { return GetFlangePlateMaterial(); }
                set { SetFlangePlateMaterial(value); }
            }

            public Bolt BoltsBeam
            {
                get { return GetBoltsBeam(); }
                set { SetBoltsBeam(value); }
            }

            public Weld WeldBeam
            {
                get { return GetWeldBeam(); }
                set { SetWeldBeam(value); }
            }

            public Weld WeldSupport
            {
                get { return GetWeldSupport(); }
                set { SetWeldSupport(value); }
            }

            public Weld BottomWeldSupport
            {
                get { return GetBottomWeldSupport(); }
                set { SetBottomWeldSupport(value); }
            }


            /// <summary>
            /// Each beam weld has a size form and an integer D form. The D property is computed
            /// from the size on read and converted to a size on write, so setting one changes the
            /// other.
            /// </summary>
            public double TopFlangePlateBeamWeldSize
            {
                get { return GetTopFlangePlateBeamWeldSize(); }
                set { SetTopFlangePlateBeamWeldSize(value); }
            }

            public int TopFlangePlateBeamWeldD
            {
                get { return GetTopFlangePlateBeamWeldD(); }
                set { SetTopFlangePlateBeamWeldD(value); }
            }

            public double BottomFlangePlateBeamWeldSize
            {
                get { return GetBottomFlangePlateBeamWeldSize(); }
                set { SetBottomFlangePlateBeamWeldSize(value); }
            }

            public int BottomFlangePlateBeamWeldD
            {
                get { return GetBottomFlangePlateBeamWeldD(); }
                set { SetBottomFlangePlateBeamWeldD(value); }
            }

            /// <summary>
            /// The top and bottom support weld sizes are stored separately. The top one is also the
            /// averaged plate's weld size in UpdateStiffener and the starting value in
            /// GetMaxWelHeigth.
            /// </summary>
            public double FlangePlateSupportWeldSize
            {
                get { return GetSupportWeldSize(); }
                set { SetSupportWeldSize(value); }
            }

            public double BottomFlangePlateSupportWeldSize
            {
                get { return GetBottomSupportWeldSize(); }
                set { SetBottomSupportWeldSize(value); }
            }

            public int FlangePlateSupportWeldD
            {
                get { return GetSupportWeldD(); }
                set { SetSupportWeldD(value); }
            }

            public int BottomFlangePlateSupportWeldD
            {
                get { return GetBottomSupportWeldD(); }
                set { SetBottomSupportWeldD(value); }
            }


            /// <summary>
            /// On anything but a column-web connector, these read null or a D derived from a size
            /// of 0, and writes are discarded.
            /// </summary>
            public Weld WeldColumnWeb
            {
                get { return GetWeldColumnWeb(); }
                set { SetWeldColumnWeb(value); }
            }

            public Weld BottomWeldColumnWeb
            {
                get { return GetBottomWeldColumnWeb(); }
                set { SetBottomWeldColumnWeb(value); }
            }

            public int WeldColumnWebD
            {
                get { return GetWeldColumnWebD(); }
                set { SetWeldColumnWebD(value); }
            }

            public int BottomWeldColumnWebD
            {
                get { return GetBottomWeldColumnWebD(); }
                set { SetBottomWeldColumnWebD(value); }
            }


            /// <summary>
            /// Edge distances, bolt spacing and bolt counts pass straight to the connector. Nothing
            /// here checks them against each other or against the plate size.
            /// </summary>
            public double TopFlangePlateBeamLeV
            {
                get { return GetTopFlangePlateBeamLeV(); }
                set { SetTopFlangePlateBeamLeV(value); }
            }

            public double TopFlangePlateBeamLeH
            {
                get { return GetTopFlangePlateBeamLeH(); }
                set { SetTopFlangePlateBeamLeH(value); }
            }

            public double BottomFlangePlateBeamLeV
            {
                get { return GetBottomFlangePlateBeamLeV(); }
                set { SetBottomFlangePlateBeamLeV(value); }
            }

            public double BottomFlangePlateBeamLeH
            {
                get { return GetBottomFlangePlateBeamLeH(); }
                set { SetBottomFlangePlateBeamLeH(value); }
            }

            public double FlangePlateBeamSpaV
            {
                get { return GetFlangePlateBeamSpaV(); }
                set { SetFlangePlateBeamSpaV(value); }
            }

            public double FlangePlateBeamSpaH
            {
                get { return GetFlangePlateBeamSpaH(); }
                set { SetFlangePlateBeamSpaH(value); }
            }


            public int FlangePlateBeamNcol
            {
                get { return GetFlangePlateBeamNcol(); }
                set { SetFlangePlateBeamNcol(value); }
            }

            public int FlangePlateBeamNrow
            {
                get { return GetFlangePlateBeamNrow(); }
                set { SetFlangePlateBeamNrow(value); }
            }


            public SlotDirection TopFlangePlateBeamVertSlot
            {
                get { return GetTopFlangePlateBeamVertSlot(); }
                set { SetTopFlangePlateBeamVertSlot(value); }
            }

            public SlotDirection BottomFlangePlateBeamVertSlot
            {
                get { return GetBottomFlangePlateBeamVertSlot(); }
                set { SetBottomFlangePlateBeamVertSlot(value); }
            }


            public HoleTypes TopFlangePlateBeamHoleType
            {
                get { return GetTopFlangePlateBeamHoleType(); }
                set { SetTopFlangePlateBeamHoleType(value); }
            }

            public HoleTypes BottomFlangePlateBeamHoleType
            {
                get { return GetBottomFlangePlateBeamHoleType(); }
                set { SetBottomFlangePlateBeamHoleType(value); }
            }


            public SlotDirection BeamVertSlot
            {
                get { return GetBeamVertSlot(); }
                set { SetBeamVertSlot(value); }
            }

            public HoleTypes BeamHoleType
            {
                get { return GetBeamHoleType(); }
                set { SetBeamHoleType(value); }
            }


            public ConnectionPosition PosOfConnection
            {
                get { return GetPosOfConnection(); }
                set { SetPosOfConnection(value); }
            }

            public double BottomFlangePlateDistToBeamEdge
            {
                get { return GetBottomFlangePlateDistToBeamEdge(); }
                set { SetBottomFlangePlateDistToBeamEdge(value); }
            }

            public double TopFlangePlateDistToBeamEdge
            {
                get { return GetTopFlangePlateDistToBeamEdge(); }
                set { SetTopFlangePlateDistToBeamEdge(value); }
            }


            public FilletArrangeType WeldsBeamArrangeF
            {
                get { return GetWeldsBeamArrangeF(); }
                set { SetWeldsBeamArrangeF(value); }
            }


            /// <summary>
            /// Both setbacks are floored at the beam plate setback when written, so the value read
            /// back can be larger than the one written.
            /// </summary>
            public double TopFlangePlateBeamWeldSetback
            {
                get { return GetTopFlangePlateBeamWeldSetback(); }
                set { SetTopFlangePlateBeamWeldSetback(value); }
            }

            public double BottomFlangePlateBeamWeldSetback
            {
                get { return GetBottomFlangePlateBeamWeldSetback(); }
                set { SetBottomFlangePlateBeamWeldSetback(value); }
            }

            /// <summary>
            /// The weld type is kept only on the column-flange connector; on other connectors reads
            /// give Fillet.
            /// </summary>
            public WeldTypeDraw TopFlangePlateWeldType
            {
                get { return GetTopFlangePlateWeldType(); }
                set { SetTopFlangePlateWeldType(value); }
            }

            public WeldTypeDraw BottomFlangePlateWeldType
            {
                get { return GetBottomFlangePlateWeldType(); }
                set { SetBottomFlangePlateWeldType(value); }
            }

            /// <summary>
            /// The extra width and length are kept only for an HSS support; other supports read 0.
            /// </summary>
            public double FlangePlateExtraWidth
            {
                get { return GetFlangePlateExtraWidth(); }
                set { SetFlangePlateExtraWidth(value); }
            }

            public double FlangePlateExtraLength
            {
                get { return GetFlangePlateExtraLength(); }
                set { SetFlangePlateExtraLength(value); }
            }

            /// <summary>
            /// These type tests decide which variant-only accessors take effect. Each returns false
            /// while FConnector is null, because an is test on null is false.
            /// </summary>
            public bool IsConnectorBCFSectionI()
            {
                return this.FConnector is TFlangePlateConnectorIBCFDXF;
            }

            public bool IsConnectorSectionHSS()
            {
                return this.FConnector is TFlangePlateConnectorHSSDXF;
            }

            public bool IsConnectorBCWSectionI()
            {
                return this.FConnector is TFlangePlateConnectorIBCWDxf;
            }

            public bool IsConnectorBGSectionI()
            {
                return this.FConnector is TFlangePlateConnectorIBGDxf;
            }

            /// <summary>
            /// Exposes the current connector instance. A new instance replaces it whenever the
            /// support position is set again, so a reference held across that change points to the
            /// discarded connector.
            /// </summary>
            public TFlangePlateConnectorBase Connector { get { return FConnector; } }


            /// <summary>
            /// Presents the two flange plates to the panel zone as one welded plate whose thickness
            /// and width are the averages of top and bottom; plates 0.75 and 1.0 thick give 0.875.
            /// Material, section and length come from the top plate, and the weld size comes from
            /// the top support weld. The same FAveragePlate instance becomes the right beam plate
            /// each time, with the right connector type fixed to FlangePlate.
            /// </summary>
            protected override void UpdateStiffener()
            {
                this.FAveragePlate.PlateType = ConnectionTypes.Welded;
                this.FAveragePlate.tp = (this.FConnector.TopFlangePlateThickness + this.FConnector.BottomFlangePlateThickness) / 2;
                this.FAveragePlate.Material = this.FConnector.TopFlangePlateBeam.Material;
                this.FAveragePlate.Section = this.FConnector.TopFlangePlateBeam.Section;
                this.FAveragePlate.L = FConnector.TopFlangePlateBeam.L;
                this.FAveragePlate.WeldSize = FConnector.SupportWeldSize;
                this.FAveragePlate.b = (this.FConnector.TopFlangePlateWidth + this.FConnector.BottomFlangePlateWidth) / 2;

                GetStiffenerConnector().RightBeamConnectorType = MomentConnectorTypes.FlangePlate;
                GetStiffenerConnector().RightBeamPlate = this.FAveragePlate;
            }

            /// <summary>
            /// Each of these info properties builds a new record from the current settings on every
            /// read; nothing is cached.
            /// </summary>
            public RStiffenerTransverseInfo TransverseStiffenerInfo
            {
                get { return GetTransverseStiffenerInfo(); }
            }

            public RDiagonalStiffenersInfo DiagonalStiffenerInfo
            {
                get { return GetDiagonalStiffenerInfo(); }
            }

            public RStiffenerDoublerInfo DoublerStiffenerInfo
            {
                get { return GetDoublerStiffenerInfo(); }
            }

            public RSupportInfo SupportMemberInfo
            {
                get { return GetSupportMemberInfo(); }
            }


            public RBeamIInfo BeamMemberInfo
            {
                get { return GetBeamMemberInfo(); }
            }

            public RColumnPanelZoneInfo ColumnPanelZoneInfo
            {
                get { return GetColumnPanelZoneInfo(); }
            }

            public RBeamIInfo OppositeBeamMemberInfo
            {
                get { return GetOppositeBeamMemberInfo(); }
            }

            public RBeamToColumnConnectorInfo OppositeConnectorInfo
            {
                get { return GetOppositeConnectorInfo(); }
            }

            public RBeamToColumnConnectorInfo ConnectorInfo
            {
                get { return GetConnectorInfo(); }
            }


            /// <summary>
            /// PlateTools formats each description from length, width and thickness, in that order.
            /// </summary>
            public string TopFlangePlateDescription { get { return PlateTools.BuildPlateDescription(TopFlangePlateLength, TopFlangePlateWidth, TopFlangePlateThickness); } }
            public string BottomFlangePlateDescription { get { return PlateTools.BuildPlateDescription(BottomFlangePlateLength, BottomFlangePlateWidth, BottomFlangePlateThickness); } }
            public string TransStiffenerDescription { get { return PlateTools.BuildPlateDescription(GetTransverseStiffenerInfo().BasicPlateInfo.Length, GetTransverseStiffenerInfo().BasicPlateInfo.Width, GetTransverseStiffenerInfo().BasicPlateInfo.Thickness); } }
            public double TransStiffenerLength { get { return GetTransverseStiffenerInfo().BasicPlateInfo.Length; } }
            /// <summary>
            /// This description reads the doubler length and web stiffener width from the panel
            /// zone. PanelZoneStiffenerWidth and PanelZoneStiffenerLength below come from the
            /// doubler record sized from the support depth, so the two can report different sizes.
            /// </summary>
            public string PanelZoneStiffenerDescription { get { return PlateTools.BuildPlateDescription(GetStiffenerConnector().DoublerLength, GetStiffenerConnector().WebStiffenerWidth, GetStiffenerConnector().WebStiffenerThickness); } }
            /// <summary>
            /// Built from the joint's own diagonal stiffener members through
            /// GetDiagonalStiffenerInfo, which is called once per dimension.
            /// </summary>
            public string PanelZoneDiagonalStiffenerDescription { get { return PlateTools.BuildPlateDescription(GetDiagonalStiffenerInfo().Length, GetDiagonalStiffenerInfo().Width, GetDiagonalStiffenerInfo().Thickness); } }

            /// <summary>
            /// The width is D minus 2k of the support section and the length is D, as set in
            /// GetDoublerStiffenerInfo.
            /// </summary>
            public double PanelZoneStiffenerWidth { get { return GetDoublerStiffenerInfo().Width; } }
            public double PanelZoneStiffenerLength { get { return GetDoublerStiffenerInfo().Length; } }
            /// <summary>
            /// Returns zero for a column-flange support. For other positions at a column end, the
            /// top plate thickness plus the largest support weld height is divided by the cosine of
            /// the slope and subtracted from the base value; 0.75 thickness, 0.25 weld and a 60°
            /// slope give a reduction of 2.0. Otherwise the base value is used unchanged.
            /// </summary>
            protected override double GetSupportVerticalEccentricity()
            {
                if (this.SupportPositionType != JointType.BeamToColumnFlange)
                {
                    if (IsColumnEnd)
                        return base.GetSupportVerticalEccentricity() - (this.FConnector.TopFlangePlateThickness + GetMaxWelHeigth()) / (MathEx.CosDeg(this.SlopeAngle));
                    else
                        return base.GetSupportVerticalEccentricity();
                }
                else
                    return 0;
            }
                /// <summary>
                /// Creates a fresh connector for the new position and copies the joint's current
                /// slope and skew into it before the base class records the position. Values set on
                /// the previous connector do not carry over, so they must be reapplied after a
                /// position change. FConnector is assigned first, so anything the base does during
                /// this call sees the new connector.
                /// </summary>
                protected override void SetSupportPositionType(JointType Value)
            {
                FConnector = CreateConnector(Value);
                FConnector.SlopeAngle = this.SlopeAngle;
                FConnector.SkewAngle = this.SkewAngle;

                base.SetSupportPositionType(Value);
            }

            /// <summary>
            /// Leaves FConnector null, so SetSupportPositionType must run before any forwarding
            /// accessor is used.
            /// </summary>
            public DeprecatedFlangePlateJoint()
              : base()
            {
                FConnector = null;
                FAveragePlate = new TGenericPlate();
            }

            /// <summary>
            /// Off by default. When it is true, UpdateData passes it to the column-flange connector
            /// as additional joint information.
            /// </summary>
            bool mConsiderWeldReduction = false;
            /// <summary>
            /// Runs the base update first. For a column-flange support it then aligns the members
            /// to the top. It sets the beam drawing length to the longer flange plate plus the beam
            /// flange width; plates of 18 and 16 with bf = 8 give 26.
            /// </summary>
            public 

            override void UpdateData()
            {
                base.UpdateData();

                if (this.SupportPositionType == JointType.BeamToColumnFlange)
                {
                    this.CenteredMembers = GirderBeamAlignment.Top;
                }

                this.Beam.DrawingLength = Math.Max(FConnector.TopFlangePlateLength, FConnector.BottomFlangePlateLength) + this.BeamSection.bf;

                // The flag is passed only when it is true and the connector is the column-flange
                // variant. Turning the flag off later never calls the connector with false.
                if (this.IsConnectorBCFSectionI() && mConsiderWeldReduction)
                {
                    ((TFlangePlateConnectorIBCFDXF)this.FConnector).AddAditionalJointInfo(mConsiderWeldReduction);
                }
            }

            public bool ConsiderWeldReduction
            {
                get { return mConsiderWeldReduction; }
                set { mConsiderWeldReduction = value; }
            }

            /// <summary>
            /// The connector computes the partial plate lengths for the data report; these
            /// properties only forward the call.
            /// </summary>
            public double TopFlangePlateDataReportPartialLength
            {
                get
                {
                    return FConnector.TopFlangePlateDataReportPartialLength();
                }
            }

            public double BottomFlangePlateDataReportPartialLength
            {
                get
                {
                    return FConnector.BottomFlangePlateDataReportPartialLength();
                }
            }
        }
}
