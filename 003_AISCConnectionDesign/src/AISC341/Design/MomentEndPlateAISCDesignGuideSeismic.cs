using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.SeismicPrequalified_358;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using System;

namespace AISCConnectionDesign.AISC341.Design
{
    /// <summary>
    /// Clase que efectúa diseño de End Plates mediante formulación AISC-Seismic.
    /// </summary>
    public class MomentEndPlateAISCDesignGuideSeismic : MomentEndPlateAISCDesignGuide
    {
        #region Protected Fields

        /// <summary>
        /// Resguarda el objeto DesignCode, que permite acceso a las formulaciones AISC-Seismic del proyecto.
        /// </summary>
        private readonly TDesignCodeAISCSeismic m_designCode;

        /// <summary>
        /// Resguarda los requerimientos sísmicos que debe satisfacer la conexión para ser considerada Prequalified.
        /// </summary>
        private readonly SeismicPrequalificationMomentEndPlate m_seismicRequirements;

        /// <summary>
        /// Resguarda el objeto REndPlateInfo que almacena toda la información asociada al diseño de la End Plate.
        /// </summary>
        private readonly REndPlateInfo m_momentEndPlate;

        /// <summary>
        /// Resguarda el objeto RBoltsISectionInfo que almacena toda la información asociada al diseño de los pernos.
        /// </summary>
        private readonly RBoltsISectionInfo m_boltsDesignInfo;

        /// <summary>
        /// Resguarda el objeto RBeamIInfo que almacena toda la información asociada al diseño de la viga.
        /// </summary>
        private readonly RBeamIInfo m_beamDesignInfo;

        /// <summary>
        /// Resguarda el objeto RSupportBoltedDesignInfo que almacena toda la información asociada al diseño del soporte.
        /// </summary>
        private readonly RSupportBoltedDesignInfo m_supportDesignInfo;

        /// <summary>
        /// Resguarda el objeto DesignParametersAISC que contiene los parámetros de diseño de la conexión.
        /// </summary>
        private readonly DesignParametersAISC m_designParameters;
        #endregion Protected Fields

        #region Private Methods

        /// <summary>
        /// Calcula el Momento Probable en la Rótula Plástica de la Viga (Mpr).
        /// </summary>
        /// <returns></returns>
        private double GetMpr()
        {
            // Probable moment at the hinge, always computed as for a moment end plate with
            // standard holes, horizontal slots, no reduced beam section and a zero argument in the
            // slot before the connection type. It takes only the bolt, the beam section and the
            // beam Fy, Fu and Ry.
            return m_designCode.SeismicMEPMpr(
                m_boltsDesignInfo.Bolt,
                m_beamDesignInfo.Section,
                m_beamDesignInfo.MaterialFy,
                m_beamDesignInfo.MaterialFu,
                m_beamDesignInfo.MaterialRy,
                0, ConnectionTypes.MomentEndPlate, HoleTypes.Standard, m_boltsDesignInfo.NrCols, SlotDirection.Horizontal, false);
        }

        /// <summary>
        /// Calcula el Corte por gravedad en la "Rótula Plástica" (Vp).
        /// </summary>
        /// <returns></returns>
        private double GetVp()
        {
            // Shear at the hinge from Mpr, the support span, the hinge location and the gravity
            // shear. Each call runs GetMpr again, so Mpr is never cached between these helpers.
            return m_designCode.SeismicVp(GetMpr(), m_designParameters.LengthBetweenSupports, HingeLocation, m_designParameters.GravityPlasticHingeShear);
        }

        /// <summary>
        /// Calcula el Momento Seismico en la cara de la columna (Mf).
        /// </summary>
        /// <returns></returns>
        private double GetColumnFaceMomentSeismic()
        {
            // Column-face moment from Mpr and Vp. The connector type passed is always
            // HorizontalBoltedHaunch, whatever the actual joint, so the lever arm used is the one
            // that type selects in SeismicMf.
            return m_designCode.SeismicMf(GetMpr(), GetVp(), m_supportDesignInfo.BasicInfo.ConnectedDepth, HingeLocation, MomentConnectorTypes.HorizontalBoltedHaunch);
        }
        #endregion Private Methods
        #region Protected Methods

