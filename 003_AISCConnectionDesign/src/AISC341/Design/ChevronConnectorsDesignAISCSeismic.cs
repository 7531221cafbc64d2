/*
 * Extends the chevron connector design with seismic-specific behaviour, and turns clip-angle,
 * single-plate and directly welded plate connector objects into the design-info records that the
 * AISC 360 designers consume. Each connector position decides two things: whether the connector is
 * treated as attached to the gusset plate (BottomLeft and BottomRight are not), and whether the
 * connected member is described as a plate or as an I-section. The directly welded plate path
 * builds a designer from the stored connection designer, optimizer, design code and design
 * parameters. It also hooks an event so an optimized weld size flows back into the connector. The
 * constructor stores every dependency before running the base CreateObjects, because the seismic
 * override of GetGussetSeismicData reads a field that is only set in this constructor's body.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Members;
using CLI = General.DataRepository;
using General.Data;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.ClipAngle;
using AISCConnectionDesign.AISC360.Design.SinglePlate;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedPlate;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.Loads;
using AISCConnectionDesign.AISC360;
using AISCConnectionDesign.AISC360.DesignCode;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Definitions.Connectors;
using ClipAngle = AISCConnectionDesign.AISC360.Design.ClipAngle;
using SinglePlate = AISCConnectionDesign.AISC360.Design.SinglePlate;

namespace AISCConnectionDesign.AISC341.Design
{
    /// <summary>
    /// Seismic variant of the AISC chevron connector design. It keeps its own copies of the objects
    /// passed to the base constructor so its private builders and overrides can use them directly.
    /// </summary>
    public class ChevronConnectorsDesignAISCSeismic : ChevronConnectorsDesignAISC
    {
        /// <summary>
        /// AISC 360 design code, handed to the directly welded plate designer.
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;
        /// <summary>
        /// Seismic design code received at construction, stored next to the non-seismic one.
        /// </summary>
        private readonly TDesignCodeAISCSeismic m_designCodeSeismic;
        /// <summary>
        /// Gusset seismic data returned by GetGussetSeismicData. It stays null until the
        /// constructor body assigns it.
        /// </summary>
        private readonly TGussetJointSeismicDesignData m_gussetSeismicData;
        /// <summary>
        /// Connection designer passed on to each directly welded plate designer this class creates.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Optimizer passed on to each directly welded plate designer this class creates.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Design parameters read for the bracing system, the column-end flag and the
        /// transverse-load plate strength option.
        /// </summary>
        private readonly DesignParametersAISC m_designParameters;

        #region CLIP ANGLE

        /// <summary>
        /// Indica si el Clip Angle esta soldado a la plancha de gusset 
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        private bool IsClipAngleConnectedToGussetPlate(ConnectorPosition Index)
        {
            // Only the two bottom positions count as not attached to the gusset. Every other
            // ConnectorPosition value returns true, including any value not named in this class.
            if (Index == ConnectorPosition.BottomLeft || Index == ConnectorPosition.BottomRight)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Obtenemos las Limitaciones geometricas para el conector
        /// </summary>
        /// <returns></returns>
        private RGeometricLimits GetClipAngleConnectorLimits(TClipAngleConnector Connector)
        {
            // These six locals are filled by GetLimits through out parameters. They are then
            // passed to RGeometricLimits in the same order: bolt edge distances, weld edge
            // distances, slot length, weld length.
            double BeamBoltLeH;
            double BeamBoltLeV;
            double BeamWeldLeH;
            double BeamWeldLeV;
            double SlotLength;
            double BeamWeldLength;

            // The out-parameter order here must match the order of the RGeometricLimits
            // constructor arguments on the next line, or limits would be swapped.
            Connector.GetLimits(out BeamBoltLeH, out BeamBoltLeV, out BeamWeldLeH, out BeamWeldLeV, out SlotLength, out BeamWeldLength);
            return new RGeometricLimits(BeamBoltLeH, BeamBoltLeV, BeamWeldLeH, BeamWeldLeV, SlotLength, BeamWeldLength);
        }

        /// <summary>
        /// Creamos la informacion de la viga
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Connector"></param>
        /// <returns></returns>
        private BeamIDesignInfo CreateBeamIDesignInfoClipAngle(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            // For these positions the "beam" is a plate, described by plate length and thickness.
            // Every other position is described as an I-section with its flange taken as TopFlange.
            if (new ConnectorPosition[]{
                ConnectorPosition.UpperRightColumn,
                ConnectorPosition.UpperRightBeam,
                ConnectorPosition.UpperLeftColumn,
                ConnectorPosition.UpperLeftBeam,
                ConnectorPosition.LowerLeftColumn,
                ConnectorPosition.LowerLeftBeam,
                ConnectorPosition.LowerRightColumn,
                ConnectorPosition.LowerRightBeam,
                ConnectorPosition.UpperBeam,
                ConnectorPosition.LowerBeam}.Contains(Index))
            {
                // Plate form: the leading true selects the plate description, using the beam
                // plate's length L and thickness tp plus the connector material.
                return new BeamIDesignInfo(true, Connector.BeamPlate.L, Connector.BeamPlate.tp, Connector.Material);
            }
            else
            {
                // The trailing false and two zeros go with the I-section form. The flange position
                // is TopFlange here, while the section dimensions built in
                // CreateClipAngleBeamDesignInfo use BottomFlange.
                return new BeamIDesignInfo(Connector.BeamPlate.Section, Connector.BeamPlate.Material, Connector.SlopeAngle, Connector.SkewAngle, BuiltUpIFlangePosition.TopFlange, false, 0.0, 0.0, Connector.Material);
            }
        }


        /// <summary>
        /// Creamos la informacion definida por el usuario
        /// </summary>
        /// <returns></returns>
        private ClipAngleOptimizableDesignInfo CreateOptimizableParametersDesignInfo(TClipAngleConnector connector)
        {

            // Packs the values the optimizer may change: angle section, bolt rows and columns on
            // the beam and support legs, both weld sizes, and the user length.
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
        /// Informacion de los pernos Support
        /// </summary>
        /// <returns></returns>
        private ClipAngle.BoltGroupDesignInfo CreateSupportBoltDesignInfo(TClipAngleConnector connector)
        {
            // Support-leg bolts carry the support gage as their fourth argument. The beam-leg
            // builder below passes 0 in that slot instead.
            return new ClipAngle.BoltGroupDesignInfo(connector.BoltsSupport, connector.AngleSupport.SpaV, connector.AngleSupport.SpaH, connector.AngleSupportGage);
        }

        /// <summary>
        /// Informacion de los Welding Support 
        /// </summary>
        /// <returns></returns>
        private ClipAngle.WeldDesignInfo CreateSupportWeldDesignInfo(TClipAngleConnector connector)
        {
            // Support-leg weld settings come from the AngleSupport object: fillet type, electrode
            // strength Fexx, and the side, top and bottom fillet choices.
            return new ClipAngle.WeldDesignInfo(
                   connector.WeldSupport,
                   connector.AngleSupport.FilletType,
                   connector.AngleSupport.Weld.Fexx,
                   connector.AngleSupport.SideFillet,
                   connector.AngleSupport.TopFillet,
                   connector.AngleSupport.BottomFillet);
        }

        /// <summary>
        /// Informacion de los pernos Beam
        /// </summary>
        /// <returns></returns>
        private ClipAngle.BoltGroupDesignInfo CreateBeamBoltDesignInfo(TClipAngleConnector connector)
        {
            // The beam-leg bolt group is built with a gage of 0; only the support leg supplies
            // AngleSupportGage.
            return new ClipAngle.BoltGroupDesignInfo(connector.BoltsBeam, connector.AngleBeam.SpaV, connector.AngleBeam.SpaH, 0);
        }

        /// <summary>
        /// Informacion de la soldadura de la viga
        /// </summary>
        /// <returns></returns>
        private ClipAngle.WeldDesignInfo CreateBeamWeldDesignInfo(TClipAngleConnector connector)
        {
            // Mirrors the support weld builder but reads every value from AngleBeam and uses
            // WeldBeam.
            return new ClipAngle.WeldDesignInfo(
                  connector.WeldBeam,
                  connector.AngleBeam.FilletType,
                  connector.AngleBeam.Weld.Fexx,
                  connector.AngleBeam.SideFillet,
                  connector.AngleBeam.TopFillet,
                  connector.AngleBeam.BottomFillet);
        }

        /// <summary>
        /// Creamos Informacion para el Clip Angle
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private ClipAngle.ClipAngleDesignInfo CreateClipAngleDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            // Gathers clip-angle geometry and options. The gusset flag is derived from the
            // position, so BottomLeft or BottomRight yields false and the rest yield true.
            return new ClipAngle.ClipAngleDesignInfo(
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
        /// Creamos Informacion del Support
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private ClipAngle.SupportDesignInfo CreateClipAngleSupportDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            // The support is described twice: an inner SupportIDesignInfo built from section,
            // material, flange position and position index, and the same section again as a
            // separate argument, along with hole, slot and edge data.
            return new ClipAngle.SupportDesignInfo(
                new SupportIDesignInfo(
                        connector.SupportPlate.Section,
                        connector.SupportPlate.Material,
                        connector.SupportingMemberFlangePosition,
                        index
                    ),
                        connector.SupportPlate.Section,
                        connector.SupportElementType,
                        connector.SupportHoleType,
                        connector.SupportVertSlot,
                        connector.SupportPlate.LeV,
                        connector.SupportPlate.LeH
                );
        }

        /// <summary>
        /// Creamos Informacion de la Viga
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private AISC360.Design.BeamDesignInfo CreateClipAngleBeamDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            // Starts from empty dimension and property objects. For the plate-type positions
            // listed below they stay empty, since only I-section beams have these values.
            SectionDimensionsInfo SectionDimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo SectionProperties = new SectionPropertiesInfo();
            // Note the negation: the section is read only when the position is not one of the
            // plate-type positions.
            if (!new ConnectorPosition[]{
                ConnectorPosition.UpperRightColumn,
                ConnectorPosition.UpperRightBeam,
                ConnectorPosition.UpperLeftColumn,
                ConnectorPosition.UpperLeftBeam,
                ConnectorPosition.LowerLeftColumn,
                ConnectorPosition.LowerLeftBeam,
                ConnectorPosition.LowerRightColumn,
                ConnectorPosition.LowerRightBeam,
                ConnectorPosition.UpperBeam,
                ConnectorPosition.LowerBeam
            }.Contains(index))
            {
                //Construimos Información para la viga
                SectionIInfo sectionInfo = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.BottomFlange);
                // Dimensions are read with the flange position set to BottomFlange, so the top and
                // bottom values follow that orientation.
                SectionDimensions = new SectionDimensionsInfo(
                    sectionInfo.d,
                    sectionInfo.bfTop,
                    sectionInfo.bfBot,
                    sectionInfo.tfTop,
                    sectionInfo.tfBot,
                    sectionInfo.kTop,
                    sectionInfo.kBot,
                    sectionInfo.k1,
                    sectionInfo.tw,
                    sectionInfo.T);

                // The shape is fixed to I. Section moduli are taken separately for the top and
                // bottom fibres, matching the BottomFlange orientation used above.
                SectionProperties = new SectionPropertiesInfo(
                    SectionShapes.I, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop,
                    sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
            }


            // Length, thickness, Fy and Fu always come from BeamPlate here, whatever the gusset
            // attachment. The single-plate version below switches between plates instead.
            return new AISC360.Design.BeamDesignInfo(
                connector.BeamPlate.Material,
                SectionDimensions,
                SectionProperties,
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

        #endregion CLIP ANGLE

        #region SINGLE PLATE

        /// <summary>
        /// Indica si el Single Plate esta soldado a la plancha de gusset 
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        private bool IsSinglePlateConnectedToGussetPlate(ConnectorPosition Index)
        {
            // Same position rule as the clip-angle check: the two bottom positions are not
            // attached to the gusset, all others are.
            if (Index == ConnectorPosition.BottomLeft || Index == ConnectorPosition.BottomRight)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Obtenemos las Limitaciones geometricas para el conector
        /// </summary>
        /// <returns></returns>
        private RGeometricLimits GetSinglePlateConnectorLimits(TSinglePlateConnector Connector)
        {
            // Out locals filled by the connector's GetLimits, in the same order RGeometricLimits
            // expects.
            double BoltLeH;
            double BoltLeV;
            double WeldLeH;
            double WeldLeV;
            double SlotLength;
            double WeldLength;

            // As with the clip angle, the six outputs map positionally onto RGeometricLimits.
            Connector.GetLimits(out BoltLeH, out BoltLeV, out WeldLeH, out WeldLeV, out SlotLength, out WeldLength);
            return new RGeometricLimits(BoltLeH, BoltLeV, WeldLeH, WeldLeV, SlotLength, WeldLength);
        }

        /// <summary>
        /// Creamos la informacion de la viga
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Connector"></param>
        /// <param name="isGussetConnected"></param>
        /// <returns></returns>
        private BeamIDesignInfo CreateBeamIDesignInfoSinglePlate(ConnectorPosition Index, TSinglePlateConnector Connector, bool isGussetConnected)
        {
            // This uses the same position set as the clip-angle version. Listed positions are
            // plate-type beams; the others are I-sections with TopFlange.
            if (new ConnectorPosition[]{
                ConnectorPosition.UpperRightColumn,
                ConnectorPosition.UpperRightBeam,
                ConnectorPosition.UpperLeftColumn,
                ConnectorPosition.UpperLeftBeam,
                ConnectorPosition.LowerLeftColumn,
                ConnectorPosition.LowerLeftBeam,
                ConnectorPosition.LowerRightColumn,
                ConnectorPosition.LowerRightBeam,
                ConnectorPosition.UpperBeam,
                ConnectorPosition.LowerBeam}.Contains(Index))
            {
                // Length and thickness depend on gusset attachment. For example, with
                // isGussetConnected false the shear plate's L and tp are used; with true the beam
                // plate's values are used.
                return new BeamIDesignInfo(
                    true,
                    isGussetConnected ? Connector.BeamPlate.L : Connector.ShearPlateBeam.L,
                    isGussetConnected ? Connector.BeamPlate.tp : Connector.ShearPlateBeam.tp,
                    Connector.Material);
            }
            else
            {
                // Non-plate positions get the I-section form with TopFlange, the same arguments as
                // the clip-angle version.
                return new BeamIDesignInfo(Connector.BeamPlate.Section, Connector.BeamPlate.Material, Connector.SlopeAngle, Connector.SkewAngle, BuiltUpIFlangePosition.TopFlange, false, 0.0, 0.0, Connector.Material);
            }
        }


        /// <summary>
        /// Creamos la informacion definida por el usuario
        /// </summary>
        /// <returns></returns>
        private SinglePlate.OptimizableDesignInfo CreateSinglePlateOptimizableDesignInfo(TSinglePlateConnector connector)
        {
            // Optimizable single-plate values in this order: support weld size, beam weld size,
            // bolt rows, bolt columns, plate thickness.
            return new SinglePlate.OptimizableDesignInfo(
                connector.ShearPlateSupport.WeldD,
                connector.ShearPlateBeam.WeldD,
                connector.ShearPlateBeam.nrow,
                connector.ShearPlateBeam.ncol,
                connector.ShearPlateBeam.tp);
        }

        /// <summary>
        /// Informacion de los pernos Support
        /// </summary>
        /// <returns></returns>
        private SinglePlate.BoltGroupDesignInfo CreateSinglePlateBoltDesignInfo(TSinglePlateConnector connector)
        {
            // Single-plate bolt info takes only the bolt object and the vertical and horizontal
            // spacings; there is no gage argument as in the clip-angle version.
            return new SinglePlate.BoltGroupDesignInfo(connector.ShearPlateBolt, connector.ShearPlateBeam.SpaV, connector.ShearPlateBeam.SpaH);
        }

        /// <summary>
        /// Informacion de los Welding Support 
        /// </summary>
        /// <returns></returns>
        private SinglePlate.WeldDesignInfo CreateSinglePlateWeldDesignInfo(TSinglePlateConnector connector)
        {
            // Weld info is taken from the support side of the shear plate. Unlike the clip-angle
            // builder, no Fexx value is passed.
            return new SinglePlate.WeldDesignInfo(
                  connector.ShearPlateWeld,
                  connector.ShearPlateSupport.FilletType,
                  connector.ShearPlateSupport.SideFillet,
                  connector.ShearPlateSupport.TopFillet,
                  connector.ShearPlateSupport.BottomFillet);

        }

        /// <summary>
        /// Creamos la informacion cope
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private CopedDesignInfo CreateSinglePlateCopedDesignInfo(TSinglePlateConnector connector)
        {
            // Cope dimensions come from the beam-side shear plate: two cope depths and the top and
            // bottom cope flags or values as stored there.
            return new CopedDesignInfo(
                    connector.ShearPlateBeam.CopedDc1,
                    connector.ShearPlateBeam.CopedDc2,
                    connector.ShearPlateBeam.CopedCt,
                    connector.ShearPlateBeam.CopedCb);
        }

        /// <summary>
        /// Creamos Informacion para el Shear Plate
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private SinglePlate.SinglePlateDesignInfo CreateSinglePlateDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            // The plate type is fixed to Standard. The second-to-last boolean is always false, and
            // gusset connection is decided by position.
            return new SinglePlate.SinglePlateDesignInfo(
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
                        connector.BeveledEdge);
        }

        /// <summary>
        /// Creamos Informacion del Support
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private SinglePlate.SupportDesignInfo CreateSinglePlateSupportDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            // The argument order differs from the clip-angle support builder: flange position
            // comes before material, and the position index is passed last.
            return new SinglePlate.SupportDesignInfo(
                        connector.SupportPlate.Section,
                        connector.SupportingMemberFlangePosition,
                        connector.SupportPlate.Material,
                        connector.SupportElementType,
                        index

                    );
        }

        /// <summary>
        /// Creamos Informacion de la Viga
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private AISC360.Design.BeamDesignInfo CreateSinglePlateBeamDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            // Empty dimensions and properties remain in place for plate-type positions, as in the
            // clip-angle beam builder.
            SectionDimensionsInfo SectionDimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo SectionProperties = new SectionPropertiesInfo();
            if (!new ConnectorPosition[]{
                ConnectorPosition.UpperRightColumn,
                ConnectorPosition.UpperRightBeam,
                ConnectorPosition.UpperLeftColumn,
                ConnectorPosition.UpperLeftBeam,
                ConnectorPosition.LowerLeftColumn,
                ConnectorPosition.LowerLeftBeam,
                ConnectorPosition.LowerRightColumn,
                ConnectorPosition.LowerRightBeam,
                ConnectorPosition.UpperBeam,
                ConnectorPosition.LowerBeam
            }.Contains(index))
            {
                //Construimos Información para la viga
                SectionIInfo sectionInfo = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.BottomFlange);
                // Dimensions are read with BottomFlange orientation, so top and bottom flange
                // values follow that convention.
                SectionDimensions = new SectionDimensionsInfo(
                    sectionInfo.d,
                    sectionInfo.bfTop,
                    sectionInfo.bfBot,
                    sectionInfo.tfTop,
                    sectionInfo.tfBot,
                    sectionInfo.kTop,
                    sectionInfo.kBot,
                    sectionInfo.k1,
                    sectionInfo.tw,
                    sectionInfo.T);

                // The shape is fixed to I, with separate top and bottom section moduli.
                SectionProperties = new SectionPropertiesInfo(
                    SectionShapes.I, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop,
                    sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
            }


            // Length, thickness, Fy and Fu switch on gusset attachment. BottomLeft or BottomRight
            // gives false and takes the shear plate's values; UpperBeam gives true and takes the
            // beam plate's values. Eccentricity comes from BoltsEccentricity, not from
            // BeamPlate.Eccentricity.
            return new AISC360.Design.BeamDesignInfo(
                connector.BeamPlate.Material,
                SectionDimensions,
                SectionProperties,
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

        #endregion SINGLE PLATE

        /// <summary>
        /// Intentionally empty. Any virtual call to CreateObjects lands here and does nothing; the
        /// base implementation runs only where the constructor calls base.CreateObjects after all
        /// fields are set.
        /// </summary>
        protected override void CreateObjects()
        {
        }

        /// <summary>
        /// Supplies the seismic gusset data stored at construction. If this is called before the
        /// constructor body runs, it returns null.
        /// </summary>
        protected override TGussetJointSeismicDesignData GetGussetSeismicData()
        {
            return m_gussetSeismicData;
        }

        /// <summary>
        /// Returns the configured DirectlyWeldedPlateDesign itself, typed as object. The load is
        /// cast with as, so a load of any other type reaches the designer as null.
        /// </summary>
        protected override object CreateDirectlyWeldedPlateReport(ConnectorPosition Index, TDirectlyWeldedPlateConnector Connector, TBrace Brace)
        {

            //Creamos el diseñador de la plancha directamente soldada
            DirectlyWeldedPlateDesign designer = new DirectlyWeldedPlateDesign(
                                                        this.GetConnectorLoad(Index) as SupportBeamDesignLoadsDWPlateAISC,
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
                                                        true,
                                                        false);

            // Member information is attached only when both the support section and its material
            // are set. Otherwise the designer receives no member info from this method.
            if (Connector.SupportPlate.Section != null && Connector.SupportPlate.Material != null)
            {
                designer.AssignMemberInfo(new MemberDesignInfo(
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

            // Weld shear due to plate and brace buckling is switched on only for an SCBF bracing
            // system; every other frame type leaves it off.
            designer.WeldShearDuePlateBraceBucklingApplies =
                        m_designParameters.BracingSystem == BracedFrameType.SCBF;

            // do the opt. weld size update
            designer.AfterOptimization += () =>
            {
                // After optimization the chosen weld size is copied back onto the connector, so
                // the connector reflects the optimized value rather than the one it started with.
                Connector.WeldSize = designer.WeldSize;
            };

            // The caller receives the designer with the event handler still attached, so the
            // write-back happens whenever that designer raises AfterOptimization.
            return designer;
        }

        /// <summary>
        /// Receives the same objects as the base constructor, plus the seismic design code and the
        /// gusset seismic data.
        /// </summary>
        public ChevronConnectorsDesignAISCSeismic(TGussetUFMLoadsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
            TDesignCodeAISC DesignCodeAISC, TDesignCodeAISCSeismic DesignCodeAISCSeismic,
            EnumDictionary<BracePosition, TBraceDXF> Braces,
            EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors,
            RGussetInfo GussetInfo,
            TGussetJointSeismicDesignData GussetSeismicData,
            DesignParametersAISC DesignParameters)
            : base(Loads, Designer, Optimizer, DesignCodeAISC, Braces, Connectors, GussetInfo, DesignParameters)
        {
            // Fields are assigned before base.CreateObjects runs, so anything reached from it,
            // such as GetGussetSeismicData, sees the supplied values.
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;
            m_designCodeSeismic = DesignCodeAISCSeismic;
            m_gussetSeismicData = GussetSeismicData;
            m_designParameters = DesignParameters;
            // Calls the base CreateObjects explicitly, bypassing the empty override, now that
            // every field holds its constructor argument.
            base.CreateObjects();
        }
    }
}
