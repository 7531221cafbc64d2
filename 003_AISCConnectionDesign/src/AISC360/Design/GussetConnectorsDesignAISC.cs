/*
 * Turns each connector around a braced gusset joint into an AISC designer object that the base
 * gusset design runs and optimizes. For each connector position the base class asks for a report.
 * The matching Create*Report override gets the loads split to that position, packs the connector's
 * geometry, bolts and welds into design-info records, and builds a clip angle, single plate,
 * directly welded plate or extended bolted end plate designer. Each designer gets an
 * AfterOptimization callback that copies the optimized sizes back into the connector, so the
 * connector holds the chosen design once optimization ends. The designer, optimizer and design
 * code held from the constructor are shared by every designer built here. Column-side positions
 * and the gusset positions take different plate, section and load data.
 */
using System;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using General.Data;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Members;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.Design.ClipAngle;
using AISCConnectionDesign.AISC360.Design.SinglePlate;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Loads;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedPlate;
using AISCConnectionDesign.AISC360.Design.BracingConnections;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Each Create*Report override returns its designer typed as object. The base class owns the
    /// order in which reports are created and optimized.
    /// </summary>
    public class GussetConnectorsDesignAISC : GussetConnectorsDesign, ConnectionDesignFramework.Framework.IOptimizationNotification
    {
        /// <summary>
        /// Passed unchanged to every designer and sub-designer built in this class.
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;
        /// <summary>
        /// Invoked by UpdateData with no null check, so a delegate must be supplied whenever
        /// UpdateData can run.
        /// </summary>
        private readonly UpdateDataDelegate m_onUpdateData;
        /// <summary>
        /// May be null. IsContinuous then reports false for every position.
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsContinuous;
        private readonly TOnGetBooleanForIndex m_onIsKConnector;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Passed to the clip angle, single plate and gusset end plate designers. The directly
        /// welded plate path reads only IsColumnEnd and PlateStrengthDueToTransvLoad from it.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.DesignParametersAISC m_designParameters;
        private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;

        /// <summary>
        /// Declared with new, so it hides the base member only when reached through a reference of
        /// this type. Code that holds a base reference still gets the base property.
        /// </summary>
        public new AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// The base receives the loads, braces and connectors. The AISC-specific collaborators are
        /// then copied into fields. CreateObjects runs last, after every field is set, so anything
        /// it reaches in this class can already read them.
        /// </summary>
        public GussetConnectorsDesignAISC(TGussetUFMLoadsAISC Loads,
            ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer,
            TDesignCodeAISC DesignCodeAISC,
            EnumDictionary<BracePosition, TBraceDXF> Braces,
            EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors,
            ConnectionDesignFramework.Joint.DesignParametersAISC DesignParameters,
            UpdateDataDelegate OnUpdateData,
            TOnGetBooleanForIndex OnIsContinuos,
            TOnGetBooleanForIndex OnIsKConnector)
            : base(Loads, Designer, Optimizer, Braces, Connectors, DesignParameters)
        {
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;
            m_onUpdateData = OnUpdateData;
            m_onIsContinuous = OnIsContinuos;
            m_onIsKConnector = OnIsKConnector;
            m_designParameters = DesignParameters;
            m_braces = Braces;
            CreateObjects();
        }

        /// <summary>
        /// Example: with no callback the &amp;&amp; short-circuits and the result is false. With a
        /// callback, its answer for this position is returned as is.
        /// </summary>
        private bool IsContinuous(ConnectorPosition Index)
        {
            return m_onIsContinuous != null && m_onIsContinuous.Invoke(Index);
        }

        /// <summary>
        /// True for every position except LeftColumn and RightColumn. This flag is what separates
        /// gusset-side clip angles from the two column-side ones in the infos below.
        /// </summary>
        private bool IsClipAngleConnectedToGussetPlate(ConnectorPosition Index)
        {
            return !(Index == ConnectorPosition.LeftColumn || Index == ConnectorPosition.RightColumn);
        }

        #region ClipAngle

        /// <summary>
        /// GetLimits fills six out values. They are packed into RGeometricLimits in the same order,
        /// min then max for X, Y and Z, and passed to the designer as its geometric limits.
        /// </summary>
        private SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits GetClipAngleConnectorLimits(TClipAngleConnector Connector)
        {
            double XMin;
            double XMax;
            double YMin;
            double YMax;
            double ZMin;
            double ZMax;
            Connector.GetLimits(out XMin, out XMax, out YMin, out YMax, out ZMin, out ZMax);
            return new SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits(XMin, XMax, YMin, YMax, ZMin, ZMax);
        }

        /// <summary>
        /// The negated list holds the ten corner and beam positions. Those get a plate-style info
        /// built from the beam plate length and thickness, with the first argument true. LeftColumn
        /// and RightColumn get a section-based info from the beam plate section, read at its top
        /// flange.
        /// </summary>
        private SteelFrameConnectionElements.Design.BeamIDesignInfo CreateBeamIDesignInfoClipAngle(
            ConnectorPosition Index, TClipAngleConnector Connector)
        {
            return !(Index == ConnectorPosition.UpperRightColumn || Index == ConnectorPosition.UpperRightBeam || Index == ConnectorPosition.UpperLeftColumn ||
                Index == ConnectorPosition.UpperLeftBeam || Index == ConnectorPosition.LowerLeftColumn || Index == ConnectorPosition.LowerLeftBeam ||
                Index == ConnectorPosition.LowerRightColumn || Index == ConnectorPosition.LowerRightBeam || Index == ConnectorPosition.UpperBeam ||
                Index == ConnectorPosition.LowerBeam) ?
                new SteelFrameConnectionElements.Design.BeamIDesignInfo(Connector.BeamPlate.Section,
                                              Connector.BeamPlate.Material,
                                              Connector.SlopeAngle,
                                              Connector.SkewAngle,
                                              BuiltUpIFlangePosition.TopFlange,
                                              false, 0, 0,
                                              Connector.Material) :
                new SteelFrameConnectionElements.Design.BeamIDesignInfo(true,
                                              Connector.BeamPlate.L,
                                              Connector.BeamPlate.tp,
                                              Connector.Material);
        }

        /// <summary>
        /// These are the sizes the optimizer may vary: angle section, bolt rows and columns on both
        /// legs, both weld D values and the user length. The clip angle AfterOptimization writes
        /// back the section, the row counts, both weld sizes and the user length.
        /// </summary>
        private ClipAngleOptimizableDesignInfo CreateOptimizableParametersDesignInfo(TClipAngleConnector connector)
        {
            return new ClipAngleOptimizableDesignInfo(
                connector.AngleBeam.Section,
                connector.AngleBeamNrow,
                connector.AngleBeamNcol,
                connector.AngleSupportNrow,
                connector.AngleSupportNcol,
                connector.AngleBeam.WeldD,
                connector.AngleSupport.WeldD,
                connector.UserLength);
        }

        /// <summary>
        /// The support leg passes its gage, while the beam leg below passes 0 in the same slot.
        /// </summary>
        private ClipAngle.BoltGroupDesignInfo CreateSupportBoltDesignInfo(TClipAngleConnector connector)
        {
            return new ClipAngle.BoltGroupDesignInfo(
                connector.BoltsSupport,
                connector.AngleSupport.SpaV,
                connector.AngleSupport.SpaH,
                connector.AngleSupportGage);
        }

        /// <summary>
        /// A support angle without a weld object yields Fexx 0 rather than failing.
        /// </summary>
        private ClipAngle.WeldDesignInfo CreateSupportWeldDesignInfo(TClipAngleConnector connector)
        {
            return new ClipAngle.WeldDesignInfo(
                connector.WeldSupport,
                connector.AngleSupport.FilletType,
                connector.AngleSupport.Weld != null ? connector.AngleSupport.Weld.Fexx : 0,
                connector.AngleSupport.SideFillet,
                connector.AngleSupport.TopFillet,
                connector.AngleSupport.BottomFillet);
        }

        private ClipAngle.BoltGroupDesignInfo CreateBeamBoltDesignInfo(TClipAngleConnector connector)
        {
            return new ClipAngle.BoltGroupDesignInfo(
                connector.BoltsBeam,
                connector.AngleBeam.SpaV,
                connector.AngleBeam.SpaH,
                0);
        }

        /// <summary>
        /// Unlike the support side, AngleBeam.Weld is dereferenced directly, so the beam-side angle
        /// must carry a weld object or this throws.
        /// </summary>
        private ClipAngle.WeldDesignInfo CreateBeamWeldDesignInfo(TClipAngleConnector connector)
        {
            return new ClipAngle.WeldDesignInfo(
                connector.WeldBeam,
                connector.AngleBeam.FilletType,
                connector.AngleBeam.Weld.Fexx,
                connector.AngleBeam.SideFillet,
                connector.AngleBeam.TopFillet,
                connector.AngleBeam.BottomFillet);
        }

        /// <summary>
        /// The gusset flag comes from the position, and every other value from the connector.
        /// GetMaxAngleLength is evaluated once each time a report is created.
        /// </summary>
        private ClipAngleDesignInfo CreateClipAngleDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            return new ClipAngleDesignInfo(
               connector.AngleBeam.Material,
               IsClipAngleConnectedToGussetPlate(index),
               connector.DoubleConnector,
               connector.ShortSideOnBeam,
               connector.BeamConnectionType,
               connector.SupportConnectionType,
               connector.AngleBeamLeV,
               connector.AngleBeamLeH,
               connector.AngleSupportLeV,
               connector.AngleSupportLeH,
               connector.AngleSupport.GravityCenterX,
               connector.BeamHoleType,
               connector.SupportHoleType,
               connector.AngleBeamVertSlot,
               connector.AngleSupportVertSlot,
               connector.GetMaxAngleLength(),
               connector.DistTopEdge,
               connector.ConcentratedForceToMemberEndDistance);
        }

        /// <summary>
        /// The SupportIDesignInfo carries the support section, its material, the flange position
        /// and this position index. The section is also passed separately for the designer's own
        /// use.
        /// </summary>
        private ClipAngle.SupportDesignInfo CreateClipAngleSupportDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            return new ClipAngle.SupportDesignInfo(
                new SteelFrameConnectionElements.Design.SupportIDesignInfo(connector.SupportPlate.Section, connector.SupportPlate.Material, connector.SupportingMemberFlangePosition, index),
                connector.SupportPlate.Section,
                connector.SupportElementType,
                connector.SupportHoleType,
                connector.SupportVertSlot,
                connector.SupportPlate.LeV,
                connector.SupportPlate.LeH
                );
        }

        /// <summary>
        /// Section dimensions and properties are filled only for LeftColumn and RightColumn, from
        /// the beam plate section read at its bottom flange. Example: LeftColumn is not in the
        /// list, so dims and props are built from SectionIInfo. UpperBeam is in the list, so both
        /// stay at default(...).
        /// </summary>
        private BeamDesignInfo CreateClipAngleBeamDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            SectionDimensionsInfo dims = default(SectionDimensionsInfo);
            SectionPropertiesInfo props = default(SectionPropertiesInfo);
            if (!(index == ConnectorPosition.UpperRightColumn || index == ConnectorPosition.UpperRightBeam || index == ConnectorPosition.UpperLeftColumn ||
                index == ConnectorPosition.UpperLeftBeam || index == ConnectorPosition.LowerLeftColumn || index == ConnectorPosition.LowerLeftBeam ||
                index == ConnectorPosition.LowerRightColumn || index == ConnectorPosition.LowerRightBeam ||
                index == ConnectorPosition.UpperBeam || index == ConnectorPosition.LowerBeam))
            {
                var Info = new SteelFrameConnectionElements.Design.SectionIInfo(connector.BeamPlate.Section,
                                                           BuiltUpIFlangePosition.BottomFlange);
                // Top and bottom flange values are kept separately, so a section with unequal
                // flanges keeps both sets.
                dims = new SectionDimensionsInfo(
                       Info.d,
                       Info.bfTop,
                       Info.bfBot,
                       Info.tfTop,
                       Info.tfBot,
                       Info.kTop,
                       Info.kBot,
                       Info.k1,
                       Info.tw,
                       Info.T);
                props = new SectionPropertiesInfo(
                       ConnectionDesignFramework.Database.SectionShapes.I,
                       Info.Area,
                       Info.Ixx,
                       Info.SxxTop,
                       Info.SxxBot,
                       Info.SyyTop,
                       Info.SyyBot,
                       Info.Zxx,
                       Info.Zyy);
            }
            // In this clip angle version, length, thickness, Fy and Fu always come from the beam
            // plate, whatever the position. The single plate version chooses between the beam
            // plate and the shear plate.
            return new BeamDesignInfo(
                connector.BeamPlate.Material,
                dims,
                props,
                connector.SkewAngle,
                connector.SlopeAngle,
                connector.BeamPlate.LeH,
                connector.BeamPlate.LeV,
                connector.BeamPlate.L,
                connector.BeamPlate.tp,
                connector.BeamPlate.Material.Fy,
                connector.BeamPlate.Material.Fu,
                connector.DistTopGirder,
                connector.BeamPlate.Setback,
                connector.BeamPlate.Eccentricity,
                connector.HorizontalEccentricity,
                connector.BeamPlate.HoleType,
                connector.BeamPlate.VertSlot,
                connector.GirderBeamAlignment
                );
        }

        /// <summary>
        /// Cope depths and lengths are read from the beam plate as they stand; no position check is
        /// made here.
        /// </summary>
        private CopedDesignInfo CreateCopedDesignInfo(TClipAngleConnector connector)
        {
            return new CopedDesignInfo(
                connector.BeamPlate.CopedDc1,
                connector.BeamPlate.CopedDc2,
                connector.BeamPlate.CopedCt,
                connector.BeamPlate.CopedCb);
        }


        #endregion ClipAngle

        #region Single plate

        /// <summary>
        /// Same rule as for clip angles: only LeftColumn and RightColumn count as not connected to
        /// the gusset plate.
        /// </summary>
        private bool IsSinglePlateConnectedToGussetPlate(ConnectorPosition Index)
        {
            return !(Index == ConnectorPosition.LeftColumn || Index == ConnectorPosition.RightColumn);
        }

        private SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits GetSinglePlateConnectorLimits(TSinglePlateConnector Connector)
        {
            double XMin;
            double XMax;
            double YMin;
            double YMax;
            double ZMin;
            double ZMax;
            Connector.GetLimits(out XMin, out XMax, out YMin, out YMax, out ZMin, out ZMax);
            return new SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits(XMin, XMax, YMin, YMax, ZMin, ZMax);
        }

        /// <summary>
        /// For the ten gusset positions, isGussetConnected picks the length and thickness source.
        /// True reads the beam plate, false reads ShearPlateBeam. Column sides always get the
        /// section-based info.
        /// </summary>
        private SteelFrameConnectionElements.Design.BeamIDesignInfo CreateBeamIDesignInfoSinglePlate(
           ConnectorPosition Index, TSinglePlateConnector Connector, bool isGussetConnected)
        {
            return !(Index == ConnectorPosition.UpperRightColumn || Index == ConnectorPosition.UpperRightBeam || Index == ConnectorPosition.UpperLeftColumn ||
                Index == ConnectorPosition.UpperLeftBeam || Index == ConnectorPosition.LowerLeftColumn || Index == ConnectorPosition.LowerLeftBeam ||
                Index == ConnectorPosition.LowerRightColumn || Index == ConnectorPosition.LowerRightBeam || Index == ConnectorPosition.UpperBeam ||
                Index == ConnectorPosition.LowerBeam) ?
                new SteelFrameConnectionElements.Design.BeamIDesignInfo(Connector.BeamPlate.Section,
                                              Connector.BeamPlate.Material,
                                              Connector.SlopeAngle,
                                              Connector.SkewAngle,
                                              BuiltUpIFlangePosition.TopFlange,
                                              false, 0, 0,
                                              Connector.Material) :
                new SteelFrameConnectionElements.Design.BeamIDesignInfo(true,
                                              isGussetConnected ? Connector.BeamPlate.L : Connector.ShearPlateBeam.L,
                                              isGussetConnected ? Connector.BeamPlate.tp : Connector.ShearPlateBeam.tp,
                                              Connector.Material);
        }

        /// <summary>
        /// The optimizable sizes are the support weld D, beam weld D, bolt rows, bolt columns and
        /// plate thickness. The single plate AfterOptimization writes back thickness, support weld
        /// size, rows and columns.
        /// </summary>
        private OptimizableDesignInfo CreateSinglePlateOptimizableDesignInfo(TSinglePlateConnector connector)
        {
            return new OptimizableDesignInfo(
                connector.ShearPlateSupport.WeldD,
                connector.ShearPlateBeam.WeldD,
                connector.ShearPlateBeam.nrow,
                connector.ShearPlateBeam.ncol,
                connector.ShearPlateBeam.tp);
        }

        /// <summary>
        /// No gage argument here, unlike the clip angle support bolt group.
        /// </summary>
        private SinglePlate.BoltGroupDesignInfo CreateSinglePlateBoltDesignInfo(TSinglePlateConnector connector)
        {
            return new SinglePlate.BoltGroupDesignInfo(
                connector.ShearPlateBolt,
                connector.ShearPlateBeam.SpaV,
                connector.ShearPlateBeam.SpaH);
        }

        /// <summary>
        /// The weld record uses the support-side fillet settings of the shear plate.
        /// </summary>
        private SinglePlate.WeldDesignInfo CreateSinglePlateWeldDesignInfo(TSinglePlateConnector connector)
        {
            return new SinglePlate.WeldDesignInfo(
                connector.ShearPlateWeld,
                connector.ShearPlateSupport.FilletType,
                connector.ShearPlateSupport.SideFillet,
                connector.ShearPlateSupport.TopFillet,
                connector.ShearPlateSupport.BottomFillet);
        }

        private CopedDesignInfo CreateSinglePlateCopedDesignInfo(TSinglePlateConnector connector)
        {
            return new CopedDesignInfo(
                connector.BeamPlate.CopedDc1,
                connector.BeamPlate.CopedDc2,
                connector.BeamPlate.CopedCt,
                connector.BeamPlate.CopedCb);
        }

        /// <summary>
        /// The plate type is fixed to SinglePlateTypes.Standard for every connector. The gusset
        /// flag uses the same column-side rule as the other infos.
        /// </summary>
        private SinglePlateDesignInfo CreateSinglePlateDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            return new SinglePlateDesignInfo(
                connector.EccentrictyCalcMethod,
                SinglePlateTypes.Standard,
                connector.ShearPlateBeam.Material,
                connector.ShearPlateBeam.HoleType,
                connector.ShearPlateBeam.VertSlot,
                connector.PosOfConnection,
                connector.ShearPlateBeam.PlateType,
                connector.ShearPlateSupport.PlateType,
                connector.ShearPlateBeam.LeV,
                connector.ShearPlateBeam.LeH,
                connector.DistanceBoltLineWeldLine,
                connector.BoltsEccentricity,
                connector.DistTopEdge,
                connector.ShearPlateBeam.Width,
                IsSinglePlateConnectedToGussetPlate(index),
                false,
                connector.BeveledEdge
                );
        }

        /// <summary>
        /// The position index is passed through, so the support info knows which side of the joint
        /// it sits on.
        /// </summary>
        private SinglePlate.SupportDesignInfo CreateSinglePlateSupportDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            return new SinglePlate.SupportDesignInfo(
                connector.SupportPlate.Section,
                connector.SupportingMemberFlangePosition,
                connector.SupportPlate.Material,
                connector.SupportElementType,
                index);
        }

        /// <summary>
        /// As in the clip angle version, dims and props are filled only for LeftColumn and
        /// RightColumn, from the beam plate section at its bottom flange. For the gusset positions
        /// they stay at default(...).
        /// </summary>
        private BeamDesignInfo CreateSinglePlateBeamDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            SectionDimensionsInfo dims = default(SectionDimensionsInfo);
            SectionPropertiesInfo props = default(SectionPropertiesInfo);
            if (!(index == ConnectorPosition.UpperRightColumn || index == ConnectorPosition.UpperRightBeam || index == ConnectorPosition.UpperLeftColumn ||
                index == ConnectorPosition.UpperLeftBeam || index == ConnectorPosition.LowerLeftColumn || index == ConnectorPosition.LowerLeftBeam ||
                index == ConnectorPosition.LowerRightColumn || index == ConnectorPosition.LowerRightBeam || 
                index == ConnectorPosition.UpperBeam || index == ConnectorPosition.LowerBeam))
            {
                var Info = new SteelFrameConnectionElements.Design.SectionIInfo(connector.BeamPlate.Section,
                                                           BuiltUpIFlangePosition.BottomFlange);
                dims = new SectionDimensionsInfo(
                       Info.d,
                       Info.bfTop,
                       Info.bfBot,
                       Info.tfTop,
                       Info.tfBot,
                       Info.kTop,
                       Info.kBot,
                       Info.k1,
                       Info.tw,
                       Info.T);
                props = new SectionPropertiesInfo(
                       ConnectionDesignFramework.Database.SectionShapes.I,
                       Info.Area,
                       Info.Ixx,
                       Info.SxxTop,
                       Info.SxxBot,
                       Info.SyyTop,
                       Info.SyyBot,
                       Info.Zxx,
                       Info.Zyy);
            }
            // L, tp, Fy and Fu follow the gusset flag. Example: UpperBeam reads them from the beam
            // plate. RightColumn reads them from ShearPlateBeam, so the shear plate's own material
            // strengths are used there.
            return new BeamDesignInfo(
                connector.BeamPlate.Material,
                dims,
                props,
                connector.SkewAngle,
                connector.SlopeAngle,
                connector.BeamPlate.LeH,
                connector.BeamPlate.LeV,
                IsSinglePlateConnectedToGussetPlate(index) ? connector.BeamPlate.L : connector.ShearPlateBeam.L,
                IsSinglePlateConnectedToGussetPlate(index) ? connector.BeamPlate.tp : connector.ShearPlateBeam.tp,
                IsSinglePlateConnectedToGussetPlate(index) ? connector.BeamPlate.Material.Fy : connector.ShearPlateBeam.Material.Fy,
                IsSinglePlateConnectedToGussetPlate(index) ? connector.BeamPlate.Material.Fu : connector.ShearPlateBeam.Material.Fu,
                connector.DistTopGirder,
                connector.BeamPlate.Setback,
                connector.BoltsEccentricity,
                connector.HorizontalEccentricity,
                connector.BeamPlate.HoleType,
                connector.BeamPlate.VertSlot,
                connector.GirderBeamAlignment
                );
        }

        #endregion Single plate

        #region Directly Welded Plate

        /// <summary>
        /// Only these positions frame into a beam. All others, including the column sides and
        /// the corner column positions, return false.
        /// </summary>
        protected bool IsConnectedToBeam(ConnectorPosition connectorIndex)
        {
            // The result is passed to DirectlyWeldedPlateDesign as its connected-to-beam flag.
            switch (connectorIndex)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.UpperBeam:
                case ConnectorPosition.LowerBeam:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// This maps each connector position to the brace it carries. Several positions share a
        /// brace: a corner's beam and column positions map to its brace, and UpperBeam and LowerBeam map to UpperRight and LowerRight. Any
        /// position not listed, such as the column sides, throws.
        /// </summary>
        private BracePosition GetBraceIndex(ConnectorPosition ConnectorIndex)
        {
            switch (ConnectorIndex)
            {
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperRightBeam:
                    return BracePosition.UpperRight;
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                    return BracePosition.UpperLeft;
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.LowerRightBeam:
                    return BracePosition.LowerRight;
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn:
                    return BracePosition.LowerLeft;
                case ConnectorPosition.UpperBeam:
                    return BracePosition.UpperRight;
                case ConnectorPosition.LowerBeam:
                    return BracePosition.LowerRight;
                default:
                    throw new ArgumentException("Unknown connector position");
            }
        }

        protected double GetMemberSectionFlangeThickness(TDirectlyWeldedPlateConnector connector)
        {
            if (connector.SupportPlate.Section.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
            {
                return connector.SupportingMemberFlangeThickness;
            }
            return 0;
        }

        /// <summary>
        /// kTop is taken from a SectionIInfo built at the connector's support flange position.
        /// Non-I shapes return 0.
        /// </summary>
        protected double GetMemberSectionFlangeRadious(TDirectlyWeldedPlateConnector connector)
        {
            if (connector.SupportPlate.Section.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
            {
                var info = new SteelFrameConnectionElements.Design.SectionIInfo(connector.SupportPlate.Section,
                                                       connector.SupportFlangePosition);
                return info.kTop;
            }
            return 0;
        }

        protected double GetMemberSectionWebThickness(TDirectlyWeldedPlateConnector connector)
        {
            switch (connector.SupportPlate.Section.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                    return connector.SupportPlate.Section.tw;
                case ConnectionDesignFramework.Database.SectionShapes.AISCChannel:
                case ConnectionDesignFramework.Database.SectionShapes.C:
                    return connector.SupportPlate.Section.T;
                default:
                    throw new ArgumentException("Invalid section");
            }
        }

        protected double GetBeamSectionFlangeWidth(TDirectlyWeldedPlateConnector connector)
        {
            if (connector.SupportPlate.Section.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
            {
                var info = new SteelFrameConnectionElements.Design.SectionIInfo(connector.SupportPlate.Section,
                                                       connector.SupportFlangePosition);
                return info.bfTop;
            }
            return 0;
        }

        /// <summary>
        /// A plate with neither section nor material returns its own thickness. Example: an I-shape
        /// support gives its flange thickness when IsBeamToColumnFlange is true and its web tw
        /// otherwise, while channels give T.
        /// </summary>
        protected double GetDWPSupportThickness(TDirectlyWeldedPlateConnector Connector)
        {
            if (Connector.SupportPlate.Section == null && Connector.SupportPlate.Material == null) // for the DWPlate with no beam
            {
                return Connector.SupportPlate.tp;
            }
            // When only one of section and material is null, the first test is false and this line
            // reads Section.Shape. Section must then be set. The report method calls this only
            // when both are set.
            switch (Connector.SupportPlate.Section.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                    if (Connector.IsBeamToColumnFlange()) return GetMemberSectionFlangeThickness(Connector);
                    return Connector.SupportPlate.Section.tw;
                case ConnectionDesignFramework.Database.SectionShapes.AISCChannel:
                case ConnectionDesignFramework.Database.SectionShapes.C: return Connector.SupportPlate.Section.T;
                default: throw new ArgumentException("Invalid section shape for DWPlate interface connection");
            }
        }

        protected double GetDWPSupportWidth(TDirectlyWeldedPlateConnector Connector)
        {
            switch (Connector.SupportPlate.Section.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I: return GetBeamSectionFlangeWidth(Connector);
                case ConnectionDesignFramework.Database.SectionShapes.AISCChannel: return Connector.SupportPlate.Section.b;
                case ConnectionDesignFramework.Database.SectionShapes.C: return Connector.SupportPlate.Section.d;
                default: throw new ArgumentException("Invalid section shape for DWPlate interface connection");
            }
        }

        protected double GetDWPSupportDepth(TDirectlyWeldedPlateConnector Connector)
        {
            switch (Connector.SupportPlate.Section.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.C: return Connector.SupportPlate.Section.d;
                case ConnectionDesignFramework.Database.SectionShapes.AISCChannel: return Connector.SupportPlate.Section.a;
                default: throw new ArgumentException("Invalid section shape for DWPlate interface connection");
            }
        }
        #endregion

        protected override void UpdateData()
        {
            m_onUpdateData();
        }

        /// <summary>
        /// Builds the clip angle designer of this position from the loads split to it, with the
        /// angle, bolt and weld infos above; a connector on the gusset has no member compatibility
        /// or fit checks. The optimized sizes are written back to the connector.
        /// </summary>
        protected override object CreateClipAngleReport(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            // The as-cast gives null if the loads split to this position are of another type. That
            // null is then handed to the designer as is.
            SupportBeamDesignLoadsShearConnectionsAISC loads = GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsAISC;
            // Both infos and limits are built fresh from the connector on every call. The
            // continuity flag comes from the optional callback, and the two null arguments are
            // passed unchanged.
            var designer = new ClipAngleSimpleDesignAISC(
                loads,
                m_designer,
                m_optimizer,
                m_designCode,
                CreateClipAngleBeamDesignInfo(Index, Connector),
                CreateClipAngleSupportDesignInfo(Index, Connector),
                CreateClipAngleDesignInfo(Index, Connector),
                CreateBeamWeldDesignInfo(Connector),
                CreateBeamBoltDesignInfo(Connector),
                CreateSupportWeldDesignInfo(Connector),
                CreateSupportBoltDesignInfo(Connector),
                CreateCopedDesignInfo(Connector),
                CreateOptimizableParametersDesignInfo(Connector),
                Connector.SupportPositionType,
                m_designParameters,
                GetClipAngleConnectorLimits(Connector),
                null,
                null,
                IsContinuous(Index),
                Connector.Location);

            // Assigned with =, so any handler set earlier on this designer is replaced. Weld D
            // values are converted back to weld sizes with WeldDToWeldSize. Only the row counts
            // are written back; the column counts come from the connector unchanged.
            designer.AfterOptimization = () =>
                {
                    Connector.Section = designer.AngleSection;
                    Connector.AngleBeamNrow = designer.BeamBoltsRows;
                    Connector.AngleSupportNrow = designer.SupportBoltsRows;
                    Connector.AngleBeam.WeldSize = TGenericPlate.WeldDToWeldSize(designer.BeamWeldD);
                    Connector.AngleSupport.WeldSize = TGenericPlate.WeldDToWeldSize(designer.SupportWeldD);
                    Connector.UserLength = designer.AngleUserLength;
                };
            return designer;
        }

        /// <summary>
        /// Builds the single plate designer of this position from the loads split to it, with the
        /// plate, bolt and weld infos above; the optimized sizes are written back to the connector.
        /// </summary>
        protected override object CreateSinglePlateReport(ConnectorPosition Index, TSinglePlateConnector Connector)
        {
            // Cast to the interface rather than to a concrete load class. A non-matching load
            // object becomes null in the same way.
            IDesignLoadsShearConnectionsAISC loads = GetConnectorLoad(Index) as IDesignLoadsShearConnectionsAISC;
            // The boolean inputs come straight from the connector: beam end inside the support and
            // moment connection.
            var designer = new SinglePlateSimpleDesignAISC(
                loads,
                m_designer,
                m_optimizer,
                m_designCode,
                m_designParameters,
                Connector.SupportPositionType,
                CreateSinglePlateBeamDesignInfo(Index, Connector),
                CreateSinglePlateSupportDesignInfo(Index, Connector),
                CreateSinglePlateDesignInfo(Index, Connector),
                CreateSinglePlateCopedDesignInfo(Connector),
                CreateSinglePlateWeldDesignInfo(Connector),
                CreateSinglePlateBoltDesignInfo(Connector),
                CreateSinglePlateOptimizableDesignInfo(Connector),
                GetSinglePlateConnectorLimits(Connector),
                null,
                null,
                Connector.IsBeamEndInsideSupport,
                Connector.MomentConnection,
                Connector.Location);

            // Assigned with =, which replaces any earlier handler. The support weld D is converted
            // to a weld size, and thickness, rows and columns are copied directly.
            designer.AfterOptimization = () =>
                {
                    Connector.ShearPlateBeam.tp = designer.PlateThickness;
                    Connector.ShearPlateSupport.WeldSize = TGenericPlate.WeldDToWeldSize(designer.SupportWeldD);
                    Connector.ShearPlateBeam.nrow = designer.BoltRows;
                    Connector.ShearPlateBeam.ncol = designer.BoltColumns;
                };
            return designer;
        }

        protected override object CreateDirectlyWeldedPlateReport(ConnectorPosition Index, TDirectlyWeldedPlateConnector Connector, TBrace Brace)
        {
            // Needs the DWPlate load type for this position. Any other type casts to null.
            SupportBeamDesignLoadsDWPlateAISC loads = GetConnectorLoad(Index) as SupportBeamDesignLoadsDWPlateAISC;
            var designer = new DirectlyWeldedPlateDesign(
                loads,
                m_designer,
                m_optimizer,
                m_designCode,
                new GussetDWPlateDesignInfo(
                    Connector.PlateMaterial,
                    Connector.BeamPlate.Weld,
                    Connector.Thickness,
                    Connector.BeamPlate.L),
                Connector.SupportPositionType,
                Connector.WeldSize,
                Connector.Location,
                IsConnectedToBeam(Index),
                Connector.SupportPlate.Section != null ? (Connector.SupportPlate.Section.Shape == ConnectionDesignFramework.Database.SectionShapes.I &&
                Connector.SupportPositionType == JointType.Column) : false);

            // Member info is added only when both section and material exist. A plate with no
            // supporting member gets no member info at all.
            if (Connector.SupportPlate.Section != null && Connector.SupportPlate.Material != null)
            {
                // Each getter reads the support section shape. Shapes other than I, AISCChannel
                // and C throw here, from the web thickness getter if not earlier.
                designer.AssignMemberInfo(
                    new MemberDesignInfo(
                        Connector.SupportPlate.Material,
                        Connector.SupportPlate.Section.Shape,
                        GetDWPSupportThickness(Connector),
                        GetMemberSectionFlangeThickness(Connector),
                        GetDWPSupportWidth(Connector),
                        GetDWPSupportDepth(Connector),
                        GetMemberSectionFlangeRadious(Connector),
                        Connector.SupportPlate.Section.Area,
                        Connector.SupportPlate.Section.Sxx,
                        Connector.SupportPlate.Section.Syy,
                        GetMemberSectionWebThickness(Connector),
                        Connector.ConcentratedForceToMemberEndDistance,
                        Connector.SupportElementType,
                        m_designParameters.IsColumnEnd,
                        m_designParameters.PlateStrengthDueToTransvLoad));
            }
            // Added with +=, so handlers already attached to this designer stay in place. Only the
            // weld size is copied back.
            designer.AfterOptimization += () =>
                {
                    Connector.WeldSize = designer.WeldSize;
                };
            return designer;
        }

        #region EndPlate

        protected override object CreateBoltedEndPlateReport(ConnectorPosition Index, BoltedEndPlateConnector Connector)
        {
            // Only the two column sides get a bolted end plate designer. Every other position
            // returns null. The ArrayList holds the enum values boxed, and Contains compares them
            // by value.
            if (!new ArrayList() { ConnectorPosition.LeftColumn, ConnectorPosition.RightColumn}.Contains(Index)) return null;


            // For built-up sections the flange values passed are tfTop and tfBot. For rolled
            // sections they are kTop and kBot. The inner top bolt rows and spacings describe the
            // rows within the beam depth.
            var fullEndPlateDesigner = new ExtendedBoltedEndPlateDesign(GetConnectorLoadEndPlate(Index) as GussetSupportConnectionDesignLoadsAISC,
                m_designer,
                m_optimizer, m_designCode, new BoltsRowsInfo(Connector.BoltInnerTopRow, Connector.BoltInnerTopBeamFlangeDistance, Connector.BoltInnerTopSpaV, Connector.BoltSpaH),
                Connector.BoltLeV,
                Connector.MemberBeamSection.d,
                Connector.MemberBeamSection.IsBuiltUp ? Connector.MemberBeamSection.tfTop : Connector.MemberBeamSection.kTop,
                Connector.MemberBeamSection.IsBuiltUp ? Connector.MemberBeamSection.tfBot : Connector.MemberBeamSection.kBot,
                Connector.Bolts.Diameter,
                Connector.SupportPositionType, Index, GetBeamEndPlateZoneLocation(Index));

            // The beam end plate and column zone designers are always attached. The top and bottom
            // gusset designers are attached only when the matching stiffener exists.
            fullEndPlateDesigner.BeamEndPlateDesigner = CreateBeamEndPlateDesigner(Index, Connector);

            if (Connector.HasTopStiffener)
            {
                fullEndPlateDesigner.TopGussetEndPlateDesigner = CreateTopGussetEndPlateDesigner(Index, Connector);
                // The weld length is passed as a lambda, so it reads
                // Connector.TopStiffenerWeldLength each time it runs rather than once here.
                fullEndPlateDesigner.AssignTopGussetInfo(new BoltsRowsInfo(Connector.BoltOuterTopRow, Connector.BoltOuterTopBeamFlangeDistance, Connector.BoltOuterTopSpaV, Connector.BoltSpaH),
                    () =>
                    {
                        return Connector.TopStiffenerWeldLength;
                    });
            }
            if (Connector.HasBottomStiffener)
            {
                fullEndPlateDesigner.BottomGussetEndPlateDesigner = CreateBottomGussetEndPlateDesigner(Index, Connector);
                fullEndPlateDesigner.AssignBottomGussetInfo(new BoltsRowsInfo(Connector.BoltOuterBottomRow, Connector.BoltOuterBottomBeamFlangeDistance, Connector.BoltOuterBottomSpaV, Connector.BoltSpaH),
                    () => { return Connector.BottomStiffenerWeldLength; });
            }
            fullEndPlateDesigner.ColumnZoneDesigner = CreateColumnZoneDesigner(Index,Connector);
            // One BeamFlangeWeldSize result is written to both the top and bottom flange welds.
            // Gusset rows and weld sizes are written only when that gusset designer was attached,
            // which mirrors the stiffener flags above.
            fullEndPlateDesigner.AfterOptimization += () =>
            {
                Connector.Thickness = fullEndPlateDesigner.EndPlateThickness;
                Connector.BoltInnerTopRow = fullEndPlateDesigner.BeamBoltsRows;
                Connector.TopFlangeWeldSize = fullEndPlateDesigner.BeamFlangeWeldSize;
                Connector.BottomFlangeWeldSize = fullEndPlateDesigner.BeamFlangeWeldSize;
                Connector.WebWeldSize = fullEndPlateDesigner.BeamWebWeldSize;

                if (fullEndPlateDesigner.TopGussetEndPlateDesigner != null)
                {
                    Connector.BoltOuterTopRow = fullEndPlateDesigner.TopGussetBoltsRows;
                    Connector.TopStiffenerWeldSize = fullEndPlateDesigner.TopGussetToEndPlateWeldSize;
                }
                if (fullEndPlateDesigner.BottomGussetEndPlateDesigner != null)
                {
                    Connector.BoltOuterBottomRow = fullEndPlateDesigner.BottomGussetBoltsRows;
                    Connector.BottomStiffenerWeldSize = fullEndPlateDesigner.BottomGussetToEndPlateWeldSize;
                }
            };

            return fullEndPlateDesigner;
        }

        /// <summary>
        /// Left and right column sides map to different zone codes for the top gusset designer. Any
        /// other position throws. It is reached only after the column-side guard in
        /// CreateBoltedEndPlateReport.
        /// </summary>
        private int GetTopEndPlateZoneLocation(ConnectorPosition columnSide)
        {
            switch (columnSide)
            {
                case ConnectorPosition.LeftColumn:
                    return 12;
                case ConnectorPosition.RightColumn:
                    return 14;
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Bottom counterpart of the top zone codes, with its own left and right values. Any other
        /// position throws.
        /// </summary>
        private int GetBottomEndPlateZoneLocation(ConnectorPosition columnSide)
        {
            switch (columnSide)
            {
                case ConnectorPosition.LeftColumn:
                    return 18;
                case ConnectorPosition.RightColumn:
                    return 16;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// False only when both stiffeners exist. Example: top only, bottom only or neither gives
        /// true, and top and bottom together gives false. The result goes to AssignBeamInfo.
        /// </summary>
        private bool EndPlateHasOneFreeEdge(BoltedEndPlateConnector connector)
        {
            if (connector.HasTopStiffener == true && connector.HasBottomStiffener == false ||
                connector.HasTopStiffener == false && connector.HasBottomStiffener == true ||
                (connector.HasTopStiffener == false && connector.HasBottomStiffener == false))
                return true;

            return false;
        }

        /// <summary>
        /// The column zone designer is given the support section, its Fy and E, and the loads from
        /// GetColumnLoads. It also gets the beam's top flange thickness and width, the top flange
        /// weld type and size, and the current end plate thickness.
        /// </summary>
        private GussetBoltedEndPlateColumnZoneDesign CreateColumnZoneDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            return new GussetBoltedEndPlateColumnZoneDesign(m_designer,
                m_optimizer,
                m_designCode,
                new ColumnZoneDesignInfo(connector.SupportSection,
                    connector.SupportMaterialFy,
                    connector.SupportMaterialE),
                GetColumnLoads(index),
                connector.MemberBeamSection.tfTop,
                connector.MemberBeamSection.bfTop,
                connector.BeamMaterialFy,
                connector.MemberBeamSection.IsBuiltUp,
                connector.TopFlangeWeldType,
                connector.TopFlangeWeldSize,
                connector.Thickness,
                connector.Location);
        }

        /// <summary>
        /// The top gusset info uses the outer top bolt rows and their flange distance.
        /// AssignGussetInfo then adds the top stiffener material, thickness, component type and
        /// grouped weld. The weld length is again read lazily through a lambda.
        /// </summary>
        private GussetBoltedEndPlateDesign CreateTopGussetEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            var info = new GussetEndPlateDesignInfo(connector.PlateMaterial,
                                       connector.SupportSection,
                                       connector.Bolts,
                                       new BoltsRowsInfo(connector.BoltOuterTopRow, connector.BoltOuterTopBeamFlangeDistance, connector.BoltOuterTopSpaV, connector.BoltSpaH),
                                       connector.Width, connector.Thickness, connector.BoltOuterTopBeamFlangeDistance, 
                                       connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy, connector.SupportMaterialFu, connector.MemberBeamSection.tfTop, 
                                       connector.HoleType, connector.SlotDirection, connector.SupportHoleType, connector.SupportSlotDirection, 
                                       connector.PlateType, connector.ComponentType);
            info.AssignGussetInfo(connector.TopStiffenerMaterial,
                connector.TopStiffenerThickness,
                connector.TopStiffenerComponentType,
                new WeldedConnectionInfo(connector.TopStiffenerWeldSize, connector.TopStiffenerWeld, WeldTypeDraw.Grouped),
                () => connector.TopStiffenerWeldLength);

            // The loads are the top components from GetTopGussetEndPlateLoads, and the zone code
            // is from GetTopEndPlateZoneLocation.
            return new GussetBoltedEndPlateDesign(GetTopGussetEndPlateLoads(index),
                m_designer,
                m_optimizer, m_designCode, m_designParameters, info, GetTopEndPlateZoneLocation(index), connector.SupportPositionType);
        }

        /// <summary>
        /// Mirrors the top gusset designer but reads the outer bottom bolt rows and the bottom
        /// stiffener values.
        /// </summary>
        private GussetBoltedEndPlateDesign CreateBottomGussetEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            GussetEndPlateDesignInfo info = new GussetEndPlateDesignInfo(connector.PlateMaterial,
                                                          connector.SupportSection,
                                                          connector.Bolts,
                                                          new BoltsRowsInfo(connector.BoltOuterBottomRow, connector.BoltOuterBottomBeamFlangeDistance, connector.BoltOuterBottomSpaV, connector.BoltSpaH),
                                                          connector.Width, connector.Thickness, connector.BoltOuterBottomBeamFlangeDistance, 
                                                          connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy, connector.SupportMaterialFu, connector.MemberBeamSection.tfTop, 
                                                          connector.HoleType, connector.SlotDirection, connector.SupportHoleType, connector.SupportSlotDirection, 
                                                          connector.PlateType, connector.ComponentType);
            info.AssignGussetInfo(connector.BottomStiffenerMaterial,
                connector.BottomStiffenerThickness,
                connector.BottomStiffenerComponentType,
                new WeldedConnectionInfo(connector.BottomStiffenerWeldSize, connector.BottomStiffenerWeld, WeldTypeDraw.Grouped),
                () => connector.BottomStiffenerWeldLength);

            // The loads are the bottom components, and the zone code is from
            // GetBottomEndPlateZoneLocation.
            return new GussetBoltedEndPlateDesign(GetBottomGussetEndPlateLoads(index),
                m_designer,
                m_optimizer, m_designCode, m_designParameters, info, GetBottomEndPlateZoneLocation(index), connector.SupportPositionType);
        }

        #region GetLoads

        /// <summary>
        /// Each load builder binds a fresh load set to the designer's LoadsCursor and fetches the
        /// full end plate load for the position. It runs CalculateConnectorLoads for that position,
        /// then assigns one slice through ExecuteMethod.
        /// </summary>
        private MemberDesignLoadsShearConnectionsAISC GetTopGussetEndPlateLoads(ConnectorPosition index)
        {
            MemberDesignLoadsShearConnectionsAISC loads = new MemberDesignLoadsShearConnectionsAISC(m_designer.LoadsCursor);
            GussetSupportConnectionDesignLoadsAISC loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsAISC;
            CalculateConnectorLoads(index);
            // The lambda reads LoadsCursor.Current as the ID when it runs, so each call records
            // the top axial, shear and moment under the case the cursor points at then.
            m_designer.ExecuteMethod(() =>
            {
                int ID = m_designer.LoadsCursor.Current;
                loads.Assign(ID, loadsFull.Description, loadsFull.TopAxial(), loadsFull.TopShear(), loadsFull.TopMoment());
            });
            return loads;
        }


        private MemberDesignLoadsShearConnectionsAISC GetBottomGussetEndPlateLoads(ConnectorPosition index)
        {
            MemberDesignLoadsShearConnectionsAISC loads = new MemberDesignLoadsShearConnectionsAISC(m_designer.LoadsCursor);
            GussetSupportConnectionDesignLoadsAISC loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsAISC;
            CalculateConnectorLoads(index);
            m_designer.ExecuteMethod(() =>
            {
                int ID = m_designer.LoadsCursor.Current;
                // Same pattern as the top builder, with the bottom axial, shear and moment.
                loads.Assign(ID, loadsFull.Description, loadsFull.BottomAxial(), loadsFull.BottomShear(), loadsFull.BottomMoment());
            });
            return loads;
        }

        private MemberDesignLoadsShearConnectionsAISC GetBeamEndPlateLoads(ConnectorPosition index)
        {
            MemberDesignLoadsShearConnectionsAISC loads = new MemberDesignLoadsShearConnectionsAISC(m_designer.LoadsCursor);
            GussetSupportConnectionDesignLoadsAISC loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsAISC;
            CalculateConnectorLoads(index);
            m_designer.ExecuteMethod(() =>
            {
                int ID = m_designer.LoadsCursor.Current;
                // Takes the beam axial, shear and moment from the full end plate loads.
                loads.Assign(ID, loadsFull.Description, loadsFull.BeamAxial(), loadsFull.BeamShear(), loadsFull.BeamMoment());
            });
            return loads;
        }

        /// <summary>
        /// Fills the column zone loads from the same beam axial, shear and moment as
        /// GetBeamEndPlateLoads.
        /// </summary>
        private MemberDesignLoadsShearConnectionsAISC GetColumnLoads(ConnectorPosition index)
        {
            MemberDesignLoadsShearConnectionsAISC loads = new MemberDesignLoadsShearConnectionsAISC(m_designer.LoadsCursor);
            GussetSupportConnectionDesignLoadsAISC loadsFull = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsAISC;
            CalculateConnectorLoads(index);
            m_designer.ExecuteMethod(() =>
            {
                int ID = m_designer.LoadsCursor.Current;
                loads.Assign(ID, loadsFull.Description, loadsFull.BeamAxial(), loadsFull.BeamShear(), loadsFull.BeamMoment());
            });
            return loads;
        }
        #endregion

        #region Beam end plate

        /// <summary>
        /// The beam end plate info uses the inner top bolt rows. AssignBeamInfo adds the grouped
        /// web weld, the top flange weld with its own type, the beam section and Fy, the
        /// one-free-edge flag and the flush distance.
        /// </summary>
        private GussetBoltedEndPlateDesign CreateBeamEndPlateDesigner(ConnectorPosition index, BoltedEndPlateConnector connector)
        {
            GussetEndPlateDesignInfo info = new GussetEndPlateDesignInfo(connector.PlateMaterial,
                                                    connector.SupportSection,
                                                    connector.Bolts,
                                                    new BoltsRowsInfo(connector.BoltInnerTopRow, connector.BoltInnerTopBeamFlangeDistance, connector.BoltInnerTopSpaV, connector.BoltSpaH),
                                                    connector.Width, connector.Thickness, connector.BoltInnerTopBeamFlangeDistance,
                                                    connector.BoltLeV, connector.BoltLeH, connector.SupportMaterialFy, connector.SupportMaterialFu, connector.MemberBeamSection.tfTop,
                                                    connector.HoleType, connector.SlotDirection, connector.SupportHoleType, connector.SupportSlotDirection,
                                                    connector.PlateType, connector.ComponentType);

            info.AssignBeamInfo(new WeldedConnectionInfo(connector.WebWeldSize, connector.WebWeld, WeldTypeDraw.Grouped),
                                new WeldedConnectionInfo(connector.TopFlangeWeldSize, connector.TopFlangeWeld, connector.TopFlangeWeldType),
                                connector.MemberBeamSection,
                                connector.BeamMaterial.Fy,
                                EndPlateHasOneFreeEdge(connector), connector.FlushDistance);

            // Built with the beam load slice and the beam zone code, and attached by
            // CreateBoltedEndPlateReport as the beam end plate designer.
            return new GussetBoltedEndPlateDesign(
                GetBeamEndPlateLoads(index),
                m_designer,
                m_optimizer, m_designCode, m_designParameters, info, GetBeamEndPlateZoneLocation(index), connector.SupportPositionType);
        }

        #endregion

        #endregion
    }
}