        /// <summary>
        /// Tells the base class to run the seismic branch of the end plate design.
        /// </summary>
        protected override MEPConnectionDesignType GetConnectionDesignBehavior()
        {
            return MEPConnectionDesignType.Seismic;
        }

        /// <summary>
        /// Design value of the no-prying bolt rupture moment. The nominal value comes from the
        /// override below and is passed to the design code, which applies its resistance factor.
        /// </summary>
        protected override double GetNoPryngBoltTensionRuptureStrengthTopFlange()
        {
            return m_designCode.ExtendedEndPlateNoPryingMomentStrength(
                GetNominalNoPryngBoltTensionRuptureStrengthTopFlange() //Nominal strength of the the bolts without prying effects and resistance factor phi
                );
        }

        /// <summary>
        /// Design value of end plate flexural yielding, built from the nominal value in the same
        /// way.
        /// </summary>
        protected override double GetEndPlateYieldingStrengthTopFlange()
        {
            return m_designCode.GetEEPlateFlexuralYielding(GetNominalEndPlateYieldingStrengthTopFlange()); //Nominal strength of the plate without prying effects and resistance factor phi
        }

        /// <summary>
        /// In the seismic path prying bolt fracture is never checked, so this and the related
        /// overrides return zero. Callers that take a minimum or compare strengths will see 0 here.
        /// </summary>
        protected override double GetPryingBoltFractureMomentStrengthTopFlange()
        {
            return 0;
        }

        protected override double GetPryingBoltFractureMomentStrengthColumnTopFlange()
        {
            return 0;
        }

        /// <summary>
        /// Lever arms are built from the top bolt groups, with tftop before tfbot, so they are
        /// measured for the top flange.
        /// </summary>
        protected override double GetNominalNoPryngBoltTensionRuptureStrengthTopFlange()
        {
            REEPBoltsLeverArmsInfo BoltLeverArm = new REEPBoltsLeverArmsInfo(m_boltsDesignInfo.OuterTopBoltGroupInfo, m_boltsDesignInfo.InnerTopBoltGroupInfo, m_beamDesignInfo.d, m_beamDesignInfo.tftop, m_beamDesignInfo.tfbot, m_beamDesignInfo.SlopeAngle);

            // The bolt Ft comes from the design code. This is a nominal value, with no resistance
            // factor applied yet.
            return m_designCode.ExtendedEndPlateNoPryingMomentStrengthNominal(
              m_designCode.GetBoltFt(m_boltsDesignInfo.Bolt), //bolt tensile strength used to calculate design strength with no prying
              m_boltsDesignInfo.Bolt.Area, BoltLeverArm.BoltArm0, BoltLeverArm.BoltArm1, BoltLeverArm.BoltArm2, BoltLeverArm.BoltArm3, BoltLeverArm.BoltArm4, HasFourColumnsOfBolts);
        }

        protected override double GetNominalEndPlateYieldingStrengthTopFlange()
        {
            // The lever arms are rebuilt on each call from the current beam and bolt data, so
            // geometry changes between calls are picked up.
            REEPBoltsLeverArmsInfo BoltLeverArm = new REEPBoltsLeverArmsInfo(m_boltsDesignInfo.OuterTopBoltGroupInfo, m_boltsDesignInfo.InnerTopBoltGroupInfo, m_beamDesignInfo.d, m_beamDesignInfo.tftop, m_beamDesignInfo.tfbot, m_beamDesignInfo.SlopeAngle);

            // The plate width is the modified width from the base class. The bolt configuration
            // and the beam stiffener flag select the yield-line pattern.
            return m_designCode.GetEEPlateFlexuralYieldingNominal(
                m_momentEndPlate.MaterialFy,
                GetModifiedPlateWidth(), m_momentEndPlate.Thickness,
                m_boltsDesignInfo.HorizontalSpacing, m_boltsDesignInfo.OuterTopBoltGroupInfo.VerticalSpacing, m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, m_momentEndPlate.BoltHoleInfo.Lev, BoltLeverArm.BoltArm0, BoltLeverArm.BoltArm1, BoltLeverArm.BoltArm2, BoltLeverArm.BoltArm3, BoltLeverArm.BoltArm4, ExtendedPlateBoltConfiguration(), GetIncludeBothBeamStiffeners());
        }

