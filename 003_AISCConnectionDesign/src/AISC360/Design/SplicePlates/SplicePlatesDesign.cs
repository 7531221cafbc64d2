/*
 * Designs a bolted splice-plate connection between a brace and a gusset under axial load. It
 * computes the available strengths of the bolts, the splice plates, the gusset and the brace web
 * for the current bolt layout and plate thickness, reports them with geometry checks and warnings,
 * and lets an optimizer adjust the layout and thickness. Every capacity getter reads the mutable
 * row counts and plate thickness on each call, so the optimizer's setter lambdas change all
 * results at once. Tension-only checks return null when there is no tension, and the compression
 * check returns null when there is no compression. Optimize registers three searches in a fixed
 * order, runs the optimizer, then raises AfterOptimization.
 */
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.DesignCode;
using System;
using System.Data.SqlTypes;
using System.Linq;
using SteelFrameConnectionElements.Design;
using MathExtensions;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.AISC360.Design.SplicePlates
{
    public partial class SplicePlatesDesign : ConnectionDesignFramework.Framework.IDesign, IDesignReport
    {
        /// <summary>
        /// Factored axial loads; tension is read as positive and compression as negative by the
        /// checks below. Report skips all output when this is null.
        /// </summary>
        private readonly AxialDesignLoadsAISC m_loads;
        /// <summary>
        /// Shared report writer: each Report* method routes its getter and load through it, and
        /// paragraphs are opened and closed on it.
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        /// <summary>
        /// Optimizer that receives the getter and setter lambdas for the mutable fields below and
        /// changes them when Run is called.
        /// </summary>
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Code formulas for areas, bearing, block shear, yielding and rupture, and bolt shear;
        /// this class only chooses which inputs to pass.
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;
        private readonly ConnectionDesignFramework.Joint.DesignParametersAISC m_designParameters;
        private readonly BoltsSplicePlateDesignInfo m_bolts;
        private readonly SplicePlateDesignInfo m_plate;
        private readonly GussetSplicePlateDesignInfo m_gusset;
        private readonly BraceSplicePlateDesignInfo m_brace;
        /// <summary>
        /// Connection side index, passed unchanged to every capacity report and to the side
        /// headings.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Number of bolt rows along the load direction. It starts from the BoltColumns value given
        /// to the constructor, and OptimizeBoltRowsLongitudinally may change it.
        /// </summary>
        private int m_boltsRowsLongitudinally;
        /// <summary>
        /// Number of bolt rows across the plate width. It starts from the BoltRows value given to
        /// the constructor, and OptimizeBoltRowsTransversely may change it.
        /// </summary>
        private int m_boltsRowsTransversely;
        /// <summary>
        /// Thickness of one splice plate. OptimizePlateThickness may change it, and all plate
        /// checks and the maximum bolt spacing read it.
        /// </summary>
        private double m_plateThickness;

        /// <summary>
        /// Each Report* wrapper pairs a capacity getter with the matching load accessor (axial,
        /// tension only or compression only) and hands both to the designer. The same wrappers
        /// serve both as report lines and as optimizer capacities.
        /// </summary>
        private ConnectionDesignFramework.Design.RCapacity ReportBoltCapacity()
        {
            return m_designer.ReportCapacity(GetBoltCapacity, m_loads.AmplifiedAxial, 113, m_location);
        }

        private ConnectionDesignFramework.Design.RCapacity ReportSplicePlateTensionYielding()
        {
            return m_designer.ReportCapacity(GetSplicePlateTensionYielding, m_loads.AmplifiedAxialTension, 121, m_location);
        }

        private ConnectionDesignFramework.Design.RCapacity ReportSplicePlateTensionRupture()
        {
            return m_designer.ReportCapacity(GetSplicePlateTensionRupture, m_loads.AmplifiedAxialTension, 120, m_location);
        }

        private ConnectionDesignFramework.Design.RCapacity ReportSplicePlateBearing()
        {
            return m_designer.ReportCapacity(GetSplicePlateBearing, m_loads.AmplifiedAxial, 108, m_location);
        }

        private ConnectionDesignFramework.Design.RCapacity ReportSplicePlateBlockShearOutside()
        {
            return m_designer.ReportCapacity(GetSplicePlateBlockShearOutside, m_loads.AmplifiedAxialTension, 112, m_location);
        }

        private ConnectionDesignFramework.Design.RCapacity ReportSplicePlateBlockShearInside()
        {
            return m_designer.ReportCapacity(GetSplicePlateBlockShearInside, m_loads.AmplifiedAxialTension, 111, m_location);
        }

        private ConnectionDesignFramework.Design.RCapacity ReportGussetPlateBearing()
        {
            return m_designer.ReportCapacity(GetGussetPlateBearing, m_loads.AmplifiedAxial, 236, m_location);
        }

        private ConnectionDesignFramework.Design.RCapacity ReportGussetPlateBlockShear()
        {
            return m_designer.ReportCapacity(GetGussetPlateBlockShear, m_loads.AmplifiedAxialTension, 178, m_location);
        }

        private ConnectionDesignFramework.Design.RCapacity ReportBracePlateBearing()
        {
            return m_designer.ReportCapacity(GetBracePlateBearing, m_loads.AmplifiedAxial, 31, m_location);
        }

        private ConnectionDesignFramework.Design.RCapacity ReportBracePlateBlockShear()
        {
            return m_designer.ReportCapacity(GetBracePlateBlockShear, m_loads.AmplifiedAxialTension, 85, m_location);
        }

        private ConnectionDesignFramework.Design.RCapacity ReportSplicePlateCompressionStrength()
        {
            return m_designer.ReportCapacity(GetSplicePlateCompressionStrength, m_loads.AmplifiedAxialCompression, 114, m_location);

        }

        private ConnectionDesignFramework.Design.RCapacity ReportRevisedBoltStrength()
        {
            return m_designer.ReportCapacity(GetRevisedBoltShearStrength, m_loads.AmplifiedAxial, 302, m_location);
        }

        /// <summary>
        /// WT counts as one flange and W as two for web depth purposes; any other shape
        /// throws, so callers must restrict brace shapes to these two.
        /// </summary>
        private bool BraceMemberWithJustOneFlange()
        {
            switch (m_brace.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                    return false;
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    return true;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Bolts in one bolt group on one side, for example 3 transverse by 4 longitudinal rows
        /// gives 12.
        /// </summary>
        private int GetTotalBoltNumber()
        {
            return m_boltsRowsTransversely * m_boltsRowsLongitudinally;
        }

        /// <summary>
        /// Number of splice plates sharing the load; capacities that scale with plate count are
        /// multiplied by this, 2 for a double plate and 1 otherwise.
        /// </summary>
        private int GetConnectorNumber()
        {
            return m_plate.DoublePlate ? 2 : 1;
        }

        /// <summary>
        /// Block shear on the brace is skipped only for an angle brace with a single transverse
        /// row; any other shape, or an angle with two or more rows, is checked.
        /// </summary>
        private bool IsBraceBlockShearApplicable()
        {
            return m_brace.Shape != ConnectionDesignFramework.Database.SectionShapes.L || m_boltsRowsTransversely > 1;
        }

        /// <summary>
        /// Two transverse edge distances plus the spacing between the outer rows. For example, 3
        /// rows at 3.0 spacing with 1.5 edges gives 2*3.0 + 3.0 = 9.0.
        /// </summary>
        private double GetPlateWidth()
        {
            return (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing + 2 * m_plate.TransversalEdgeDistance;
        }

        /// <summary>
        /// Compression length of the plate: the larger of the gap made by two edge distances plus
        /// the setback, and one bolt spacing. For example, edge 1.5, setback 0.5 and spacing 3.0
        /// give max(3.5, 3.0) = 3.5.
        /// </summary>
        private double GetPlateUnbracedLength()
        {
            return Math.Max((2 * m_plate.LongitudinalEdgeDistance) + m_brace.Setback, m_bolts.LongitudinalSpacing);
        }

        //******************************************************************************
        // Get hole values

        private double GetBoltPlateTransversalHoleSize()
        {
            // The third argument selects the hole dimension for the transverse (false) or
            // longitudinal (true) direction. The same pattern repeats for the brace and gusset
            // holes below, each with its own hole type and slot direction.
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_plate.HoleType, false, m_plate.SlotDirection);
        }

        private double GetBoltPlateLongitudinalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_plate.HoleType, true, m_plate.SlotDirection);
        }

        private double GetBoltBraceTransversalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_brace.HoleType, false, m_brace.SlotDirection);
        }

        private double GetBoltBraceLongitudinalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_brace.HoleType, true, m_brace.SlotDirection);
        }

        private double GetBoltGussetTransversalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_gusset.HoleType, false, m_gusset.SlotDirection);
        }

        private double GetBoltGussetLongitudinalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Diameter, m_gusset.HoleType, true, m_gusset.SlotDirection);
        }

        private bool RevisedBoltShearStrengthApply()
        {
            // Reference recording is turned off while this internal comparison runs, and the prior
            // flag is restored in finally, even if a capacity call throws, so that later report
            // lines keep their own setting.
            var enabled = ConnectionDesignFramework.Design.ReferencesStorage.Enabled;
            try
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = false;

                // Applies when the weakest edge-bolt bearing is lower than the bolt shear over all
                // plates by more than the force tolerance. For example, bearing 20 against 2
                // plates times 12 = 24 gives -4, so the revised strength is used.
                return GetMinimumAvailableEdgeBoltBearingStrength() - GetConnectorNumber() * GetAvailableShearPerBolt() < -ConnectionDesignFramework.Design.DesignTolerances.Force;
            }
            finally
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = enabled;
            }
        }

        //******************************************************************************
        // Get outputs

        private double GetSplicePlateGrossArea()
        {
            // Reference recording is suspended here too; the gross area feeds the net and
            // effective areas and is not reported by itself.
            var enabled = ConnectionDesignFramework.Design.ReferencesStorage.Enabled;
            try
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = false;

                return m_designCode.GetGrossArea(GetPlateWidth(), m_plateThickness);
            }
            finally
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = enabled;
            }
        }

        private double GetSplicePlateNetArea()
        {
            // Net area removes one transverse hole width through the plate thickness for each
            // transverse row from the gross area, which is the failure path across the plate
            // width.
            return m_designCode.GetSectionNetArea(GetSplicePlateGrossArea(), m_plateThickness, GetBoltPlateTransversalHoleSize(), m_boltsRowsTransversely);
        }

        private double GetSplicePlateEffectiveArea()
        {
            // Effective area is derived from both gross and net areas and is then used for tension
            // rupture.
            return m_designCode.ElementEffectiveArea(GetSplicePlateGrossArea(), GetSplicePlateNetArea());
        }

        private double? GetBoltCapacity()
        {
            // Shear per bolt uses the splice-plate slot direction and both plate and brace hole
            // types, with the total bolt count and longitudinal rows; the last three arguments
            // here are zero, zero and false.
            var ino = m_designCode.GetAvailableShearPerBolt(m_bolts.MinimumPretension, m_bolts.Grade, m_bolts.Threads, m_bolts.IsPrestressed, m_bolts.SlipClass, m_bolts.Area,
                m_plate.SlotDirection, m_plate.HoleType, m_brace.HoleType, GetTotalBoltNumber(), m_boltsRowsLongitudinally, 0, 0, false);

            // The group strength multiplies the per-bolt value by the bolt count and by the number
            // of plates, since each bolt shears through every plate.
            return m_designCode.BoltGroupShear(ino, GetTotalBoltNumber(), GetConnectorNumber());
        }

        //******************************************************************************
        // Get tension

        private double? GetSplicePlateTensionYielding()
        {
            // With tension below the force tolerance, including any compression, the check does
            // not apply and null is returned instead of a capacity.
            if (m_loads.AmplifiedAxialTension() < ConnectionDesignFramework.Design.DesignTolerances.Force)
            {
                return null;
            }

            return m_designCode.TensileYielding(m_plate.MaterialFy, GetPlateWidth(), m_plateThickness, GetConnectorNumber());
        }

        private double? GetSplicePlateTensionRupture()
        {
            if (m_loads.AmplifiedAxialTension() < ConnectionDesignFramework.Design.DesignTolerances.Force)
            {
                return null;
            }

            // Rupture uses the effective area of one plate and scales by the number of plates.
            return m_designCode.TensileRupture(m_plate.MaterialFu, GetSplicePlateEffectiveArea(), GetConnectorNumber());
        }

        //******************************************************************************
        // Get compressive strength

        private double? GetSplicePlateCompressionStrength()
        {
            // Compression is negative, so anything above minus the tolerance (zero, tension or a
            // tiny compression) means no compression check.
            if (m_loads.AmplifiedAxialCompression() > -ConnectionDesignFramework.Design.DesignTolerances.Force)
            {
                return null;
            }

            // Buckling of each plate uses the unbraced length from GetPlateUnbracedLength over the
            // full plate width, multiplied by the plate count.
            return m_designCode.PlateCompressiveStrength(m_plateThickness, m_plate.MaterialFy, m_plate.MaterialE, GetPlateUnbracedLength(), GetPlateWidth(), GetConnectorNumber());
        }

        //***********************************************************
        // Get bearing

        private double? GetSplicePlateBearing()
        {
            // Bearing on the splice plates uses their edge distance, the shared spacing and the
            // current thickness, multiplied by the plate count; the gusset and brace variants
            // below pass 1 instead.
            return m_designCode.Bearing(m_bolts.Diameter, m_plate.HoleType, m_plate.SlotDirection, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally, m_boltsRowsTransversely,
                m_plateThickness, m_plate.MaterialFu, m_designParameters.HoleDeformation, GetConnectorNumber(), false);
        }

        private double? GetSplicePlateBlockShearOutside()
        {
            if (m_loads.AmplifiedAxialTension() < ConnectionDesignFramework.Design.DesignTolerances.Force)
            {
                return null;
            }

            // Ubs stays 1 on both branches because the tension stress is taken as uniform here.
            double Anv, Agv, Ant, Ubs = 1;

            // With one transverse row, the block tears out along a single shear line with the
            // outside tension area for one row. With two or more rows, the outer edge strips on
            // both sides tear out, so a double outside tension area is used with the inside
            // shear-area formulas.
            if (m_boltsRowsTransversely < 2)
            {
                Ant = m_designCode.GetPlateBlockShearNetTensionAreaOutside(m_plateThickness, m_plate.TransversalEdgeDistance, m_bolts.TransverseSpacing, GetBoltPlateTransversalHoleSize(), 1);

                Agv = m_designCode.GetPlateBlockShearGrossShearAreaOutside(m_plateThickness, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally);
                Anv = m_designCode.GetPlateBlockShearNetShearAreaOutside(m_plateThickness, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltPlateLongitudinalHoleSize(), m_boltsRowsLongitudinally);
            }
            else
            {
                Ant = m_designCode.GetPlateBlockShearDoubleNetTensionAreaOutside(m_plateThickness, m_plate.TransversalEdgeDistance, GetBoltPlateTransversalHoleSize());

                Agv = m_designCode.GetPlateBlockShearGrossShearAreaInside(m_plateThickness, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally);
                Anv = m_designCode.GetPlateBlockShearNetShearAreaInside(m_plateThickness, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltPlateLongitudinalHoleSize(), m_boltsRowsLongitudinally);
            }

            return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, m_plate.MaterialFu, m_plate.MaterialFy, GetConnectorNumber());
        }


        private double? GetSplicePlateBlockShearInside()
        {
            // Inside block shear needs a block between transverse rows, so fewer than two rows
            // return null before the load is read.
            if (m_boltsRowsTransversely < 2)
            {
                return null;
            }

            if (m_loads.AmplifiedAxialTension() < ConnectionDesignFramework.Design.DesignTolerances.Force)
            {
                return null;
            }

            // The tension plane spans the inner transverse spacings, and the two shear planes run
            // along the rows to the loaded edge.
            var Ant = m_designCode.GetPlateBlockShearNetTensionAreaInside(m_plateThickness, m_bolts.TransverseSpacing, GetBoltPlateTransversalHoleSize(), m_boltsRowsTransversely);
            var Agv = m_designCode.GetPlateBlockShearGrossShearAreaInside(m_plateThickness, m_plate.LongitudinalEdgeDistance,m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally);
            var Anv = m_designCode.GetPlateBlockShearNetShearAreaInside(m_plateThickness, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltPlateLongitudinalHoleSize(), m_boltsRowsLongitudinally);
            double Ubs = 1;

            return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, m_plate.MaterialFu, m_plate.MaterialFy, GetConnectorNumber());
        }

        private double? GetGussetPlateBearing()
        {
            // The gusset is a single plate, so the plate count passed is 1 whatever the splice
            // configuration.
            return m_designCode.Bearing(m_bolts.Diameter, m_gusset.HoleType, m_gusset.SlotDirection, m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally, m_boltsRowsTransversely,
                m_gusset.Thickness, m_gusset.MaterialFu, m_designParameters.HoleDeformation, 1, false);//Only one plate (gusset)
        }

        private double? GetGussetPlateBlockShear()
        {
            if (m_loads.AmplifiedAxialTension() < ConnectionDesignFramework.Design.DesignTolerances.Force)
            {
                return null;
            }

            // Gusset block shear is also skipped for a single transverse row, giving null just as
            // for no tension.
            if (m_boltsRowsTransversely < 2)
            {
                return null;
            }

            // The gusset slot direction is passed transposed into the shared parameter routine,
            // and the routine returns all four areas and Ubs as out values. The brace check below
            // follows the same pattern.
            m_designCode.CalculateAxialBlockShearRuptureParameters(m_bolts.Diameter, m_gusset.HoleType, m_gusset.SlotDirection.Tranposed(), m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
                m_gusset.Thickness, m_boltsRowsTransversely, m_boltsRowsLongitudinally, out var Ant, out var Agv, out var Anv, out var Ubs);

            return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, m_gusset.MaterialFu, m_gusset.MaterialFy, 1);
        }

        private double? GetBracePlateBearing()
        {
            // Brace bearing uses the web thickness as the bearing plate thickness and a plate
            // count of 1.
            return m_designCode.Bearing(m_bolts.Diameter, m_brace.HoleType, m_brace.SlotDirection, m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally, m_boltsRowsTransversely, m_brace.WebThickness, m_brace.MaterialFu, m_designParameters.HoleDeformation, 1, false);
        }

        private double? GetBracePlateBlockShear()
        {
            if (m_loads.AmplifiedAxialTension() < ConnectionDesignFramework.Design.DesignTolerances.Force)
            {
                return null;
            }

            if (!IsBraceBlockShearApplicable())
            {
                return null;
            }

            m_designCode.CalculateAxialBlockShearRuptureParameters(m_bolts.Diameter, m_brace.HoleType, m_brace.SlotDirection.Tranposed(), m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, m_brace.WebThickness, m_boltsRowsTransversely, m_boltsRowsLongitudinally, out var Ant, out var Agv, out var Anv, out var Ubs);

            // Rupture is routed through a virtual method so that the brace's Ry and Rt factors
            // reach any override.
            return GetBraceBlockShearRupture(Ant, Agv, Anv, Ubs, m_brace.MaterialFu, m_brace.MaterialFy, m_brace.MaterialRy, m_brace.MaterialRt);
        }

        /// <summary>
        /// The base version drops materialRy and materialRt and calls the code rule without a plate
        /// count; a derived class can override this to use them.
        /// </summary>
        protected virtual double GetBraceBlockShearRupture(double Ant, double Agv, double Anv, double Ubs, double materialFu, double materialFy, double materialRy, double materialRt)
        {
            return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, materialFu, materialFy);
        }

        private double GetAvailableEdgeBoltBearingStrengthAtGusset()
        {
            // Bearing of the edge bolt on the gusset, with 1 passed for the plate count; the
            // splice-plate version below passes the real plate count.
            return m_designCode.EccentricBearing(m_bolts.Diameter, m_gusset.HoleType, m_gusset.SlotDirection, m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_gusset.MaterialFu, m_boltsRowsLongitudinally, m_boltsRowsTransversely, m_designParameters.HoleDeformation, 1, 1);
        }

        private double GetAvailableEdgeBoltBearingStrengthSplicePlate()
        {
            return m_designCode.EccentricBearing(m_bolts.Diameter, m_plate.HoleType, m_plate.SlotDirection, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_plateThickness, m_plate.MaterialFu, m_boltsRowsLongitudinally, m_boltsRowsTransversely, m_designParameters.HoleDeformation, GetConnectorNumber(), 1);

        }

        private double GetAvailableAngleEdgeBoltBearingStrengthAtBrace()
        {
            return m_designCode.EccentricBearing(m_bolts.Diameter, m_brace.HoleType, m_brace.SlotDirection, m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_brace.WebThickness, m_brace.MaterialFu, m_boltsRowsLongitudinally, m_boltsRowsTransversely, m_designParameters.HoleDeformation, 1, 1);
        }

        private double GetAvailableShearPerBolt()
        {
            // Unlike GetBoltCapacity, this passes a bolt count of 1 and the minimum pretension in
            // the slot where that method passes 0, giving one bolt's strength.
            return m_designCode.GetAvailableShearPerBolt(m_bolts.MinimumPretension, m_bolts.Grade, m_bolts.Threads, m_bolts.IsPrestressed, m_bolts.SlipClass, m_bolts.Area,
                m_plate.SlotDirection, m_plate.HoleType, m_brace.HoleType, 1, m_boltsRowsLongitudinally, m_bolts.MinimumPretension, 0, false);
        }

        private double GetMinimumAvailableEdgeBoltBearingStrength()
        {
            // The revised bolt strength is governed by the weakest of the three plies the edge
            // bolt bears on: gusset, splice plates and brace web.
            return MathEx.Min(GetAvailableEdgeBoltBearingStrengthAtGusset(), GetAvailableEdgeBoltBearingStrengthSplicePlate(), GetAvailableAngleEdgeBoltBearingStrengthAtBrace());
        }

        private double? GetRevisedBoltShearStrength()
        {
            // When the edge bearing is not the governing case, null is returned instead of a
            // capacity; otherwise the code revises the group strength from the edge bearing, the
            // shear over all plates and the bolt count.
            return RevisedBoltShearStrengthApply() ? m_designCode.GetRevisedBoltShearStrengthDueToEdgeBoltBearing(GetMinimumAvailableEdgeBoltBearingStrength(), GetConnectorNumber() * GetAvailableShearPerBolt(), GetTotalBoltNumber()) : null;
        }

        private void ReportSplicePlatesCapacities()
        {
            // Every report paragraph is opened here and closed in finally, so an exception in one
            // check still balances ReportBegin with ReportEnd.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.SplicePlates);
            try
            {
                // Bolt checks come first, followed by plate tension, bearing, block shear and
                // compression; this sets the line order in the report.
                ReportBoltCapacity();
                ReportRevisedBoltStrength();

                ReportSplicePlateTensionYielding();
                ReportSplicePlateTensionRupture();
                
                ReportSplicePlateBearing();

                ReportSplicePlateBlockShearOutside();

                ReportSplicePlateCompressionStrength();
                ReportSplicePlateBlockShearInside();
            }
            finally 
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBraceCapacities()
        {
            // The brace paragraph takes its heading from the beam-side string for this location,
            // and the gusset paragraph below uses the support-side string.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.BeamSide(m_location));
            try 
            {
                ReportBracePlateBlockShear();
                ReportBracePlateBearing();
            }
            finally 
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGussetCapacities()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.SupportSide(m_location));
            try 
            {
                ReportGussetPlateBlockShear();
                ReportGussetPlateBearing();
            }
            finally 
            {
                m_designer.ReportEnd();
            }
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
        {
            // Edge distances are checked only against a code minimum; null for the third argument
            // leaves them with no upper limit.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_plate.LongitudinalEdgeDistance, m_designCode.GetMinLeH(m_bolts.Diameter, m_designParameters.ShearedEdges, m_plate.SlotDirection, m_plate.HoleType), null);
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_plate.TransversalEdgeDistance, m_designCode.GetMinLeV(m_bolts.Diameter, m_designParameters.ShearedEdges, m_plate.SlotDirection, m_plate.HoleType), null);

        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckPlateLongitudinalSpacing()
        {
            // Spacing must reach the recommended minimum for the bolt diameter and stay below a
            // maximum that depends on corrosion exposure and the current plate thickness, so a
            // thickness change can change this check.
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.GetRecommendedSpacing(m_bolts.Diameter), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, m_plateThickness));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckPlateTransversalSpacing()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.GetRecommendedSpacing(m_bolts.Diameter), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, m_plateThickness));
        }

        private void ReportGeometryConnector()
        {
            // Geometry checks cover only the splice plate: both edge distances and both bolt
            // spacings, each reported as a length.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.SplicePlates);
            try 
            {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckPlateTransversalEdgeDistance, General.Core.DataType.Length);
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckPlateLongitudinalEdgeDistance, General.Core.DataType.Length);
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckPlateLongitudinalSpacing, General.Core.DataType.Length);
                m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckPlateTransversalSpacing, General.Core.DataType.Length);
            }
            finally 
            {
                m_designer.ReportEnd();
            }
        }

        private int? CheckPlateAdequateToBraceWebDimension()
        {
            switch (m_brace.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    if (GetPlateWidth() > GetAvailableBraceWebDepth())
                    {
                        return 83;
                    }
                    return null;
                default:
                    throw new ArgumentException();
            }
        }

        private int GetMinimumNumberOfBoltRowsTransversely()
        {
            return 2;
        }

        private int GetMinimumNumberOfBoltRowsLongitudinally()
        {
            return 2;
        }

        private double GetAvailableBraceWebDepth()
        {
            // One-flanged sections lose a single flange zone, the larger of flange thickness and
            // k. For example, depth 12.0 with thickness 0.6 and k 1.1 leaves 10.9; two flanges
            // with the same values leave 9.8.
            if (BraceMemberWithJustOneFlange())
            {
                return m_brace.Depth - Math.Max(m_brace.TopFlangeThickness, m_brace.TopK);
            }
            // A two-flanged section must carry bottom flange data; without it the clear depth
            // cannot be found, so the method throws instead of guessing.
            if (!m_brace.BottomFlangeThickness.HasValue || !m_brace.BottomK.HasValue)
            {
                throw new ArgumentException("Invalid two-flange section");
            }
            return m_brace.Depth - Math.Max(m_brace.TopFlangeThickness, m_brace.TopK) - Math.Max(m_brace.BottomFlangeThickness.Value, m_brace.BottomK.Value);
        }

        private double GetCalculatedPlateLength(int Rows, double levTop, double levBottom, double spacing)
        {
            // Length across n rows: both edge distances plus n-1 spacings. For example, 3 rows
            // with 1.5 edges and 3.0 spacing give 9.0.
            return levTop + levBottom + (Rows - 1) * spacing;
        }

        private int GetMaximumNumberOfBoltRowsTransversely()
        {
            // Rows that fit in the clear web: the space left after both edges is divided by the
            // spacing, truncated, and one is added. For example, depth 10.0, edge 1.5 and spacing
            // 3.0 give 7.0/3.0 = 2.33, so 2 + 1 = 3.
            var i = MathEx.Trunc((GetAvailableBraceWebDepth() - 2 * m_plate.TransversalEdgeDistance) / m_bolts.TransverseSpacing) + 1;

            // The resulting plate length is checked again, and one row is dropped if it still
            // exceeds the web depth. For the example above, 9.0 does not exceed 10.0, so 3 stays.
            if (MathEx.IsGreaterThan(GetCalculatedPlateLength(i, m_plate.TransversalEdgeDistance, m_plate.TransversalEdgeDistance, m_bolts.TransverseSpacing), GetAvailableBraceWebDepth()))
            {
                i -= 1;
            }

            // The result never falls below 2, the minimum number of transverse rows, even when the
            // web is too shallow for two rows.
            return Math.Max(2, i);
        }

        private int GetMaximumNumberOfBoltRowsLongitudinally()
        {
            return 6;
        }

        private ConnectionDesignFramework.Design.IntegerCheckConstrains CheckBoltRowsNumberTransversely()
        {
            return new ConnectionDesignFramework.Design.IntegerCheckConstrains(m_boltsRowsTransversely, GetMinimumNumberOfBoltRowsTransversely(), GetMaximumNumberOfBoltRowsTransversely());
        }

        private ConnectionDesignFramework.Design.IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
        {
            return new ConnectionDesignFramework.Design.IntegerCheckConstrains(m_boltsRowsLongitudinally, GetMinimumNumberOfBoltRowsLongitudinally(), GetMaximumNumberOfBoltRowsLongitudinally());
        }

        private void OptimizeBoltRowsLongitudinally()
        {
            // Each search builds its own capacity list; the row searches use bearing, block shear
            // and bolt capacities, whose results depend on bolt count and layout.
            ConnectionDesignFramework.Design.CapacityInfo capacityInfo = new ConnectionDesignFramework.Design.CapacityInfo();
            capacityInfo.Reset();
            
            capacityInfo.AddCheckInteger(CheckBoltRowsNumberLongitudinally);

            capacityInfo.AddCapacity(ReportBracePlateBlockShear);
            capacityInfo.AddCapacity(ReportBracePlateBearing);
            capacityInfo.AddCapacity(ReportBoltCapacity);
            capacityInfo.AddCapacity(ReportSplicePlateBearing);
            capacityInfo.AddCapacity(ReportSplicePlateBlockShearOutside);
            capacityInfo.AddCapacity(ReportSplicePlateBlockShearInside);
            capacityInfo.AddCapacity(ReportGussetPlateBlockShear);
            capacityInfo.AddCapacity(ReportGussetPlateBearing);

            // The search for longitudinal rows is allowed only while the count stays within both
            // its minimum and its maximum.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsLongitudinally, value => m_boltsRowsLongitudinally = value, () => m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally() && m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally(), capacityInfo);
        }

        private void OptimizeBoltRowsTransversely()
        {
            ConnectionDesignFramework.Design.CapacityInfo capacityInfo = new ConnectionDesignFramework.Design.CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCheckInteger(CheckBoltRowsNumberTransversely);
            
            capacityInfo.AddCapacity(ReportBracePlateBlockShear);
            capacityInfo.AddCapacity(ReportBracePlateBearing);
            capacityInfo.AddCapacity(ReportBoltCapacity);
            capacityInfo.AddCapacity(ReportSplicePlateBearing);
            capacityInfo.AddCapacity(ReportSplicePlateBlockShearOutside);
            capacityInfo.AddCapacity(ReportSplicePlateBlockShearInside);
            capacityInfo.AddCapacity(ReportGussetPlateBlockShear);
            capacityInfo.AddCapacity(ReportGussetPlateBearing);

            // The transverse search checks only the maximum in its predicate, which comes from the
            // brace web depth; the minimum is kept through the integer check added above.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsTransversely, value => m_boltsRowsTransversely = value, () => m_boltsRowsTransversely <= GetMaximumNumberOfBoltRowsTransversely(), capacityInfo);
        }

        private void OptimizePlateThickness()
        {
            // Thickness is sized only against plate tension and compression, the checks in which
            // plate thickness governs directly.
            ConnectionDesignFramework.Design.CapacityInfo capacityInfo = new ConnectionDesignFramework.Design.CapacityInfo();
            capacityInfo.Reset();
            
            capacityInfo.AddCapacity(ReportSplicePlateTensionYielding);
            capacityInfo.AddCapacity(ReportSplicePlateTensionRupture);
            capacityInfo.AddCapacity(ReportSplicePlateCompressionStrength);

            m_optimizer.OptimizePlateThickness(null, () => m_plateThickness, value => m_plateThickness = value, capacityInfo);
        }

        /// <summary>
        /// Loads, designer, code and member data are stored as given. The mutable design values are
        /// copied from optimizableParameters, with BoltRows going to the transverse count and
        /// BoltColumns to the longitudinal count.
        /// </summary>
        public SplicePlatesDesign(AxialDesignLoadsAISC loads, ConnectionDesignFramework.Design.ConnectionDesigner designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCode, ConnectionDesignFramework.Joint.DesignParametersAISC designParameters, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo plate, GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optimizableParameters, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
            m_bolts = bolts;
            m_plate = plate;
            m_gusset = gusset;
            m_brace = brace;

            m_boltsRowsTransversely = optimizableParameters.BoltRows;
            m_boltsRowsLongitudinally = optimizableParameters.BoltColumns;
            m_plateThickness = optimizableParameters.PlateThickness;
        }

        public int Location => m_location;

        public int BoltsRowsLongitudinally => m_boltsRowsLongitudinally;

        public int BoltsRowsTransversely => m_boltsRowsTransversely;

        public double PlateThickness => m_plateThickness;

        /// <summary>
        /// Raised at the end of Optimize with no null check, so it must be assigned before Optimize
        /// is called.
        /// </summary>
        public ConnectionDesignFramework.Framework.AfterOptimizationEvent AfterOptimization { get; set; }

        public void CollectNotes()
        {
        }

        public void CollectWarnings()
        {
            // The warning value is null when the plate fits the brace web, and it is handed to the
            // designer either way.
            m_designer.AddWarning(this, CheckPlateAdequateToBraceWebDimension());
        }

        public void Optimize()
        {
            // 0. Longitudinal
            // 1. Transversal
            // 2. Thickness
            OptimizeBoltRowsLongitudinally();
            // Each call only registers a search with its capacity list; the searches are performed
            // by Run, in the order they were registered.
            OptimizeBoltRowsTransversely();
            OptimizePlateThickness();

            m_optimizer.Run();
            // The handler runs after Run, when the fields hold the optimized values, and reads
            // them through the public properties.
            AfterOptimization();
        }

        public void Report()
        {
            // With no loads there is nothing to check, so no report is written.
            if (m_loads == null)
            {
                return;
            }

            // The template receives this object and the loads' data table; the capacity and
            // geometry methods below are public for that reporting step.
            new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }

        public void ReportCapacities()
        {
            // Splice plates capacities
            ReportSplicePlatesCapacities();
            // Beam side plates
            ReportBraceCapacities();
            // Support side plates
            ReportGussetCapacities();
        }

        public void ReportGeometry()
        {
            // First connector (plate or angles)
            ReportGeometryConnector();
        }
    }
}
