/*
 * Computes a service-load resultant, R_SER_II, for one load case and records each intermediate
 * value in a ServiceLoadDetailsLRFD8 record, with one path for I-shaped girders and one for tub
 * girders. Each path derives flange effective areas and yield forces for both beams and picks the
 * beam whose flange force governs. It builds lever arms from that beam's depth plus haunch and
 * slab, then compares the factored moments with the moment the flange bolts can carry by slip. The
 * leftover moment becomes a horizontal web force, combined with the factored shear as a square
 * root of squares. Both paths switch ReferencesStorage off while they run and restore the previous
 * setting at the end, so the moment helper builds no equation text when called from them.
 */
#region

using System;
using System.Linq;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using MathEx = MathExtensions.MathEx;

#endregion

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate {
    internal partial class WebPlateDesign : SteelFrameConnectionElements.Design.IDesignReport {
        /// <summary>
        /// Non-tub path: fills a details record with IsTubGirder false, sets R_SER_II_LRFD_8 and
        /// appends the record to mServiceLoadDetailsLRFD8.
        /// </summary>
        public void CalculateServiceLoad_LRFD_8() {
            // Saves the current flag so the final line can put it back; every step in between runs
            // with equation recording off.
            var t = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;

            var details = new ServiceLoadDetailsLRFD8 {
                IsTubGirder = false,
                LoadID = m_loads.ID,
                Description = m_loads.Description
            };

            // A double plate gives two slip planes per web bolt, a single plate one; the value is
            // passed as the plane count.
            var num_plates = m_webPlate.DoublePlate ? 2.0 : 1.0;

            var Rn_SlipResBolt = m_designCode.BoltSlipResistance (m_member.HoleType, m_member.Parameters.SurfaceCondition, m_bolts.Diameter,
                m_bolts.Grade, num_plates);

            details.Rn_SlipResBolt = Rn_SlipResBolt;

            // Scales the per-bolt slip resistance by the bolt pattern, e.g. 4 rows by 2 columns at
            // 30 per bolt gives 240.
            details.TotalRn_SlipResBolt =BoltsRows * BoltsColumns * details.Rn_SlipResBolt;

            // Plate girder sections carry separate top and bottom flange strengths; other sections
            // use one fyn and one fun for both flanges.
            var fyn_left_top = LeftBeam.IsPlateGirderSection
                ? LeftBeam.fynPGTop
                : LeftBeam.fyn;

            var fyn_right_top = RightBeam.IsPlateGirderSection
                ? RightBeam.fynPGTop
                : RightBeam.fyn;

            var fyn_left_bot = LeftBeam.IsPlateGirderSection
                ? LeftBeam.fynPGBot
                : LeftBeam.fyn;

            var fyn_right_bot = RightBeam.IsPlateGirderSection
                ? RightBeam.fynPGBot
                : RightBeam.fyn;

            var fun_left_top = LeftBeam.IsPlateGirderSection
                ? LeftBeam.funPGTop
                : LeftBeam.fun;

            var fun_right_top = RightBeam.IsPlateGirderSection
                ? RightBeam.funPGTop
                : RightBeam.fun;

            var fun_left_bot = LeftBeam.IsPlateGirderSection
                ? LeftBeam.funPGBot
                : LeftBeam.fun;

            var fun_right_bot = RightBeam.IsPlateGirderSection
                ? RightBeam.funPGBot
                : RightBeam.fun;

            // Hole diameters come from the flange plate at each of the four flange positions, so
            // left and right beams may differ.
            var hole_dia_left_top = GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            var hole_dia_right_top = GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);

            var hole_dia_left_bot = GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            var hole_dia_right_bot = GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);
            // Net flange area: width minus one hole per bolt row, times the beam's tf; the same
            // row count is applied to both beams.
            var denominator = (LeftBeam.BfTop - m_designCode.Parameters.TopFlangeUniformBoltNrows * hole_dia_left_top) * LeftBeam.tf;
            var denominator1 = (RightBeam.BfTop - m_designCode.Parameters.TopFlangeUniformBoltNrows * hole_dia_right_top) * RightBeam.tf;
            var Agtop = LeftBeam.BfTop * LeftBeam.tf;
            var Agtop_0 = RightBeam.BfTop * RightBeam.tf;
            // Effective area is the net area scaled by (Phiu * Fu) / (Phiy * Fy), capped at the
            // gross area. With Phiu 0.8, Fu 65, Phiy 0.95, Fy 50, width 16, 2 rows of 1.0 holes
            // and tf 1: 1.0947 * 14 = 15.33, below the gross 16, so 15.33 is kept.
            var AeTopA = Math.Min(
                m_designCode.Phiu * fun_left_top / (m_designCode.Phiy * fyn_left_top) * denominator,
                Agtop);
            var AeTopB = Math.Min(m_designCode.Phiu * fun_right_top /
                                  (m_designCode.Phiy * fyn_right_top) * denominator1,
                Agtop_0);
            // AeTop and AeBottom are only reported; the yield forces below use each side's area
            // with its own Fy.
            var AeTop = Math.Min(AeTopA, AeTopB);

            denominator = (LeftBeam.BfBot - m_designCode.Parameters.BottomFlangeUniformBoltNrows * hole_dia_left_bot) * LeftBeam.bt;
            denominator1 = (RightBeam.BfBot - m_designCode.Parameters.BottomFlangeUniformBoltNrows * hole_dia_right_bot) *
                           RightBeam.bt;
            var Agbot = LeftBeam.BfBot * LeftBeam.bt;
            var AgBotRight = RightBeam.BfBot * RightBeam.bt;
            var AeBotA = Math.Min(
                m_designCode.Phiu * fun_left_bot / (m_designCode.Phiy * fyn_left_bot) * denominator,
                Agbot);
            var AeBotB = Math.Min(m_designCode.Phiu * fun_right_bot /
                                  (m_designCode.Phiy * fyn_right_bot) * denominator1,
                AgBotRight);
            var AeBottom = Math.Min(AeBotA, AeBotB);
            details.AeTop = AeTop;
            details.AeBottom = AeBottom;

            // Flange yield force per flange level is the smaller of the two beams' Fy * Ae, and
            // Pfy is the smaller of top and bottom.
            var PfyTop = Math.Min(fyn_left_top * AeTopA, fyn_right_top * AeTopB);
            var PfyBottom = Math.Min(fyn_left_bot * AeBotA, fyn_right_bot * AeBotB);
            var Pfy = Math.Min(PfyTop, PfyBottom);
            details.PfyTop = PfyTop;
            details.PfyBottom = PfyBottom;
            details.Pfy = Pfy;

            num_plates = m_webPlate.DoublePlate ? 2.0 : 1.0;

            // The negation passes true when threads are not included.
            var Rn_per_bolt = m_designCode.BoltedConnectionNominalResistance (!m_member.Parameters.IncludeThreads,
                m_bolts.Grade, m_bolts.Diameter, num_plates);

            var SlipCrit = false;

            _ = PlateLength;

            var Rr_per_bolt = m_designCode.BoltedConnectionFactoredResistance (m_bolts.Grade, Rn_per_bolt, 1.0,
                PlateLength, SlipCrit);

            // Factored shear resistance of the whole web bolt group; it is reported but does not
            // enter R_SER_II.
            details.TotalRr_BoltShearResistance = BoltsRows * BoltsColumns * Rr_per_bolt;

            bool isWebAttachedToTopFlange;

            // The flag chooses which beam's dimensions feed the lever arms: true selects the left
            // beam, false the right. Within the governing flange level (top when PfyTop is
            // smaller, otherwise bottom), the beam with the smaller Fy * Ae is chosen, and ties go
            // to the right beam.
            if (PfyTop < PfyBottom) {
                if (fyn_left_top * AeTopA < fyn_right_top * AeTopB) {
                    isWebAttachedToTopFlange = true;
                }

                else {
                    isWebAttachedToTopFlange = false;
                }
            }
            else if (fyn_left_bot * AeBotA < fyn_right_bot * AeBotB) {
                isWebAttachedToTopFlange = true;
            }

            else {
                isWebAttachedToTopFlange = false;
            }

            // These defaults are always overwritten by one of the two branches below.
            double dim_A_gov_tf = 0.0;
            double dim_A_gov_tf_thick = 0.0;
            double dim_A_gov_bf_thick = 0.0;
            var t_conc_slab = m_designCode.Parameters.DeckConcreteThickness;
            var t_haunch = m_designCode.Parameters.HaunchThickness;
            if (isWebAttachedToTopFlange) {
                // Clear depth between the flanges. For Depth 60, tf 1.0 and bt 1.5 this gives
                // 57.5.
                dim_A_gov_tf = LeftBeam.Depth - LeftBeam.tf - LeftBeam.bt;
                dim_A_gov_tf_thick = LeftBeam.tf;
                dim_A_gov_bf_thick = LeftBeam.bt;
            }
            else {
                dim_A_gov_tf = RightBeam.Depth - RightBeam.tf - RightBeam.bt;
                dim_A_gov_tf_thick = RightBeam.tf;
                dim_A_gov_bf_thick = RightBeam.bt;
            }

            // Positive-flexure arm runs from mid bottom flange through the top flange and haunch
            // to mid slab. With 57.5, bt 1.5, haunch 2, tf 1 and slab 8: 57.5 + 0.75 + 2 + 1 + 4 =
            // 65.25.
            double dim_A_Pos = dim_A_gov_tf + dim_A_gov_bf_thick / 2.0 + t_haunch + dim_A_gov_tf_thick + t_conc_slab / 2.0;
            // Negative-flexure arm spans mid top flange to mid bottom flange and ignores the deck:
            // 57.5 + 0.5 + 0.75 = 58.75.
            double dim_A_Neg = dim_A_gov_tf + dim_A_gov_tf_thick / 2.0 + dim_A_gov_bf_thick / 2.0;

            details.DistAPos = dim_A_Pos;
            details.DistANeg = dim_A_Neg;

            // Counting interior plates doubles the slip planes for the flange bolts.
            var num_planes_top = m_designCode.Parameters.TopFlangePlateConsiderInterior ? 2 : 1;
            // Flange bolt slip uses standard holes and the flange bolt diameter and grade, not the
            // member's hole type or the web bolts used above.
            var RnBoltTop_bolt_area = m_designCode.BoltSlipResistance(HoleTypes.Standard, m_member.Parameters.SurfaceCondition,
                m_designCode.Parameters.TopFlangeUniformBolts.Diameter,
                m_designCode.Parameters.TopFlangeUniformBolts.Grade, num_planes_top);

            var num_planes_bot = m_designCode.Parameters.BottomFlangePlateConsiderInterior ? 2 : 1;
            var RnBolBot_bolt_area = m_designCode.BoltSlipResistance(HoleTypes.Standard, m_member.Parameters.SurfaceCondition,
                m_designCode.Parameters.BottomFlangeUniformBolts.Diameter,
                m_designCode.Parameters.BottomFlangeUniformBolts.Grade, num_planes_bot);

            // Slip capacity of each flange's bolt group is rows times columns times the per-bolt
            // value.
            var RnBoltTop =
                m_designCode.Parameters.TopFlangeUniformBoltNrows * m_designCode.Parameters.TopFlangeUniformBoltNcolumns *
                RnBoltTop_bolt_area;
            var RnBoltBot =
                m_designCode.Parameters.BottomFlangeUniformBoltNrows * m_designCode.Parameters.BottomFlangeUniformBoltNcolumns *
                RnBolBot_bolt_area;


            // Pt reports the weaker of the two flange bolt groups.
            double Rn_gov = Math.Min(RnBoltTop, RnBoltBot);
            details.Pt = Rn_gov;

            // In positive flexure only the bottom group's capacity resists, acting over the longer
            // positive arm; negative flexure uses the weaker group over the negative arm.
            var flangeCapMfPos = RnBoltBot * dim_A_Pos;
            var flangeCapMfNeg = Math.Min(RnBoltTop, RnBoltBot) * dim_A_Neg;

            details.Mf_pos = flangeCapMfPos;
            details.Mf_neg = flangeCapMfNeg;

            // Both factored moments are reduced to magnitudes, so only their size is compared with
            // the flange capacities.
            var Mu_pos = FactoredVerticalBendingUnderPosFlexure();
            Mu_pos = Math.Abs(Mu_pos);

            var Mu_neg = FactoredVerticalBendingUnderNegFlexure();
            Mu_neg = Math.Abs(Mu_neg);

            details.Mu_pos = Mu_pos;
            details.Mu_neg = Mu_neg;

            // Web lever arm for positive flexure: half the clear depth plus tf, haunch and half
            // the slab, e.g. 28.75 + 1 + 2 + 4 = 35.75.
            var dim_Aw_pos = dim_A_gov_tf / 2.0 + dim_A_gov_tf_thick + t_haunch + t_conc_slab / 2.0;
            var dim_Aw_neg = dim_A_gov_tf / 2.0;

            details.Aw_pos = dim_Aw_pos;
            details.Aw_neg = dim_Aw_neg;

            // Moment the web must carry is whatever exceeds the flange capacity; when the flanges
            // carry it all the result is 0, not negative.
            var Mw_pos = Math.Max(0.0, Mu_pos - flangeCapMfPos);
            var Mw_neg = Math.Max(0.0, Mu_neg - flangeCapMfNeg);

            details.Mw_pos = Mw_pos;
            details.Mw_neg = Mw_neg;

            // Guards the division; a zero-length arm leaves the web force at 0.
            double Hw_pos = 0.0;
            if (Math.Abs(dim_Aw_pos) > MathEx.ZERO) {
                Hw_pos = Mw_pos / dim_Aw_pos;
            }

            double Hw_neg = 0.0;
            if (Math.Abs(dim_Aw_neg) > MathEx.ZERO) {
                // For negative flexure the web force is Mw / Aw_neg. Aw_neg is half the
                // governing web depth dimension, so this equals 2 * Mw / that depth. Example: Mw
                // 100 with a depth of 50 gives 100 / 25 = 4.
                Hw_neg = Mw_neg / dim_Aw_neg;
            }

            // Takes the larger of the two web forces; the clamp at zero changes the result only if
            // both arms are negative.
            var Hw_max = 0.0;

            Hw_max = Math.Max(Hw_pos, Hw_neg);

            Hw_max = Math.Max(Hw_max, 0.0);

            details.Hw_pos = Hw_pos;
            details.Hw_neg = Hw_neg;
            details.Hw_max = Hw_max;

            // Both shears are computed with the same false argument, and the larger magnitude
            // governs.
            var Vu_pos = FactoredShearPosFlexure (false);

            var Vu_neg = FactoredShearNegFlexure (false);

            var Vu = Math.Max(Math.Abs(Vu_neg), Math.Abs(Vu_pos));

            details.VuPos = Vu_pos;
            details.VuNeg = Vu_neg;
            details.Vu = Vu;

            // Resultant of horizontal web force and shear, e.g. Hw_max 30 and Vu 40 give 50.
            var R_Ser_II = Math.Sqrt(Hw_max * Hw_max + Vu * Vu);

            details.R_SER_II = R_Ser_II;
            // The field keeps the latest result even when the record is not added below.
            R_SER_II_LRFD_8 = R_Ser_II;

            // Contains relies on the record type's equality, so a record equal to one already in
            // the list is not added a second time.
            if (!mServiceLoadDetailsLRFD8.Contains (details))
                mServiceLoadDetailsLRFD8.Add (details);

            // Restores the flag saved at entry.
            ReferencesStorage.Enabled = t;
        }

	    /// <summary>
	    /// Tub path: same sequence as the I-girder method, but per-side tub parameters supply
	    /// geometry and strength, and torsion terms enter the bottom flange and web forces.
	    /// </summary>
	    public void CalculateServiceLoad_LRFD_8_TUB() {
		    var t = ReferencesStorage.Enabled;
		    ReferencesStorage.Enabled = false;

		    var details = new ServiceLoadDetailsLRFD8 {
			    IsTubGirder                 = true,
			    LoadID                      = m_loads.ID,
			    Description                 = m_loads.Description
		    };

		    var num_plates = m_webPlate.DoublePlate ? 2.0 : 1.0;

		    var Rn_per_bolt = m_designCode.BoltSlipResistance(m_member.HoleType, m_member.Parameters.SurfaceCondition,
			    m_bolts.Diameter, m_bolts.Grade, num_plates);

		    details.Rn_SlipResBolt      = Rn_per_bolt;
		    details.TotalRn_SlipResBolt = BoltsRows * BoltsColumns * Rn_per_bolt;


		    // Strengths come straight from the tub parameters for each flange and side, with no
		    // plate-girder branching.
		    var fyn_left_top             = LeftBeam.Parameters.LeftBeamTubTopFy;
		    var fyn_right_top            = RightBeam.Parameters.RightBeamTubTopFy;
		    var fyn_left_bot             = LeftBeam.Parameters.LeftBeamTubBottomFy;
		    var fyn_right_bot            = RightBeam.Parameters.RightBeamTubBottomFy;
		    var fun_left_top             = LeftBeam.Parameters.LeftBeamTubTopFu;
		    var fun_right_top            = RightBeam.Parameters.RightBeamTubTopFu;
		    var fun_left_bot             = LeftBeam.Parameters.LeftBeamTubBottomFu;
		    var fun_right_bot            = RightBeam.Parameters.RightBeamTubBottomFu;
		    var hole_dia_left_top        = GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
		    var hole_dia_right_top       = GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);
		    var hole_dia_left_bot        = GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
		    var hole_dia_right_bot       = GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);
		    // Net areas use the same top and bottom row counts as the I-girder path, applied to
		    // the tub flange widths and thicknesses.
		    var denominator              = (LeftBeam.Parameters.LeftBeamTubTopFlangeWidth - m_designCode.Parameters.TopFlangeUniformBoltNrows * hole_dia_left_top)
		                                   * LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
		    var denominator1             = (RightBeam.Parameters.RightBeamTubTopFlangeWidth - m_designCode.Parameters.TopFlangeUniformBoltNrows *
		                                       hole_dia_right_top) * RightBeam.Parameters.RightBeamTubTopFlangeThickness;
		    var Agtop                    = LeftBeam.Parameters.LeftBeamTubTopFlangeWidth * LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
		    var Agtop_0                  = RightBeam.Parameters.RightBeamTubTopFlangeWidth * RightBeam.Parameters.RightBeamTubTopFlangeThickness;
		    var AeTopA                   = Math.Min(
			    m_designCode.Phiu * fun_left_top / (m_designCode.Phiy * fyn_left_top) * denominator,
			    Agtop);
		    var AeTopB = Math.Min(m_designCode.Phiu * fun_right_top /
		                          (m_designCode.Phiy * fyn_right_top) * denominator1,
			    Agtop_0);
		    var AeTop = Math.Min(AeTopA, AeTopB);


		    denominator = (LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth - m_designCode.Parameters.BottomFlangeUniformBoltNrows * hole_dia_left_bot) *
		                  LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
		    denominator1 = (RightBeam.Parameters.RightBeamTubBottomFlangeWidth - m_designCode.Parameters.BottomFlangeUniformBoltNrows * hole_dia_right_bot) *
		                   RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
		    var Agbot        = LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth * LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
		    var AgBotRight   = RightBeam.Parameters.RightBeamTubBottomFlangeWidth * RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
		    var AeBotA   = Math.Min(
			    m_designCode.Phiu * fun_left_bot / (m_designCode.Phiy * fyn_left_bot) * denominator,
			    Agbot);
		    var AeBotB = Math.Min(m_designCode.Phiu * fun_right_bot /
		                          (m_designCode.Phiy * fyn_right_bot) * denominator1,
			    AgBotRight);
		    var AeBottom = Math.Min(AeBotA, AeBotB);

		    details.AeTop    = AeTop;
		    details.AeBottom = AeBottom;

		    // Torsion-related shear on each side's bottom flange: the smaller magnitude of the
		    // negative and positive live-load torsion forces times that flange's width.
		    var Vsv_left = Math.Min(Math.Abs(NegLLTotalTorsionForceTUBS_LeftMember()),
				Math.Abs(PosLLTotalTorsionForceTUBS_LeftMember())) * LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth;
		    var Vsv_right = Math.Min(Math.Abs(NegLLTotalTorsionForceTUBS_RightMember()),
				Math.Abs(PosLLTotalTorsionForceTUBS_RightMember())) * RightBeam.Parameters.RightBeamTubBottomFlangeWidth;
		    details.Vsv_LeftMemberTUB  = Vsv_left;
		    details.Vsv_RightMemberTUB = Vsv_right;
		    // The smaller side governs, matching how the yield forces are combined.
		    var Vsv                   = Math.Min(Vsv_left, Vsv_right);
		    details.Vsv               = Vsv;

		    var PfyTop = Math.Min(fyn_left_top * AeTopA, fyn_right_top * AeTopB);
		    // Bottom yield force is combined with Vsv as a square root of squares, e.g. 300 and
		    // 400 give 500, so it can exceed the plain yield value.
		    var PfyBottom = Math.Sqrt(Math.Min(fyn_left_bot * AeBotA, fyn_right_bot * AeBotB) *
		                              Math.Min(fyn_left_bot * AeBotA, fyn_right_bot * AeBotB) + Vsv * Vsv);
		    var Pfy = Math.Min(PfyTop, PfyBottom);
		    details.PfyTop    = PfyTop;
		    details.PfyBottom = PfyBottom;
		    details.Pfy       = Pfy;

		    num_plates = m_webPlate.DoublePlate ? 2.0 : 1.0;

		    var Rn = m_designCode.BoltedConnectionNominalResistance (!m_member.Parameters.IncludeThreads,
			    m_bolts.Grade, m_bolts.Diameter, num_plates);

		    var SlipCrit = false;

		    _ = PlateLength;


		    var Rr = m_designCode.BoltedConnectionFactoredResistance (m_bolts.Grade, Rn, 1.0,
			    PlateLength, SlipCrit);

		    details.TotalRr_BoltShearResistance = BoltsRows * BoltsColumns * Rr;

		    bool isWebAttachedToTopFlange;

            // Same selection rule as the I-girder path, with the tub's PfyBottom that includes
            // Vsv.
            if(PfyTop < PfyBottom) {
                if (fyn_left_top * AeTopA < fyn_right_top * AeTopB) {
                    isWebAttachedToTopFlange = true;
                }

                else {
                    isWebAttachedToTopFlange = false;
                }
            }
            else if (fyn_left_bot * AeBotA < fyn_right_bot * AeBotB) {
                isWebAttachedToTopFlange = true;
            }

            else {
                isWebAttachedToTopFlange = false;
            }

            double dim_A_gov_tf = 0.0;
            double dim_A_gov_tf_thick = 0.0;
            double dim_A_gov_bf_thick = 0.0;
            var t_conc_slab = m_designCode.Parameters.DeckConcreteThickness;
            var t_haunch = m_designCode.Parameters.HaunchThickness;
            if (isWebAttachedToTopFlange) {
                // For a tub the web height is used directly as the clear depth, instead of depth
                // minus both flanges.
                dim_A_gov_tf =  LeftBeam.Parameters.LeftBeamTubWebHeight;
                dim_A_gov_tf_thick = LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
                dim_A_gov_bf_thick = LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
            }
            else {
                dim_A_gov_tf = RightBeam.Parameters.RightBeamTubWebHeight;
                dim_A_gov_tf_thick = RightBeam.Parameters.RightBeamTubTopFlangeThickness;
                dim_A_gov_bf_thick = RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
            }

            double dim_A_Pos = dim_A_gov_tf + dim_A_gov_bf_thick / 2.0 + t_haunch + dim_A_gov_tf_thick + t_conc_slab / 2.0;
            double dim_A_Neg = dim_A_gov_tf + dim_A_gov_tf_thick / 2.0 + dim_A_gov_bf_thick / 2.0;

		    details.DistAPos = dim_A_Pos;
		    details.DistANeg = dim_A_Neg;

			var num_planes_top = m_designCode.Parameters.TopFlangePlateConsiderInterior ? 2 : 1;
			var RnBoltTop_bolt_area = m_designCode.BoltSlipResistance(HoleTypes.Standard, m_member.Parameters.SurfaceCondition,
			    m_designCode.Parameters.TopFlangeUniformBolts.Diameter,
			    m_designCode.Parameters.TopFlangeUniformBolts.Grade, num_planes_top);

			var num_planes_bot = m_designCode.Parameters.BottomFlangePlateConsiderInterior ? 2 : 1;
			var RnBolBot_bolt_area = m_designCode.BoltSlipResistance(HoleTypes.Standard, m_member.Parameters.SurfaceCondition,
			    m_designCode.Parameters.BottomFlangeUniformBolts.Diameter,
			    m_designCode.Parameters.BottomFlangeUniformBolts.Grade, num_planes_bot);

		    // The tub top group is doubled, one group per top flange; the bottom group is reduced
		    // by Vsv and goes negative if Vsv exceeds its slip capacity.
		    var RnBoltTop =
			    2 * m_designCode.Parameters.TopFlangeUniformBoltNrows * m_designCode.Parameters.TopFlangeUniformBoltNcolumns *
			    RnBoltTop_bolt_area;
		    var RnBoltBot =
			    m_designCode.Parameters.BottomFlangeUniformBoltNrows * m_designCode.Parameters.BottomFlangeUniformBoltNcolumns *
			    RnBolBot_bolt_area - Vsv;


            double Rn_gov = Math.Min(RnBoltTop, RnBoltBot);
		    details.Pt = Rn_gov;

		    // A negative RnBoltBot makes Mf_pos negative, which in turn raises Mw_pos above
		    // Mu_pos.
		    var flangeCapMfPos = RnBoltBot*dim_A_Pos;
		    var flangeCapMfNeg = Math.Min(RnBoltTop, RnBoltBot) * dim_A_Neg;

		    details.Mf_pos = flangeCapMfPos;
		    details.Mf_neg = flangeCapMfNeg;

		    var Mu_pos = FactoredVerticalBendingUnderPosFlexure();
		    Mu_pos = Math.Abs(Mu_pos);

		    var Mu_neg = FactoredVerticalBendingUnderNegFlexure();
		    Mu_neg = Math.Abs(Mu_neg);

		    details.Mu_pos = Mu_pos;
		    details.Mu_neg = Mu_neg;

		    // Same web arms as the I-girder path, built from the tub web height.
		    var dim_Aw_pos = dim_A_gov_tf / 2 + dim_A_gov_tf_thick + t_haunch + t_conc_slab / 2;
		    var dim_Aw_neg = dim_A_gov_tf / 2;

		    details.Aw_pos = dim_Aw_pos;
		    details.Aw_neg = dim_Aw_neg;

		    var Mw_pos = Math.Max(0, (Mu_pos - flangeCapMfPos));
		    var Mw_neg = Math.Max(0, (Mu_neg - flangeCapMfNeg));

		    details.Mw_pos = Mw_pos;
		    details.Mw_neg = Mw_neg;

		    double Hw_pos = 0.0;
			if (Math.Abs(dim_Aw_pos) > MathEx.ZERO)
			{
				Hw_pos = Mw_pos / dim_Aw_pos;
				// For a tub, the web horizontal force is halved, splitting it between the two
				// webs. The I-girder path does not halve it.
				Hw_pos /= 2.0;
			}

		    // The negative-flexure web force is halved in the same way as the positive one.
		    double Hw_neg = 0.0;
			if (Math.Abs(dim_Aw_neg) > MathEx.ZERO) {
				Hw_neg = Mw_neg / dim_Aw_neg;
				Hw_neg /= 2.0;
			}


			var Hw_max = 0.0;
		    Hw_max   =Math.Max(Hw_pos, Hw_neg);
		    Hw_max = Math.Max(Hw_max, 0.0);

			details.Hw_pos = Hw_pos;
			details.Hw_neg = Hw_neg;
			details.Hw_max = Hw_max;

		    // Torsion force times the slanted web length, the hypotenuse of web height and the
		    // top-to-bottom offset difference; height 48 with an offset difference of 14 gives 50.
		    var Vsv_web_left = Math.Min(Math.Abs(NegLLTotalTorsionForceTUBS_LeftMember()),
				Math.Abs(PosLLTotalTorsionForceTUBS_LeftMember())) * Math.Sqrt(LeftBeam.Parameters.LeftBeamTubWebHeight *
		                                                                           LeftBeam.Parameters.LeftBeamTubWebHeight +
			                                                                       (LeftBeam.Parameters.LeftBeamTubWebTopOffset -
				                                                                       LeftBeam.Parameters.LeftBeamTubWebBottomOffset) *
			                                                                       (LeftBeam.Parameters.LeftBeamTubWebTopOffset -
				                                                                       LeftBeam.Parameters.LeftBeamTubWebBottomOffset));
		    var Vsv_web_right = Math.Min(Math.Abs(NegLLTotalTorsionForceTUBS_RightMember()),
				Math.Abs(PosLLTotalTorsionForceTUBS_RightMember())) * Math.Sqrt(RightBeam.Parameters.RightBeamTubWebHeight *
		                                                                            RightBeam.Parameters.RightBeamTubWebHeight +
			                                                                        (RightBeam.Parameters.RightBeamTubWebTopOffset -
				                                                                        RightBeam.Parameters.RightBeamTubWebBottomOffset) *
			                                                                        (RightBeam.Parameters.RightBeamTubWebTopOffset -
				                                                                        RightBeam.Parameters.RightBeamTubWebBottomOffset));
		    details.VsvWeb_LeftMemberTUB  = Vsv_web_left;
		    details.VsvWeb_RightMemberTUB = Vsv_web_right;
		    // The smaller side's web torsion force is the one carried into the resultant.
		    var Vsv_web = Math.Min(Vsv_web_left, Vsv_web_right);
		    details.VsvWeb = Vsv_web;

		    // Shear per inclined web: total shear divided by twice the cosine of that side's web
		    // angle, which Math.Cos takes in radians. At angle 0 a shear of 100 gives 50 per web.
		    var Vu_pos = FactoredShearPosFlexure(false) /
		                 (2.0 * Math.Cos(LeftBeam.Parameters.LeftBeamTetaVertAngleWebTub));
		    var Vu_right_pos = FactoredShearPosFlexure(false) /
		                       (2.0 * Math.Cos(RightBeam.Parameters.RightBeamTetaVertAngleWebTub));
			var Vu_neg = FactoredShearNegFlexure(false) /
		                 (2.0 * Math.Cos(LeftBeam.Parameters.LeftBeamTetaVertAngleWebTub));
		    var Vu_right_neg = FactoredShearNegFlexure(false) /
		                       (2.0 * Math.Cos(RightBeam.Parameters.RightBeamTetaVertAngleWebTub));

		    // For each flexure sense the larger side governs, then the larger of the two senses
		    // gives Vu.
		    var Vu_pos_gov = Math.Max(Math.Abs(Vu_pos), Math.Abs(Vu_right_pos));
		    var Vu_neg_gov = Math.Max(Math.Abs(Vu_neg), Math.Abs(Vu_right_neg));
		    var Vu = Math.Max(Vu_pos_gov, Vu_neg_gov);

		    details.VuPos = Vu_pos_gov;
		    details.VuNeg = Vu_neg_gov;
		    details.Vu = Vu;

			// The web torsion force is added after the square root, not inside it; Hw_max 30, Vu
			// 40 and Vsv_web 5 give 55.
			var R_Ser_II = Math.Sqrt(Hw_max * Hw_max + Vu * Vu) + Vsv_web;
		    details.R_SER_II = R_Ser_II;
		    R_SER_II_LRFD_8 = R_Ser_II;

		    // Same duplicate check as the I-girder path.
		    if (!mServiceLoadDetailsLRFD8.Contains (details))
			    mServiceLoadDetailsLRFD8.Add (details);

		    // Restores the flag saved at entry.
		    ReferencesStorage.Enabled = t;
		}

		/// <summary>
		/// Sums the factored permanent moments with the negative live-load moment and returns the
		/// total. When recording is on it also appends the equation text to ReferencesStorage;
		/// called from the two methods above, recording is off, so only the number is produced.
		/// </summary>
		private double FactoredVerticalBendingUnderNegFlexure() {
	        var totalLoadStr = "";
	        var eqstr        = "";
	        var Vu           = 0.0;

	        // A component whose sign agrees with the negative live-load moment (product of zero or
	        // more) takes Eta times its maximum factor. With Eta 1.0, MomentLLNeg -500 and
	        // MomentDC1 -300 at a factor of 1.25, this adds -375. A zero live-load moment sends
	        // every component here.
	        if (m_loads.MomentLLNeg * m_loads.MomentDC1 >= 0.0) {
		        Vu += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.MomentDC1;
		        if (ReferencesStorage.Enabled) {
			        var mom = m_loads.MomentDC1.FromDataType(DataType.ForcePerLength);
			        eqstr = $"{m_loads.Eta().ToString ("F2")} * {m_loads.MaxFactorDC1().ToString ("F2")} * {mom.ToSmartString ()}";
			        totalLoadStr += eqstr;
		        }
	        }

	        else {
		        // A component opposing the live-load moment takes its minimum factor divided by
		        // Eta, e.g. +300 at 0.9 with Eta 1.0 adds 270, so it offsets less of the total.
		        Vu += 1 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.MomentDC1;
		        if (ReferencesStorage.Enabled) {
			        var mom = m_loads.MomentDC1.FromDataType(DataType.ForcePerLength);
			        eqstr = $"(1.0/{m_loads.Eta().ToString ("F2")}) * {m_loads.MinFactorDC1().ToString ("F2")} * {mom.ToSmartString ()}";
			        totalLoadStr += eqstr;
		        }
	        }

	        // DC2, DW and FSW follow the same sign rule as DC1, each with its own maximum and
	        // minimum factors.
	        if (m_loads.MomentLLNeg * m_loads.MomentDC2 >= 0.0) {
		        Vu += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.MomentDC2;
		        if (ReferencesStorage.Enabled) {
			        var mom = m_loads.MomentDC2.FromDataType(DataType.ForcePerLength);
			        eqstr = $" + {m_loads.Eta().ToString ("F2")} * {m_loads.MaxFactorDC2().ToString ("F2")} * {mom.ToSmartString ()}";
			        totalLoadStr += eqstr;
		        }
	        }

	        else {
		        Vu += 1 / m_loads.Eta() * m_loads.MinFactorDC2() * m_loads.MomentDC2;
		        if (ReferencesStorage.Enabled) {
			        var mom = m_loads.MomentDC2.FromDataType(DataType.ForcePerLength);
			        eqstr = $" + (1.0/{m_loads.Eta().ToString ("F2")}) * {m_loads.MinFactorDC2().ToString ("F2")} * {mom.ToSmartString ()}";
			        totalLoadStr += eqstr;
		        }
	        }

	        if (m_loads.MomentLLNeg * m_loads.MomentDW >= 0.0) {
		        Vu += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.MomentDW;
		        if (ReferencesStorage.Enabled) {
			        var mom = m_loads.MomentDW.FromDataType(DataType.ForcePerLength);
			        eqstr = $" + {m_loads.Eta().ToString ("F2")} * {m_loads.MaxFactorDW().ToString ("F2")} * {mom.ToSmartString ()}";
			        totalLoadStr += eqstr;
		        }
	        }

	        else {
		        Vu += 1 / m_loads.Eta() * m_loads.MinFactorDW() * m_loads.MomentDW;
		        if (ReferencesStorage.Enabled) {
			        var mom = m_loads.MomentDW.FromDataType(DataType.ForcePerLength);
			        eqstr = $" + (1.0/{m_loads.Eta().ToString ("F2")}) * {m_loads.MinFactorDW().ToString ("F2")} * {mom.ToSmartString ()}";
			        totalLoadStr += eqstr;
		        }
	        }

	        if (m_loads.MomentLLNeg * m_loads.MomentFSW >= 0.0) {
		        Vu += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.MomentFSW;
		        if (ReferencesStorage.Enabled) {
			        var mom = m_loads.MomentFSW.FromDataType(DataType.ForcePerLength);
			        eqstr = $" + {m_loads.Eta().ToString ("F2")} * {m_loads.MaxFactorFSW().ToString ("F2")} * {mom.ToSmartString ()}";
			        totalLoadStr += eqstr;
		        }
	        }

	        else {
		        Vu += 1 / m_loads.Eta() * m_loads.MinFactorFSW() * m_loads.MomentFSW;
		        if (ReferencesStorage.Enabled) {
			        var mom = m_loads.MomentFSW.FromDataType(DataType.ForcePerLength);
			        eqstr = $" + (1.0/{m_loads.Eta().ToString ("F2")}) * {m_loads.MinFactorFSW().ToString ("F2")} * {mom.ToSmartString ()}";
			        totalLoadStr += eqstr;
		        }
	        }

	        // The live-load term always uses the maximum factor and Eta, with no sign test.
	        Vu += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLNeg;
	        if (ReferencesStorage.Enabled) {
		        var mom = m_loads.MomentLLNeg.FromDataType(DataType.ForcePerLength);
		        eqstr = $" + {m_loads.Eta().ToString ("F2")} * {m_loads.MaxFactorLL().ToString ("F2")} * {mom.ToSmartString ()}";
		        totalLoadStr += eqstr;
	        }

	        // The equation string records each term in the order it was added, followed by the
	        // total.
	        if (ReferencesStorage.Enabled) {
		        var str   = Vu.FromDataType(DataType.ForcePerLength);
		        var s     = $"\nFactored Vertical Moment with negative LL = {totalLoadStr} = {"~*B~"}{str.ToSmartString()}{"~*B~"}\n";

				ReferencesStorage.AddEquation(s, "");
				ReferencesStorage.AddEquation("", "");
	        }

	        // The local named Vu holds the summed moment; callers take its absolute value.
	        return Vu;
        }
    }
}
