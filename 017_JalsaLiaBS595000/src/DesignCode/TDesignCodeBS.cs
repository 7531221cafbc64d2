/*
 * Supplies bolt, hole and section-classification rules for steel connection design within the
 * TDesignCodeBS partial class. Beam sections are classified by testing the flange ratio and the
 * web ratio against three ascending limits each and keeping the worse result. Bolt strengths come
 * from grade lookup tables scaled into GlobalUnitSystem units, and hole sizes come from diameter
 * bands combined with the hole type. The capacity methods are thin chains: they look up
 * coefficients and strengths here and hand them to the Eq* equation classes, so the same
 * calculation can start from a TGenericPlate, from a Bolt plus Material, or from raw numbers. The
 * preloaded shear methods start from the minimum shear result and replace it only for pre-stressed
 * bolts.
 */
using System;
using JalsaLia.BS5950_00.Equations;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using General.DataRepository;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;

namespace JalsaLia.BS5950_00.DesignCode
{
    public partial class TDesignCodeBS
    {
        /// <summary>
        /// Used as the slip design coefficient that DesignCoefficientSlipResistance returns for
        /// long slots not loaded perpendicular to the slot; elsewhere in this file that method
        /// returns 1.1.
        /// </summary>
        private const double CONST_U_LTB = 0.9;

        private const double CONST_V_LTB = 1;

        private const double DEFAULT_MAX_MLT_FACTOR = 1;

        private const double DEFAULT_MIN_MLT_FACTOR = 0.44;

        /// <summary>
        /// Ordered from least to most severe, so an index here ranks a classification: a higher
        /// index is more critical. GetCriticalClassification and ClassificationIndex both rely on
        /// this order and on there being exactly four entries.
        /// </summary>
        private static readonly SectionClassification[] ORDERED_CLASSIFICATIONS =
        {
            SectionClassification.Plastic, SectionClassification.Compact, SectionClassification.SemiCompact,
            SectionClassification.Slender
        };

        /// <summary>
        /// Returns the more severe of two classifications by scanning from Slender down to Plastic
        /// and stopping at the first one that either argument matches. For example, Plastic and
        /// SemiCompact give SemiCompact. If neither argument is among the four ordered values,
        /// Compact is returned.
        /// </summary>
        private SectionClassification GetCriticalClassification(SectionClassification Classification1,
            SectionClassification Classification2)
        {
            for (var index = 3; index >= 0; index--)
            {
                var item = ORDERED_CLASSIFICATIONS[index];
                if (Classification1 == ORDERED_CLASSIFICATIONS[index] ||
                    Classification2 == ORDERED_CLASSIFICATIONS[index])
                    return item;
            }
            return SectionClassification.Compact;
        }

        /// <summary>
        /// Maps a classification to its rank in ORDERED_CLASSIFICATIONS: Plastic 0, Compact 1,
        /// SemiCompact 2, Slender 3. A value outside the array also yields 0, so it cannot be told
        /// apart from Plastic.
        /// </summary>
        private int ClassificationIndex(SectionClassification Classification)
        {
            for (var index1 = 0; index1 < 4; ++index1)
            {
                var num = index1;
                if (Classification == ORDERED_CLASSIFICATIONS[index1])
                    return num;
            }
            return 0;
        }

        /// <summary>
        /// Limits must be ascending, because the first limit the slenderness falls under decides
        /// the class. Each limit is offset by MathEx.ZERO to absorb floating-point noise at the
        /// boundary. For example, with limits 9, 10 and 15, a ratio of 12 fails the first two
        /// tests, passes the third and is classed SemiCompact; a ratio of 16 is Slender.
        /// </summary>
        private SectionClassification GetBeamSectionElementsClassification(double Slenderness, double Limit1,
            double Limit2, double Limit3)
        {
            if (Slenderness < Limit1 + MathEx.ZERO)
                return SectionClassification.Plastic;
            if (Slenderness < Limit2 + MathEx.ZERO)
                return SectionClassification.Compact;
            return Slenderness < Limit3 + MathEx.ZERO
                ? SectionClassification.SemiCompact
                : SectionClassification.Slender;
        }