        protected override double GetNominalPryingBoltFractureMomentStrengthTopFlange()
        {
            return 0;
        }

        protected override double GetNominalPryingBoltFractureMomentStrengthColumnTopFlange()
        {
            return 0;
        }

        protected override double GetNominalPryingBoltFractureMomentStrengthColumnBottomFlange()
        {
            return 0;
        }

        /// <summary>
        /// Column flange yielding for the top flange with the actual transverse stiffener
        /// thickness. The column-end flag is taken from IsColumnEnd.
        /// </summary>
        protected override double GetNominalColumnFlangeYieldingStrengthTopFlange()
        {
            REEPBoltsLeverArmsInfo BoltLeverArm = new REEPBoltsLeverArmsInfo(m_boltsDesignInfo.OuterTopBoltGroupInfo, m_boltsDesignInfo.InnerTopBoltGroupInfo, m_beamDesignInfo.d, m_beamDesignInfo.tftop, m_beamDesignInfo.tfbot, m_beamDesignInfo.SlopeAngle);

            return m_designCode.GetEEPColumnFlexuralYieldingNominal(
            m_supportDesignInfo.BasicInfo.MaterialFy,
            m_supportDesignInfo.BasicInfo.ConnectedWidth, m_supportDesignInfo.BasicInfo.ConnectedThickness, m_beamDesignInfo.tftop,
            m_boltsDesignInfo.HorizontalSpacing, m_boltsDesignInfo.OuterTopBoltGroupInfo.VerticalSpacing, m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, BoltLeverArm.BoltArm0, BoltLeverArm.BoltArm1, BoltLeverArm.BoltArm2, BoltLeverArm.BoltArm3, BoltLeverArm.BoltArm4,
             m_supportDesignInfo.BoltInfo.Lev, GetTransverseStiffenerThickness(), IsColumnEnd(), ExtendedPlateBoltConfiguration());
        }

        /// <summary>
        /// Same check as above, but the stiffener thickness is passed as 0, giving the unreinforced
        /// column flange strength.
        /// </summary>
        protected override double GetNominalRightUnreinforcedColumnFlexuralYieldingTopFlange()
        {
            REEPBoltsLeverArmsInfo BoltLeverArm = new REEPBoltsLeverArmsInfo(m_boltsDesignInfo.OuterTopBoltGroupInfo, m_boltsDesignInfo.InnerTopBoltGroupInfo, m_beamDesignInfo.d, m_beamDesignInfo.tftop, m_beamDesignInfo.tfbot, m_beamDesignInfo.SlopeAngle);

            return m_designCode.GetEEPColumnFlexuralYieldingNominal(
                m_supportDesignInfo.BasicInfo.MaterialFy,
                m_supportDesignInfo.BasicInfo.ConnectedWidth, m_supportDesignInfo.BasicInfo.ConnectedThickness, m_beamDesignInfo.tftop,
                m_boltsDesignInfo.HorizontalSpacing, m_boltsDesignInfo.OuterTopBoltGroupInfo.VerticalSpacing, m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, BoltLeverArm.BoltArm0, BoltLeverArm.BoltArm1, BoltLeverArm.BoltArm2, BoltLeverArm.BoltArm3, BoltLeverArm.BoltArm4,
                 m_supportDesignInfo.BoltInfo.Lev, 0, IsColumnEnd(), ExtendedPlateBoltConfiguration());
        }

        protected override double GetColumnFlangeYieldingStrengthTopFlange()
        {
            return m_designCode.GetEEPColumnFlexuralYielding(
                GetNominalColumnFlangeYieldingStrengthTopFlange()//Nominal strength of the column flange without prying effects and resistance factor phi
            );
        }

        protected override double GetRightUnreinforcedColumnFlexuralYieldingTopFlange()
        {
            return m_designCode.GetEEPColumnFlexuralYielding(
               GetNominalRightUnreinforcedColumnFlexuralYieldingTopFlange()//Nominal strength of the column flange without prying effects and resistance factor phi
           );
        }

