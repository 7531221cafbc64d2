#region Using Directives
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.AISC360.Design.ClipAngle;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Loads;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedPlate;
using AISCConnectionDesign.AISC360.Design.SinglePlate;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using General.Core;
using General.Data;
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions.Elements;
#endregion

namespace AISCConnectionDesign.AISC341.Design
{
    /// <summary>
    /// Diseño de Conectores AISC 341.
    /// </summary>
    public class ColumnBeamBracesConnectorsDesignAISCSeismic
        : ColumnBeamBracesConnectorsDesignAISC
    {
        #region Private Variables
        private readonly TDesignCodeAISC m_designCode;

        private readonly TDesignCodeAISCSeismic m_designCodeSeismic;

        /// <summary>
        /// Parámetros de Diseño para conexiones Gusset
        /// </summary>
        private readonly TGussetJointSeismicDesignData m_gussetSeismicData;

        /// <summary>
        /// Verifica si es junta en K
        /// </summary>
        private readonly bool m_isGussetKJoint;

        /// <summary>
        /// Parámetros de Diseño
        /// </summary>
        private readonly DesignParametersAISC m_designParameters;
        #endregion

        #region Variables
        /// <summary>
        /// Kept apart from the base class so that the directly welded plate report can pass the
        /// same designer and optimizer instances.
        /// </summary>
        private readonly ConnectionDesigner m_designer = default;

        private readonly SteelFrameConnectionOptimizer m_optimizer = default;
        #endregion

        #region Private Methods

        private bool IsClipAngleConnectedToGussetPlate(ConnectorPosition Index)
        {
            // The two column positions are the only ones not joined to a gusset plate; every
            // other position, the beam positions included, returns true.
            return (Index == ConnectorPosition.LeftColumn || Index == ConnectorPosition.RightColumn) ? false : true;
        }

        /// <summary>
        /// Obtiene los límites de medición
        /// </summary>
        /// <param name="Connector">Conector</param>
        /// <returns>Límites</returns>
        private RGeometricLimits GetClipAngleConnectorLimits(TClipAngleConnector Connector)
        {
            // Both limit helpers copy the six out values unchanged into RGeometricLimits, in the
            // same order.
            Connector.GetLimits(out var L, out var r1, out var phi1, out var beta1, out var heigth1, out var alpha);

            return new RGeometricLimits(L, r1, phi1, beta1, heigth1, alpha);
        }

        /// <summary>
        /// Crea la información de diseño
        /// </summary>
        /// <param name="Index">Posición del conector</param> 
        /// <param name="Connector">Conector</param>
        /// <returns>Información de diseño de viga I</returns>
        private BeamIDesignInfo CreateBeamIDesignInfoClipAngle(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            // These ten positions (the gusset's interfaces) get plate-style beam info built from the beam plate
            // length and thickness. All other positions get I-section info with the top flange
            // position. This list must stay equal to the negated list in
            // CreateClipAngleBeamDesignInfo.
            if (Index == ConnectorPosition.UpperRightColumn
                || Index == ConnectorPosition.UpperRightBeam
                || Index == ConnectorPosition.UpperLeftColumn
                || Index == ConnectorPosition.UpperLeftBeam
                || Index == ConnectorPosition.LowerLeftColumn
                || Index == ConnectorPosition.LowerLeftBeam
                || Index == ConnectorPosition.LowerRightColumn
                || Index == ConnectorPosition.LowerRightBeam
                || Index == ConnectorPosition.UpperBeam
                || Index == ConnectorPosition.LowerBeam)
            {
                // The leading true selects the plate form of BeamIDesignInfo. Section, slope and
                // skew are not passed in this branch.
                return new BeamIDesignInfo(true, Connector.BeamPlate.L, Connector.BeamPlate.tp, Connector.Material);
            }
            else
            {
                // Uses the top flange position, while CreateClipAngleBeamDesignInfo reads the same
                // section with the bottom flange.
                return new BeamIDesignInfo(Connector.BeamPlate.Section, Connector.BeamPlate.Material, Connector.SlopeAngle, Connector.SkewAngle, BuiltUpIFlangePosition.TopFlange, false, 0, 0, Connector.Material);
            }
        }

        /// <summary>
        /// Obtiene la información de cálculo
        /// </summary>
        /// <param name="connector">Información obtenida de optimización</param> 
        /// <returns>Parámetros opcionales</returns>
        private ClipAngleOptimizableDesignInfo CreateOptimizableParametersDesignInfo(TClipAngleConnector connector)
        {
            // Groups the values the optimizer may change for clip angles: the angle section, bolt
            // rows and columns on both legs, both weld sizes, and the user length.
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
        /// Crea la información de la tornillería del apoyo
        /// </summary>
        /// <param name="connector">Conector</param>
        /// <returns>Tornillería de apoyo</returns>
        private AISC360.Design.ClipAngle.BoltGroupDesignInfo CreateSupportBoltDesignInfo(TClipAngleConnector connector)
        {
            return new AISC360.Design.ClipAngle.BoltGroupDesignInfo(
                connector.BoltsSupport,
                connector.AngleSupport.SpaV,
                connector.AngleSupport.SpaH,
                connector.AngleSupportGage);
        }

        /// <summary>
        /// Crea la información de la soldadura del apoyo
        /// </summary>
        /// <param name="connector">Conector</param>
        /// <returns>Soldadura de apoyo</returns>
        private AISC360.Design.ClipAngle.WeldDesignInfo CreateSupportWeldDesignInfo(TClipAngleConnector connector)
        {
            return new AISC360.Design.ClipAngle.WeldDesignInfo(
                connector.WeldSupport,
                connector.AngleSupport.FilletType,
                connector.AngleSupport.Weld.Fexx,
                connector.AngleSupport.SideFillet,
                connector.AngleSupport.TopFillet,
                connector.AngleSupport.BottomFillet);
        }

        /// <summary>
        /// Crea la información de la tornillería de la viga
        /// </summary>
        /// <param name="connector">Conector</param>
        /// <returns>Tornillería de la viga</returns>
        private AISC360.Design.ClipAngle.BoltGroupDesignInfo CreateBeamBoltDesignInfo(TClipAngleConnector connector)
        {
            // Gage is passed as 0 on the beam side; only the support-side bolt group receives a
            // gage.
            return new AISC360.Design.ClipAngle.BoltGroupDesignInfo(
                connector.BoltsBeam,
                connector.AngleBeam.SpaV,
                connector.AngleBeam.SpaH,
                0);
        }

        /// <summary>
        /// Crea la información de la soldadura de la viga
        /// </summary>
        /// <param name="connector">Conector</param>
        /// <returns>Soldadura de la viga</returns>
        private AISC360.Design.ClipAngle.WeldDesignInfo CreateBeamWeldDesignInfo(TClipAngleConnector connector)
        {
            return new AISC360.Design.ClipAngle.WeldDesignInfo(
                connector.WeldBeam,
                connector.AngleBeam.FilletType,
                connector.AngleBeam.Weld.Fexx,
                connector.AngleBeam.SideFillet,
                connector.AngleBeam.TopFillet,
                connector.AngleBeam.BottomFillet);
        }

        /// <summary>
        /// Información del apoyo de la viga de acartelamiento
        /// </summary>
        /// <param name="index">Posición del conector</param>
        /// <param name="connector">Conector</param>
        /// <returns>Información del apoyo</returns>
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
        /// Crea la información del apoyo de la viga de acartelamiento
        /// </summary>
        /// <param name="index">Posición del conector</param>
        /// <param name="connector">Conector</param>
        /// <returns>Información del apoyo</returns>
        private AISC360.Design.ClipAngle.SupportDesignInfo CreateClipAngleSupportDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            return new AISC360.Design.ClipAngle.SupportDesignInfo(
                new SupportIDesignInfo(
                    connector.SupportPlate.Section,
                    connector.SupportPlate.Material,
                    connector.SupportingMemberFlangePosition,
                    index),
                connector.SupportPlate.Section,
                connector.SupportElementType,
                connector.SupportHoleType,
                connector.SupportVertSlot,
                connector.SupportPlate.LeV,
                connector.SupportPlate.LeH);
        }


        /// <summary>
        /// Crea la información de la viga de la viga de acartelamiento
        /// </summary>
        /// <param name="index">Posición del conector</param>
        /// <param name="connector">Conector</param>
        /// <returns>Información de la viga</returns>
        private BeamDesignInfo CreateClipAngleBeamDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            SectionDimensionsInfo beamDims = new SectionDimensionsInfo();
            SectionPropertiesInfo beamProps = new SectionPropertiesInfo();

            // Section dimensions and properties are filled only for positions other than the ten
            // gusset interfaces; for those both stay default-constructed, matching the plate form
            // chosen in CreateBeamIDesignInfoClipAngle.
            if (index != ConnectorPosition.UpperRightColumn
                && index != ConnectorPosition.UpperRightBeam
                && index != ConnectorPosition.UpperLeftColumn
                && index != ConnectorPosition.UpperLeftBeam
                && index != ConnectorPosition.LowerLeftColumn
                && index != ConnectorPosition.LowerLeftBeam
                && index != ConnectorPosition.LowerRightColumn
                && index != ConnectorPosition.LowerRightBeam
                && index != ConnectorPosition.UpperBeam
                && index != ConnectorPosition.LowerBeam)
            {
                // The section is read with the bottom flange position before top and bottom values
                // are split below.
                var s = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.BottomFlange);
                beamDims = new SectionDimensionsInfo(s.d, s.bfTop, s.bfBot, s.tfTop, s.tfBot, s.kTop, s.kBot, s.k1, s.tw, s.T);
                // Shape is fixed to W whatever the real section shape is.
                beamProps = new SectionPropertiesInfo(SectionShapes.I, s.Area, s.Ixx, s.SxxTop, s.SxxBot, s.SyyTop, s.SyyBot, s.Zxx, s.Zyy);
            }