        /// <summary>
        /// Delegates directly to the element classifier with the ratio and limits passed through.
        /// </summary>
        private SectionClassification GetBeamSectionIClassificationCriteria(SectionShapes Shape, double Ratio,
            double Limit1, double Limit2, double Limit3) => GetBeamSectionElementsClassification(Ratio, Limit1, Limit2,
            Limit3);

        /// <summary>
        /// Classifies the flange ratio against Beta1f to Beta3f and the web ratio against Beta1w to
        /// Beta3w, and keeps the worse of the two. For example, a Compact flange with a Plastic web
        /// gives Compact. The out value passes that result's rank, here 1, through
        /// EqSectionIClass.Calc, while the enum value itself is returned.
        /// </summary>
        public SectionClassification BeamSectionCriticalClassification(SectionShapes Shape,
            RBeamClassificationParameters ClassificationParameters, out int Classification)
        {
            var classificationParameters = ClassificationParameters;
            var classification1 = GetCriticalClassification(
                GetBeamSectionIClassificationCriteria(Shape, classificationParameters.FlangeRatio,
                    classificationParameters.Beta1f, classificationParameters.Beta2f, classificationParameters.Beta3f),
                GetBeamSectionIClassificationCriteria(Shape, classificationParameters.WebRatio,
                    classificationParameters.Beta1w, classificationParameters.Beta2w, classificationParameters.Beta3w));
            Classification = EqSectionIClass.Calc(ClassificationIndex(classification1));
            return classification1;
        }

        /// <summary>
        /// Bearing reduction factor by hole type: 1 for standard holes, 0.7 for either short slot
        /// direction, and 0.5 for long slots and countersunk holes. Any other hole type falls back
        /// to the standard-hole value. Every connected-part and plate bearing equation below
        /// receives its hole-type effect through this factor.
        /// </summary>
        private double GetKbsCoefficient(HoleTypes HoleType)
        {
            switch (HoleType)
            {
                case HoleTypes.Standard:
                    return 1;
                case HoleTypes.Sloted_H:
                case HoleTypes.Sloted_V:
                    return 0.7;
                case HoleTypes.LongSlot:
                case HoleTypes.Countersunk:
                    return 0.5;
                default:
                    return 1;
            }
        }

        private double GetBoltUb(Bolt Bolt) => GetBoltUb(Bolt.Grade);