        /// <summary>
        /// Required column flange thickness is taken for both flanges and the larger value wins.
        /// The bottom flange uses lever arms with tfbot and tftop swapped. Both calls still use the
        /// top bolt group spacings and the top flange bolt rupture strength. The RequiredMoment
        /// argument is not used.
        /// </summary>
        protected override double GetColumnFlangeMinimumRequiredThickness(double RequiredMoment)
        {

            REEPBoltsLeverArmsInfo BoltLeverArm = new REEPBoltsLeverArmsInfo(m_boltsDesignInfo.OuterTopBoltGroupInfo, m_boltsDesignInfo.InnerTopBoltGroupInfo, m_beamDesignInfo.d, m_beamDesignInfo.tftop, m_beamDesignInfo.tfbot, m_beamDesignInfo.SlopeAngle);

            double superiorThickness = m_designCode.GetEEPColumnFlangeThickness(
                m_supportDesignInfo.BasicInfo.MaterialFy,
                m_supportDesignInfo.BasicInfo.ConnectedWidth, m_beamDesignInfo.tftop,
                m_boltsDesignInfo.HorizontalSpacing, m_boltsDesignInfo.OuterTopBoltGroupInfo.VerticalSpacing, m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, BoltLeverArm.BoltArm0, BoltLeverArm.BoltArm1, BoltLeverArm.BoltArm2, BoltLeverArm.BoltArm3, BoltLeverArm.BoltArm4,
                 GetNoPryngBoltTensionRuptureStrengthTopFlange(), m_supportDesignInfo.BoltInfo.Lev, IsColumnEnd(), ExtendedPlateBoltConfiguration(), GetTransverseStiffenerThickness());

            REEPBoltsLeverArmsInfo BoltLeverArm1 = new REEPBoltsLeverArmsInfo(m_boltsDesignInfo.OuterTopBoltGroupInfo, m_boltsDesignInfo.InnerTopBoltGroupInfo, m_beamDesignInfo.d, m_beamDesignInfo.tfbot, m_beamDesignInfo.tftop, m_beamDesignInfo.SlopeAngle);

            double inferiorThickness = m_designCode.GetEEPColumnFlangeThickness(
                m_supportDesignInfo.BasicInfo.MaterialFy,
                m_supportDesignInfo.BasicInfo.ConnectedWidth, m_beamDesignInfo.tfbot,
                m_boltsDesignInfo.HorizontalSpacing, m_boltsDesignInfo.OuterTopBoltGroupInfo.VerticalSpacing, m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, BoltLeverArm1.BoltArm0, BoltLeverArm1.BoltArm1, BoltLeverArm1.BoltArm2, BoltLeverArm1.BoltArm3, BoltLeverArm1.BoltArm4,
                 GetNoPryngBoltTensionRuptureStrengthTopFlange(), m_supportDesignInfo.BoltInfo.Lev, IsColumnEnd(), ExtendedPlateBoltConfiguration(), GetTransverseStiffenerThickness());

            return Math.Max(superiorThickness, inferiorThickness);
        }

        /// <summary>
        /// Bottom flange lever arms come from the bottom bolt groups, with tfbot first. Column end
        /// is always false here, unlike the top flange checks.
        /// </summary>
        protected override double GetNominalColumnFlangeYieldingStrengthBottomFlange()
        {
            REEPBoltsLeverArmsInfo boltLeverArm = new REEPBoltsLeverArmsInfo(m_boltsDesignInfo.OuterBottomBoltGroupInfo, m_boltsDesignInfo.InnerBottomBoltGroupInfo, m_beamDesignInfo.d, m_beamDesignInfo.tfbot, m_beamDesignInfo.tftop, m_beamDesignInfo.SlopeAngle);

            return m_designCode.GetEEPColumnFlexuralYieldingNominal(
               m_supportDesignInfo.BasicInfo.MaterialFy,
               m_supportDesignInfo.BasicInfo.ConnectedWidth, m_supportDesignInfo.BasicInfo.ConnectedThickness, m_beamDesignInfo.tfbot,
                m_boltsDesignInfo.HorizontalSpacing, m_boltsDesignInfo.OuterBottomBoltGroupInfo.VerticalSpacing, m_boltsDesignInfo.OuterBottomBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange, boltLeverArm.BoltArm0, boltLeverArm.BoltArm1, boltLeverArm.BoltArm2, boltLeverArm.BoltArm3, boltLeverArm.BoltArm4,
                 m_supportDesignInfo.BoltInfo.Lev, GetTransverseStiffenerThickness(), false, ExtendedPlateBoltConfiguration());
        }

