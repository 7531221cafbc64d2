/*
 * Checks a gusset plate welded directly to a supporting member against design-code capacities, and
 * writes the results into a design report. Two immutable structs carry the gusset and member
 * material and geometry. A third carries web-panel dimensions that a caller supplies later through
 * AssignWebPanelInfo. Each reported check pairs a capacity method with a demand method and passes
 * both to the designer's ReportCapacity, and a capacity method returns null in the cases its check
 * does not cover. The weld size is the one mutable input: Optimize lets the optimizer rewrite it
 * before the weld and tying checks read it.
 */
using System;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Loads;
using SteelConnectionElements;
using SteelConnectionElements.Optimization;
using ISConnectionDesign.Loads;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.LanguageStrings;
using Gusset = ISConnectionDesign.IS800_07.Design.DirectlyWeldedPlate.GussetDWPlateDesignInfo;
using Member = ISConnectionDesign.IS800_07.Design.DirectlyWeldedPlate.MemberDesignInfo;
using LanguageReport = ISConnectionDesign.LanguageStrings.LanguageReport;

namespace ISConnectionDesign.IS800_07.Design.DirectlyWeldedPlate
{
    #region Helper structures

    /// <summary>
    /// Holds the gusset plate data: yield, ultimate and modulus values copied from Material at
    /// construction, plus thickness, length and weld strength. Private setters keep every value
    /// fixed after the constructor. Length serves as the plate section length and also as the weld
    /// length in the checks below.
    /// </summary>
    struct GussetDWPlateDesignInfo
    {
        public GussetDWPlateDesignInfo(Material material, double thickness, double length, double weldStrength)
        {
            this.Fy = material.Fy;
            this.Fu = material.Fu;
            this.E = material.E;
            this.Thickness = thickness;
            this.Length = length;
            this.WeldStrength = weldStrength;
        }

        public double Thickness { get; private set; }

        public double Length { get; private set; }

        public double Fy { get; private set; }

        public double Fu { get; private set; }

        public double E { get; private set; }

        public double WeldStrength { get; private set; }
    }

    /// <summary>
    /// Holds the supporting member data. Material values are copied at construction. Shape decides
    /// which branch the clear-depth and wall-tying checks take, and IsBuiltUp selects which
    /// design-code shear-area formula GetMemberWebShearArea uses.
    /// </summary>
    struct MemberDesignInfo
    {
        public MemberDesignInfo(Material material, ConnectionDesignFramework.Database.SectionShapes shape,
		                        double connectedThickness, double width, double depth, double sectionK,
                                double grossArea, double sectionModulus, bool isBuiltUp)
        {
            this.Fy = material.Fy;
            this.Fu = material.Fu;
            this.E = material.E;
            this.Shape = shape;
            this.ConnectedThickness = connectedThickness;
            this.Width = width;
            this.Depth = depth;
            this.SectionK = sectionK;
            this.GrossArea = grossArea;
            this.SectionModulus = sectionModulus;
            this.IsBuiltUp = isBuiltUp;
        }

        public double ConnectedThickness { get; private set; }

        public double Width { get; private set; }

        public double Depth { get; private set; }

        public double SectionK { get; private set; }

        public double GrossArea { get; private set; }

        public double SectionModulus { get; private set; }

        public bool IsBuiltUp { get; private set; }

        public ConnectionDesignFramework.Database.SectionShapes Shape { get; private set; }

        public double Fy { get; private set; }

        public double Fu { get; private set; }

        public double E { get; private set; }
    }

    /// <summary>
    /// Holds web-panel dimensions that a caller supplies after construction through
    /// AssignWebPanelInfo. TfTop and TfBot are subtracted from the member depth to give the clear
    /// depth used for the web shear area, and Tw and R feed the web transverse checks.
    /// </summary>
    struct WebPanelInfo
    {
        public WebPanelInfo(double tw, double r, double tfTop, double tfBot)
        {
            this.Tw = tw;
            this.R = r;
            this.TfTop = tfTop;
            this.TfBot = tfBot;
        }