        /// <summary>
        /// Each table value is in N/mm² and is multiplied by N/mm² in GlobalUnitSystem, so the
        /// result is in the program's current stress unit. Grades not listed, including 12.9 and
        /// Class 5, fall back to 1000 N/mm².
        /// </summary>
        private double GetBoltUb(BoltGrade Grade)
        {
            switch (Grade)
            {
                case BoltGrade.CLASS_4_6:
                    return (400 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm));
                case BoltGrade.CLASS_8_8:
                    return 800 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.CLASS_10_9:
                    return 1000 * GlobalUnitSystem.Force.N /
                           (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                default:
                    return 1000 * GlobalUnitSystem.Force.N /
                           (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
            }
        }

        /// <summary>
        /// Uses the same unit scaling as GetBoltUb. Unlisted grades fall back to the 10.9 value of
        /// 900 N/mm².
        /// </summary>
        private double GetBoltYb(BoltGrade boltGrade)
        {
            switch (boltGrade)
            {
                case BoltGrade.CLASS_4_6:
                    return 240 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.CLASS_8_8:
                    return 640 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.CLASS_10_9:
                    return 900 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                default:
                    return 900 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
            }
        }

        private double GetBoltPs(Bolt Bolt) => GetBoltPs(Bolt.Grade, Bolt.Diameter);

        /// <summary>
        /// Grade 12.9 drops to a lower value once the diameter, converted to mm, is no longer below
        /// 24 (within MathEx.ZERO). For example, M20 gives 400 N/mm² and M30 gives 350 N/mm².
        /// </summary>
        private double GetBoltPs(BoltGrade Grade, double Diameter)
        {
            switch (Grade)
            {
                case BoltGrade.CLASS_4_6:
                    return 160 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.CLASS_8_8:
                    return 375 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.CLASS_10_9:
                    return 400 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.Grade_12_9:
                    if (Diameter / (double)GlobalUnitSystem.Length.mm < 24 + MathEx.ZERO)
                        return (400 * GlobalUnitSystem.Force.N /
                                (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm));
                    return (350 * GlobalUnitSystem.Force.N /
                            (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm));
                case BoltGrade.Grade_Class_5:
                    return 400 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                // For grades without a table entry, Ub is divided by N and multiplied by mm² to
                // get a plain N/mm² number. That number is compared with 1000, and the result is
                // 0.4·Ub if Ub is below it, otherwise zero.
                default:
                    return GetBoltUb(Grade) / (double)GlobalUnitSystem.Force.N * GlobalUnitSystem.Length.mm *
                           GlobalUnitSystem.Length.mm <
                           1000.0 + MathEx.ZERO
                        ? 0.4 * GetBoltUb(Grade)
                        : 0.0;
            }
        }

        /// <summary>
        /// Follows the same pattern as GetBoltPs. Grade 12.9 uses 590 N/mm² below 24 mm and 515
        /// N/mm² from 24 mm up.
        /// </summary>
        private double GetBoltPt(BoltGrade boltGrade, double boldDiameter)
        {
            switch (boltGrade)
            {
                case BoltGrade.CLASS_4_6:
                    return 240 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.CLASS_8_8:
                    return 560 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.CLASS_10_9:
                    return 700 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.Grade_12_9:
                    if (boldDiameter / (double)GlobalUnitSystem.Length.mm < 24 + MathEx.ZERO)
                        return 590 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                    return 515 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.Grade_Class_5:
                    return 700 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                // For grades without a table entry, the result is 0.7·Ub capped at Yb when Ub is
                // below 1000 N/mm², otherwise zero.
                default:
                    return GetBoltUb(boltGrade) / (double)GlobalUnitSystem.Force.N * GlobalUnitSystem.Length.mm *
                           GlobalUnitSystem.Length.mm <
                           1000.0 + MathEx.ZERO
                        ? Math.Min(0.7 * GetBoltUb(boltGrade), GetBoltYb(boltGrade))
                        : 0.0;
            }
        }

        /// <summary>
        /// Follows the same table-plus-diameter pattern as the other bolt strengths. For grades
        /// without a table entry, the default branch uses 0.7·(Ub + Yb) under the same 1000 N/mm²
        /// check.
        /// </summary>
        private double GetBoltBearingStrength(BoltGrade boltGrade, double boltDiameter)
        {
            switch (boltGrade)
            {
                case BoltGrade.CLASS_4_6:
                    return 460 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.CLASS_8_8:
                    return 1000 * GlobalUnitSystem.Force.N /
                           (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.CLASS_10_9:
                    return 1300 * GlobalUnitSystem.Force.N /
                           (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.Grade_12_9:
                    if (boltDiameter / (double)GlobalUnitSystem.Length.mm < 24 + MathEx.ZERO)
                        return 1000 * GlobalUnitSystem.Force.N /
                               (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                    return 900 * GlobalUnitSystem.Force.N / (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                case BoltGrade.Grade_Class_5:
                    return 1300 * GlobalUnitSystem.Force.N /
                           (GlobalUnitSystem.Length.mm * GlobalUnitSystem.Length.mm);
                default:
                    return GetBoltUb(boltGrade) / (double)GlobalUnitSystem.Force.N * GlobalUnitSystem.Length.mm *
                           GlobalUnitSystem.Length.mm <
                           1000.0 + MathEx.ZERO
                        ? 0.7 * (GetBoltUb(boltGrade) + GetBoltYb(boltGrade))
                        : 0.0;
            }
        }

        /// <summary>
        /// Computes π/4·(d − 0.9382·p)². For example, d = 20 mm and p = 2.5 mm give 20 − 2.3455 =
        /// 17.6545 mm, whose square is 311.68 mm², for an area of about 244.8 mm². Diameter and
        /// pitch must be in the same length unit.
        /// </summary>
        private double BoltTensileStressArea(double diameter, double pitch) =>
            Math.PI / 4 * Math.Pow(diameter - 0.9382 * pitch, 2.0);

        /// <summary>
        /// Single-plate shortcut: NumberOfPlates is fixed at 1.
        /// </summary>
        private double ConnectedPartBearingMaximumCapacity(TGenericPlate Plate, double EdgeDistance) =>
            ConnectedPartBearingMaximumCapacity(Plate, EdgeDistance, 1);

        /// <summary>
        /// Combines the plate count, the hole-type factor, the edge distance, the plate thickness
        /// tp and the connected-part bearing strength of the plate material in the maximum-bearing
        /// equation.
        /// </summary>
        private double ConnectedPartBearingMaximumCapacity(TGenericPlate Plate, double EdgeDistance,
            int NumberOfPlates) => EqMaximumBearingCapacityOfConnectedPart.Calc(NumberOfPlates,
            GetKbsCoefficient(Plate.HoleType), EdgeDistance, Plate.tp, GetConnectedPartBearingStrength(Plate.Material));

        /// <summary>
        /// Raw-value variant that takes Fy and Fu directly instead of a Material, for callers that
        /// have no TGenericPlate.
        /// </summary>
        private double ConnectedPartBearingMaximumCapacity(HoleTypes holeType, double Fy, double Fu,
            double plateThickness, double EdgeDistance, int NumberOfPlates) => EqMaximumBearingCapacityOfConnectedPart
            .Calc(NumberOfPlates, GetKbsCoefficient(holeType), EdgeDistance, plateThickness,
                GetConnectedPartBearingStrength(Fy, Fu));

        /// <summary>
        /// Passes two values to EqBoltMinimumShearCapacity: the shear capacity of the plate's bolt
        /// and the connected-part maximum bearing capacity at the given end distance. The overloads
        /// that follow build the same pair from a Material and Bolt, or from grade, diameter, pitch
        /// and strengths.
        /// </summary>
        private double GetBoltMinimumShearCapacity(TGenericPlate Plate, double EndDistance, int NumberOfPlates) =>
            EqBoltMinimumShearCapacity.Calc(BoltsShearCapacity(Plate.Bolt),
                ConnectedPartBearingMaximumCapacity(Plate, EndDistance, NumberOfPlates));

        private double GetBoltMinimumShearCapacity(HoleTypes holeType, Material material, Bolt bolt,
            double plateThickness, double EndDistance, int NumberOfPlates) => EqBoltMinimumShearCapacity.Calc(
            BoltsShearCapacity(bolt),
            ConnectedPartBearingMaximumCapacity(holeType, material.Fy, material.Fu, plateThickness, EndDistance,
                NumberOfPlates));

        private double GetBoltMinimumShearCapacity(HoleTypes holeType, BoltGrade grade, double materialFy,
            double materialFu, double diameter, double pitch, double plateThickness, double EndDistance,
            int NumberOfPlates) => EqBoltMinimumShearCapacity.Calc(BoltsShearCapacity(grade, diameter, pitch),
            ConnectedPartBearingMaximumCapacity(holeType, materialFy, materialFu, plateThickness, EndDistance,
                NumberOfPlates));

        /// <summary>
        /// Top-row capacity always treats the connected part as a single plate, so NumberOfPlates
        /// is 1.
        /// </summary>
        private double BoltGroupShearCapacityTopRow(BoltGrade Grade, double Diameter, double pitch, HoleTypes HoleType,
            double Thickness, double Fy, double Fu,
            double EndDistance) => EqBoltGroupShearCapacityTopRow.Calc(BoltsShearCapacity(Grade, Diameter, pitch),
            ConnectedPartBearingMaximumCapacity(HoleType, Fy, Fu, Thickness, EndDistance, 1));

        /// <summary>
        /// Slip factor by hole type: 1 for standard holes and 0.85 for short slots. A long slot
        /// gives 0.85 when loaded perpendicular to it and 0.7 otherwise. Any other type, including
        /// countersunk, is treated as standard.
        /// </summary>
        private double GetKsForSlipResistance(HoleTypes HoleType, bool IsPerpendicular)
        {
            switch (HoleType)
            {
                case HoleTypes.Standard:
                    return 1;
                case HoleTypes.Sloted_H:
                case HoleTypes.Sloted_V:
                    return 0.85;
                case HoleTypes.LongSlot:
                    return !IsPerpendicular ? 0.7 : 0.85;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Returns 1.1 for every case except a long slot not loaded perpendicular to it, which
        /// returns CONST_U_LTB (0.9).
        /// </summary>
        private double DesignCoefficientSlipResistance(HoleTypes HoleType, bool IsPerpendicular)
        {
            switch (HoleType)
            {
                case HoleTypes.Standard:
                case HoleTypes.Sloted_H:
                case HoleTypes.Sloted_V:
                    return 1.1;
                case HoleTypes.LongSlot:
                    return !IsPerpendicular ? CONST_U_LTB : 1.1;
                default:
                    return 1.1;
            }
        }

        public double GetHoleDimension(Bolt Bolt, HoleTypes HoleType, bool VerticalStress,
            SlotDirection VerticalSlot) =>
            GetHoleDimension(Bolt.Diameter, Bolt.IsPreStressed, HoleType, VerticalStress, VerticalSlot);

        /// <summary>
        /// When the stress direction does not match the slot orientation reported by IsVertical,
        /// every hole type except Sloted_H is treated as a standard clearance hole. Sloted_H keeps
        /// its slot allowance regardless.
        /// </summary>
        public double GetHoleDimension(double boltDiameter, bool isPreStressed, HoleTypes HoleType,
            bool VerticalStress, SlotDirection VerticalSlot)
        {
            var holeIncrement1 = 0.0;
            var holeIncrement2 = 0.0;
            var holeIncrement3 = 0.0;
            var holeIncrement4 = 0.0;
            var holeIncrement5 = 0.0;
            var holeType = HoleType;

            if (VerticalStress != VerticalSlot.IsVertical() && HoleType != HoleTypes.Sloted_H)
                holeType = HoleTypes.Standard;
            // Diameter bands, each compared with ToleranceForLengths, are: below 12, 16, 20, 22
            // and 24 mm, and 24 mm and above. Each band sets the allowance added to the diameter
            // for each hole type. Long-slot allowances are smaller for pre-stressed bolts. For
            // example, an M18 bolt falls in the below-20 band and gives a standard hole of 20 mm,
            // a horizontal slot of 23 mm, a vertical slot of 24 mm, a long slot of 48 mm
            // (pre-stressed) or 68 mm (not pre-stressed), and a countersunk size of 58 mm.
            if (boltDiameter < 12.0 * (double)GlobalUnitSystem.Length.mm + ToleranceForLengths())
            {
                holeIncrement1 = 1 * GlobalUnitSystem.Length.mm;
                holeIncrement2 = 4 * GlobalUnitSystem.Length.mm;
                holeIncrement3 = 4 * GlobalUnitSystem.Length.mm;
                holeIncrement4 = 30 * GlobalUnitSystem.Length.mm;
                holeIncrement5 = 24 * GlobalUnitSystem.Length.mm;
            }
            else if (boltDiameter < 16.0 * (double)GlobalUnitSystem.Length.mm +
                     ToleranceForLengths())
            {
                holeIncrement1 = 2 * GlobalUnitSystem.Length.mm;
                holeIncrement2 = 4 * GlobalUnitSystem.Length.mm;
                holeIncrement3 = 6 * GlobalUnitSystem.Length.mm;
                holeIncrement4 = isPreStressed
                    ? 24 * GlobalUnitSystem.Length.mm
                    : 40 * GlobalUnitSystem.Length.mm;
                holeIncrement5 = 32 * GlobalUnitSystem.Length.mm;
            }
            else if (boltDiameter < 20.0 * (double)GlobalUnitSystem.Length.mm +
                     ToleranceForLengths())
            {
                holeIncrement1 = 2 * GlobalUnitSystem.Length.mm;
                holeIncrement2 = 5 * GlobalUnitSystem.Length.mm;
                holeIncrement3 = 6 * GlobalUnitSystem.Length.mm;
                holeIncrement4 = isPreStressed
                    ? 30 * GlobalUnitSystem.Length.mm
                    : 50 * GlobalUnitSystem.Length.mm;
                holeIncrement5 = 40 * GlobalUnitSystem.Length.mm;
            }
            else if (boltDiameter < 22.0 * (double)GlobalUnitSystem.Length.mm +
                     ToleranceForLengths())
            {
                holeIncrement1 = 2 * GlobalUnitSystem.Length.mm;
                holeIncrement2 = 5 * GlobalUnitSystem.Length.mm;
                holeIncrement3 = 6 * GlobalUnitSystem.Length.mm;
                holeIncrement4 = isPreStressed
                    ? 33 * GlobalUnitSystem.Length.mm
                    : 55 * GlobalUnitSystem.Length.mm;
                holeIncrement5 = 44 * GlobalUnitSystem.Length.mm;
            }
            else if (boltDiameter < 24.0 * (double)GlobalUnitSystem.Length.mm +
                     ToleranceForLengths())
            {
                holeIncrement1 = 2 * GlobalUnitSystem.Length.mm;
                holeIncrement2 = 6 * GlobalUnitSystem.Length.mm;
                holeIncrement3 = 8 * GlobalUnitSystem.Length.mm;
                holeIncrement4 = isPreStressed
                    ? 36 * GlobalUnitSystem.Length.mm
                    : 60 * GlobalUnitSystem.Length.mm;
                holeIncrement5 = 48 * GlobalUnitSystem.Length.mm;
            }
            else
            {
                holeIncrement1 = 3 * GlobalUnitSystem.Length.mm;
                holeIncrement2 = 8 * GlobalUnitSystem.Length.mm;
                holeIncrement3 = 10 * GlobalUnitSystem.Length.mm;
                holeIncrement4 = isPreStressed
                    ? 1.5 * boltDiameter
                    : 2.5 * boltDiameter;
                holeIncrement5 = 2.0 * boltDiameter;
            }

            // Uses holeType, the value possibly reset to Standard above, not the HoleType
            // argument. Unknown types get the standard clearance.
            switch (holeType)
            {
                case HoleTypes.Standard:
                    return boltDiameter + holeIncrement1;
                case HoleTypes.Sloted_H:
                    return boltDiameter + holeIncrement2;
                case HoleTypes.Sloted_V:
                    return boltDiameter + holeIncrement3;
                case HoleTypes.LongSlot:
                    return boltDiameter + holeIncrement4;
                case HoleTypes.Countersunk:
                    return boltDiameter + holeIncrement5;
                default:
                    return boltDiameter + holeIncrement1;
            }
        }

        public double BoltsBearingCapacity(TGenericPlate Plate) =>
            BoltsBearingCapacity(Plate.tp, Plate.Bolt);

        /// <summary>
        /// This is the bearing capacity of the bolt itself: it uses the bolt-grade bearing strength
        /// with the bolt diameter and the plate thickness, and applies no hole-type factor.
        /// </summary>
        public double BoltsBearingCapacity(double plateThickness, Bolt Bolt) =>
            EqBoltsBearingCapacity.Calc(Bolt.Diameter, plateThickness, GetBoltBearingStrength(Bolt.Grade, Bolt.Diameter));

        public double BoltsBearingCapacity(double plateThickness, double diameter, BoltGrade grade) =>
            EqBoltsBearingCapacity.Calc(diameter, plateThickness, GetBoltBearingStrength(grade, diameter));

        public double GetPlateBearingCapacityPerBolt(TGenericPlate Plate) =>
            GetPlateBearingCapacityPerBolt(Plate.HoleType, Plate.Bolt.Diameter, Plate.tp, Plate.Material.Fy, Plate.Material.Fu);

        /// <summary>
        /// This is the bearing capacity of the plate rather than the bolt: it applies the hole-type
        /// factor and the connected-part bearing strength derived from Fy and Fu.
        /// </summary>
        public double GetPlateBearingCapacityPerBolt(HoleTypes HoleType, double BoltDiameter, double Thickness,
            double Fy, double Fu) => EqEndPlateBearingCapacityPerBolt.Calc(GetKbsCoefficient(HoleType), BoltDiameter,
            Thickness, GetConnectedPartBearingStrength(Fy, Fu));

        /// <summary>
        /// Builds the same inputs as GetPlateBearingCapacityPerBolt but passes them to the
        /// supporting-web equation, reading the hole type, diameter, thickness and material from
        /// the plate.
        /// </summary>
        public double GetSupportingWebBearingCapacity(TGenericPlate Plate) =>
            EqSupportingWebBearingCapacityPerBolt.Calc(GetKbsCoefficient(Plate.HoleType), Plate.Bolt.Diameter, Plate.tp,
                GetConnectedPartBearingStrength(Plate.Material));

        public double GetSupportingWebBearingCapacity(double boltDiameter, HoleTypes holeType, double thickness,
            double materialFy, double materialFu) =>
            EqSupportingWebBearingCapacityPerBolt.Calc(GetKbsCoefficient(holeType), boltDiameter, thickness,
                GetConnectedPartBearingStrength(materialFy, materialFu));

        /// <summary>
        /// Scales the per-bolt plate bearing capacity to n bolts through
        /// EqBoltGroupBearingCapacity.
        /// </summary>
        public double BoltGroupBearingCapacity(TGenericPlate BoltedPlate, int n) =>
            EqBoltGroupBearingCapacity.Calc(n, GetPlateBearingCapacityPerBolt(BoltedPlate));

        public double BoltGroupBearingCapacity(HoleTypes HoleType, double BoltDiameter, double Thickness, double Fy,
            double Fu, int n) => EqBoltGroupBearingCapacity.Calc(n,
            GetPlateBearingCapacityPerBolt(HoleType, BoltDiameter, Thickness, Fy, Fu));

        public double ConnectedPartBearingCapacity(TGenericPlate Plate, double VerticalEdgeDistance,
            int ConnectorsNumber) => ConnectedPartBearingCapacity(Plate.HoleType, Plate.Bolt.Diameter, Plate.tp, Plate.Material.Fy,
            Plate.Material.Fu, VerticalEdgeDistance, ConnectorsNumber);

        /// <summary>
        /// Adds the vertical edge distance and the connector count to the per-bolt bearing inputs.
        /// </summary>
        public double ConnectedPartBearingCapacity(HoleTypes PlateHoleType, double BoltDiameter,
            double PlateThickness, double MaterialFy, double MaterialFu, double VerticalEdgeDistance,
            int ConnectorsNumber) => EqConnectedPartBearingCapacity.Calc(ConnectorsNumber,
            GetKbsCoefficient(PlateHoleType), BoltDiameter, PlateThickness, GetConnectedPartBearingStrength(MaterialFy, MaterialFu), VerticalEdgeDistance);

        /// <summary>
        /// Takes the vertical edge distance from the plate's LeV.
        /// </summary>
        public double ConnectedPartBearingCapacity(TGenericPlate Plate, int ConnectorsNumber) =>
            ConnectedPartBearingCapacity(Plate, Plate.LeV, ConnectorsNumber);

        /// <summary>
        /// The bolt shear capacity is computed once and used twice. It is first combined with
        /// single-plate bearing at the given edge distance to get the top-row capacity. That
        /// top-row value, the same bolt capacity and the row count then produce the group capacity.
        /// </summary>
        public double GetBoltGroupCapacityUnderConcentricLoad(Bolt bolts, double edgeDistance, int boltRows,
            HoleTypes holeType, double materialFy, double materialFu, double plateThickness)
        {
            var boltSlimitingCapacity = BoltsShearCapacity(bolts);
            var shearCapacityTopRow = EqBoltGroupShearCapacityTopRow.Calc(boltSlimitingCapacity,
                ConnectedPartBearingMaximumCapacity(holeType, materialFy, materialFu, plateThickness, edgeDistance, 1));
            return EqBoltGroupShearCapacityFEP.Calc(boltSlimitingCapacity, boltRows, shearCapacityTopRow);
        }

        public double FEPBearingCapacity(HoleTypes holeType, double boltDiameter, double plateMaterialFy,
            double plateMaterialFu, bool IsTopBoltsOnly, double plateThickness, double boltsLeV, int boltRows)
        {
            // The IsTopBoltsOnly flag selects the equation. The top-bolts-only branch ignores
            // boltRows, and the other branch passes it through.
            return EqFEPlateBearingCapacity.Condition(IsTopBoltsOnly)
                ? EqFEPlateBearingCapacity.CalcTrue(GetKbsCoefficient(holeType), boltDiameter, plateThickness,
                    GetConnectedPartBearingStrength(plateMaterialFy, plateMaterialFu), boltsLeV)
                : EqFEPlateBearingCapacity.CalcFalse(GetKbsCoefficient(holeType), boltDiameter, plateThickness,
                    GetConnectedPartBearingStrength(plateMaterialFy, plateMaterialFu), boltsLeV, boltRows);
        }

        /// <summary>
        /// Starts from the minimum shear capacity at the plate's LeV. For a pre-stressed bolt, that
        /// value is combined with the slip resistance and the capacity after slipping. A bolt that
        /// is not pre-stressed returns the minimum shear capacity unchanged.
        /// </summary>
        public double GetPreloadedBoltsShearCapacity(TGenericPlate Plate, bool IsSupportSide,
            bool LoadedPerpendicularToSlot, int NumberOFPlates)
        {
            var minBoltShearCapacity = GetBoltMinimumShearCapacity(Plate, Plate.LeV, NumberOFPlates);
            if (Plate.Bolt.IsPreStressed)
                minBoltShearCapacity = EqBoltPreloadedShearCapacity.Calc(minBoltShearCapacity,
                    SlipResistance(Plate, IsSupportSide, LoadedPerpendicularToSlot),
                    CapacityAfterSlipping(Plate, Plate.LeV, NumberOFPlates));
            return minBoltShearCapacity;
        }

        /// <summary>
        /// Same flow as the plate overload, but takes the slip coefficient from the bolt's slip
        /// class and its minimum pretension, and takes the strengths from the Material.
        /// </summary>
        public double GetPreloadedBoltsShearCapacity(HoleTypes holeType, Material material, Bolt bolt,
            double plateThickness, double verticalEdgeDistance, bool IsSupportSide, bool LoadedPerpendicularToSlot,
            int NumberOFPlates)
        {
            var minBoltShearCapacity = GetBoltMinimumShearCapacity(holeType, material, bolt, plateThickness,
                verticalEdgeDistance, NumberOFPlates);
            if (bolt.IsPreStressed)
                minBoltShearCapacity = EqBoltPreloadedShearCapacity.Calc(minBoltShearCapacity,
                    SlipResistance(holeType, BoltSlipCoefficient(bolt.SlipClass), bolt.MinimumPretension, IsSupportSide,
                        LoadedPerpendicularToSlot),
                    CapacityAfterSlipping(bolt.Diameter, plateThickness, material.Fy, material.Fu,
                        verticalEdgeDistance, NumberOFPlates));
            return minBoltShearCapacity;
        }

        /// <summary>
        /// Fully unpacked variant. The isPreStressed argument, not a Bolt property, decides whether
        /// the slip terms apply, and the pitch is used only by the bolt shear capacity.
        /// </summary>
        public double GetPreloadedBoltsShearCapacity(HoleTypes holeType, BoltGrade grade, BoltSlipClass slipClass,
            double minPretension, double diameter, double pitch, double materialFy, double materialFu,
            bool isPreStressed, double plateThickness, double verticalEdgeDistance, bool IsSupportSide,
            bool LoadedPerpendicularToSlot, int NumberOFPlates)
        {
            var boltMinimumShearCapacity = GetBoltMinimumShearCapacity(holeType, grade, materialFy, materialFu, diameter,
                pitch, plateThickness, verticalEdgeDistance, NumberOFPlates);
            if (isPreStressed)
                boltMinimumShearCapacity = EqBoltPreloadedShearCapacity.Calc(boltMinimumShearCapacity,
                    SlipResistance(holeType, BoltSlipCoefficient(slipClass), minPretension, IsSupportSide,
                        LoadedPerpendicularToSlot),
                    CapacityAfterSlipping(diameter, plateThickness, materialFy, materialFu, verticalEdgeDistance,
                        NumberOFPlates));
            return boltMinimumShearCapacity;
        }

        /// <summary>
        /// Defaults to a single connected plate.
        /// </summary>
        public double GetPreloadedBoltsShearCapacity(TGenericPlate Plate, bool IsSupportSide,
            bool LoadedPerpendicularToSlot) =>
            GetPreloadedBoltsShearCapacity(Plate, IsSupportSide, LoadedPerpendicularToSlot, 1);
    }
}
