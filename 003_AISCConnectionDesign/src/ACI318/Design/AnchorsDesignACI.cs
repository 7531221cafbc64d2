/*
 * Runs the ACI 318 anchor checks for one axis of a base plate. Each strength method reads the
 * anchor coordinates, the concrete outline and the axis loads held in the fields, derives areas,
 * distances and factors, and hands them to the design code object. Each Report* method pairs one
 * strength method with one demand method through the designer. Report writes the tension checks
 * always and the shear and interaction checks only when no lug takes this axis's shear, all inside
 * one begin/end paragraph. The Add* methods register subsets of the same Report* methods with an
 * optimizer capacity list, so every strength is recomputed from the current anchor data whenever
 * those methods run.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.ACI318.DesignCode;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.ACI318.Design
{
    /// <summary>
    /// ACI 318 (Appendix D) design of the base plate's cast-in anchors about one axis: steel strength,
    /// concrete breakout and pullout in tension, steel strength, concrete breakout and pryout in shear,
    /// and their interaction. The anchors in tension form one breakout group; the shear acts along
    /// the axis (the longitudinal direction of the anchor coordinates) and, where a shear lug
    /// resists it, the lug takes it instead of the anchors.
    /// </summary>
    public class AnchorsDesignACI
    {
        /// <summary>
        /// kc of cast-in anchors (ACI 318 D.5.2.2), the coefficient the basic breakout equation takes
        /// from its caller.
        /// </summary>
        private const double CastInAnchorKc = 24;

        private readonly DesignConnectorBasePlateUniaxialLoads m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeACI m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private RDesignBasePlateInfo m_basePlate;
        private RDesignAnchorInfo m_anchors;
        private RDesignConcreteSupportInfo m_concreteSupport;
        /// <summary>
        /// Passed as the location to every ReportCapacity call; the value 26 also picks the
        /// transversal lug orientation in IsShearOnAnchors.
        /// </summary>
        private readonly int m_location;
        private readonly RDesignShearLugInfo m_shearLug;
        private readonly RAnchorReinforcementInfo m_reinforcement;

        public AnchorsDesignACI(DesignConnectorBasePlateUniaxialLoads Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeACI DesignCode,
            DesignParametersAISC DesignParameters, RDesignBasePlateInfo BasePlate, RDesignAnchorInfo Anchors, RDesignConcreteSupportInfo ConcreteSupport, int Location,
            RDesignShearLugInfo ShearLug, RAnchorReinforcementInfo AnchorReinforcement)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCode;
            m_designParameters = DesignParameters;
            m_basePlate = BasePlate;
            m_anchors = Anchors;
            m_concreteSupport = ConcreteSupport;
            m_location = Location;
            m_shearLug = ShearLug;
            m_reinforcement = AnchorReinforcement;
        }

        #region Properties

        /// <summary>
        /// Set by the caller, not the constructor; it goes only into the steel shear strength, so
        /// it must be set before Report or optimization for the shear check to use it.
        /// </summary>
        public bool GroutAssigned { get; set; }

        /// <summary>
        /// The anchors keep the minimum spacing of their diameter (ACI 318 D.8.1).
        /// </summary>
        public bool AnchorDiameterValid
        {
            // With fewer than two anchors GetMinimumSpacing stays at double.MaxValue, so the
            // property is true.
            get { return GetMinimumSpacing() >= m_designCode.GetAnchorMinimumSpacing(m_anchors.Diameter); }
        }

        #endregion

        #region Geometry

        private int GetAnchorCount()
        {
            return m_anchors.TotalNumberOfAnchors;
        }

        private double GetEffectiveDepth()
        {
            return m_anchors.Length;
        }

        private bool IsHeaded()
        {
            return m_anchors.AnchorType == AnchorTypes.Headed;
        }

        private bool IsHighSeismicDesignCategory()
        {
            // Both conditions are needed: seismic provisions switched on and a category of C or
            // later in the enum order; either one missing gives false and no seismic reduction.
            return m_designParameters.SeismicProvisions && m_designParameters.AnchorSeismicDesignCategory >= SeismicDesignCategory.C;
        }

        private double GetMinimumSpacing()
        {
            xyz[] points = m_anchors.Coordinates;
            double result = double.MaxValue;
            // Each unordered pair is visited once because j starts after i, and z is ignored.
            // Example: anchors at (0,0) and (3,4) give a plan distance of 5.
            for (int i = 0; i < points.Length; i++)
                for (int j = i + 1; j < points.Length; j++)
                    result = Math.Min(result, Math.Sqrt(Math.Pow(points[i].x - points[j].x, 2) + Math.Pow(points[i].y - points[j].y, 2)));
            return result;
        }

        private void GetConcreteLimits(out double xMin, out double xMax, out double yMin, out double yMax)
        {
            MathXYZ.LimitsXY(m_concreteSupport.Coordinates, out xMin, out xMax, out yMin, out yMax);
        }

        /// <summary>
        /// The analysis gives the anchors' tensions as negative forces (compression is positive).
        /// </summary>
        private double GetAnchorTension(int AnchorIndex)
        {
            // Clamped at zero, so an anchor in compression counts as carrying no tension. Example:
            // a force of -10 gives 10, and +10 gives 0.
            return Math.Max(0, -m_loads.AnchorTension(AnchorIndex));
        }

        private List<int> GetAnchorsInTension()
        {
            // An anchor with zero force is left out, so the list can be empty;
            // GetNominalGroupBreakout then returns null.
            List<int> result = new List<int>();
            for (int i = 0; i < GetAnchorCount(); i++)
                if (GetAnchorTension(i) > 0)
                    result.Add(i);
            return result;
        }

        private double GetSteelStrengthTensile()
        {
            return m_designCode.AnchorSteelTensileStrength(m_anchors.Material.Fu, m_anchors.Material.Fy);
        }

        /// <summary>
        /// The anchor's thread count is per unit length; the equation takes threads per inch.
        /// </summary>
        private double GetEffectiveArea()
        {
            return m_designCode.AnchorTensileEffectiveArea(m_anchors.Diameter, m_anchors.ThreadsNumber * GlobalUnitSystem.Length.In);
        }

        #endregion

        #region Tension

        private double GetMaxAnchorTension()
        {
            // Under the negative-tension convention, negating the minimum anchor force gives the
            // largest single tension; the result is zero when no anchor pulls.
            return Math.Max(0, -m_loads.MinAnchorsTension);
        }

        private double GetTotalTension()
        {
            double result = 0;
            foreach (int i in GetAnchorsInTension())
                result += GetAnchorTension(i);
            return result;
        }

        private double? GetSteelTensileStrength()
        {
            // Treated as one anchor's strength: ReportSteelTensile compares it with the largest
            // single tension, and GetInteraction multiplies it by the number of anchors in
            // tension.
            return m_designCode.AnchorTensileStrength(m_designParameters.AnchorBrittleSteel, 1, GetEffectiveArea(), GetSteelStrengthTensile());
        }

        /// <summary>
        /// Nominal breakout strength of the given anchors as one group (D.5.2): the projected area
        /// reaches 1.5 hef past the outer anchors or up to the concrete edge.
        /// </summary>
        private double? GetNominalGroupBreakout(List<int> Anchors, bool WithEccentricity)
        {
            // An empty group gives null rather than an area of zero; Min in GetInteraction then
            // ignores this strength.
            if (Anchors.Count == 0)
                return null;
            double hef = GetEffectiveDepth();
            xyz[] points = m_anchors.Coordinates;
            double cxMin, cxMax, cyMin, cyMax;
            GetConcreteLimits(out cxMin, out cxMax, out cyMin, out cyMax);
            // The bounds start inverted so that the first anchor sets all four.
            double xMin = double.MaxValue, xMax = double.MinValue, yMin = double.MaxValue, yMax = double.MinValue;
            double sumT = 0, sumTx = 0, sumTy = 0, sumX = 0, sumY = 0;
            foreach (int i in Anchors)
            {
                xMin = Math.Min(xMin, points[i].x);
                xMax = Math.Max(xMax, points[i].x);
                yMin = Math.Min(yMin, points[i].y);
                yMax = Math.Max(yMax, points[i].y);
                // With eccentricity the centroid is weighted by tension. Without it every anchor
                // weighs 1, so the weighted and plain centroids coincide and the eccentricity is
                // zero.
                double t = WithEccentricity ? GetAnchorTension(i) : 1;
                sumT += t;
                sumTx += t * points[i].x;
                sumTy += t * points[i].y;
                sumX += points[i].x;
                sumY += points[i].y;
            }
            // Free distances from the group's bounding box to each side of the concrete; the
            // smallest of the four drives the edge factor.
            double left = xMin - cxMin, right = cxMax - xMax, bottom = yMin - cyMin, top = cyMax - yMax;
            double caMin = Math.Min(Math.Min(left, right), Math.Min(bottom, top));
            double limit = 1.5 * hef;
            // Each side adds at most 1.5 hef, cut short by the edge distance. Example: hef 10,
            // anchors spanning 12 in x and 6 in y, edges 20 away on the left and 8 on the right,
            // 20 at top and bottom: (12 + 15 + 8) × (6 + 15 + 15) = 35 × 36 = 1260.
            double aNc = (xMax - xMin + Math.Min(limit, left) + Math.Min(limit, right)) * (yMax - yMin + Math.Min(limit, bottom) + Math.Min(limit, top));
            double aNco = m_designCode.AnchorSingleProjectecConcreteFailureArea(hef);
            double psiEc = 1;
            // A single anchor or an unloaded group keeps the factor at 1. Example: two anchors at
            // x 0 and 10 with tensions 30 and 10 give a weighted centroid of 2.5 against a plain
            // one of 5, so ex = 2.5.
            if (sumT > 0 && Anchors.Count > 1)
            {
                double ex = Math.Abs(sumTx / sumT - sumX / Anchors.Count);
                double ey = Math.Abs(sumTy / sumT - sumY / Anchors.Count);
                psiEc = m_designCode.AnchorFactorForAnchorGroupsEccentricallyLoaded(m_designCode.AnchorFactorForAnchorGroupsEccentricallyLoadedInX(ex, hef),
                    m_designCode.AnchorFactorForAnchorGroupsEccentricallyLoadedInY(ey, hef));
            }
            double psiEd = m_designCode.AnchorFactorEdgeEffects(caMin, hef);
            double psiC = m_designCode.AnchorFactorForNoCracking(m_designParameters.CrackedConcrete);
            double nb = m_designCode.AnchorSingleBasicConcreteBreakoutStrength(CastInAnchorKc, m_concreteSupport.MaterialFc, hef, IsHeaded());
            return m_designCode.AnchorGroupNominalConcreteBreakoutStrength(aNc, aNco, psiEc, psiEd, psiC, 1, nb);
        }

        private double? GetGroupTensileBreakoutStrength()
        {
            // Only the anchors in tension form the group, and their tension distribution sets the
            // eccentricity; no anchor in tension gives a null nominal value.
            return m_designCode.AnchorGroupConcreteBreakoutStrength(IsHighSeismicDesignCategory(), m_reinforcement.HasTensionReinforcement,
                GetNominalGroupBreakout(GetAnchorsInTension(), true));
        }

        /// <summary>
        /// Pullout of one anchor (D.5.3): head bearing for headed anchors, the hook for the others.
        /// </summary>
        private double? GetPulloutStrength()
        {
            // The bearing area comes from the head data for headed anchors and from the hook data
            // otherwise. The single-anchor pullout then takes the cracking factor and finally the
            // seismic flag, and ReportPullout compares the result with the largest single tension.
            double abrg = m_designCode.AnchorBoltBearingArea(IsHeaded(), m_anchors.HeadType, m_anchors.HeadDimension, m_anchors.Area);
            double np = m_designCode.AnchorSingleBoltPulloutStrength(IsHeaded(), abrg, m_concreteSupport.MaterialFc, m_anchors.HookLength, m_anchors.Diameter);
            double npn = m_designCode.AnchorNominalPulloutStrength(np, m_designCode.AnchorPulloutFactorDueToCracking(m_designParameters.CrackedConcrete));
            return m_designCode.AnchorPulloutStrength(IsHighSeismicDesignCategory(), npn);
        }

        #endregion

        #region Shear

        /// <summary>
        /// Both axis designs receive the lug as placed: a longitudinal lug takes the major axis
        /// shear (location 25), a transversal one the minor axis shear (26).
        /// </summary>
        private bool IsShearOnAnchors()
        {
            // Any location other than 26 counts as the major axis.
            BasePlateShearLugOrientation lugAxis = m_location == 26 ? BasePlateShearLugOrientation.Transversal : BasePlateShearLugOrientation.Longitudinal;
            // A lug of the other orientation leaves this axis's shear on the anchors; shear lugs
            // switched off always leave it there.
            return !(m_designParameters.ConsiderShearLug && m_shearLug.Orientation == lugAxis);
        }

        private double GetShear()
        {
            // Magnitude only; GetShearBreakoutStrength reads the sign separately to pick the
            // loaded edge.
            return Math.Abs(m_loads.Shear);
        }

        private double GetShearPerAnchor()
        {
            // The shear is shared equally by all anchors, and a count of zero gives 0 instead of a
            // division by zero. Example: a shear of 40 on 4 anchors gives 10 each.
            return GetAnchorCount() > 0 ? GetShear() / GetAnchorCount() : 0;
        }

        private double? GetSteelShearStrength()
        {
            return m_designCode.AnchorShearStrength(m_designParameters.AnchorBrittleSteel, GroutAssigned, 1, GetEffectiveArea(), GetSteelStrengthTensile());
        }

        private List<int> GetAllAnchors()
        {
            List<int> result = new List<int>();
            for (int i = 0; i < GetAnchorCount(); i++)
                result.Add(i);
            return result;
        }

        private double? GetPryoutStrength()
        {
            // Pryout uses the breakout of every anchor, whether or not it is in tension, without
            // eccentricity, and then the pryout coefficient taken from hef.
            double? ncpg = GetNominalGroupBreakout(GetAllAnchors(), false);
            double? vcpg = m_designCode.AnchorGroupNominalShearConcretePryoutStrength(m_designCode.AnchorShearPryoutCoefficient(GetEffectiveDepth()), ncpg);
            return m_designCode.AnchorGroupShearConcretePryoutStrength(IsHighSeismicDesignCategory(), vcpg);
        }

        /// <summary>
        /// Breakout of the group toward the edge the shear points at (D.6.2), measured from the
        /// anchors nearest that edge; the shear direction is the longitudinal one of the axis.
        /// </summary>
        private double? GetShearBreakoutStrength()
        {
            if (GetAnchorCount() == 0)
                return null;
            xyz[] points = m_anchors.Coordinates;
            double cxMin, cxMax, cyMin, cyMax;
            GetConcreteLimits(out cxMin, out cxMax, out cyMin, out cyMax);
            // Zero shear counts as positive, so the max-y edge is taken as loaded.
            bool positive = m_loads.Shear >= 0;
            double ca1 = double.MaxValue, xMin = double.MaxValue, xMax = double.MinValue;
            foreach (xyz point in points)
            {
                // ca1 is the smallest distance from any anchor to the loaded edge, so the row
                // nearest that edge governs; the x extent sets the width of the failure area.
                ca1 = Math.Min(ca1, positive ? cyMax - point.y : point.y - cyMin);
                xMin = Math.Min(xMin, point.x);
                xMax = Math.Max(xMax, point.x);
            }
            double ha = m_concreteSupport.Thickness;
            double left = xMin - cxMin, right = cxMax - xMax;
            double limit = 1.5 * ca1;
            // The width takes up to 1.5 ca1 on each side, and the height is 1.5 ca1 capped by the
            // member thickness. Example: ca1 8, x extent 10, side distances 20 and 5, thickness
            // 10: (10 + 12 + 5) × min(12, 10) = 270.
            double aVc = (xMax - xMin + Math.Min(limit, left) + Math.Min(limit, right)) * Math.Min(limit, ha);
            double aVco = m_designCode.AnchorSingleShearProjectecConcreteFailureArea(ca1);
            // The edge factor takes the smaller side distance, the one perpendicular to the shear.
            double psiEd = m_designCode.AnchorShearFactorEdgeEffects(ca1, Math.Min(left, right));
            double psiC = m_designCode.AnchorShearFactorForNoCracking(m_designParameters.CrackedConcrete);
            double psiH = m_designCode.AnchorShearFactorForConcreteMember(ca1, ha);
            double le = m_designCode.AnchorShearLoadBearingLength(GetEffectiveDepth(), m_anchors.Diameter);
            double vb = m_designCode.AnchorShearBasicConcreteBreakout(le, m_anchors.Diameter, m_concreteSupport.MaterialFc, ca1);
            double vcbg = m_designCode.AnchorGroupNominalShearConcreteBreakoutStrength(aVc, aVco, 1, psiEd, psiC, psiH, vb);
            return m_designCode.AnchorGroupShearConcreteBreakoutStrength(IsHighSeismicDesignCategory(), m_reinforcement.HasShearReinforcement, vcbg);
        }

        #endregion

        #region Interaction

        /// <summary>
        /// Null strengths are ignored, and with both null the result is double.MaxValue, so a
        /// missing strength never governs. Multiplying a null by a count in GetInteraction keeps it
        /// null, so those products drop out here too.
        /// </summary>
        private static double Min(double? a, double? b)
        {
            if (!a.HasValue)
                return b ?? double.MaxValue;
            return b.HasValue ? Math.Min(a.Value, b.Value) : a.Value;
        }

        /// <summary>
        /// D.7: Nua/phiNn + Vua/phiVn on the governing group strengths, checked against 1.2; it is 0
        /// while either ratio stays at or below 0.2.
        /// </summary>
        private double GetInteraction()
        {
            // Both demands are needed: with no tension or no shear the interaction is 0.
            double tension = GetTotalTension();
            double shear = GetShear();
            if (tension <= 0 || shear <= 0)
                return 0;
            int nt = GetAnchorsInTension().Count;
            // Per-anchor steel and pullout strengths are scaled by the anchors in tension and set
            // against the group breakout. Example: steel 20, pullout 15, 3 anchors and breakout 40
            // give min(60, 45, 40) = 40.
            double phiNn = Min(Min(GetSteelTensileStrength() * nt, GetPulloutStrength() * nt), GetGroupTensileBreakoutStrength());
            // Steel shear is scaled by all the anchors because the shear is spread over all of
            // them.
            double phiVn = Min(Min(GetSteelShearStrength() * GetAnchorCount(), GetPryoutStrength()), GetShearBreakoutStrength());
            return m_designCode.AnchorTensionShearInteraction(tension, phiNn, shear, phiVn);
        }

        private double? GetInteractionLimit()
        {
            return 1.2;
        }

        #endregion

        #region Report capacities

        private RCapacity ReportSteelTensile()
        {
            // Each Report* method passes its strength and demand methods, the report id and the
            // location to the designer. The optimizer lists hold these same methods, so report and
            // optimization run identical checks.
            return m_designer.ReportCapacity(GetSteelTensileStrength, GetMaxAnchorTension, BasePlateReportsInfo.AnchorSteelTensionId, m_location);
        }

        private RCapacity ReportTensileBreakout()
        {
            return m_designer.ReportCapacity(GetGroupTensileBreakoutStrength, GetTotalTension, BasePlateReportsInfo.AnchorConcreteBreakoutTensionId, m_location);
        }

        private RCapacity ReportPullout()
        {
            return m_designer.ReportCapacity(GetPulloutStrength, GetMaxAnchorTension, BasePlateReportsInfo.AnchorPulloutId, m_location);
        }

        private RCapacity ReportSteelShear()
        {
            return m_designer.ReportCapacity(GetSteelShearStrength, GetShearPerAnchor, BasePlateReportsInfo.AnchorSteelShearId, m_location);
        }

        private RCapacity ReportShearBreakout()
        {
            return m_designer.ReportCapacity(GetShearBreakoutStrength, GetShear, BasePlateReportsInfo.AnchorConcreteBreakoutShearId, m_location);
        }

        private RCapacity ReportPryout()
        {
            return m_designer.ReportCapacity(GetPryoutStrength, GetShear, BasePlateReportsInfo.AnchorPryoutId, m_location);
        }

        private RCapacity ReportInteraction()
        {
            // Here the fixed limit of 1.2 stands in the strength slot and the interaction sum in
            // the demand slot.
            return m_designer.ReportCapacity(GetInteractionLimit, GetInteraction, BasePlateReportsInfo.AnchorTensionShearInteractionId, m_location);
        }

        #endregion

        #region Report

        public void Report()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Anchors);
            // The try/finally keeps ReportBegin and ReportEnd paired even if a check throws.
            try
            {
                ReportSteelTensile();
                ReportTensileBreakout();
                ReportPullout();
                // When a lug along this axis takes the shear, the shear checks and the interaction
                // are left out of the report entirely.
                if (IsShearOnAnchors())
                {
                    ReportSteelShear();
                    ReportShearBreakout();
                    ReportPryout();
                    ReportInteraction();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The tension anchors make one breakout group and all the anchors the shear one, so there
        /// are no separate groups to list.
        /// </summary>
        public void ReportAditionalInformation(string Title)
        {
        }

        #endregion

        #region Optimization

        public void AddCapacitiesForOptimizeLength(CapacityInfo Capacities)
        {
            // Breakout and pryout both depend on hef, the anchor length; steel strength and
            // pullout don't, so length optimization doesn't list them.
            Capacities.AddCapacity(ReportTensileBreakout);
            if (IsShearOnAnchors())
                Capacities.AddCapacity(ReportPryout);
        }

        public void AddCapacitiesForOptimizeDiameter(CapacityInfo Capacities)
        {
            // These checks depend on the anchor diameter through the effective area and the
            // bearing area.
            Capacities.AddCapacity(ReportSteelTensile);
            Capacities.AddCapacity(ReportPullout);
            if (IsShearOnAnchors())
                Capacities.AddCapacity(ReportSteelShear);
        }

        /// <summary>
        /// On a pedestal the plate size moves the anchors toward the edges, which the breakouts
        /// check.
        /// </summary>
        public void AddChecksToOptimizeBPDimensions(CapacityInfo Capacities)
        {
            Capacities.AddCapacity(ReportTensileBreakout);
            if (IsShearOnAnchors())
                Capacities.AddCapacity(ReportShearBreakout);
        }

        #endregion
    }
}