        public double Tw { get; private set; }

        public double R { get; private set; }

        public double TfBot { get; private set; }

        public double TfTop { get; private set; }
    }

    #endregion

    /// <summary>
    /// Holds the checks for one connection location. The constructor fixes the loads, member and
    /// gusset data, and the Assign methods add optional data later. Optimize may change m_weldSize
    /// before ReportCapacities or Report reads it.
    /// </summary>
    class DirectlyWeldedPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Attributes

        readonly BeamDesignLoadsDWPlateIS m_loads; 
        readonly ConnectionDesigner m_designer; 
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignCodeIS m_designCode;
        readonly GussetDWPlateDesignInfo m_gusset; 
        readonly MemberDesignInfo m_member; 
        /// <summary>
        /// Passed to every ReportCapacity call and to the section headings, and it decides whether
        /// the wall-tying check applies.
        /// </summary>
        readonly int m_location;
        readonly BracePosition m_bracePosition;
        readonly ISGussetConfiguration m_configuration;
        readonly double m_thetaAngle;
        /// <summary>
        /// When true, the edge-stress formulas switch to their beam variants and all member-side
        /// web, tying and chord checks are suppressed.
        /// </summary>
        readonly bool m_interfaceConnectionToBeam;
        /// <summary>
        /// Swaps the width and depth of a hollow support, and it is required for the rolled web
        /// tying check.
        /// </summary>
        readonly bool m_interfaceConnectedToWeb;

        // Calculated
        double? m_attachedBracedThickness;
        /// <summary>
        /// Guards every read of m_webPanelInfo. Until AssignWebPanelInfo runs, m_webPanelInfo holds
        /// zero defaults, and the web checks return null instead of using them.
        /// </summary>
        bool m_webPanelInfoAssigned;
        WebPanelInfo m_webPanelInfo;
        /// <summary>
        /// Not readonly because OptimizeWeld gives the optimizer a setter for it. It starts at the
        /// constructor's optimizableWeldSize.
        /// </summary>
        double m_weldSize;       

        #endregion

        #region Reports

        /// <summary>
        /// Each Report method pairs a capacity delegate with the demand it is compared against.
        /// Gross-section yielding is measured against the tension-only normal force, not against
        /// the signed one.
        /// </summary>
        RCapacity ReportGussetYieldingNormalStress()
        {
            return m_designer.ReportCapacity(GetGussetYieldingNormalStress, GetTensionNormalForce,
                                             LanguageReports.GussetSectionYielding, m_location);
        }
        RCapacity ReportGussetShearYielding()
        {
            return m_designer.ReportCapacity(GetGussetShearYielding, GetShear,
                                             LanguageReports.GussetShearYielding, m_location);
        }
        RCapacity ReportGussetEdgeTensionYielding()
        {
            return m_designer.ReportCapacity( GetGussetEdgeTensionYieldingCapacity, GetGussetEdgeTensionStress,
                                             LanguageReports.GussetEdgeTensionYielding, m_location);
        }
        RCapacity ReportGussetEdgeShearYielding()
        {
            return m_designer.ReportCapacity(GetGussetEdgeShearYieldingCapacity, GetGussetEdgeShearStress,
                                             LanguageReports.GussetEdgeShearYielding, m_location);
        }
        RCapacity ReportGussetWeldCapacity()
        {
            return m_designer.ReportCapacity(GetGussetWeldCapacity, GetGussetWeldDemand,
                                             LanguageReports.GussetCombinedWeldStrength, m_location);
        }      
        /// <summary>
        /// The member-side checks from here on use the signed GetNormalForce as demand, and each
        /// capacity method decides from its sign whether the check applies.
        /// </summary>
        RCapacity ReportMemberWebInTransverseTension()
        {
            return m_designer.ReportCapacity(GetMemberWebInTransverseTension, GetNormalForce, LanguageReports.MemberWebInTransverseTension, m_location);
        }
        RCapacity ReportMemberWebInTransverseCompression()
        {
            return m_designer.ReportCapacity(GetMemberWebInTransverseCompression, GetNormalForce, LanguageReports.MemberWebInTransverseCompression, m_location);
        }
        RCapacity ReportMemberChordFaceFailure()
        {
            return m_designer.ReportCapacity(GetMemberChordFaceFailure, GetNormalForce, LanguageReports.MemberChordFaceFailure, m_location);
        }
        RCapacity ReportMemberWebPanelInShear()
        {
            return m_designer.ReportCapacity(GetMemberWebPanelInShear, GetNormalForce, LanguageReports.RolledColumnWebInShear, m_location);
        }
        RCapacity ReportRolledColumnWebTyingCapacity()
        {
            return m_designer.ReportCapacity(GetRolledColumnWebTyingCapacity, GetNormalForce, LanguageReports.MemberCapacityFinPlateConnectedIBeamFlangeTransverseTension, m_location);
        }
        RCapacity ReportHollowSectionColumnWallTyingCapacity()
        {
            return m_designer.ReportCapacity(GetHollowSectionColumnWallTyingCapacity, GetNormalForce, LanguageReports.MemberCapacityFinPlateConnectedHollowSectionWallTransverseTension, m_location);
        }