        /// <summary>
        /// Unreinforced bottom flange version, with a stiffener thickness of 0.
        /// </summary>
        protected override double GetNominalRightUnreinforcedColumnFlexuralYieldingBottomFlange()
        {
            REEPBoltsLeverArmsInfo boltLeverArm = new REEPBoltsLeverArmsInfo(m_boltsDesignInfo.OuterBottomBoltGroupInfo, m_boltsDesignInfo.InnerBottomBoltGroupInfo, m_beamDesignInfo.d, m_beamDesignInfo.tfbot, m_beamDesignInfo.tftop, m_beamDesignInfo.SlopeAngle);

            return m_designCode.GetEEPColumnFlexuralYieldingNominal(
               m_supportDesignInfo.BasicInfo.MaterialFy,
               m_supportDesignInfo.BasicInfo.ConnectedWidth, m_supportDesignInfo.BasicInfo.ConnectedThickness, m_beamDesignInfo.tfbot,
                m_boltsDesignInfo.HorizontalSpacing, m_boltsDesignInfo.OuterBottomBoltGroupInfo.VerticalSpacing, m_boltsDesignInfo.OuterBottomBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange, boltLeverArm.BoltArm0, boltLeverArm.BoltArm1, boltLeverArm.BoltArm2, boltLeverArm.BoltArm3, boltLeverArm.BoltArm4,
                 m_supportDesignInfo.BoltInfo.Lev, 0, false, ExtendedPlateBoltConfiguration());
        }

        protected override double GetColumnFlangeYieldingStrengthBottomFlange()
        {
            return m_designCode.GetEEPColumnFlexuralYielding(
              GetNominalColumnFlangeYieldingStrengthBottomFlange()//Nominal strength of the column flange without prying effects and resistance factor phi
          );
        }

        protected override double GetRightUnreinforcedColumnFlexuralYieldingBottomFlange()
        {
            return m_designCode.GetEEPColumnFlexuralYielding(
               GetNominalRightUnreinforcedColumnFlexuralYieldingBottomFlange()//Nominal strength of the column flange without prying effects and resistance factor phi
           );
        }

        /// <summary>
        /// Returns the shared requirements object, not a copy, so the stiffener info is assigned to
        /// m_seismicRequirements itself. Each call reassigns it while both beam stiffeners are
        /// included.
        /// </summary>
        protected override TSeismicPrequalifications GetSeismicPrequalificationRequirements()
        {
            SeismicPrequalificationMomentEndPlate requirements = m_seismicRequirements;

            if (GetIncludeBothBeamStiffeners())
                requirements.AssignBeamStiffenerInfo(GetBeamStiffenerLength());

            return requirements;
        }

        /// <summary>
        /// The seismic moment already comes from Mpr in ColumnFaceMoment, so the base class is told
        /// not to compute a reversible seismic moment.
        /// </summary>
        protected override bool IsReversibleMomentCalculatedBySeismicCodeRequired()
        {
            return false;
        }
        #endregion Protected Methods

        #region Constructor

