/*
 * Checks and sizes a bolted end-plate beam connection to NZS 3404. Report prints the design code
 * and, when loads exist, hands this object to a DesignTemplate. The IDesignReport members report
 * the detailing checks, then the moment, shear and weld capacities, each paired with its design
 * action. When a column panel zone designer is present, they also report the panel zone and
 * stiffener capacities. Optimize lists ordered candidates for bolt rows, bolt size, plate
 * thickness, beam stiffeners and welds with the shared optimizer and runs it in three stages. Each
 * calculation reads the mutable geometry and picks the tension flange from the sign of the
 * in-plane moment.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design.Stiffeners;
using NZSConnectionDesign.NZS3404_1997;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using Bentley.GeometryNET;
using LanguageReport = NZSConnectionDesign.LanguageStrings.LanguageReport;
using SteelFrameConnectionElements.Drawing;
using ConnectionDesignFramework.Drawing;
using static NZSConnectionDesign.NZS3404_1997.DesignCode.DesignCodeNZS;

namespace NZSConnectionDesign.NZS3404_1997.Design.BoltedEndPlate
{
    /// <summary>
    /// Represents the structural design calculations for bolted end plate connections using NZS3404.
    /// </summary>
    internal class BoltedEndPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Fields

        /// <summary>
        /// Location index passed to the designer so that reported capacities and warnings attach to
        /// this connection's end of the member.
        /// </summary>
        private readonly int m_location;
        private readonly DesignCodeNZS m_designCode;
        private readonly ConnectionDesigner m_designer;
        private readonly MemberDesignMomentConnectionLoadsNZS m_loads;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Mutable connection geometry; the optimizer lambdas write bolt, rows, thickness,
        /// stiffener and weld choices into it, and every capacity method re-reads it.
        /// </summary>
        private readonly BoltedEndPlateInfo m_geometry;
        /// <summary>
        /// Column panel zone designer; null means no supporting column, and every column-side limit
        /// and panel zone report is skipped in that case.
        /// </summary>
        private readonly ColumnPanelZoneDesign m_panelZone;
        //
        private bool? m_rigidity;

        #endregion

        #region Methods

        #region Report

        ///////////////////////////////////
        //
        //  Connection Design capacity
        //
        ///////////////////////////////////

        #region Report Connection Design Capacities Methods

        /// <summary>
        /// Reports the validation design shear
        /// </summary>
        /// <returns></returns>
        private RCapacity ReportConnectionDesignShearCapacity()
        {
            // Pairs the connection shear capacity with the design shear at this location; the
            // capacity delegate may return null, which the designer receives unchanged.
            return m_designer
                .ReportCapacity(
                GetConnectionDesignShearCapacity,
                GetDesignShear,
                132,
                m_location);
        }

        /// <summary>
        /// Reports the connection design moment capacity.
        /// </summary>
        /// <returns></returns>
        private RCapacity ReportConnectionDesignMomentCapacity()
        {
            // Pairs the connection moment capacity with the design moment; evaluating the capacity
            // also updates m_rigidity through the bolt row calculations.
            return m_designer.ReportCapacity(
                GetConnectionDesignMomentCapacity,
                GetDesignMoment,
                133,
                m_location);
        }

        /// <summary>
        /// The demand side here is the flange yield force rather than a load effect, so the fillet
        /// weld is checked against the force the tension flange can deliver.
        /// </summary>
        private RCapacity ReportFlangeWeldCapacity()
        {
            return m_designer.ReportCapacity(
                GetFlangeWeldDesignTensionCapacity,
                GetFlangeYieldCapacity,
                204,
                m_location);
        }

        /// <summary>
        /// As for the flange weld, the web weld capacity is compared with the web tension yield
        /// force, not with a load effect.
        /// </summary>
        private RCapacity ReportWebWeldCapacity()
        {
            return m_designer.ReportCapacity(
                GetWebWeldTensionCapacity,
                GetWebTensionYieldCapacity,
                205,
                m_location);
        }

        #endregion

        #region Report Connection Design Capacities Helper Methods

        /// <summary>
        /// Overstrength actions are used only under seismic provisions and only when the beam is
        /// not Category 4; otherwise the plain load effects are used.
        /// </summary>
        private bool OverStrengthApplies()
        {
            return m_designCode.SeismicProvisions
                   && m_designCode.BeamCategoryType != MemberCategory.Category_4;
        }

        /// <summary>
        /// A moment below the tolerance, including negative moments, is taken as putting the top
        /// flange in tension; so the tension and compression flanges swap with the moment sign.
        /// </summary>
        private bool IsTopInTension()
        {
            return m_loads.InPlaneMoment() < DesignTolerances.Moment;
        }

        private bool HasColumn() => m_panelZone != null;

        /// <summary>
        /// Every tension-side calculation goes through this choice, so the bolts, welds and
        /// effective lengths all follow the current moment sign.
        /// </summary>
        private FlangeInfo GetTensionFlange()
        {
            return IsTopInTension() ? m_geometry.TopFlange : m_geometry.BottomFlange;
        }

        /// <summary>
        /// Both outputs stay null when there is no column, or when the column has no transverse
        /// stiffener at the level of the beam's tension flange.
        /// </summary>
        private void GetTransverseStiffenerInfo(out double? t_i, out double? t_wi)
        {
            t_i = null;
            t_wi = null;

            if (m_panelZone == null)
                return;

            // The stiffener must sit at the same level as the tension flange: top stiffener when
            // the top is in tension, bottom stiffener otherwise.
            if ((IsTopInTension() && m_panelZone.HasTopTransverseStiffener()) ||
                (!IsTopInTension() && m_panelZone.HasBottomTransverseStiffener()))
            {
                t_i = m_panelZone.TransverseStiffenersDesigner.Thickness;
                t_wi = m_panelZone.TransverseStiffenersDesigner.WeldSize;
            }
        }

        private FlangeInfo GetCompressionFlange()
        {
            return IsTopInTension() ? m_geometry.BottomFlange : m_geometry.TopFlange;
        }

        /// <summary>
        /// End plate tensile strength from its thickness, nominal Fy and plate type, so it changes
        /// whenever the optimizer changes the thickness.
        /// </summary>
        private double GetEndPlate_fui()
        {
            return m_designCode.TensileStrengthConnectors(m_geometry.EndPlateThickness, m_geometry.PlateMaterial.Fy, 
                m_geometry.PlateType);
        }

        private double GetEndPlate_fyi()
        {
            return m_designCode.MinimumYieldStressConnectors(m_geometry.EndPlateThickness,
                m_geometry.PlateMaterial.Fy,
                m_geometry.PlateType);
        }

        /// <summary>
        /// The column flange thickness tfBot is the one passed to the code strength lookup.
        /// </summary>
        private double GetColumn_fus()
        {
            double fus = m_designCode.TensileStrengthMembers(
                m_geometry.ColumnSection.tfBot,
                m_geometry.ColumnMaterial.Fy,
                m_geometry.ColumnSection.IsBuiltUp);

            return fus;
        }

        private double GetBeamTensionFlange_fyf()
        {
            double fyf = m_designCode.MinimumYieldStressMembers(
                GetBeamTensionFlange_tf(),
                m_geometry.BeamMaterial.Fy,
                m_geometry.BeamSection.IsBuiltUp);

            return fyf;
        }

        private double GetColumnFlange_fys()
        {
            double fys = m_designCode.MinimumYieldStressMembers(
                m_geometry.ColumnSection.tfBot,
                m_geometry.ColumnMaterial.Fy,
                m_geometry.ColumnSection.IsBuiltUp);

            return fys;
        }

        /// <summary>
        /// With more than one inner bolt row the bolt pitch sp enters the edge distance; with one
        /// row or none the single-row formula is used instead.
        /// </summary>
        private double GetBoltEdgeDistance_ae2(FlangeInfo flange)
        {
            double af = flange.Clearance_af;
            double pf = flange.Clearance_pf;
            double d = m_geometry.Bolt.Diameter;
            double sp = flange.BoltPitches_sp;

            return flange.InnerBoltsRowNro > 1 ?
                m_designCode.InnerBoltEdgeDistance(af, pf, d, sp) :
                m_designCode.InnerBoltEdgeDistance_1Row(af, pf, d);
        }

        private double GetBoltEdgeDistanceCompression_ae2()
        {
            FlangeInfo compressionFlange = GetCompressionFlange();
            return GetBoltEdgeDistance_ae2(compressionFlange);
        }

        /// <summary>
        /// Example: a top flange of 12 mm and a bottom flange of 16 mm give an average of 14 mm,
        /// used for the web depth between flanges.
        /// </summary>
        private double GetAverage_tf()
        {
            //
            // Reference: thesis v7, Chapter 5, Equation 5.1
            //
            return 0.5 * (m_geometry.TopFlange.GetBeam_tf(m_geometry.BeamSection.tfTop) +
                m_geometry.BottomFlange.GetBeam_tf(m_geometry.GetBeam_tfb()));
        }

        /// <summary>
        /// Outputs stay null unless the column has a flange doubler plate at the beam's tension
        /// flange; an unknown doubler location throws ArgumentException.
        /// </summary>
        private void GetTensionFlangeBackingPlate(out double? t_bp, out double? f_ybp)
        {
            t_bp = null;
            f_ybp = null;

            if (m_panelZone == null)
                return;

            bool hasFlangeStiffener = false;

            // Top-only and bottom-only doublers count only when they match the tension flange;
            // both-flange and full-height doublers always count.
            switch (m_panelZone.PanelZoneInfo.FlangeDoublerStiffener)
            {
                case ColumnFlangeDoublerLocation.None:
                    return;
                case ColumnFlangeDoublerLocation.BeamTopFlange:
                    hasFlangeStiffener = IsTopInTension();
                    break;
                case ColumnFlangeDoublerLocation.BeamBottomFlange:
                    hasFlangeStiffener = !IsTopInTension();
                    break;
                case ColumnFlangeDoublerLocation.BothBeamFlanges:
                case ColumnFlangeDoublerLocation.FullHeight:
                    hasFlangeStiffener = true;
                    break;
                default:
                    throw new ArgumentException();
            }

            if (!hasFlangeStiffener)
                return;

            // The doubler's yield stress comes from its own thickness, Fy and plate type, like any
            // connector plate.
            t_bp = m_panelZone.PanelZoneInfo.FlangeStiffenerThickness;
            f_ybp = m_designCode.MinimumYieldStressConnectors(
                t_bp.Value,
                m_panelZone.PanelZoneInfo.FlangeStiffenerFy,
                m_panelZone.PanelZoneInfo.FlangeStiffenerPlateType);
        }

        private double GetBeamWeb_fyw()
        {
            double fyw = m_designCode.MinimumYieldStressMembers(
                m_geometry.BeamSection.tw,
                m_geometry.BeamMaterial.Fy,
                m_geometry.BeamSection.IsBuiltUp);

            return fyw;
        }

        private double GetBeamTensionFlange_tf()
        {
            return IsTopInTension() ? m_geometry.BeamSection.tfTop : m_geometry.GetBeam_tfb();
        }

        private double GetBeamTensionFlange_bf()
        {
            return IsTopInTension() ? m_geometry.BeamSection.bfTop : m_geometry.GetBeam_bfb();
        }

        //
        // See thesis:
        // Chapter "Program 2A: Four Bolt Extended Unstiffened" - Equation 5.25
        //
        private double GetTopDistanceOfAxialForceFromCentreOfCompression()
        {
            //
            // Top component of lever arm associated moment due to axial force
            //
            return (m_geometry.GetBeamDepth()
                                    - m_geometry.BeamSection.tfTop / 2.0.Double()
                                    - m_geometry.BeamSection.tfBot / 2.0.Double())
                               / 2.0.Double()
                               / MathEx.CosDeg(m_geometry.TopFlange.Angle);
        }

        /// <summary>
        /// The axial tension's moment about the centre of compression is subtracted; negative totals
        /// are clamped to zero, so the result is never negative.
        /// </summary>
        private double GetInPlanePositiveMoment()
        {
            // Example: with Mx = 100 kNm, Nx_fr = 200 kN and a lever arm of 0.3 m the result is
            // 100 - 60 = 40 kNm; with Nx_fr = 500 kN the value would be -50 and is clamped to 0.
            return System.Math.Abs(System.Math.Max(0.0.Double(),
                m_loads.Mx() - m_loads.Nx_fr() * GetTopDistanceOfAxialForceFromCentreOfCompression()));
        }

        /// <summary>
        /// When the moment is significant the decision follows the axial-reduced moment; when the
        /// moment is negligible, compression or near-zero axial force counts as compressing the top
        /// flange.
        /// </summary>
        private bool IsMomentCompressingTheTopFlange()
        {
            if (System.Math.Abs(m_loads.Mx()) > ToleranceForMoments())
            {
                return GetInPlanePositiveMoment() > ToleranceForMoments();
            }

            return m_loads.Nx_fr() <= ToleranceForForces() ? true : false;
        }

        /// <summary>
        /// Evaluates the top-flange test at the load location with the largest absolute moment, so
        /// the stiffener forces follow the governing moment rather than the current location. With
        /// no locations the result stays true.
        /// </summary>
        private bool IsMaximumPositiveMoment()
        {
            bool result = true;

            // Only the index of the maximum is used; the maximum value itself is discarded.
            m_designer.MaximumValue(() => System.Math.Abs(m_loads.Mx()), out int bestLocationIndex);
            // Runs the test with the designer positioned at that location, so the m_loads reads
            // inside it see that location's actions.
            m_designer.ExecuteMethodAt(() => result = IsMomentCompressingTheTopFlange(), bestLocationIndex);
            return result;
        }

        /// <summary>
        /// Callers reach this only when a panel zone exists, since it writes into m_panelZone
        /// without a null check.
        /// </summary>
        private void ReportStiffenerCapacities()
        {
            // Only the force delegates for the governing moment direction are assigned; the
            // opposite pair keeps whatever it held before.
            if (IsMaximumPositiveMoment())
            {
                m_panelZone.TransverseStiffenerTopCompressionForce = GetTopFlangeCompressionForceDueBending;
                m_panelZone.TransverseStiffenerBottomTensionForce = GetBottomFlangeTensionForceDueBending;
                m_panelZone.DesignMomentStrength = GetDesignMoment;
            }
            else
            {
                m_panelZone.TransverseStiffenerBottomCompressionForce = GetBottomFlangeCompressionForceDueBending;
                m_panelZone.TransverseStiffenerTopTensionForce = GetTopFlangeTensionForceDueBending;
                m_panelZone.DesignMomentStrength = GetDesignMoment;
            }

            // Transverse stiffeners are reported before diagonal stiffeners, after the force
            // delegates are in place.
            m_panelZone.ReportTransverseStiffenerCapacities();

            m_panelZone.ReportDiagonalStiffenersCapacities();
        }

        #endregion

        #region Checks

        private SmallDimensionCheckConstrains CheckBoltEdgeEndDistance()
        {
            double dia = m_geometry.Bolt.Diameter;

            // The end distance aev is checked against both a minimum and a maximum that depend on
            // the bolt diameter.
            return SmallDimensionCheckConstrains.Create(m_geometry.EdgeDistance_aev,
                m_designCode.MinBoltEdgeEndDist(dia),
                m_designCode.MaxBoltEdgeEndDist(dia));
        }

        private SmallDimensionCheckConstrains CheckBoltEdgeSideDistance()
        {
            double dia = m_geometry.Bolt.Diameter;

            double w = m_geometry.GetEndPlateWidth();
            double? bfb = HasColumn() ? m_geometry.ColumnSection.bfBot : default(double?);
            double g = m_geometry.BoltGauge;

            // With a column, the smaller of the side distances on the end plate and on the column
            // flange governs; there is no upper limit.
            double value = bfb.HasValue
                ? System.Math.Min(m_designCode.BoltEdgeSideDistance(w, g), m_designCode.BoltEdgeSideDistance(bfb.Value, g))
                : m_designCode.BoltEdgeSideDistance(w, g);

            return SmallDimensionCheckConstrains.Create(
                value,
                m_designCode.MinBoltEdgeEndDist(dia),
                null);
        }

        private SmallDimensionCheckConstrains CheckInternalBoltPitchFlanges()
        {
            // No minimum pitch is available when the geometry has no pair of rows to measure, and
            // the check then returns null.
            double? sp = m_geometry.GetMinimumBoltPitch();
            if (!sp.HasValue)
                return null;

            double d = m_geometry.Bolt.Diameter;

            return SmallDimensionCheckConstrains.Create(
                sp.Value,
                m_designCode.MinBoltPitch(d),
                null);
        }

        private int? CheckBeamInsideExtendedPlate()
        {
            //
            // We must assume beam inside extended endplate connection to ensure max moment in the beam
            // can be delivered to the endplate.
            //

            double endPlateWidthCrit = m_geometry.GetEndPlateWidth();
            // The wider of the two beam flanges sets the plate width needed.
            double beamPlateWidthCrit = System.Math.Max(m_geometry.BeamSection.bfTop, m_geometry.BeamSection.bfBot);

            // Example: a 200 mm plate and a 200 mm flange pass because 200 exceeds 200 minus the
            // tolerance; a 190 mm plate returns warning 43.
            return endPlateWidthCrit > (beamPlateWidthCrit - DesignTolerances.SectionDimension)
                ? default(int?)
                : 43;
        }

        #endregion

        #region Internal Calculation

        private double GetDesignShear()
        {
            return m_loads.Vx();
        }

        /// <summary>
        /// Under overstrength the magnitude is raised to at least the section overstrength moment
        /// while keeping the load's sign; an Mx of exactly zero has sign zero and so still gives
        /// zero.
        /// </summary>
        private double GetDesignMoment()
        {
            if (!OverStrengthApplies())
            {
                return m_loads.Mx();
            }

            var beamSteelGrade = m_designCode.MaterialSteelGradeForSections(m_geometry.BeamMaterial.Fy);
            return System.Math.Sign(m_loads.Mx()) * System.Math.Max(System.Math.Abs(m_loads.Mx()),
                m_designCode.OverStrengthMoment(m_geometry.BeamSection.Zxx, GetBeamTensionFlange_fyf(), beamSteelGrade));
        }

        #endregion

        #region Capacity Calculation

        /// <summary>
        /// Area of the web between the flanges plus both flange areas; for example db 400, flanges
        /// 180 x 10 and tw 8 give 380 x 8 + 1800 + 1800 = 6640 mm².
        /// </summary>
        private double GetEquivalentArea()
        {
            double bf = m_geometry.BeamSection.bfTop;
            double bfb = m_geometry.GetBeam_bfb();
            double tf = m_geometry.BeamSection.tfTop;
            double tfb = m_geometry.GetBeam_tfb();
            double db = m_geometry.GetBeamDepth();
            double tw = m_geometry.BeamSection.tw;

            return (db - tfb - tf) * tw + tf * bf + tfb * bfb;
        }

        /// <summary>
        /// With overstrength, returns the larger of the flange yield capacity and the flange
        /// overstrength force. Otherwise it returns the flange force from the moment couple plus
        /// the flange's area share of the axial load.
        /// </summary>
        private double GetFlangeYieldCapacity()
        {
            double bf = GetBeamTensionFlange_bf();
            double tf = GetBeamTensionFlange_tf();

            if (OverStrengthApplies())
            {
                double fyf = GetBeamTensionFlange_fyf();
                var beamSteelGrade = m_designCode.MaterialSteelGradeForSections(m_geometry.BeamMaterial.Fy);
                return System.Math.Max(m_designCode.FlangeYieldCapacity(bf, tf, fyf),
                    m_designCode.FlangeOverStrength(beamSteelGrade, bf, tf, fyf));
            }

            // Lever arm of the flange couple: beam depth less the equivalent bottom flange
            // thickness.
            double t = m_geometry.GetBeamDepth() - m_geometry.GetEquivalent_Tfb();

            // Example: Mx 120 kNm over t 0.4 m gives 300 kN, plus an axial 100 kN times 1800/6640
            // of the area, about 27 kN, for 327 kN.
            return m_loads.Mx() / t + m_loads.Axial() * bf * tf / GetEquivalentArea();
        }

        private double GetWebTensionYieldCapacity()
        {
            double db = m_geometry.GetBeamDepth();
            double t_f = GetAverage_tf();
            double tw = m_geometry.BeamSection.tw;
            double fyw = GetBeamWeb_fyw();

            if (OverStrengthApplies())
            {
                return m_designCode.WebTensionsYieldCapacity(db, t_f, tw, fyw);
            }

            // Without overstrength the demand is the web's area share of the axial load, with the
            // web depth taken between the averaged flanges.
            return m_loads.Axial() * tw * (db - 2 * t_f) / GetEquivalentArea();
        }

        /// <summary>
        /// The compression flange bolts carry the shear. The result combines five limits: bolt
        /// group shear, end plate bearing and tear-out, column flange bearing (only with a column),
        /// beam web shear and web weld shear.
        /// </summary>
        private double? GetConnectionDesignShearCapacity()
        {
            // A
            FlangeInfo compressionFlange = GetCompressionFlange();
            int n = compressionFlange.GetBoltsNumber();

            // B
            double fui = GetEndPlate_fui();
            double dia = m_geometry.Bolt.Diameter;
            double tpf = m_geometry.EndPlateThickness;
            double aev = m_geometry.EdgeDistance_aev;
            double fyi = GetEndPlate_fyi();
            double ip_br = m_geometry.GetPlateLength();

            // C
            double tfc = HasColumn() ? m_geometry.ColumnSection.tfBot : 0;

            // D
            double db = m_geometry.GetBeamDepth();
            double tf = GetAverage_tf();
            double tw = m_geometry.BeamSection.tw;
            double fyw = GetBeamWeb_fyw();

            // E
            double fexx_w = m_geometry.WebWeld.Fexx;
            // A full-penetration web weld is passed as zero size, so the weld routines branch on
            // the weld type rather than the size.
            double tw_w = m_geometry.WebWeldType == WeldTypeDraw.FullPenetration
               ? 0.0
               : m_geometry.WebWeldSize;

            //
            // Connection Design Strength limits
            //

            // 1.
            double phiSb = m_designCode.BottomBoltGroupShearCapacity(n, m_geometry.Bolt);

            // 2.
            double phiS_w = m_designCode.CleatDesignShearCapacity(n, fui, dia, tpf, aev, fyi, ip_br);

            double? phiS_c = default(double?);

            if (HasColumn())
            {
                // 3.
                double fus_c = GetColumn_fus();
                // With inner bolt rows the column bearing limit needs the edge distance ae2 from
                // the compression flange; with none, the zero-row formula is used.
                if (compressionFlange.InnerBoltsRowNro > 0)
                {
                    double ae2 = GetBoltEdgeDistanceCompression_ae2();
                    phiS_c = m_designCode.SupportDesignStrengthLimit(n, fus_c, dia, tfc, ae2);
                }
                else
                {
                    phiS_c = m_designCode.SupportDesignStrengthLimit_0Row(n, fus_c, dia, tfc);
                }
            }

            // 4.
            double phiS_b = m_designCode.WebShearWithMaxMoment(db, tf, tw, fyw, m_geometry.BeamSection.IsBuiltUp);

            // 5.
            double phiS_f = m_designCode.WebFilletWeldTensionDesignCapacity(m_geometry.WebWeldType, fexx_w, tw_w, db, tf);
            double phiS_s = m_designCode.WebWeldGroupDesignShearCapacity(phiS_f);

            return m_designCode.ConnectionDesignShearCapacity(
                phiSb,
                phiS_w, phiS_c, phiS_b, phiS_s);
        }

        /// <summary>
        /// Builds per-row effective-length calculators for the end plate and, with a column, for
        /// the column flange. Each tension-side bolt row gets a capacity from plate or flange
        /// bending with prying, limited by bolt tension. Each row also gets a moment limit derived
        /// from the reference row, and all are combined into the connection moment capacity.
        /// </summary>
        private double? GetConnectionDesignMomentCapacity()
        {
            bool hasColumn = HasColumn();

            FlangeInfo tensionFlange = GetTensionFlange();

            // The beam stiffener thickness and weld are passed as null when there are no beam
            // stiffeners, and a full-penetration weld counts as zero size.
            EffectiveLengthCalculator effectiveLengthCalculator = new EffectiveLengthCalculator(
                m_designCode,
                tensionFlange,
                m_geometry.GetEndPlateWidth(),
                m_geometry.BoltGauge,
                tensionFlange.BoltPitches_sp,
                m_geometry.EdgeDistance_aev,
                m_geometry.HasBeamStiffeners ? m_geometry.StiffenerThickness : default(double?),
                m_geometry.HasBeamStiffeners
                    ? m_geometry.StiffenerWeldType == WeldTypeDraw.FullPenetration ? 0.0 : m_geometry.StiffenerWeldSize
                    : default(double?),
                m_geometry.BeamSection.tw,
                m_geometry.WebWeldType == WeldTypeDraw.FullPenetration ? 0.0 : m_geometry.WebWeldSize,
                tensionFlange.GetBeam_tf(GetBeamTensionFlange_tf()));

            // Column transverse stiffeners at the tension flange play the role for the column
            // flange that beam stiffeners play for the end plate.
            GetTransverseStiffenerInfo(out double? t_i, out double? t_wi);

            // The column calculator uses the column flange width and root radius. The column end
            // distance applies only at a column end, and the last argument is null.
            EffectiveLengthCalculator effectiveLengthCalculatorColumn = !hasColumn
                ? null
                : new EffectiveLengthCalculator(
                    m_designCode,
                    tensionFlange,
                    m_geometry.ColumnSection.bfBot,
                    m_geometry.BoltGauge,
                    tensionFlange.BoltPitches_sp,
                    m_geometry.IsColumnEnd ? m_geometry.ColumnEndDistance : default(double?),
                    t_i,
                    t_wi,
                    m_geometry.ColumnSection.tw,
                    m_geometry.ColumnSection.r,
                    null);

            // Each entry is a delegate per bolt row; it returns the effective length and outputs
            // leff and cpf. The code indexes it by position in installedBolts, so it must have at
            // least that many entries.
            var rowsCalcEndPlate = effectiveLengthCalculator.CalculateRows();

            var rowsCalcColumn = hasColumn ? effectiveLengthCalculatorColumn.CalculateRows() : null;

            //
            // Installed bolts arms
            //
            var installedBolts = IsTopInTension()
                ? m_geometry.GetTopFlangeBoltsLeverArms()
                : m_geometry.GetBottomFlangeBoltsLeverArms();

            // Moment calculation
            double endPlate_fyi = GetEndPlate_fyi();
            double endPlateThickness = m_geometry.EndPlateThickness;
            double column_fyc = hasColumn ? GetColumnFlange_fys() : 0;
            double columnThickness = hasColumn ? m_geometry.ColumnSection.tfBot : 0;

            //
            // Bolt tension calculation
            //
            double dia = m_geometry.Bolt.Diameter;
            double ft = m_designCode.GetBoltFt(m_geometry.Bolt.Grade);
            // Bolt tension capacity Tf is ft times the tensile stress area from diameter and
            // thread pitch; it is the same for every row.
            double Tf = ft * m_designCode.BoltTensileStressArea(m_geometry.Bolt.Diameter, m_geometry.Bolt.PitchOfThread);

            //
            // Extended Endplate
            //
            bool isExtended = tensionFlange.IsExtended();

            //
            // Backing plate thickness
            //
            GetTensionFlangeBackingPlate(out double? tbp, out double? fybp);

            //
            // Stiffened Four Bolt Extended Endplate
            //
            // Assuming single bolt row braced by a stiffener, we need the correct prying action factor.
            // To do this we need a direct calculation of e before q is calculated.  The l_eff calcs here
            // are thus identical to those for strength of connection.
            //
            double e = effectiveLengthCalculator.Get_e();
            double ec = hasColumn ? effectiveLengthCalculatorColumn.Get_e() : 0;

            // Both stay null until the reference row is processed, so rows before it are limited
            // without a reference capacity.
            double? minCapacityBolt = null;
            double? maxMoment = null;

            double[] capBolts = new double[installedBolts.Count];
            double[] capColumns = hasColumn ? new double[installedBolts.Count] : null;
            double?[] maxMomentStorage = new double?[installedBolts.Count];

            for (int i = 0; i < installedBolts.Count; i++)
            {
                ReferencesStorage.AddEquation($"~*B~~*U~Bolt Row {i + 1} Design Capacity~*U~ →~*B~");

                var installedBoltTension = installedBolts[i];

                double calculated_le_endPlate = rowsCalcEndPlate[i](e, out double leff, out double cpf);

                // m_rigidity is passed by reference to every row calculation, so it builds up
                // across rows and is reset only in ConnectionDesignStrengthLimits.
                capBolts[i] = m_designCode.BoltRowCapacity(calculated_le_endPlate, leff, cpf, endPlate_fyi, endPlateThickness,
                    Tf, null, null, ref m_rigidity);
                if (hasColumn)
                {
                    // The column flange row uses the column yield stress, flange thickness and any
                    // doubler plate, which the end plate row does not.
                    double calculated_le_column = rowsCalcColumn[i](ec, out double leffc, out double cpfc);
                    // Supported tension cap
                    capColumns[i] = m_designCode.BoltRowCapacity(calculated_le_column, leffc, cpfc, column_fyc, columnThickness,
                        Tf, tbp, fybp, ref m_rigidity);
                }

                // A row is limited by the weaker of the end plate and column flange sides.
                double capacity = hasColumn ? System.Math.Min(capBolts[i], capColumns[i]) : capBolts[i];

                // min(Ti) moment
                maxMomentStorage[i] = m_designCode.BoltRowForceTriangLimit(maxMoment, installedBoltTension, minCapacityBolt,
                    capacity, endPlateThickness, dia, ft, endPlate_fyi, isExtended);

                // The reference row is the second row of an extended plate and the first row
                // otherwise. Rows after it are limited through its capacity and lever arm, while
                // rows up to and including it get nulls.
                if (i == (isExtended ? 1 : 0))
                {
                    minCapacityBolt = capacity;
                    maxMoment = installedBoltTension;
                }

            }

            return EqConnectionDesignMomentCapacity.Calc(capBolts, capColumns,
                installedBolts.ToArray(), maxMomentStorage);
        }

        /// <summary>
        /// Returns null for a full-penetration flange weld, so no weld check is reported for it.
        /// </summary>
        private double? GetFlangeWeldDesignTensionCapacity()
        {
            FlangeInfo tensionFlange = GetTensionFlange();
            if (tensionFlange.WeldType == WeldTypeDraw.FullPenetration)
                return null;

            double fexx_f = tensionFlange.Weld.Fexx;
            double tw_f = tensionFlange.WeldSize;
            double bf_f = GetBeamTensionFlange_bf();
            return m_designCode.FlangeWeldDesignTension(tensionFlange.WeldType, fexx_f, tw_f, bf_f);
        }

        /// <summary>
        /// Returns null for a full-penetration web weld; fillet capacity uses the web depth between
        /// the averaged flanges.
        /// </summary>
        private double? GetWebWeldTensionCapacity()
        {
            if (m_geometry.WebWeldType == WeldTypeDraw.FullPenetration)
                return null;

            double fexx_w = m_geometry.WebWeld.Fexx;
            double tw_w = m_geometry.WebWeldSize;
            double db = m_geometry.GetBeamDepth();
            double t_f = GetAverage_tf();

            return m_designCode.WebFilletWeldTensionDesignCapacity(m_geometry.WebWeldType, fexx_w, tw_w, db, t_f);
        }

        #endregion

        #region Optimization

        /// <summary>
        /// Diameters within 0.1 mm count as equal, which absorbs rounding from unit conversion.
        /// </summary>
        private bool IsInAllowedDiameters(double diameter, double[] diameters)
        {
            foreach (var d in diameters)
            {
                if (System.Math.Abs(d - diameter) < 0.1.mm())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Walks the bolt catalogue from First through Next until null, keeps the allowed diameters
        /// and sorts them ascending. The walk assumes First returns a bolt.
        /// </summary>
        private IEnumerable<Bolt> GetBoltsFromDiameter(double[] diameters)
        {
            List<Bolt> collectionDB = new List<Bolt>();
            Bolt bolt = m_geometry.Bolt.First();
            do
            {
                if (IsInAllowedDiameters(bolt.Diameter, diameters))
                {
                    collectionDB.Add(bolt);
                }

                bolt = bolt.Next();
            } while (bolt != null);

            return collectionDB.OrderBy(x => x.Diameter).ToArray();
        }

        private void OptimizeWebWelds()
        {
            if (m_geometry.WebWeldType == WeldTypeDraw.FullPenetration)
                return;

            // Candidate sizes in mm, smallest first, so the search can stop at the lightest weld
            // that meets the capacity.
            double[] weldsSize = new[] { 3.0, 4.0, 5.0, 6.0, 8.0, 10.0, 12.0, 15.0, 20.0 };

            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCapacity(ReportWebWeldCapacity);

            // Only the web weld size changes; Optimize calls m_optimizer.Run after this call.
            m_optimizer.OptimizeEnumerator<double>(null,
                weldSize => m_geometry.WebWeldSize = weldSize * 1.mm(),
                weldsSize.GetEnumerator(),
                capacity);
        }

        private void OptimizeFlangeWelds(UpdateDataDelegate update)
        {
            // Skipped only when both flange welds are full penetration; otherwise both flanges
            // receive the same trial size.
            if (m_geometry.TopFlange.WeldType == WeldTypeDraw.FullPenetration
                && m_geometry.BottomFlange.WeldType == WeldTypeDraw.FullPenetration)
                return;

            double[] weldsSize = new[] { 3.0, 4.0, 5.0, 6.0, 8.0, 10.0, 12.0, 15.0, 20.0 };

            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCapacity(ReportFlangeWeldCapacity);

            // The update delegate passed in from Optimize copies the trial flange weld sizes into
            // the panel zone designer.
            m_optimizer.OptimizeEnumerator<double>(update,
                weldSize =>
                    {
                        m_geometry.TopFlange.WeldSize = weldSize * 1.mm();
                        m_geometry.BottomFlange.WeldSize = weldSize * 1.mm();
                    },
                weldsSize.GetEnumerator(),
                capacity);
        }

        private void OptimizeEndPlateThickness()
        {
            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCapacity(ReportConnectionDesignMomentCapacity);

            // Candidate end plate thicknesses in mm, thinnest first, judged against the moment
            // capacity only.
            double[] thicknesses = new[]
                {
                    5, 6, 8, 10, 12, 16, 20, 25, 28, 32, 36, 40, 45, 50
                }
                .Select(x => (double)x).ToArray();

            m_optimizer.OptimizeEnumerator<double>(
                null,
                thickness => m_geometry.EndPlateThickness = thickness * 1.mm(),
                thicknesses.GetEnumerator(), capacity);
        }

        private void OptimizeBolt()
        {
            // Bolt candidates are limited to these diameters in ascending order; each trial must
            // pass moment, shear and the edge and pitch checks.
            var bolts = GetBoltsFromDiameter(new[]
                {
                    20.mm(),
                    24.mm(),
                    30.mm(),
                    36.mm()
                });

            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCapacity(ReportConnectionDesignMomentCapacity);
            capacity.AddCapacity(ReportConnectionDesignShearCapacity);
            capacity.AddCheck(CheckBoltEdgeEndDistance);
            capacity.AddCheck(CheckBoltEdgeSideDistance);
            capacity.AddCheck(CheckInternalBoltPitchFlanges);

            m_optimizer
                .OptimizeEnumerator<Bolt>(
                    null,
                    bolt => m_geometry.Bolt = bolt,
                    bolts.GetEnumerator(),
                    capacity);
        }

        /// <summary>
        /// Each pair is {outer rows, inner rows} and is applied to the top and bottom flanges
        /// alike, so the connection always stays symmetric.
        /// </summary>
        private void OptimizeEndPlateBoltRows()
        {
            //
            // Bolt configurations: Outer (Do) and Inner (Di) rows
            //
            int[][] bolts =
            {
                new int[] {0, 1},
                new int[] {1, 0},
                new int[] {1, 1},
                new int[] {0, 2},
                new int[] {1, 2},
                new int[] {0, 3},
                new int[] {1, 3},
                new int[] {0, 4},
                new int[] {1, 4},
                new int[] {0, 5},
                new int[] {1, 5},
                new int[] {0, 6},
                new int[] {1, 6},
            };

            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCapacity(ReportConnectionDesignMomentCapacity);
            capacity.AddCapacity(ReportConnectionDesignShearCapacity);
            capacity.AddCheck(CheckInternalBoltPitchFlanges);

            // Candidates run from fewest to most rows, so the first passing pair uses the fewest
            // bolts.
            m_optimizer.OptimizeEnumerator<int[]>(
                null,
                rowNro => {
                    m_geometry.TopFlange.OuterBoltsRowNro = rowNro[0];
                    m_geometry.BottomFlange.OuterBoltsRowNro = rowNro[0];

                    m_geometry.TopFlange.InnerBoltsRowNro = rowNro[1];
                    m_geometry.BottomFlange.InnerBoltsRowNro = rowNro[1];
                },
                bolts.GetEnumerator(),
                capacity);
        }

        /// <summary>
        /// No stiffener is tried before a stiffener, so stiffeners are added only when the moment
        /// capacity needs them.
        /// </summary>
        private void OptimizeBeamStiffeners()
        {
            //
            // Stiffeners existence options
            //
            bool[] stiffeners =new []
                {
                    false,
                    true
                };

            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCapacity(ReportConnectionDesignMomentCapacity);

            m_optimizer.OptimizeEnumerator<bool>(null,
                hasStiffener => { m_geometry.HasBeamStiffeners = hasStiffener; },
                stiffeners.GetEnumerator(),
                capacity);
        }

        /// <summary>
        /// Copies the current flange weld sizes into the panel zone designer after each weld trial,
        /// so its checks see the same welds.
        /// </summary>
        private void OptimizationSynchronizerFlangeWeld()
        {
            if (HasColumn())
            {
                m_panelZone.TopFlangeWeldSize = TopFlangeWeldSize;
                m_panelZone.BottomFlangeWeldSize = BottomFlangeWeldSize;
            }
        }

        private void OptimizationSynchronizerEndPlateThickness()
        {
            if (m_panelZone != null)
            {
                m_panelZone.EndPlateThickness = EndPlateThickness;
            }
        }

        /// <summary>
        /// Same copy as the weld synchronizer, exposed for callers outside the optimization loop.
        /// </summary>
        public void AssignWeldOptimizableParametersToColumnPanelDesigner()
        {
            if (m_panelZone != null)
            {
                m_panelZone.TopFlangeWeldSize = TopFlangeWeldSize;
                m_panelZone.BottomFlangeWeldSize = BottomFlangeWeldSize;
            }
        }

        public void AssignEndPlateThicknessOptimizableParameterToColumnPanelDesigner()
        {
            if (m_panelZone != null)
            {
                m_panelZone.EndPlateThickness = EndPlateThickness;
            }
        }

        #endregion

        #endregion

        #region Reports

        /// <summary>
        /// Reset before reporting because the moment capacity calculation sets m_rigidity through
        /// the bolt row routines.
        /// </summary>
        private void ConnectionDesignStrengthLimits()
        {
            m_rigidity = default(bool?);

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WBC_DC1_ConnectionDesignStrengthLimits);
            // The try/finally keeps the report section closed even when a capacity calculation
            // throws.
            try
            {
                ReportConnectionDesignMomentCapacity();
                ReportConnectionDesignShearCapacity();
                ReportFlangeWeldCapacity();
                ReportWebWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }

            // Warning 40 is raised only when m_rigidity ends up false; a null value is treated as
            // true and raises nothing.
            m_designer.AddWarning(this,
                m_rigidity.GetValueOrDefault(true) ? new int?() : 40, 
                WarningTypes.Design);
        }

        private void ReportColumPanelZone()
        {
            m_panelZone.ReportColumnPanelZoneCapacities();
        }

        /// <summary>
        /// Each force delegate reads the axial flange force at whichever load location the designer
        /// is on when it is called.
        /// </summary>
        private double? GetTopFlangeTensionForceDueBending()
        {
            return m_loads.Nx_ftBot();
        }

        private double? GetTopFlangeCompressionForceDueBending()
        {
            return m_loads.Nx_fcTop();
        }

        private double? GetBottomFlangeTensionForceDueBending()
        {
            return m_loads.Nx_ftBot();
        }

        private double? GetBottomFlangeCompressionForceDueBending()
        {
            return m_loads.Nx_fcTop();
        }

        /// <summary>
        /// Geometry reports for transverse stiffeners, web doubler plates and diagonal stiffeners;
        /// nothing is reported without a column.
        /// </summary>
        private void ReportGeometryStiffeners()
        {
            if (m_panelZone == null)
            {
                return;
            }

            m_panelZone.ReportGeometryTransverseStiffener();
            m_panelZone.ReportGeometryDoublerWebPlates();
            m_panelZone.ReportGeometryDiagonalStiffener();
        }

        #endregion

        #endregion

        /// <summary>
        /// panelZone may be null for a connection with no supporting column; all other arguments
        /// are used without null checks, apart from loads, which Report tests.
        /// </summary>
        public BoltedEndPlateDesign(BoltedEndPlateInfo geometry,
            MemberDesignMomentConnectionLoadsNZS loads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, int location,
            ColumnPanelZoneDesign panelZone)
        {
            m_geometry = geometry;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_location = location;
            m_panelZone = panelZone;
        }

        #region Properties

        /// <summary>
        /// These properties read the geometry directly, so after optimization they show the chosen
        /// values.
        /// </summary>
        public double EndPlateThickness => m_geometry.EndPlateThickness;

        public int OuterTopBoltRowNro => m_geometry.TopFlange.OuterBoltsRowNro;
        public int InnerTopBoltRowNro => m_geometry.TopFlange.InnerBoltsRowNro;
        public int OuterBottomBoltRowNro => m_geometry.BottomFlange.OuterBoltsRowNro;
        public int InnerBottomBoltRowNro => m_geometry.BottomFlange.InnerBoltsRowNro;
        public Bolt Bolt => m_geometry.Bolt;

        public double WebWeldSize => m_geometry.WebWeldSize;

        public double TopFlangeWeldSize => m_geometry.TopFlange.WeldSize;

        public double BottomFlangeWeldSize => m_geometry.BottomFlange.WeldSize;

        public bool HasBeamStiffeners => m_geometry.HasBeamStiffeners;

        /// <summary>
        /// Callback slot for the optimization notification interface; this class stores it and does
        /// not invoke it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

        #region Implementation of IDesignReport

        int IDesignReport.Location => m_location;

        void IDesignReport.ReportGeometry()
        {
            // Detailing checks are reported in order: end distance, side distance, bolt pitch,
            // then stiffener geometry.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                // a) BoltEdgeEndDistance Checks
                m_designer.ReportCheck(LanguageReport.BoltEdgeEndDistance, CheckBoltEdgeEndDistance);
                // b) BoltEdgeSideDistance Checks
                m_designer.ReportCheck(LanguageReport.BoltEdgeSideDistance, CheckBoltEdgeSideDistance);
                // c) Verify BoltPitchInternalLimit
                m_designer.ReportCheck(LanguageReport.InternalBoltPitch, CheckInternalBoltPitchFlanges);

                ReportGeometryStiffeners();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void IDesignReport.ReportCapacities()
        {
            ConnectionDesignStrengthLimits();

            // Panel zone and stiffener capacities need a column; ReportStiffenerCapacities relies
            // on this guard.
            if (m_panelZone == null)
                return;

            ReportColumPanelZone();

            ReportStiffenerCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            // A null result from the width check adds no warning; code 43 is recorded as an error.
            m_designer.AddWarning(this, CheckBeamInsideExtendedPlate(), WarningTypes.Error);
        }

        void IDesignReport.CollectNotes()
        {
        }

        #endregion

        #region Implementation of IDesign Framework

        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            // Without loads only the design code line is printed and no capacities are reported.
            if (m_loads == null)
                return;

            DesignTemplate design = new DesignTemplate(m_designer, this, new EquationNomenclature(),
                m_loads.DataTable);
            design.Report();
        }

        public void Optimize()
        {
            // Bolt rows and bolt size are chosen first, then plate thickness and stiffeners, and
            // these four are solved together by the first Run.
            OptimizeEndPlateBoltRows();
            OptimizeBolt();

            OptimizeEndPlateThickness();

            OptimizeBeamStiffeners();

            m_optimizer.Run();

            //
            // Important to optimise welds after end-plate thickness optimization as with large thicknesses probably
            // more weld needed.
            //
            OptimizeFlangeWelds(OptimizationSynchronizerFlangeWeld);

            // Flange welds are solved before web welds; each stage has its own Run, so later
            // stages use the choices already made.
            m_optimizer.Run();

            OptimizeWebWelds();

            m_optimizer.Run();
        }

        #endregion
    }

}