            return new BeamDesignInfo(
                connector.BeamPlate.Material,
                beamDims,
                beamProps,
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
                connector.GirderBeamAlignment);
        }

        /// <summary>
        /// Crea la información del cope de la viga
        /// </summary>
        /// <param name="connector">Conector</param>
        /// <returns>Información del cope de la viga</returns>
        private CopedDesignInfo CreateCopedDesignInfo(TClipAngleConnector connector)
        {
            return new CopedDesignInfo(
                connector.BeamPlate.CopedDc1,
                connector.BeamPlate.CopedDc2,
                connector.BeamPlate.CopedCt,
                connector.BeamPlate.CopedCb);
        }

        /// <summary>
        /// Verifica si es junta en K de una placa de corte
        /// </summary>
        /// <param name="index">Posición</param>
        /// <returns>Verifica si es placa K</returns>
        private bool IsSinglePlateConnectedToGussetPlate(ConnectorPosition index)
        {
            // Same rule as for clip angles: only the two column positions are treated as not
            // joined to a gusset plate.
            return (index == ConnectorPosition.LeftColumn || index == ConnectorPosition.RightColumn) ? false : true;
        }

        /// <summary>
        /// Obtiene los límites de medición
        /// </summary>
        /// <param name="Connector">Conector</param>
        /// <returns>Límites</returns>
        private RGeometricLimits GetSinglePlateConnectorLimits(TSinglePlateConnector Connector)
        {
            Connector.GetLimits(out var L, out var r1, out var phi1, out var beta1, out var heigth1, out var alpha);

            return new RGeometricLimits(L, r1, phi1, beta1, heigth1, alpha);
        }

        /// <summary>
        /// Crea la información de diseño
        /// </summary>
        /// <param name="Index">Posición del conector</param> 
        /// <param name="Connector">Conector</param>
        /// <param name="isGussetConnected">Conectado a cartela</param>
        /// <returns>Información de diseño</returns>
        private BeamIDesignInfo CreateBeamIDesignInfoSinglePlate(ConnectorPosition Index, TSinglePlateConnector Connector, bool isGussetConnected)
        {
            // Same ten positions as the clip-angle version. Here the plate dimensions also
            // depend on the gusset link: the beam plate is used when gusset-connected, otherwise
            // the shear plate.
            if (Index == ConnectorPosition.UpperRightColumn
                || Index == ConnectorPosition.UpperRightBeam
                || Index == ConnectorPosition.UpperLeftColumn
                || Index == ConnectorPosition.UpperLeftBeam
                || Index == ConnectorPosition.LowerLeftColumn
                || Index == ConnectorPosition.LowerLeftBeam
                || Index == ConnectorPosition.LowerRightColumn
                || Index == ConnectorPosition.LowerRightBeam
                || Index == ConnectorPosition.UpperBeam
                || Index == ConnectorPosition.LowerBeam)
            {
                return new BeamIDesignInfo(true,
                    isGussetConnected ? Connector.BeamPlate.L : Connector.ShearPlateBeam.L,
                    isGussetConnected ? Connector.BeamPlate.tp : Connector.ShearPlateBeam.tp,
                     Connector.Material);
            }
            else
            {
                return new BeamIDesignInfo(Connector.BeamPlate.Section, Connector.BeamPlate.Material, Connector.SlopeAngle, Connector.SkewAngle, BuiltUpIFlangePosition.TopFlange, false, 0, 0, Connector.Material);
            }
        }

        /// <summary>
        /// Crea la información seleccionada de optimización
        /// </summary>
        /// <param name="connector">Conector</param>
        /// <returns>Información de optimización</returns>
        private OptimizableDesignInfo CreateSinglePlateOptimizableDesignInfo(TSinglePlateConnector connector)
        {
            // Groups the values the optimizer may change: both weld sizes, the bolt rows and
            // columns, and the plate thickness on the beam side.
            return new OptimizableDesignInfo(
                connector.ShearPlateSupport.WeldD,
                connector.ShearPlateBeam.WeldD,
                connector.ShearPlateBeam.nrow,
                connector.ShearPlateBeam.ncol,
                connector.ShearPlateBeam.tp);
        }

        /// <summary>
        /// Crea la información de los tornillos de la viga
        /// </summary>
        /// <param name="connector">Conector</param>
        /// <returns>Información de la tornillería de la viga</returns>
        private AISC360.Design.SinglePlate.BoltGroupDesignInfo CreateSinglePlateBoltDesignInfo(TSinglePlateConnector connector)
        {
            return new AISC360.Design.SinglePlate.BoltGroupDesignInfo(
                connector.ShearPlateBolt,
                connector.ShearPlateBeam.SpaV,
                connector.ShearPlateBeam.SpaH);
        }

        /// <summary>
        /// Crea la información de la soldadura de la viga
        /// </summary>
        /// <param name="connector">Conector</param>
        /// <returns>Información de la soldadura de la viga</returns>
        private AISC360.Design.SinglePlate.WeldDesignInfo CreateSinglePlateWeldDesignInfo(TSinglePlateConnector connector)
        {
            return new AISC360.Design.SinglePlate.WeldDesignInfo(
                connector.ShearPlateWeld,
                connector.ShearPlateSupport.FilletType,
                connector.ShearPlateSupport.SideFillet,
                connector.ShearPlateSupport.TopFillet,
                connector.ShearPlateSupport.BottomFillet);
        }

        /// <summary>
        /// Crea la información del cope de la viga
        /// </summary>
        /// <param name="connector">Conector</param>
        /// <returns>Información del cope</returns>
        private CopedDesignInfo CreateSinglePlateCopedDesignInfo(TSinglePlateConnector connector)
        {
            return new CopedDesignInfo(
                connector.ShearPlateBeam.CopedDc1,
                connector.ShearPlateBeam.CopedDc2,
                connector.ShearPlateBeam.CopedCt,
                connector.ShearPlateBeam.CopedCb);
        }

        /// <summary>
        /// Crea la información de diseño de la placa de corte
        /// </summary>
        /// <param name="index">Posición de placa</param>
        /// <param name="connector">Conector</param>
        /// <returns>Información de diseño</returns>
        private SinglePlateDesignInfo CreateSinglePlateDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            // The plate type is always Standard, and the flag after the gusset test is always
            // false for this seismic design.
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
                connector.BeveledEdge);
        }

        /// <summary>
        /// Crea la información del apoyo para la placa de corte
        /// </summary>
        /// <param name="index">Posición de placa</param>
        /// <param name="connector">Conector</param>
        /// <returns>Información de diseño del apoyo</returns>
        private AISC360.Design.SinglePlate.SupportDesignInfo CreateSinglePlateSupportDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            return new AISC360.Design.SinglePlate.SupportDesignInfo(
                connector.SupportPlate.Section,
                connector.SupportingMemberFlangePosition,
                connector.SupportPlate.Material,
                connector.SupportElementType,
                index);
        }

        /// <summary>
        /// Crea la información de la viga de la placa de corte
        /// </summary>
        /// <param name="index">Posición de placa</param>
        /// <param name="connector">Conector</param>
        /// <returns>Información de diseño de la viga</returns>
        private BeamDesignInfo CreateSinglePlateBeamDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            SectionDimensionsInfo beamDims = new SectionDimensionsInfo();
            SectionPropertiesInfo beamProps = new SectionPropertiesInfo();

            // Same girder list as CreateClipAngleBeamDesignInfo. Girder positions keep default
            // section data.
            if (index != ConnectorPosition.UpperRightColumn
                && index != ConnectorPosition.UpperRightBeam
                && index != ConnectorPosition.UpperLeftColumn
                && index != ConnectorPosition.UpperLeftBeam
                && index != ConnectorPosition.LowerLeftColumn
                && index != ConnectorPosition.LowerLeftBeam
                && index != ConnectorPosition.LowerRightColumn
                && index != ConnectorPosition.LowerRightBeam
                && index != ConnectorPosition.UpperBeam
                && index != ConnectorPosition.LowerBeam)
            {
                var s = new SectionIInfo(connector.BeamPlate.Section, BuiltUpIFlangePosition.BottomFlange);
                beamDims = new SectionDimensionsInfo(s.d, s.bfTop, s.bfBot, s.tfTop, s.tfBot, s.kTop, s.kBot, s.k1, s.tw, s.T);
                beamProps = new SectionPropertiesInfo(SectionShapes.I, s.Area, s.Ixx, s.SxxTop, s.SxxBot, s.SyyTop, s.SyyBot, s.Zxx, s.Zyy);
            }


            return new BeamDesignInfo(
                connector.BeamPlate.Material,
                beamDims,
                beamProps,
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
                connector.GirderBeamAlignment);
        }

        #endregion
        #region Protected Methods
        /// <summary>
        /// Creates the necessary objects to work with.
        /// </summary>
        protected override void CreateObjects()
        {
            //Las boundary conditions se inicializan en AISC360
        }

        /// <summary>
        /// Creates the report for Directly Welded Plate connector.
        /// </summary>
        /// <param name="Index">Index.</param>
        /// <param name="Connector">Connector.</param>
        /// <param name="Brace">Brace</param>
        /// <returns>Object.</returns>
        protected override object CreateDirectlyWeldedPlateReport(ConnectorPosition Index, TDirectlyWeldedPlateConnector Connector, TBrace Brace)
        {
            // The load is cast with "as", so a load of another type reaches the designer as null
            // and does not throw here.
            var designer = new DirectlyWeldedPlateDesign(GetConnectorLoad(Index) as SupportBeamDesignLoadsDWPlateAISC,
                m_designer, m_optimizer, m_designCode,
                new GussetDWPlateDesignInfo(Connector.PlateMaterial, Connector.BeamPlate.Weld, Connector.Thickness, Connector.BeamPlate.L), Connector.SupportPositionType, Connector.WeldSize, Connector.Location,
                IsConnectedToBeam(Index),
                Connector.SupportPlate.Section != null && Connector.SupportPlate.Section.Shape == SectionShapes.I && Connector.SupportPositionType == JointType.Column);

            // Member data is assigned only when both section and material exist. With either one
            // null the designer runs without support member info, and the support checks that
            // depend on it cannot use member properties.
            if (Connector.SupportPlate.Section != null &&
                Connector.SupportPlate.Material != null)
            {
                //Se debe mencionar si los apoyos en placa W se toman como secciones naturales o no,
                //dependiendo de esto, la resistencia de la placa puede llegar a ser mayor.
                designer.AssignMemberInfo(new MemberDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.Section.Shape,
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

            // Weld shear from plate buckling of the brace is checked only for SCBF; every other
            // frame type clears the flag.
            designer.WeldShearDuePlateBraceBucklingApplies = m_designParameters.BracingSystem == BracedFrameType.SCBF;

            // Writes the optimized weld size back to the connector after optimization. Without
            // this the connector keeps its input size and later reports use the old weld.
            designer.AfterOptimization += () => Connector.WeldSize = designer.WeldSize;

            return designer;
        }

        /// <inheritdoc/>
        protected override TGussetJointSeismicDesignData GetGussetSeismicData()
        {
            // Supplies the seismic gusset data passed at construction to base-class logic. It is
            // readonly, so it never changes after construction.
            return m_gussetSeismicData;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnBeamBracesConnectorsDesignAISCSeismic"/> class.
        /// </summary>
        /// <param name="Loads">The loads to take into account for design.</param>
        /// <param name="Designer">Connection designer.</param>
        /// <param name="Optimizer">Connection optimizer.</param>
        /// <param name="DesignCodeAISC">AISC design code.</param>
        /// <param name="DesignCodeAISCSeismic">Seismic design code.</param>
        /// <param name="Braces">Braces of the joint.</param>
        /// <param name="Connectors">Connectors of the joint.</param>
        /// <param name="GussetInfo">Gusset information.</param>
        /// <param name="GussetSeismicData">Gusset seismic design data.</param>
        /// <param name="DesignParameters">Design parameters object.</param>
        public ColumnBeamBracesConnectorsDesignAISCSeismic(TGussetUFMLoadsAISC Loads, ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TDesignCodeAISCSeismic DesignCodeAISCSeismic,
            EnumDictionary<BracePosition, TBraceDXF> Braces, EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors, RGussetInfo GussetInfo,
            TGussetJointSeismicDesignData GussetSeismicData, DesignParametersAISC DesignParameters) :
            base(Loads, Designer, Optimizer, DesignCodeAISC, Braces, Connectors, GussetInfo, DesignParameters)
        {
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;
            m_designCodeSeismic = DesignCodeAISCSeismic;
            m_gussetSeismicData = GussetSeismicData;
            // Captured once at construction, so later changes to GussetInfo do not change the
            // K-joint check.
            m_isGussetKJoint = GussetInfo.IsKJoint;
            m_designParameters = DesignParameters;
            // The base constructor runs before these fields are set, and this class overrides
            // CreateObjects with an empty body. Calling the base version here, after the fields
            // exist, builds the objects that need the design code and seismic data.
            base.CreateObjects();
        }
        #endregion

        #region Public Methods
        /// <inheritdoc/>
        public override int? CheckKSeismicJoint()
        {
            // Returns a warning code only when a K-shaped gusset joint is not allowed under the
            // selected code; null means no warning. Any code value not listed falls through to
            // null.
            switch (m_designParameters.DesignCode)
            {
                case AISCDesignCode.AISC_10_ASD:
                case AISCDesignCode.AISC_10_LRFD:
                case AISCDesignCode.AISC_16_ASD:
                case AISCDesignCode.AISC_16_LRFD:
                    {
                        // Under the 2010 and 2016 editions the K joint is flagged only for SCBF
                        // frames, so other seismic bracing systems pass without a warning.
                        if (m_designParameters.SeismicProvisions && m_isGussetKJoint &&
                            m_designParameters.BracingSystem == BracedFrameType.SCBF)
                        {
                            return (int)BracingWarnings.KSeismicBrace;
                        }
                        break;
                    }
                case AISCDesignCode.AISC360_22:
                case AISCDesignCode.AISC303_22:
                    {
                        // Under AISC360_22 and AISC303_22 the rule is wider: any bracing system
                        // other than None is flagged, SCBF included.
                        if (m_designParameters.SeismicProvisions && m_isGussetKJoint &&
                            m_designParameters.BracingSystem != BracedFrameType.None)
                        {
                            return (int)BracingWarnings.KSeismicBrace;
                        }
                        break;
                    }
            }
            return null;
        }
        #endregion
    }
}
