/*
 * Checks and sizes the fillet welds that join a brace directly to a gusset plate under axial load.
 * It reports the effective throat thickness, weld strength, rupture of the plate and brace along
 * the weld lines, and block tearing of the gusset. Each capacity method pairs a resistance
 * delegate with a demand delegate and hands both to the ConnectionDesigner, which builds the
 * RCapacity entry. Optimize reuses the weld capacity ratio to split a required total weld length
 * between toe and heel. It then stores the new lengths and fires AfterOptimization.
 */
using ConnectionDesignFramework.Framework;
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace
{
    /// <summary>
    /// Design inputs are fixed at construction. Only m_optimizableParameters changes, when Optimize
    /// runs.
    /// </summary>
    internal class DirectlyWeldedBraceDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly AxialDesignLoadsEN m_loads;
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCode;
        private readonly GussetDWBraceDesignInfo m_gussetInfo;
        private readonly WeldedBraceDesignInfo m_braceInfo;
        /// <summary>
        /// Passed to every ReportCapacity call so that each result is tagged with this connection
        /// location.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Not read-only because Optimize replaces it. HeelWeldLength and ToeWeldLength always show
        /// the latest values.
        /// </summary>
        private WeldedBraceOptimizableDesignInfo m_optimizableParameters;

        /// <summary>
        /// Compares the weld resistance with the governing fillet weld stress. Optimize also reads
        /// the Ratio of the returned RCapacity.
        /// </summary>
        public RCapacity ReportWeldDesignStrength()
        {
            var delegateToCalc = new CapacityValueDelegate(GetBraceFilletWeldDesignStrength);
            var demandDelegate = new SimpleFunctionDelegate(GetFilletWeldStressDemand);
            return m_designer.ReportCapacity(delegateToCalc, demandDelegate,
                196, m_location);
        }

        public RCapacity ReportGussetPlateRuptureDueToWelds()
        {
            var delegateToCalc = new CapacityValueDelegate(GetGussetPlateRuptureDueToWelds);
            // The demand for both rupture checks and the block tearing check is the raw axial
            // load.
            var demandDelegate = new SimpleFunctionDelegate(m_loads.Axial);
            return m_designer.ReportCapacity(delegateToCalc, demandDelegate,
                198, m_location);
        }

        public RCapacity ReportBraceRuptureDueToWelds()
        {
            var delegateToCalc = new CapacityValueDelegate(GetBraceRuptureDueToWelds);
            var demandDelegate = new SimpleFunctionDelegate(m_loads.Axial);
            return m_designer.ReportCapacity(delegateToCalc, demandDelegate,
                199, m_location);
        }

        public RCapacity ReportBlockShearRuptureAtGusset()
        {
            var delegateToCalc = new CapacityValueDelegate(GetGussetPlateBlockTearingDueToBraceAxial);
            var demandDelegate = new SimpleFunctionDelegate(m_loads.Axial);
            return m_designer.ReportCapacity(delegateToCalc, demandDelegate,
                200, m_location);
        }

        private double GetPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_gussetInfo.Thickness, m_gussetInfo.fyn);
        }

        private double GetPlateFu()
        {
            return m_designCode.TensileStrength(m_gussetInfo.Thickness, m_gussetInfo.fyn);
        }

        private double GetBraceFy()
        {
            return m_designCode.MinimumYieldStrength(m_braceInfo.Thickness, m_braceInfo.fyn);
        }

        private double GetBraceFu()
        {
            return m_designCode.TensileStrength(m_braceInfo.Thickness, m_braceInfo.fyn);
        }

        private int GetNumberOfFilletSides()
        {
            return m_braceInfo.HasWeldFilletBothSides ? 2 : 1;
        }

        private SmallDimensionCheckConstrains CheckBraceSideWeldThroatThickness()
        {
            var effectiveThroatThickness = m_designCode.FilletWeldEffectiveThroatThickness(m_braceInfo.WeldSize);
            return new SmallDimensionCheckConstrains(effectiveThroatThickness, m_designCode.EffectiveWeldThroatThickness());
        }

        /// <summary>
        /// Uses the weaker of the two joined parts. For example, a plate fu of 360 with a brace fu
        /// of 430 gives 360, and the lower fy likewise sets betaW.
        /// </summary>
        private double? GetBraceFilletWeldDesignStrength()
        {
            var ultimateStrength = MathEx.Min(GetPlateFu(), GetBraceFu());
            var yieldStrength = MathEx.Min(GetPlateFy(), GetBraceFy());
            var betaW = m_designCode.WeldFactorBetaW(yieldStrength);
            return m_designCode.FilletWeldResistance(ultimateStrength, betaW);
        }


        /// <summary>
        /// The shear area is the gusset thickness times the total weld length. For example, t = 10
        /// with toe 100 and heel 60 gives 10 × 160 = 1600.
        /// </summary>
        private double? GetGussetPlateRuptureDueToWelds()
        {
            var shearArea = m_gussetInfo.Thickness * (m_braceInfo.ToeWeldLength + m_braceInfo.HeelWeldLength);
            return m_designCode.DesignShearResistanceAtNetSection(shearArea, GetPlateFu());
        }

        /// <summary>
        /// Same as the gusset rupture check, but with brace thickness and brace fu.
        /// </summary>
        private double? GetBraceRuptureDueToWelds()
        {
            var shearArea = m_braceInfo.Thickness * (m_braceInfo.ToeWeldLength + m_braceInfo.HeelWeldLength);
            return m_designCode.DesignShearResistanceAtNetSection(shearArea, GetBraceFu());
        }

        private double? GetGussetPlateBlockTearingDueToBraceAxial()
        {
            // Returns null unless the axial force exceeds the force tolerance, so compressive,
            // zero or negligible loads give no block tearing result.
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeEN.ToleranceForForces())) return null;
            // The tearing path runs along the longer weld plus the setback.
            var breakLineDistanceFromHole = Math.Max(m_braceInfo.ToeWeldLength, m_braceInfo.HeelWeldLength) + m_braceInfo.WeldSetback;
            var gussetNetTensionArea = m_braceInfo.Width * m_gussetInfo.Thickness;
            // Two shear lines, one on each side of the torn block.
            var gussetNetShearArea = 2 * breakLineDistanceFromHole * m_gussetInfo.Thickness;
            const int numShearPlanes = 1;
            var plateFy = GetPlateFy();
            var plateFu = GetPlateFu();
            return m_designCode.DesignConcentricBlockTearingResistance(plateFy, plateFu, gussetNetTensionArea, gussetNetShearArea, numShearPlanes);
        }

        /// <summary>
        /// The toe weld takes a share of the axial force in proportion to its length, divided by
        /// the number of fillet sides. For example, axial 100, toe 60 and heel 40 with welds on
        /// both sides gives 100 × 60 / 100 / 2 = 30.
        /// </summary>
        private double GetAxialOnToeWeld()
        {
            return m_loads.Axial() * m_braceInfo.ToeWeldLength / (m_braceInfo.ToeWeldLength + m_braceInfo.HeelWeldLength) /
                   GetNumberOfFilletSides();
        }

        private double GetAxialOnHeelWeld()
        {
            return m_loads.Axial() * m_braceInfo.HeelWeldLength / (m_braceInfo.ToeWeldLength + m_braceInfo.HeelWeldLength) /
                   GetNumberOfFilletSides();
        }

        /// <summary>
        /// The stress on each weld is computed from its own force share and length. Only the larger
        /// of the two is passed on, as the third component with the first two set to zero.
        /// </summary>
        private double GetFilletWeldStressDemand()
        {
            var stress1 = m_designCode.StressOnFilletWeld(GetAxialOnToeWeld(), m_braceInfo.WeldSize, m_braceInfo.ToeWeldLength);
            var stress2 = m_designCode.StressOnFilletWeld(GetAxialOnHeelWeld(), m_braceInfo.WeldSize, m_braceInfo.HeelWeldLength);
            var maxStress = Math.Max(stress1, stress2);
            return m_designCode.StressesOnTheFilletWeld(0, 0, maxStress);
        }

        // reports

        private void ReportGeometryBraceSide()
        {
            // The finally block makes every ReportBegin get its matching ReportEnd, even if a
            // check throws, so report sections stay balanced.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BraceSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.EffectiveWeldThroatThickness, CheckBraceSideWeldThroatThickness,
                    DataType.WELD_THICKNESS);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGussetSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.GussetSide);
            try
            {
                ReportGussetPlateRuptureDueToWelds();
                ReportBlockShearRuptureAtGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBraceSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BraceSide);
            try
            {
                ReportWeldDesignStrength();
                ReportBraceRuptureDueToWelds();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public DirectlyWeldedBraceDesign(AxialDesignLoadsEN loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeEN designCode, GussetDWBraceDesignInfo gussetInfo, WeldedBraceDesignInfo braceInfo,
            WeldedBraceOptimizableDesignInfo optimizableParameters, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_gussetInfo = gussetInfo;
            m_braceInfo = braceInfo;
            m_optimizableParameters = optimizableParameters;
            m_location = location;
        }

        public void ReportGeometry()
        {
            ReportGeometryBraceSide();
        }

        /// <summary>
        /// Brace-side capacities are reported before gusset-side capacities, which sets the order
        /// of sections in the report.
        /// </summary>
        public void ReportCapacities()
        {
            ReportBraceSideCapacities();
            ReportGussetSideCapacities();
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        /// <summary>
        /// The required total weld length is the larger of twice the brace width and the current
        /// total scaled by ratio / UserMaxRatio. For example, width 100, ratio 1.2, UserMaxRatio
        /// 1.0 and a current total of 200 give max(200, 240) = 240. With zero eccentricity, both
        /// toe and heel get 0.5 × 240 = 120 before MathEx.Round rounds up with DeltaThickness. With
        /// an eccentricity of 20, toe gets 0.7 × 240 = 168 and heel gets 0.3 × 240 = 72.
        /// </summary>
        public void Optimize()
        {
            var ratio = ReportWeldDesignStrength();
            var numNeededWeldLengths = Math.Max(2 * m_braceInfo.Width, ratio.Ratio / DesignCalculator.UserMaxRatio * (m_braceInfo.ToeWeldLength + m_braceInfo.HeelWeldLength));
            var delta = PlateThickessOptimization.DeltaThickness;
            var eccentricityFactor = (m_braceInfo.Width / 2 + Math.Abs(m_braceInfo.VerticalEccentricity)) / m_braceInfo.Width;
            var toeWeldLength = MathEx.Round(ERoundingType.RoundUp, eccentricityFactor * numNeededWeldLengths, delta);
            // If the eccentricity is larger than half the width this factor would go negative, so
            // it is held at zero and the heel length becomes zero.
            eccentricityFactor = Math.Max(0, (m_braceInfo.Width / 2 - Math.Abs(m_braceInfo.VerticalEccentricity)) / m_braceInfo.Width);
            var heelWeldLength = MathEx.Round(ERoundingType.RoundUp, eccentricityFactor * numNeededWeldLengths, delta);
            // The constructor takes (heel, toe), so the heel value is passed first.
            m_optimizableParameters = new WeldedBraceOptimizableDesignInfo(heelWeldLength, toeWeldLength);
            // AfterOptimization is invoked without a null check, so it must be assigned before
            // Optimize is called.
            AfterOptimization();
        }

        public void Report()
        {
            // With no loads there is nothing to report, so the method returns before building the
            // template.
            if (m_loads == null) return;
            var template = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            template.Report();
        }
        public int Location => m_location;
        /// <summary>
        /// These properties reflect the lengths from the most recent Optimize call, or the
        /// constructor values if Optimize has not run.
        /// </summary>
        public double HeelWeldLength => m_optimizableParameters.HeelWeldLength;
        public double ToeWeldLength => m_optimizableParameters.ToeWeldLength;
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