        /// <summary>
        /// Constructor de la clase MomentEndPlateAISCDesignGuideSeismic.
        /// </summary>
        /// <param name="Designer">Acceso a las funciones estáticas de diseño.</param>
        /// <param name="DesignCodeAISC">Formulación AISC-360 y AISCSeismic del proyecto.</param>
        /// <param name="DesignParameters">Parámetros de diseño de la conexión.</param>
        /// <param name="EndPlateType">Configuración a través de la cual se llevará a cabo el diseño de la placa.</param>
        /// <param name="MomentEndPlate">Información de diseño, dimensionamiento geométrico y resultados de la placa.</param>
        /// <param name="BoltsInfo">Información de diseño, dimensionamiento geométrico y resultados de los pernos.</param>
        /// <param name="Support">Información de diseño, dimensionamiento geométrico y resultados del soporte o Column.</param>
        /// <param name="Beam">Información de diseño, dimensionamiento geométrico y resultados de la viga.</param>
        public MomentEndPlateAISCDesignGuideSeismic(ConnectionDesigner Designer,
            TDesignCodeAISCSeismic DesignCodeAISC,
            DesignParametersAISC DesignParameters,
            ExtendedPlateConfiguration EndPlateType,
            REndPlateInfo MomentEndPlate,
            RBoltsISectionInfo BoltsInfo,
            RSupportBoltedDesignInfo Support,
            RBeamIInfo Beam,
            RWeldsIInfo<RWeldInfoAlert> WeldsInfo,
            bool includeBeamStiffener,
            bool ConsiderEffectiveWidth)
            : base(DesignCodeAISC, DesignParameters, Beam, MomentEndPlate, EndPlateType, BoltsInfo, ConsiderEffectiveWidth)
        {
            // Each field keeps the derived type the seismic formulas need, alongside the
            // references the base class holds.
            m_momentEndPlate = MomentEndPlate;
            m_supportDesignInfo = Support;
            m_beamDesignInfo = Beam;
            m_boltsDesignInfo = BoltsInfo;
            m_designParameters = DesignParameters;

            m_designCode = DesignCodeAISC;

            // The prequalification set is built once here. Its bolt configuration comes from
            // NumberOfBoltsRowsTopFlange, which must already be valid after the base constructor
            // has run.
            m_seismicRequirements = new SeismicPrequalificationMomentEndPlate(Designer, DesignCodeAISC,
                DesignParameters, m_beamDesignInfo.Section, m_supportDesignInfo.Section,
                m_beamDesignInfo.Material, m_supportDesignInfo.Material,
                ExtendedPlateBoltSeismicConfiguration(includeBeamStiffener),
                MomentEndPlate, m_boltsDesignInfo,
                WeldsInfo.TopFlange.WeldType, m_supportDesignInfo.BoltInfo.HoleType);
        }

        /// <summary>
        /// Get the Bolt Configuration for Seismic
        /// </summary>
        /// <returns></returns>
        private EPSeismicBoltConfiguration ExtendedPlateBoltSeismicConfiguration(bool includeBeamStiffener)
        {
            // Two top rows map to 4E, or to 4ES with a beam stiffener. Four rows always map to
            // 8ES. Any other row count gives None.
            if (NumberOfBoltsRowsTopFlange == 2)
                return includeBeamStiffener ? EPSeismicBoltConfiguration.Bolts4ES : EPSeismicBoltConfiguration.Bolts4E;
            else if (NumberOfBoltsRowsTopFlange == 4)
                return EPSeismicBoltConfiguration.Bolts8ES;
            return EPSeismicBoltConfiguration.None;
        }
        #endregion Constructor

        /// <summary>
        /// BaseMoment is ignored, and the seismic column-face moment is returned instead of the
        /// analysis moment.
        /// </summary>
        public override double ColumnFaceMoment(double BaseMoment)
        {
            double result;

            // References are turned off while the moment is computed. The try/finally restores the
            // earlier state even if the calculation throws.
            bool enabled = ReferencesStorage.Enabled;

            try
            {
                ReferencesStorage.Enabled = false;

                result = GetColumnFaceMomentSeismic();
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }

            return result;
        }

        /// <summary>
        /// BaseShear is ignored, and the hinge shear Vp is returned as the design shear.
        /// </summary>
        public override double BeamShearForce(double BaseShear)
        {
            return GetVp();
        }

        /// <summary>
        /// The requirements are fetched twice, and each fetch reassigns the beam stiffener info
        /// before reporting.
        /// </summary>
        public override void ReportSeismicPrequalificationRequirements()
        {
            GetSeismicPrequalificationRequirements().Report();
            GetSeismicPrequalificationRequirements().ReportPermisibleValues();
        }
    }
}