        #endregion

        #region Methods

        #region Logic

        public bool IsMemberHollowSection()
        {
            return m_member.Shape == SectionShapes.HSS_CIRC || m_member.Shape == SectionShapes.HSS_RECT;
        }

        /// <summary>
        /// Only location codes 12, 14, 16 and 18 can enable the wall-tying check, and then only for
        /// a hollow member. Every other location returns false.
        /// </summary>
        bool IsSupportChordPlastificationApplies()
        {
            switch(m_location)
            {
                case 12:
                case 14:
                case 16:
                case 18:
                    return IsMemberHollowSection();
                default:
                    return false;
            }
        }

        #endregion

        #region Calculated properties

        double GetGussetPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_gusset.Thickness, m_gusset.Fy);
        }

        double GetGussetPlateFu()
        {
            return m_designCode.MinimumTensileStrength(m_gusset.Fy);
        }

        double GetMemberFy()
        {
            return m_designCode.MinimumYieldStrength(m_member.ConnectedThickness, m_member.Fy);
        }

        double GetMemberFu()
        {
            return m_designCode.MinimumTensileStrength(m_member.Fy);
        }

        int GetWeldFilletsNumber()
        {
            return 2;
        }

        int GetMemberShearedFacesNumber()
        {
            return 2;
        }

        double GetMemberClearDepth()
        {
            switch(m_member.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                    return m_member.Depth - 2 * m_member.SectionK;

                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    if (m_interfaceConnectedToWeb)
                        return (m_member.Depth - 3 * m_member.ConnectedThickness);
                    return (m_member.Width - 3 * m_member.ConnectedThickness);
                default:
                    throw new ArgumentException("Invalid section shape");
            }
        }

        double GetHollowSupportDepth()
        {
            if (m_interfaceConnectedToWeb)
                return m_member.Width;

            return m_member.Depth;
        }

        /// <summary>
        /// The wall-tying checks read the tube width from here, so the web flag decides which side
        /// of the tube enters their formulas.
        /// </summary>
        double GetHollowSupportWidth()
        {
            if (m_interfaceConnectedToWeb)
                return m_member.Depth;

            return m_member.Width;
        }

        /// <summary>
        /// Same value as the rectangular branch of GetMemberClearDepth, but without a shape check,
        /// so it also returns a number for circular sections. The chord face check reads it.
        /// </summary>
        double GetHollowSupportClearWidth()
        {
            if (m_interfaceConnectedToWeb)
                return (m_member.Depth - 3 * m_member.ConnectedThickness);
            return  (m_member.Width - 3 * m_member.ConnectedThickness);
        }

        /// <summary>
        /// Before AssignWebPanelInfo both flange values are zero and this returns the full Depth,
        /// which is why callers gate on m_webPanelInfoAssigned.
        /// </summary>
        double GetMemberClearDepthColumn()
        {
            return m_member.Depth - m_webPanelInfo.TfBot - m_webPanelInfo.TfTop;
        }

        /// <summary>
        /// Both design-code shear-area formulas take the clear depth between flanges and
        /// ConnectedThickness. IsBuiltUp chooses between them.
        /// </summary>
        double GetMemberWebShearArea()
        {
            if (m_member.IsBuiltUp)
                return m_designCode.ShearAreaBuiltUpI(GetMemberClearDepthColumn(), m_member.ConnectedThickness);

            return m_designCode.ShearAreaHotRolledI(GetMemberClearDepthColumn(), m_member.ConnectedThickness);
        }

        /// <summary>
        /// Passes the in-plane moment with 0 as the second argument. The tension and compression
        /// web checks share the result.
        /// </summary>
        double GetBeta()
        {
            return m_designCode.TransformationParameterRight(m_loads.InPlaneMoment(), 0);
        }

        #endregion

        #region Detail requirements

        /// <summary>
        /// Corner and K configurations use the full gusset length. Y uses the projection
        /// Length·sin(θ), with θ in degrees, so 400 at 30° gives 200. Any other configuration
        /// throws.
        /// </summary>
        double GetGussetWidthForShearCalculation()
        {
            if (m_configuration == ISGussetConfiguration.Corner
                || m_configuration == ISGussetConfiguration.K)
                return m_gusset.Length;

            if (m_configuration == ISGussetConfiguration.Y)
                return m_gusset.Length * Math.Sin(m_thetaAngle.DegToRad());

            throw new ArgumentException();
        }

        #endregion

        #region Other dimension checks
        /// <summary>
        /// Pairs the current m_weldSize with the design-code minimum. OptimizeWeld registers this
        /// check alongside the weld capacity.
        /// </summary>
        SmallDimensionCheckConstrains CheckWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_weldSize, m_designCode.BracingComponentsMinimumWeldSize());
        }

        #endregion

        #region Geometry

        void ReportGeometryGussetSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckWeldSize, DataType.mm);
        }

        #endregion

        #region Report capacities

        /// <summary>
        /// Returns null whenever the tension force is at or below the force tolerance, so a
        /// compressive or near-zero load gives no gross-section yielding capacity. Otherwise the
        /// area is Length·Thickness, so 400·10 = 4000.
        /// </summary>
        double? GetGussetYieldingNormalStress()
        {
            if ((GetTensionNormalForce()).IsLessOrEqualThan(DesignTolerances.Force))
                return null;
            double A = m_gusset.Length * m_gusset.Thickness;
            return m_designCode.TensionYieldingGrossSection(A, GetGussetPlateFy());
        }

        /// <summary>
        /// Has no load gate. It computes the nominal plastic resistance on the same gross area,
        /// then converts it to a design value.
        /// </summary>
        double? GetGussetShearYielding()
        {
            double A = (m_gusset.Thickness * m_gusset.Length);
            double r = m_designCode.NominalPlasticShearResistanceGrossSection(A, GetGussetPlateFy());
            return m_designCode.DesignPlasticShearResistanceGrossSection(r);
        }

        /// <summary>
        /// Takes the weakest of the three ultimate strengths. For example, gusset 410, member 450
        /// and weld 400 give 400.
        /// </summary>
        double? GetGussetWeldCapacity()
        {
            return m_designCode.FilletWeldDesignStrength(MathEx.Min(GetGussetPlateFu(), GetMemberFu(), m_gusset.WeldStrength));
        }

        /// <summary>
        /// Four gates apply in order: normal force above tolerance (tension), gusset not on the
        /// web, a solid member, and web-panel data assigned. The effective width takes
        /// ConnectedThickness and R, with the other inputs passed as zero.
        /// </summary>
        double? GetMemberWebInTransverseTension()
        {
            if (!this.GetNormalForce().IsGreaterThan(DesignTolerances.Force))
            {
                return null;
            }
            if (m_interfaceConnectedToWeb || this.IsMemberHollowSection())
            {
                return null;
            }
            if (!m_webPanelInfoAssigned)
            {
                return null;
            }
            double kd = m_designCode.EffectiveWidthColumnWebCompression(0, 0, m_member.ConnectedThickness, m_webPanelInfo.R, 0);
            double omega = m_designCode.ReductionFactorOmega(this.GetBeta(), kd, m_webPanelInfo.Tw, GetMemberWebShearArea());
            return m_designCode.DesignTensionResistanceUnstiffenedColumnWeb(omega, kd, m_webPanelInfo.Tw, GetMemberFy());

        }

        /// <summary>
        /// Mirrors the tension check for a force below −tolerance. It adds a plate-buckling
        /// reduction from slenderness over GetMemberClearDepth, and a kwc reduction from the
        /// longitudinal compression stress in the web.
        /// </summary>
        double? GetMemberWebInTransverseCompression()
        {

            if (!GetNormalForce().IsLessThan(-DesignTolerances.Force))
            {
                return null;
            }
            if (m_interfaceConnectedToWeb || this.IsMemberHollowSection())
            {
                return null;
            }
            if (!m_webPanelInfoAssigned)
            {
                return null;
            }
            double kc = m_designCode.EffectiveWidthColumnWebCompression(0, 0, m_member.ConnectedThickness, m_webPanelInfo.R, 0);
            double omega = m_designCode.ReductionFactorOmega(this.GetBeta(), kc, m_webPanelInfo.Tw, GetMemberWebShearArea());
            double Lambta = m_designCode.PlateSlenderness(kc, GetMemberClearDepth(), GetMemberFy(), m_member.E, m_webPanelInfo.Tw);
            double Ky = m_designCode.ReductionFactorPlateBuckling(Lambta);
            // Axial is negated so that a negative, compressive load enters the web stress as
            // positive. The moment enters as a magnitude.
            double sigma_com = m_designCode.CompressionStressInColumnWeb(Math.Abs(m_loads.InPlaneMoment()), -m_loads.Axial(), m_member.GrossArea, m_member.SectionModulus, GetMemberFy());
            double kwc = m_designCode.ReductionFactorkwc(GetMemberFy(), sigma_com);

            return m_designCode.DesignCompressionResistanceUnstiffenedColumnWeb(omega, kwc, kc, m_webPanelInfo.Tw, GetMemberFy(), Ky);
        }

        /// <summary>
        /// Has no load-sign gate, but needs the same web conditions as the other web checks.
        /// </summary>
        double? GetMemberWebPanelInShear()
        {
            if (m_interfaceConnectedToWeb || this.IsMemberHollowSection())
            {
                return null;
            }
            if (!m_webPanelInfoAssigned)
            {
                return null;
            }

            return m_designCode.DesignPlasticShearResistanceColumn(GetMemberFy(), GetMemberWebShearArea());
        }

        /// <summary>
        /// The two edge capacities are stresses rather than forces, to match the stress demands
        /// from GetGussetEdgeTensionStress and GetGussetEdgeShearStress.
        /// </summary>
        double? GetGussetEdgeTensionYieldingCapacity()
        {
            return m_designCode.TensionYieldingDesignStress(GetGussetPlateFy());
        }

        double? GetGussetEdgeShearYieldingCapacity()
        {
            return m_designCode.ShearYieldingDesignStress(GetGussetPlateFy());
        }


        /// <summary>
        /// Applies only to a column interface with a solid member and the gusset on the web. The
        /// weld size passed in is the current value, which the optimizer may have changed.
        /// </summary>
        double? GetRolledColumnWebTyingCapacity()
        {
            if (m_interfaceConnectionToBeam)
            {
                return null;
            }

            if (this.IsMemberHollowSection())
            {
                return null;
            }
            if (!m_interfaceConnectedToWeb)
            {
                return null;
            }
            return m_designCode.DesignFinPlateColumnWebTyingResistance(this.GetMemberFu(), m_member.ConnectedThickness,
                                                                       m_gusset.Length, m_gusset.Thickness, this.WeldSize,
                                                                       this.GetMemberClearDepth());

        }

        /// <summary>
        /// Applies to a column interface with a hollow member. The rectangular formula also takes
        /// gusset thickness and weld size, while the circular one takes only the wall data, width
        /// and gusset length.
        /// </summary>
        double? GetHollowSectionColumnWallTyingCapacity()
        {
            if (m_interfaceConnectionToBeam)
            {
                return null;
            }

            if (!this.IsMemberHollowSection())
            {
                return null;
            }

            switch(m_member.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    return m_designCode.DesignFinPlateRHSColumnWallTyingResistance(this.GetMemberFu(), m_member.ConnectedThickness,
                                                                                    this.GetHollowSupportWidth(), m_gusset.Length,
                                                                                    m_gusset.Thickness, this.WeldSize);
                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    return m_designCode.DesignFinPlateCHSColumnWallTyingResistance(this.GetMemberFu(), m_member.ConnectedThickness,
                                                                                    this.GetHollowSupportWidth(), m_gusset.Length);
                default:
                    throw new ArgumentException();
            }

        }

        /// <summary>
        /// nEd is the maximum axial compression divided by the gross area, so it is a stress. The
        /// loaded width is the gusset thickness plus two weld sizes, so 10 + 2·6 = 22.
        /// </summary>
        double? GetMemberChordFaceFailure()
        {
            if (!this.IsMemberHollowSection())
            {
                return null;
            }

            if (m_interfaceConnectionToBeam)
            {
                return null;
            }
            double nEd = m_loads.MaxAxialCompression() / m_member.GrossArea;
            return m_designCode.RectangularChordFaceFailureDueToLongitudinalPlateForce(this.GetHollowSupportClearWidth(),
                                                                                        this.GetMemberFy(),
                                                                                        m_member.ConnectedThickness,
                                                                                        m_gusset.Length,
                                                                                        this.m_gusset.Thickness + 2 * m_weldSize,
                                                                                        nEd);

        }

        #region Demands

        double GetShear()
        {
            return m_loads.Shear();
        }

        /// <summary>
        /// Keeps the sign of the axial load and, when the length exceeds the tolerance, replaces
        /// its magnitude with the equivalent force from |N|, |M| and the length. Axial −100 gives
        /// sign −1 and a result of −EquivalentNormalForce(100, |M|, L). Zero axial gives sign 0, so
        /// the result is 0 even under a moment.
        /// </summary>
        double GetNormalForce()
        {
            double N = m_loads.Axial();
            int sign = Math.Sign(m_loads.Axial());
            if (m_gusset.Length > DesignTolerances.Length)
            {
                N = m_designCode.EquivalentNormalForce(Math.Abs(N), Math.Abs(m_loads.InPlaneMoment()),
                                                       m_gusset.Length);
            }
            return sign * N;
        }

        /// <summary>
        /// Clamps compression to zero, so the tension-only checks see no demand.
        /// </summary>
        double GetTensionNormalForce()
        {
            return Math.Max(0, GetNormalForce());
        }

        #endregion

        #region Gusset side

        /// <summary>
        /// Both stress parts use two fillets along the gusset length with the current weld size.
        /// They combine into one equivalent stress, which is compared with GetGussetWeldCapacity.
        /// </summary>
        double GetGussetWeldDemand()
        {
            double tau = m_designCode.FilletWeldStressDueToIndividualShearForce(GetShear(), m_weldSize, m_gusset.Length, 2);
            double sigma = m_designCode.FilletWeldStressDueToIndividualAxialForce(GetNormalForce(), m_weldSize,
                                                                                   m_gusset.Length, 2);

            return m_designCode.EquivalentWeldCombinedStress(sigma, tau);
        }

        /// <summary>
        /// Returns 0 for a length within tolerance instead of calling the design-code formula.
        /// Otherwise the interface flag picks the beam or column case.
        /// </summary>
        double GetAmplifiedWeldForceMagnitude()
        {
            double l = m_gusset.Length;
            if (Math.Abs(l) < DesignTolerances.Length)
                return 0;
            return m_designCode.DirectlyWeldedPlateDesignForceOnWeldsAlongGusset(m_loads.Shear(), m_loads.Axial(),
                                                                                 m_loads.InPlaneMoment(), l,
                                                                                 m_interfaceConnectionToBeam);
        }

        /// <summary>
        /// Uses the same zero-length guard and inputs as the force magnitude, but returns the angle
        /// of that force.
        /// </summary>
        double GetAmplifiedWeldForceAngle()
        {
            double l = m_gusset.Length;
            if (Math.Abs(l) < DesignTolerances.Length)
                return 0;
            return m_designCode.DirectlyWeldedPlateWeldsAlongGussetForceAngle(m_loads.Shear(), m_loads.Axial(),
                                                                                 m_loads.InPlaneMoment(), l,
                                                                                 m_interfaceConnectionToBeam);
        }

        /// <summary>
        /// Chooses the beam or column formula by the interface flag. It uses the raw axial load,
        /// not the equivalent normal force.
        /// </summary>
        double GetGussetEdgeTensionStress()
        {
            if (m_interfaceConnectionToBeam)
                return m_designCode.GussetEdgeBeamAxialStressOnWeld(m_loads.Axial(), m_gusset.Thickness, m_gusset.Length);
            return m_designCode.GussetEdgeColumnAxialStressOnWeld(m_loads.Axial(), m_gusset.Thickness, m_gusset.Length);
        }

        /// <summary>
        /// Chooses between the beam and column edge-shear formulas in the same way, from the raw
        /// shear.
        /// </summary>
        double GetGussetEdgeShearStress()
        {
            if (m_interfaceConnectionToBeam)
                return m_designCode.GussetEdgeBeamShearStressOnWeld(m_loads.Shear(), m_gusset.Thickness,
                                                                    m_gusset.Length);
            return m_designCode.GussetEdgeColumnShearStressOnWeld(m_loads.Shear(), m_gusset.Thickness,
                                                                  m_gusset.Length);
        }

        /// <summary>
        /// The length check is repeated here, so a direct call also skips a zero-length gusset.
        /// ReportEnd sits in finally so the section still closes if a check throws.
        /// </summary>
        void ReportGusseSideCapacities()
        {
            if (m_gusset.Length > DesignTolerances.Length)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamSide(m_location));
                try
                {
                    ReportGussetYieldingNormalStress();
                    ReportGussetShearYielding();
                    ReportGussetEdgeTensionYielding();
                    ReportGussetEdgeShearYielding();
                    ReportGussetWeldCapacity();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        #endregion

        #region Member side

        /// <summary>
        /// Has no length check of its own and relies on ReportCapacities for that. The web checks
        /// run only for a solid member at a column interface, and each capacity method repeats its
        /// own gates.
        /// </summary>
        void ReportMemberSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportSide(m_location));
            try
            {
                if (IsSupportChordPlastificationApplies())
                {
                    this.ReportHollowSectionColumnWallTyingCapacity();
                }

                if (!m_interfaceConnectionToBeam && !IsMemberHollowSection())
                {
                    ReportMemberWebInTransverseCompression();
                    ReportMemberWebInTransverseTension();
                    ReportMemberWebPanelInShear();
                    this.ReportRolledColumnWebTyingCapacity();
                }

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion

        #endregion

        #region Optimization

        /// <summary>
        /// The lambdas read and write m_weldSize, so the optimizer changes the field directly.
        /// Reset clears the info before the minimum-size check and the weld capacity are added, and
        /// the candidate sizes come from AllowedWeldSizes.
        /// </summary>
        void OptimizeWeld()
        {
            CapacityInfo weldCapacityInfo = new CapacityInfo();
            weldCapacityInfo.Reset();
            weldCapacityInfo.AddCheck(CheckWeldSize);
            weldCapacityInfo.AddCapacity(ReportGussetWeldCapacity);
            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, value => m_weldSize = value, null,
                                         weldCapacityInfo, m_designCode.AllowedWeldSizes());
             
        }

        #endregion

        #endregion
        #region IDesign

        /// <summary>
        /// beamInfo becomes m_member even when the support is a column. optimizableWeldSize sets
        /// the initial weld size.
        /// </summary>
        public DirectlyWeldedPlateDesign(BeamDesignLoadsDWPlateIS loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode,
            GussetDWPlateDesignInfo gussetInfo, MemberDesignInfo beamInfo, double optimizableWeldSize, int location,
            BracePosition bracePosition, ISGussetConfiguration configuration, double thetaAngle, bool interfaceConnectionToBeam, bool interfaceConnectedToWeb)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_gusset = gussetInfo;
            m_member = beamInfo;
            m_location = location;
            m_bracePosition = bracePosition;
            m_weldSize = optimizableWeldSize;
            m_configuration = configuration;
            m_thetaAngle = thetaAngle;
            m_interfaceConnectionToBeam = interfaceConnectionToBeam;
            m_interfaceConnectedToWeb = interfaceConnectedToWeb;

        }

        /// <summary>
        /// Stored in a nullable field, so it stays null until this is called.
        /// </summary>
        public void AssignDirectlyBoltedConnectorInfo(double attachedBracedThickness)
        {
            m_attachedBracedThickness = attachedBracedThickness;
        }

        /// <summary>
        /// Until this is called, every check that depends on the web panel returns null.
        /// </summary>
        public void AssignWebPanelInfo(WebPanelInfo webPanelInfo)
        {
            m_webPanelInfoAssigned = true;
            m_webPanelInfo = webPanelInfo;
        }

        /// <summary>
        /// The geometry section holds only the weld size check.
        /// </summary>
        public void ReportGeometry()
        {           
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.GussetSide);
            try
            {               
                ReportGeometryGussetSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
#endregion

        #region IDesignReport methods

        /// <summary>
        /// Neither side is reported for a gusset length within tolerance.
        /// </summary>
        public void ReportCapacities()
        {
            if (m_gusset.Length > DesignTolerances.Length)
            {
                 ReportGusseSideCapacities();
                 ReportMemberSideCapacities();
            }
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }
        #endregion

        #region IOptimizationNotification

        /// <summary>
        /// OptimizeWeld must register the weld before Run. AfterOptimization runs afterwards, so it
        /// sees the final m_weldSize.
        /// </summary>
        public void Optimize()
        {
            OptimizeWeld();
            m_optimizer.Run();
            AfterOptimization();
        }

        #endregion

        #region IDesignReport

        /// <summary>
        /// Null loads produce no report. The cast reads DataTable through the subtype's static
        /// type, so a member that subtype declares under the same name is used instead of the base
        /// one.
        /// </summary>
        public void Report()
        {
            if(m_loads == null)
            {
                return;
            }
            IDataTable loadsTable;
            if (m_loads is global::ISConnectionDesign.Loads.SupportBeamDesignLoadsDWPlateIS)
                loadsTable = (m_loads as global::ISConnectionDesign.Loads.SupportBeamDesignLoadsDWPlateIS).DataTable;
            else
                loadsTable = m_loads.DataTable;

            SimpleDesignTemplate template = new SimpleDesignTemplate(m_designer, this,
                                                                     loadsTable);
            template.Report();
        }

        #endregion

        public int Location { get { return m_location;}}
        /// <summary>
        /// The current weld size, which Optimize may have changed. The tying checks read it through
        /// this property.
        /// </summary>
        public double WeldSize { get { return m_weldSize; } }
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
