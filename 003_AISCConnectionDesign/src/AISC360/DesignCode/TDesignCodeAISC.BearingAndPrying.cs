/*
 * Computes connection-design quantities (shear lag factors, bolt bearing and eccentric bearing,
 * prying coefficients and bolt tension capacities), mostly by forwarding to the m_specifications
 * object the class holds. Most methods come in layers. An overload taking a TGenericPlate, section
 * info or Bolt reads the fields it needs (tp, Material.Fu or Fy, LeV, SpaV, nrow, ncol,
 * Bolt.Diameter) and calls a scalar overload. That overload passes hole, slot, grade, thread and
 * slip-class enums through the GetConverted helpers before calling m_specifications. Local
 * arithmetic is limited to shear lag centroid distances, the prying distance b, building a bolt
 * group for out-of-plane tension and choosing between simple and combined bolt tension. The axial
 * bearing methods transpose the caller's plate for the duration of the call and transpose it back
 * afterwards.
 */
using System;
using MathExtensions;
using AISCSpecifications.AISC360;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using AISCConnectionDesign.AISC360.Calculators;
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.DesignCode
{
    public partial class TDesignCodeAISC : DesignCodeBase
    {
        /// <summary>
        /// Works out the centroid distance Xbar for an I-shaped brace from its depth, flange and
        /// web sizes, optionally blends it with the Xr/Ar term, then picks a shear lag formula by
        /// web plate connection type; both formulas take fastenedLength as the connection length.
        /// </summary>
        public double GetShearLagFactorForCandI2C(bool webPlateConnectionExists, ConnectionTypes webPlateConnectionType,
            double braceDepth, double braceTf, double braceTw, double braceBf,
            double fastenedLength, double NetArea, double Xr, double Ar,
            double HeelWeldLength, double ToeWeldLength)
        {
            // Xbar = ((d − 2tf)·tw²/2 + tf·bf²) / (2·bf·tf + (d − 2tf)·tw). Example: d = 10, tf =
            // 1, tw = 0.5, bf = 8 gives (8·0.25/2 + 64) / (16 + 4) = 65 / 20 = 3.25.
            double Xbar = ((braceDepth - 2 * braceTf) * braceTw * braceTw / 2 + braceTf * braceBf * braceBf)
                / (2.0 * braceBf * braceTf + (braceDepth - 2 * braceTf) * braceTw);

            // Only when Ar is above the MathEx.ZERO threshold is Xbar replaced by an area-weighted
            // mix in which the NetArea term uses Xbar shifted by 2·Xr and the Ar term uses Xr.
            // Continuing the example with Xr = 0.5, NetArea = 10, Ar = 2: (4.25·10 + 0.5·2) / 12 =
            // 43.5 / 12 = 3.625. NetArea + Ar must be nonzero.
            if (Ar > MathEx.ZERO)
                Xbar = (((Xbar + Xr * 2) * NetArea) + (Xr * Ar)) / (NetArea + Ar);

            // A bolted web (the callers pass Bolted) and the stiffener-welded T connection use the
            // general case II factor. Every other connection type, including no web plate at all,
            // goes through the longitudinal-weld formula, which also needs the depth and the heel
            // and toe weld lengths. The webPlateConnectionExists argument is not consulted here.
            if (webPlateConnectionType == ConnectionTypes.STIFFENER_WELDED_T_CONNECTION || webPlateConnectionType == ConnectionTypes.Bolted)
                return m_specifications.ShearLagFactorCaseII(Xbar, fastenedLength);
            else
                return m_specifications.ShearLagFactorForLongitudinalWelds(Xbar, fastenedLength,
                    braceDepth, HeelWeldLength, ToeWeldLength);
        }
        /// <summary>
        /// Unpacks a rectangular HSS section and web plate: b goes in as the brace width, a as the
        /// brace height and the plate's FastedLength as the connection length. WebPlate must not be
        /// null, since its FastedLength is read.
        /// </summary>
        public double GetShearLagFactorForHSS_RECT(RSectionDimentionsInfo MemberSection, TGenericPlate WebPlate, double NetArea,
            double Xr, double Ar, double OutOfPlaneDepth, double CutLength)
        {
            return GetShearLagFactorForHSS_RECT(
                WebPlate != null, 

                MemberSection.b, MemberSection.a, WebPlate.FastedLength, NetArea,
                Xr, Ar, OutOfPlaneDepth, CutLength);
        }

        /// <summary>
        /// Gets xbar from the specification's case VIa centroid formula for the out-of-plane depth
        /// and the brace width and height, then applies the case II shear lag factor with
        /// fastenedLength whether or not the blend below runs.
        /// </summary>
        public double GetShearLagFactorForHSS_RECT(
            bool webPlateConnectionExists, double braceWidth, double braceHeight, double fastenedLength, 
            double netArea,
            double xr, double ar, double outOfPlaneDepth, double cutLength)
        {
            double xbar = m_specifications.ShearLagCaseVIaXbar(outOfPlaneDepth, braceWidth, braceHeight);

            // With ar above MathEx.ZERO, xbar becomes the netArea/ar weighted average of xbar and
            // xr, less half the cut length; cutLength has no effect when ar is at or below the
            // threshold. Example: xbar = 2, netArea = 6, xr = 1, ar = 2, cutLength = 0.5 gives (12
            // + 2) / 8 − 0.25 = 1.5.
            if (ar > MathEx.ZERO)
                xbar = (xbar * netArea + xr * ar) / (netArea + ar) - cutLength / 2.0;

            return m_specifications.ShearLagFactorCaseII(xbar, fastenedLength);
        }

        /// <summary>
        /// Circular counterpart: passes the section diameter d and the web plate's FastedLength, so
        /// WebPlate must not be null here either.
        /// </summary>
        public double GetShearLagFactorForHSS_CIRC(RSectionDimentionsInfo MemberSection,TGenericPlate WebPlate,double NetArea,double Xr,double Ar,double CutLength)
        {
            return GetShearLagFactorForHSS_CIRC(
                WebPlate != null,

                MemberSection.d, WebPlate.FastedLength, NetArea,
                Xr, Ar, CutLength);
        }
        /// <summary>
        /// Uses D/π as the base centroid distance; whether any ar area is present decides both the
        /// centroid and which shear lag case is applied.
        /// </summary>
        public double GetShearLagFactorForHSS_CIRC(
            bool webPlateConnectionExits, double braceDiameter, double fastenedLength,
            double netArea,
            double xr, double ar, double cutLength)
        {
            double xbar;

            // Exact comparison with 0, unlike the MathEx.ZERO threshold in the other shear lag
            // methods, so any nonzero ar, however small, takes the weighted path below. Example: D
            // = 10 gives xbar ≈ 3.183, which goes to case V together with the diameter.
            if (ar == 0)
            {
                xbar = braceDiameter / Math.PI;

                return m_specifications.ShearLagFactorCaseV(xbar, braceDiameter, fastenedLength);
            }

            // Weighted centroid less half the cut length, then case II. Example: D = 10, netArea =
            // 5, xr = 1, ar = 1, cutLength = 0.4 gives (3.183·5 + 1) / 6 − 0.2 ≈ 2.619.
            xbar = (braceDiameter / Math.PI * netArea + xr
                * ar) / (netArea + ar) - cutLength / 2.0;

            return m_specifications.ShearLagFactorCaseII(xbar, fastenedLength);
        }

        /// <summary>
        /// Checks a minimum connection length against the brace size. A rectangular HSS compares
        /// with the out-of-plane width when the brace is rotated and with the in-plane depth
        /// otherwise, and a circular HSS compares with the in-plane depth. Every other shape
        /// passes. Example: depth 8, width 6, length 7 fails unrotated and passes rotated.
        /// </summary>
        public bool IsConnectionLengthPermissible(SectionShapes shape, double inPlaneDepth, double outOfPlaneWidth, double connectionLength, bool braceRotated)
        {
            switch (shape)
            {
                case SectionShapes.HSS_RECT:
                    return MathEx.IsGreaterOrEqualThan(connectionLength,
                        braceRotated ? outOfPlaneWidth : inPlaneDepth);

                case SectionShapes.HSS_CIRC:
                    return MathEx.IsGreaterOrEqualThan(connectionLength, inPlaneDepth);

                default:
                    return true;
            }
        }

        /// <summary>
        /// Same rule read from the section: b is the limit for a rotated rectangular brace, a
        /// otherwise, and d for a circular one. This matches how the rectangular shear lag overload
        /// maps b to width and a to height.
        /// </summary>
        public bool IsConnectionLengthPermissible(
            RSectionDimentionsInfo MemberSection,
            double ConnectionLength, bool braceRotated)
        {
            switch (MemberSection.Shape)
            {
                case SectionShapes.HSS_RECT:
                    return MathEx.IsGreaterOrEqualThan(ConnectionLength,
                        braceRotated ? MemberSection.b : MemberSection.a);

                case SectionShapes.HSS_CIRC:
                    return MathEx.IsGreaterOrEqualThan(ConnectionLength,
                        MemberSection.d);

                default:
                    return true;
            }
        }

        public double GetHsc(HoleTypes HoleType1, HoleTypes HoleType2)
        {
            // Both hole types go through GetConvertedHoleTypes before the specification lookup, in
            // the order given.
            return m_specifications.GetHsc(GetConvertedHoleTypes(HoleType1), GetConvertedHoleTypes(HoleType2));
        }

        public double GetBearingInitialValue(Bolt bolt, int nrow, int ncol)
        {
            // Grade and threads are converted, and the bolt area is passed with the row and column
            // counts.
            return m_specifications
                .GetBearingInitialValue(GetConvertedBoltGrade(bolt.Grade), GetConvertedBoltThreads(bolt.Threads),
                    bolt.Area, nrow, ncol);
        }

        public double GetBearingInitialValue(TGenericPlate Plate)
        {
            // Bolt, rows and columns are all read from the plate.
            return GetBearingInitialValue(Plate.Bolt, Plate.nrow, Plate.ncol);
        }

        public double Bearing(double Diameter, HoleTypes holeType, SlotDirection vertSlot,
            double LeV, double spaV, int nrow, int ncol,
            double OverriddenTp, double OverriddenFu, bool HoleDef, double connectorNumber, bool oneColumnBolts = false)
        {
            // Scalar bearing entry: only hole type and slot direction are converted. Thickness and
            // Fu are passed as given, so callers can override the plate's own values.
            return m_specifications.Bearing(Diameter, GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(vertSlot),
                LeV, spaV, nrow, ncol, OverriddenTp, OverriddenFu, HoleDef, connectorNumber, oneColumnBolts);
        }

        /// <summary>
        /// The plate overloads all end in BearingBase. Thickness and Fu are either supplied or read
        /// from Plate.tp and Plate.Material.Fu, the slot direction is Plate.VertSlot unless given,
        /// and the connector count defaults to 1.
        /// </summary>
        public double Bearing(TGenericPlate Plate,
            double OverriddenTp,double OverriddenFu,double ConnectorNumber,
            bool HoleDef)
        {
            return BearingBase(Plate, Plate.VertSlot, HoleDef, OverriddenTp, OverriddenFu, ConnectorNumber);
        }
        public double Bearing(TGenericPlate Plate,
            bool HoleDef,double ConnectorNumber)
        {
            return Bearing(Plate, Plate.tp, Plate.Material.Fu, ConnectorNumber, HoleDef);
        }
        public double Bearing(TGenericPlate Plate,
            double OverriddenTp, double OverriddenFu,
            bool HoleDef)
        {
            return BearingBase(Plate, Plate.VertSlot, HoleDef, OverriddenTp, OverriddenFu, 1);
        }
        public double Bearing(TGenericPlate Plate, bool HoleDef)
        {
            return Bearing(Plate, Plate.tp, Plate.Material.Fu, HoleDef);
        }
        /// <summary>
        /// Takes the slot direction from the caller instead of Plate.VertSlot, while keeping the
        /// plate's tp and Fu.
        /// </summary>
        public double Bearing(TGenericPlate Plate, 
            SlotDirection VertSlot, bool HoleDef,double ConnectorNumber)
        {
            return BearingBase(Plate, VertSlot, HoleDef, Plate.tp, Plate.Material.Fu, ConnectorNumber);
        }
        public double Bearing(TGenericPlate Plate,
            SlotDirection VertSlot, bool HoleDef)
        {
            return BearingBase(Plate, VertSlot, HoleDef, Plate.tp, Plate.Material.Fu, 1);
        }

        public double EccentricBearing(double boltDiameter, HoleTypes holeType, SlotDirection vertSlot, double leV, double SpaV, double tp, double Fu, int nrow, int ncol, bool HoleDef, double ConnectorNumber, double BoltGroupCoefficient)
        {
            // Reorders the arguments for EccentricBearingBase, which takes HoleDef ahead of the
            // slot direction and nrow, ncol at the end.
            return EccentricBearingBase(boltDiameter, holeType, HoleDef, vertSlot, leV, SpaV, tp, Fu, ConnectorNumber, BoltGroupCoefficient,nrow,ncol);
        }
        public double EccentricBearing(Bolt bolt, HoleTypes holeType, SlotDirection vertSlot, double leV, double SpaV, double tp, double Fu, int nrow, int ncol, bool HoleDef, double ConnectorNumber, double BoltGroupCoefficient)
        {
            // Same as above, but the whole Bolt is handed on instead of its diameter.
            return EccentricBearingBase(bolt, holeType, HoleDef, vertSlot, leV, SpaV, tp, Fu, ConnectorNumber, BoltGroupCoefficient,nrow,ncol);
        }
        public double EccentricBearing(TGenericPlate Plate, bool HoleDef,double ConnectorNumber,double BoltGroupCoefficient)
        {
            // Reads slot direction, tp and Fu from the plate; the next overload fixes the
            // connector count at 1.
            return EccentricBearingBase(Plate, Plate.VertSlot, HoleDef, Plate.tp, Plate.Material.Fu, ConnectorNumber, BoltGroupCoefficient);
        }
        public double EccentricBearing(TGenericPlate Plate, bool HoleDef,double BoltGroupCoefficient)
        {
            return EccentricBearing(Plate, HoleDef,1, BoltGroupCoefficient);
        }

        /// <summary>
        /// Vertical-force variant of eccentric bearing, which also takes the connection type and
        /// keeps the caller's argument order apart from the method name.
        /// </summary>
        public double EccentricBearingVerticalForce(Bolt bolt, HoleTypes holeType, SlotDirection vertSlot,
            ConnectionTypes connectionType, bool HoleDef, int nrow, int ncol, double leV, double spaV, double tp, double Fu, double ConnectorNumber, double BoltGroupCoefficient)
        {
            return EccentricBearingBaseVerticalForce(bolt, holeType, vertSlot, connectionType, HoleDef, nrow, ncol, leV, spaV, tp, Fu,ConnectorNumber,BoltGroupCoefficient);
        }

        public double EccentricBearingVerticalForce(TGenericPlate Plate, bool HoleDef,double ConnectorNumber, double BoltGroupCoefficient)
        {
            // Plate.PlateType serves as the connection type, alongside the plate's bolt, hole
            // type, slot direction, counts, edge distance, spacing, tp and Fu.
            return EccentricBearingVerticalForce(Plate.Bolt, Plate.HoleType, Plate.VertSlot, Plate.PlateType, HoleDef
                , Plate.nrow, Plate.ncol, Plate.LeV, Plate.SpaV
                ,Plate.tp, Plate.Material.Fu,ConnectorNumber,BoltGroupCoefficient);
        }
        public double EccentricBearingVerticalForce(TGenericPlate Plate, bool HoleDef, double BoltGroupCoefficient)
        {
            // Goes straight to the plate-based base method with one connector, unlike the overload
            // above, which unpacks the plate first.
            return EccentricBearingBaseVerticalForce(Plate, Plate.VertSlot, HoleDef, Plate.tp, Plate.Material.Fu, 1, BoltGroupCoefficient);
        }
        /// <summary>
        /// Bearing in the axial direction: the plate is transposed in place and the ordinary
        /// Bearing check runs on it. The finally block then transposes it back, so the caller's
        /// plate is restored even if Bearing throws. This relies on a second Transpose undoing the
        /// first, and the plate is in its transposed state only while the call runs.
        /// </summary>
        public double AxialBearing(TGenericPlate Plate, bool HoleDef,double ConnectorNumber)
        {
            Plate.Transpose();

            try
            {
                return Bearing(Plate, HoleDef,ConnectorNumber);
            }
            finally
            {
                Plate.Transpose();
            }
        }
        public double AxialBearing(TGenericPlate Plate, bool HoleDef)
        {
            return AxialBearing(Plate, HoleDef, 1);
        }

        /// <summary>
        /// Same transpose-and-restore pattern wrapped around the eccentric bearing check.
        /// </summary>
        public double AxialEccentricBearing(TGenericPlate Plate, bool HoleDef, double ConnectorNumber, double BoltGroupCoefficient)
        {
            Plate.Transpose();

            try
            {
                return EccentricBearing(Plate, HoleDef,ConnectorNumber, BoltGroupCoefficient);
            }
            finally
            {
                Plate.Transpose();
            }
        }
        public double AxialEccentricBearing(TGenericPlate Plate, bool HoleDef, double BoltGroupCoefficient)
        {
            return AxialEccentricBearing(Plate, HoleDef,1, BoltGroupCoefficient);
        }

        public double BoltReductionFactorDueFillers(double FillerThickness, double tfb)
        {
            return m_specifications.BoltReductionFactorDueFillers(FillerThickness, tfb);
        }

        public double TopSideBoltBearing(TGenericPlate Plate, double BearingLength, double Thickness)
        {
            // Uses the plate material's yield stress Fy, not Fu; bearing length and thickness come
            // from the caller.
            return TopSideBoltBearing(BearingLength, Thickness, Plate.Material.Fy);
        }
        public double TopSideBoltBearing(double bearingLength, double thickness, double materialFy)
        {
            return m_specifications.TopSideBoltBearing(bearingLength, thickness, materialFy);
        }

        public bool NewDimensionalLimitationsApplies()
        {
            return m_specifications.NewDimensionalLimitationsApplies();
        }

        public bool StabilizerPlatesApplies()
        {
            return m_specifications.StabilizerPlatesApplies();
        }

        public void NumberOfBoltsLimits(out int? MinN, out int? MaxN)
        {
            // Both limits are nullable and are filled straight from the specification.
            m_specifications.NumberOfBoltsLimits(out MinN, out MaxN);
        }

        public double MaxDistanceBoltLineWeldLine()
        {
            return m_specifications.MaxDistanceBoltLineWeldLine();
        }

        public void DesignValuesForConventinalSinglePlateShear(int nr, HoleTypes HoleType, double a, double Diameter,
           out bool HoleTypeValid, out bool EccentricityCanBeIgnored, out double Eccentricity,out double? MaxTp)
        {
            // Converts the hole type and returns, through the out parameters, the specification's
            // hole validity flag, whether eccentricity may be ignored, the eccentricity and the
            // optional maximum plate thickness.
            m_specifications.DesignValuesForConventinalSinglePlateShear(nr, GetConvertedHoleTypes(HoleType), a, Diameter,
                out HoleTypeValid, out EccentricityCanBeIgnored, out Eccentricity, out MaxTp);
        }

        public bool ShearPlateConditionForBeamLeh(double Leh, double BoltDiameter)
        {
            return m_specifications.ShearPlateConditionForBeamLeh(Leh, BoltDiameter);
        }

        /// <summary>
        /// Calculates the eccentricity for single configuration connection
        /// </summary>
        public double RecommendedBoltEccentricityForSinglePlateManualConfiguration(int ncol,
            double spaH, double boltLineWeldLineDistance)
        {
            return m_specifications.RecommendedBoltEccentricityForSinglePlateManualConfiguration(ncol, spaH, boltLineWeldLineDistance);
        }
        /// <summary>
        /// Gets Fv for a chosen bolt.
        /// </summary>
        public double GetBoltFv(Bolt Bolt)
        {
            // Fv depends on both grade and thread condition, while Ft below depends on grade only.
            return GetBoltFv(Bolt.Grade, Bolt.Threads);
        }
        public double GetBoltFv(BoltGrade boltGrade, BoltThreads boltThreads)
        {
            return m_specifications.GetBoltFv(GetConvertedBoltGrade(boltGrade), GetConvertedBoltThreads(boltThreads));
        }
        /// <summary>
        /// Gets Ft for a chosen bolt.
        /// </summary>
        public double GetBoltFt(Bolt Bolt)
        {
            return GetBoltFt(Bolt.Grade);
        }
        public double GetBoltFt(BoltGrade boltGrade)
        {
            return m_specifications.GetBoltFt(GetConvertedBoltGrade(boltGrade));
        }
        public double GetBoltSlipCoefficientMu(Bolt Bolt)
        {
            // Only the bolt's slip class is used, converted before the lookup.
            return GetBoltSlipCoefficientMu(Bolt.SlipClass);
        }
        public double GetBoltSlipCoefficientMu(BoltSlipClass slipClass)
        {
            return m_specifications.GetBoltSlipCoefficientMu(GetConvertedBoltSlipClass(slipClass));
        }
        public double GetRevisedBoltShearStrengthDueToEdgeBoltBearing(double PhiOmegaRnbe, double PhiOmegaRns, int Ncol)
        {
            return m_specifications.GetRevisedBoltShearStrengthDueToEdgeBoltBearing(PhiOmegaRnbe, PhiOmegaRns, Ncol);
        }

        #region Prying Action
        /// <summary>
        /// Prying calculation for one tributary length Pryingp; hole type and slot direction are
        /// converted and the rest passed through.
        /// </summary>
        private double PryingActionQ(HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double leh, double B, double Pryingb, double Pryingp, bool BoltLineVertical)
        {
            return m_specifications.PryingActionQ(GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(vertSlot), Fu, tp, boltDiameter, leh, B, Pryingb, Pryingp, BoltLineVertical);
        }
        private double PryingActionQ(TGenericPlate Plate, double B, double Pryingb, double Pryingp, bool BoltLineVertical)
        {
            // Reads hole type, slot direction, Fu, tp, bolt diameter and LeH from the plate.
            return PryingActionQ(Plate.HoleType, Plate.VertSlot, Plate.Material.Fu, Plate.tp, Plate.Bolt.Diameter, Plate.LeH, B, Pryingb, Pryingp, BoltLineVertical);
        }

        private bool HasEqualTributaryLengthsForBoltsPryingCoefficient(double Pryingp1, double Pryingp2)
        {
            return m_specifications.HasEqualTributaryLengthsForBoltsPryingCoefficient(Pryingp1, Pryingp2);
        }

        /// <summary>
        /// These private helpers forward single prying terms (A1, B1, Rho, Delta, required
        /// thickness, Alpha1, the Q cases and the prorating) unchanged to the specification.
        /// </summary>
        private double GetPryingA1(double leH, double boltDiameter, double PryingB)
        {
            return m_specifications.GetPryingA1(leH, boltDiameter, PryingB);
        }
        private double GetPryingA1(TGenericPlate Plate, double PryingB)
        {
            return GetPryingA1(Plate.LeH, Plate.Bolt.Diameter, PryingB);
        }
        private double GetPryingB1(double boltDiameter, double PryingB)
        {
            return m_specifications.GetPryingB1(boltDiameter, PryingB);
        }
        private double GetPryingB1(TGenericPlate Plate, double PryingB)
        {
            return GetPryingB1(Plate.Bolt.Diameter, PryingB);
        }
        private double GetPryingB1ConnectionPlate(TGenericPlate Plate, double PryingB,double WallThickness)
        {
            // The connection-plate variant of B1 also takes the wall thickness.
            return GetPryingB1ConnectionPlate(Plate.Bolt.Diameter, PryingB,WallThickness);
        }
        private double GetPryingB1ConnectionPlate(double BoltDiameter, double PryingB, double WallThickness)
        {
            return m_specifications.GetPryingB1ConnectionPlate(BoltDiameter, PryingB,WallThickness);
        }

        private double GetRhoPrying(double A1, double B1)
        {
            return m_specifications.GetRhoPrying(A1, B1);
        }
        private double GetDeltaPrying(double D1, double PryingP)
        {
            return m_specifications.GetDeltaPrying(D1, PryingP);
        }
        private double GetThicknessRequiredWithNoPrying(double BoltTension, double B1, double PryingP, double Fu)
        {
            return m_specifications.GetThicknessRequiredWithNoPrying(BoltTension, B1, PryingP, Fu);
        }
        private double GetAlpha1Prying(double Rho, double Delta, double Tc, double Thickness)
        {
            return m_specifications.GetAlpha1Prying(Rho, Delta, Tc, Thickness);
        }
        private double GetPryingCoefficientQ1()
        {
            return m_specifications.GetPryingCoefficientQ1();
        }
        private double GetPryingCoefficientQ2(double Thickness, double Tc, double Delta, double Alpha1)
        {
            return m_specifications.GetPryingCoefficientQ2(Thickness, Tc, Delta, Alpha1);
        }
        private double GetPryingCoefficientQ3(double Thickness, double Tc, double Delta)
        {
            return m_specifications.GetPryingCoefficientQ3(Thickness, Tc, Delta);
        }

        private double GetProratedPryingCoefficient(double Qint,double Qext,int n,bool HasEqualTributaryLengths)
        {
            return m_specifications.GetProratedPryingCoefficient(Qint, Qext, n, HasEqualTributaryLengths);
        }

        /// <summary>
        /// Computes Qint for the interior tributary length Pryingp1. When the specification judges
        /// p1 and p2 equal, that is the result. Otherwise Qext is computed for the exterior length
        /// Pryingp2, and the two are prorated over nrow rows.
        /// </summary>
        public double CalculateBoltsPryingCoefficient(HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double leh, int nrow, double B, double Pryingb, double Pryingp1, double Pryingp2,bool BoltLineVertical)
        {
            double Qfinal;

            double Qint = PryingActionQ(holeType, vertSlot, Fu, tp, boltDiameter, leh, B, Pryingb, Pryingp1, BoltLineVertical);
            if (HasEqualTributaryLengthsForBoltsPryingCoefficient(Pryingp1, Pryingp2))
            {
                Qfinal = Qint;
            }
            else
            {
                double Qext = PryingActionQ(holeType, vertSlot, Fu, tp, boltDiameter, leh, B, Pryingb, Pryingp2, BoltLineVertical);
                // The equality check is called again with the same arguments to supply the
                // prorating flag.
                Qfinal = GetProratedPryingCoefficient(Qint, Qext, nrow, HasEqualTributaryLengthsForBoltsPryingCoefficient(Pryingp1, Pryingp2));
            }

            return Qfinal;
        }
        public double CalculateBoltsPryingCoefficient(TGenericPlate Plate, double B, double Pryingb, double Pryingp1, double Pryingp2,bool BoltLineVertical)
        {
            // nrow, LeH, tp, Fu, hole type and bolt diameter come from the plate; B, Pryingb and
            // both p values come from the caller.
            return CalculateBoltsPryingCoefficient(Plate.HoleType, Plate.VertSlot, Plate.Material.Fu,
                Plate.tp, Plate.Bolt.Diameter, Plate.LeH, Plate.nrow, B, Pryingb, Pryingp1, Pryingp2,BoltLineVertical);
        }
        #endregion

        public double GetBoltOutOfPlaneTensileForcePerBolt(double Rut,double H,int nrow,int ncol)
        {
            return m_specifications.GetBoltOutOfPlaneTensileForcePerBolt(Rut, H, nrow, ncol);
        }

        /// <summary>
        /// Builds a bolt group on a Depth by Width face of thickness tp and sets where its neutral
        /// axis is taken. It then asks the group for rt under load P at eccentricity e, and
        /// converts that into a per-bolt out-of-plane force using H and the bolt counts.
        /// </summary>
        public double GetBoltOutOfPlaneTensileForcePerBolt(double Depth, double Width, double tp, double LeV, double SpaV, int ncol, int nrow, Bolt Bolt, double P, double H, double e,bool NeutralAxisAtCenter)
        {
            TBoltGroupNormalAISC BoltNormalGroup = new TBoltGroupNormalAISC(this, Depth, Width, tp, Bolt);
            BoltNormalGroup.NeutralAxisAtCenter = NeutralAxisAtCenter;
            // Every column adds the same nrow positions at x = 0, y = LeV + SpaV·r, so each row
            // height appears ncol times. Example: nrow = 3, ncol = 2, LeV = 1.5, SpaV = 3 adds y =
            // 1.5, 4.5, 7.5 twice each.
            for (int c = 0; c < ncol; c++)
            {
                for (int r = 0; r < nrow; r++)
                {
                    BoltNormalGroup.AddBolt(0, LeV + SpaV * r);
                }
            }

            return GetBoltOutOfPlaneTensileForcePerBolt(BoltNormalGroup.Getrt(P, e), H, nrow, ncol);
        }

        public double GetBoltOutOfPlaneTensileForcePerBolt(TGenericPlate Plate1, TGenericPlate Plate2, double P, double H, double e,bool NeutralAxisAtCenter)
        {
            // Combines two plates: depth is Plate2.L, while width, thickness and LeV take the
            // smaller of the two plates. Spacing, counts and bolt come from Plate1.
            return GetBoltOutOfPlaneTensileForcePerBolt(Plate2.L, Math.Min(Plate1.b, Plate2.b), Math.Min(Plate1.tp, Plate2.tp),Math.Min(Plate1.LeV, Plate2.LeV) , Plate1.SpaV, Plate1.ncol, Plate1.nrow, Plate1.Bolt, P, H, e, NeutralAxisAtCenter);
        }
        public double GetBoltOutOfPlaneTensileForcePerBolt(TGenericPlate Plate1, TGenericPlate Plate2, double P, double H, double e,bool NeutralAxisAtCenter,int ConnectorNumber)
        {
            // Multiplies Plate1's column count by ConnectorNumber, so two connectors with one
            // column each build a two-column group.
            return GetBoltOutOfPlaneTensileForcePerBolt(Plate2.L, Math.Min(Plate1.b, Plate2.b), Math.Min(Plate1.tp, Plate2.tp), Math.Min(Plate1.LeV, Plate2.LeV), Plate1.SpaV, ConnectorNumber * Plate1.ncol, Plate1.nrow, Plate1.Bolt, P, H, e, NeutralAxisAtCenter);
        }
        public double GetBoltOutOfPlaneTensionPerBoltCaseI(double Force,double Eccentricity,double c,double Ix,double BoltArea)
        {
            return m_specifications.GetBoltOutOfPlaneTensionPerBoltCaseI(Force, Eccentricity, c, Ix, BoltArea);
        }
        public double GetBoltOutOfPlaneTensionPerBoltCaseII(double Force,double Eccentricity, double dm,int NoBoltsAboveNA)
        {
            return m_specifications.GetBoltOutOfPlaneTensionPerBoltCaseII(Force, Eccentricity, dm, NoBoltsAboveNA);
        }

        /// <summary>
        /// Calculates the value B for inner or an end member of an HSS having simplified plate width and wall thickness eccentricity and uniform thickness.
        /// </summary>
        public double GetPryingB(double b,double LeH,double tp)
        {
            // Example: b = 6, LeH = 1.5, tp = 0.5 gives 6 − 1.5 − 0.25 = 4.25. Nothing clamps the
            // value, so a negative result is returned as is.
            return b - LeH - tp / 2.0;
        }
        public double GetPryingB(TGenericPlate Plate)
        {
            return GetPryingB(Plate.b, Plate.LeH, Plate.tp);
        }
        public double GetInnerPryingP(double spaV, double pryingB)
        {
            return m_specifications.GetInnerPryingP(spaV, pryingB);
        }
        public double GetInnerPryingP(TGenericPlate Plate)
        {
            // The prying b passed here is the value GetPryingB computes from the plate's b, LeH
            // and tp.
            return GetInnerPryingP(Plate.SpaV, GetPryingB(Plate.b, Plate.LeH, Plate.tp));
        }
        public double GetOutterPryingP(double spaV, double leV, double pryingB)
        {
            return m_specifications.GetOutterPryingP(spaV, leV, pryingB);
        }
        public double GetOutterPryingP(TGenericPlate Plate)
        {
            // Exterior length uses LeV as well as SpaV, with the same plate-derived prying b.
            return GetOutterPryingP(Plate.SpaV, Plate.LeV,
                GetPryingB(Plate.b, Plate.LeH, Plate.tp));
        }

        public double BoltsPryingCoefficient(TGenericPlate Plate, double B, double Pryingb, double Pryingp,bool BoltLineVertical)
        {
            // Passes the single Pryingp as both the interior and the exterior length.
            return CalculateBoltsPryingCoefficient(Plate, B, Pryingb, Pryingp, Pryingp, BoltLineVertical);
        }
        public double BoltsPryingCoefficient(HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp, double boltDiameter,
            double leh, int nrow, double spaV, double leV, double B, double Pryingb)
        {
            // Derives the interior and exterior tributary lengths from SpaV, LeV and Pryingb, and
            // treats the bolt line as vertical.
            return CalculateBoltsPryingCoefficient(holeType, vertSlot, Fu, tp, boltDiameter, leh, nrow, B, Pryingb,
                GetInnerPryingP(spaV, Pryingb),GetOutterPryingP(spaV,leV,Pryingb),true);
        }
        public double BoltsPryingCoefficient(TGenericPlate Plate, double B, double Pryingb)
        {
            return BoltsPryingCoefficient(Plate.HoleType, Plate.VertSlot, Plate.Material.Fu,
                Plate.tp, Plate.Bolt.Diameter, Plate.LeH, Plate.nrow, Plate.SpaV, Plate.LeV,
                B, Pryingb);
        }
        public double BoltsPryingCoefficient(TGenericPlate Plate, double B)
        {
            // Fully plate-derived: prying b comes from GetPryingB and the p values from the plate;
            // only B comes from the caller.
            return CalculateBoltsPryingCoefficient(Plate, B, GetPryingB(Plate), GetInnerPryingP(Plate), GetOutterPryingP(Plate),true);
        }

        public double EEPPryingForceHSSSupport(double p, double b1, double Delta, double Alpha1, double tp, double Fy)
        {
            return m_specifications.EEPPryingForceHSSSupport(p, b1, Delta, Alpha1, tp, Fy);
        }
        public double EEPPryingForceHSSSupport(TGenericPlate Plate, double p, double b, double t)
        {
            // Argument order: p, b and t follow the plate's Fy, then come the plate's tp, hole
            // type and slot direction.
            return EEPPryingForceHSSSupport(Plate.Bolt, Plate.Material.Fy, p, b, t, Plate.tp, Plate.HoleType, Plate.VertSlot);
        }
        /// <summary>
        /// Takes the nominal hole size (third argument true) to get Delta for length p and B1 from
        /// the connection-plate formula with wall thickness t. It then fixes Alpha1 at 1 for the
        /// specification's force.
        /// </summary>
        public double EEPPryingForceHSSSupport(Bolt Bolt, double Fy, double p, double b, double t, double tp, HoleTypes HoleType, SlotDirection VertSlot)
        {
            double DHole,B1;

            DHole = GetNominalHoleDimension(Bolt, HoleType, true, VertSlot);
            B1 = GetPryingB1ConnectionPlate(Bolt.Diameter, b, t);

            double Delta = GetDeltaPrying(DHole, p);
            return EEPPryingForceHSSSupport(p,B1,Delta,1, tp, Fy);
        }
        #region Bolts Tension
        public double GetAvailableTensionPerBoltCombined(TGenericPlate Plate, double ShearForce, int ConnectorNumber)
        {
            // Defaults the bolt count to Plate.TotalBoltsNumber.
            return GetAvailableTensionPerBoltCombined(Plate, ShearForce, ConnectorNumber,Plate.TotalBoltsNumber);
        }
        public double GetAvailableTensionPerBoltCombined(TGenericPlate Plate, double ShearForce, int ConnectorNumber,int BoltsNumber)
        {
            // Fv and Ft are looked up from the plate's bolt grade and threads.
            return GetAvailableTensionPerBoltCombined(Plate.Bolt.Area, ShearForce, 
                GetBoltFv(Plate.Bolt), GetBoltFt(Plate.Bolt), ConnectorNumber, BoltsNumber);
        }
        public double GetAvailableTensionPerBoltCombined(TGenericPlate Plate, double ShearForce)
        {
            return GetAvailableTensionPerBoltCombined(Plate, ShearForce, 1);
        }
        public double GetAvailableTensionPerBoltCombined(double BoltArea,double ShearForce,double Fnv,
            double Fnt, int ConnectorNumber, int BoltsNumber)
        {
            return m_specifications.GetAvailableTensionPerBoltCombined(BoltArea, ShearForce, 
                Fnv, Fnt, ConnectorNumber, BoltsNumber);
        }

        public double GetAvailableTensionPerBoltSimple(double BoltFt,double BoltArea)
        {
            return m_specifications.GetAvailableTensionPerBoltSimple(BoltFt, BoltArea);
        }
        public double GetAvailableTensionPerBoltSimple(Bolt Bolt)
        {
            return GetAvailableTensionPerBoltSimple(GetBoltFt(Bolt), Bolt.Area);
        }

        public double GetAvailableTensionPerBolt(TGenericPlate Plate, double ShearForce, int ConnectorNumber)
        {
            // Same selection as the scalar overload, fed with the plate's bolt area, Fv, Ft and
            // total bolt count.
            return GetAvailableTensionPerBolt(Plate.Bolt.Area, ShearForce,
                GetBoltFv(Plate.Bolt),GetBoltFt(Plate.Bolt), ConnectorNumber, Plate.TotalBoltsNumber);
        }
        public double GetAvailableTensionPerBolt(double BoltArea, double ShearForce, 
            double Fnv,double Fnt,int ConnectorNumber, int BoltsNumber)
        {
            // Shear below MathEx.ZERO uses the plain tension capacity from Fnt and bolt area,
            // ignoring Fnv, the connector count and the bolt count. Any larger shear goes to the
            // combined shear-tension formula.
            if (ShearForce < MathEx.ZERO)
                return GetAvailableTensionPerBoltSimple(Fnt, BoltArea);
            else
                return GetAvailableTensionPerBoltCombined(BoltArea, ShearForce,
                    Fnv, Fnt, ConnectorNumber, BoltsNumber);
        }

        public double EEPBoltTensionHSS(int BoltsNumber, double TensionPerBolt)
        {
            return m_specifications.EEPBoltTensionHSS(BoltsNumber, TensionPerBolt);
        }

        public double BoltsTensionCapacity(int nrow, int ncol, double TensionPerBolt, int ConnectionNumber)
        {
            return m_specifications.BoltsTensionCapacity(nrow,ncol, TensionPerBolt, ConnectionNumber);
        }
        public double BoltsTensionCapacity(TGenericPlate Plate, double TensionPerBolt, int ConnectionNumber)
        {
            // Row and column counts come from the plate; the next overload fixes the connection
            // count at 1.
            return BoltsTensionCapacity(Plate.nrow, Plate.ncol, TensionPerBolt, ConnectionNumber);
        }
        public double BoltsTensionCapacity(TGenericPlate Plate, double TensionPerBolt)
        {
            return BoltsTensionCapacity(Plate, TensionPerBolt, 1);
        }
        public double BoltsTensionCapacityPryingAction(double B, double PryingCoefficient, int BoltsNumber)
        {
            return m_specifications.BoltsTensionCapacityPryingAction(B, PryingCoefficient, BoltsNumber);
        }

        public double BoltTensionRequiredDoubleConnector(double P)
        {
            return m_specifications.BoltTensionRequiredDoubleConnector(P);
        }
        #endregion

        public double GetMinLeV(double BoltDiameter,bool ShearedEdges,SlotDirection VertSlot,HoleTypes HoleType)
        {
            // Slot direction and hole type are converted; diameter and the sheared-edge flag pass
            // through unchanged.
            return m_specifications.GetMinLeV(BoltDiameter, ShearedEdges, GetConvertedSlotDirection(VertSlot), GetConvertedHoleTypes(HoleType));
        }
    }
}
