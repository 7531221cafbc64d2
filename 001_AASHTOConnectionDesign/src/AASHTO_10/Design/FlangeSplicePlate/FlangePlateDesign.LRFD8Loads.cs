/*
 * Computes, for one load case, the LRFD-8 design forces that a bolted flange splice must carry,
 * and records them for reporting. Three entry methods cover I-shaped girders at the strength
 * limit, tub girders at the strength limit, and I-shaped girders at the service limit. Each one
 * works out effective flange areas and yield forces, picks the governing girder side and turns
 * flange forces into flange moments. It then splits each flange force between the inner and outer
 * splice plates and gives any leftover moment to the web as a horizontal force. Each method
 * appends a details record to a per-limit-state list and replaces the single current design-forces
 * object for that limit state. Two area checks compare the total splice plate area against the
 * smaller beam area.
 */
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using MathExtensions;
using SteelFrameConnectionElements.Design;
using System;
using System.Linq;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        #region Check Designs

        /// <summary>
        /// Returns true only when the two inner top plates plus the outer top plate have a combined
        /// area strictly below the smaller of the two beams' areas; equal areas return false.
        /// Example: inner plates 6 x 0.5 give 2 x 3 = 6 and the outer plate 12 x 0.5 gives 6, for a
        /// total of 12, so a smaller beam area of 20 returns true.
        /// </summary>
        private bool CheckTopSplicePlateFatigueBasedOnAreasLRFD8()
        {
            var internalPlatesArea = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
            var externalPlateArea = TopOuterSplicePlateWidth * TopOuterPlateThickness;
            var beamArea = Math.Min(LeftBeam.Area, RightBeam.Area);
            return internalPlatesArea + externalPlateArea < beamArea;
        }

        /// <summary>
        /// Same comparison as the top check, using the bottom inner and outer plate sizes. The beam
        /// area is again the smaller whole-beam area of the left and right beams, not a flange
        /// area.
        /// </summary>
        private bool CheckBottomSplicePlateFatigueBasedOnAreasLRFD8()
        {
            var internalPlatesArea = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
            var externalPlateArea = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;
            var beamArea = Math.Min(LeftBeam.Area, RightBeam.Area);
            return internalPlatesArea + externalPlateArea < beamArea;
        }

        #endregion

        #region LRFD-8 Calculations

        /// <summary>
        /// Builds the strength-limit splice forces for an I-shaped girder from the current load
        /// case (m_loads) and the left and right beams. Results are written twice: a
        /// StrengthLoadDetailsLRFD8 holding the intermediate values for reporting, and a
        /// DesignForcesLRFD8 assigned to StrengthDesignForcesLRFD8. The steps must run in this
        /// order because later ones reuse earlier locals: effective areas feed yield forces, yield
        /// forces pick the governing side, that side's geometry sets the lever arms, and the lever
        /// arms turn moments into forces.
        /// </summary>
        public void CalculateStrengthLoad_LRFD_8()
        {
            // The current ReferencesStorage setting is saved and turned off so that every helper
            // called below runs with it off. The saved value is put back at the end of the method.
            var designEnabled = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;

            #region Section 6.13.5.1 - Calculation of Design Forces for HSFG Bolted Splices

            // IsTubGirder is false so this record can be told apart from those made by the
            // tub-girder method, which appends to the same list.
            var detailsLRFD = new StrengthLoadDetailsLRFD8 { IsTubGirder = false };
            detailsLRFD.LoadID = m_loads.ID;
            detailsLRFD.Description = m_loads.Description;

            // Calculation of Top and Bottom Flange Design Forces

            // 1. Calculate Design Tensile Resistance of Gross Area for Top Plates

            var fynPL = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn;
            // Yield (fyn) and tensile (fun) strengths for the four flange positions, counting the
            // line above. Plate girder sections take separate top (P) and bottom (W) flange
            // values, while other sections use the single section value for both flanges. L and R
            // pick the left or right beam.
            var fynPR = RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn;
            var fynWL = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn;
            var fynWR = RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn;
            var funPL = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGTop : LeftBeam.fun;
            var funPR = RightBeam.IsPlateGirderSection ? RightBeam.funPGTop : RightBeam.fun;
            var funWL = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGBot : LeftBeam.fun;
            var funWR = RightBeam.IsPlateGirderSection ? RightBeam.funPGBot : RightBeam.fun;

            // Hole diameters are looked up per flange position, so each side's net area uses its
            // own holes even though both sides share the same bolt row count.
            var topLeftHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange,PlateLocation.Flange);
            var topRightHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);
            var bottomLeftHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            var bottomRightHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);

            // Net top flange area is the width minus one hole per bolt row, times the flange
            // thickness. Example: width 12 with 4 rows of 0.9375 holes and thickness 1 gives (12 -
            // 3.75) x 1 = 8.25.
            var aeTL = (LeftBeam.BfTop - TopBolts.Rows * topLeftHoleDia) * LeftBeam.tf;
            var aeTR = (RightBeam.BfTop - TopBolts.Rows * topRightHoleDia) * RightBeam.tf;

            // Gross top flange areas, which cap the effective areas computed next.
            var areaTL = LeftBeam.BfTop * LeftBeam.tf;
            var areaTR = RightBeam.BfTop * RightBeam.tf;

            // Effective area is the net area scaled by (Phiu x Fu) / (Phiy x Fy), but never more
            // than the gross area. Example with Phiu 0.8, Phiy 0.95, Fu 65 and Fy 50: the factor
            // is 52 / 47.5, about 1.095, so a net area of 8.25 becomes about 9.03, which is below
            // the gross 12 and is kept.
            var aeTopL = Math.Min(m_designCode.Phiu * funPL / (m_designCode.Phiy * fynPL) * aeTL, areaTL);
            var aeTopR = Math.Min(m_designCode.Phiu * funPR / (m_designCode.Phiy * fynPR) * aeTR, areaTR);

            // The smaller side's area is kept only for the report; the per-side values are still
            // needed below.
            var aeTop = Math.Min(aeTopL, aeTopR);

            // 2. Calculate Design Tensile Resistance of Gross Area for Bottom Plates

            aeTL = (LeftBeam.BfBot - BottomBolts.Rows * bottomLeftHoleDia) * LeftBeam.bt;
            // The bottom flange uses BfBot and bt, counting the line above. The aeTL, aeTR, areaTL
            // and areaTR locals are reused here, so after this point only aeTopL and aeTopR keep
            // the top results.
            aeTR = (RightBeam.BfBot - BottomBolts.Rows * bottomRightHoleDia) * RightBeam.bt;

            areaTL = LeftBeam.BfBot * LeftBeam.bt;
            areaTR = RightBeam.BfBot * RightBeam.bt;

            // Same net-to-gross rule as the top flange, using the bottom flange strengths.
            var aeBottomL = Math.Min(m_designCode.Phiu * funWL / (m_designCode.Phiy * fynWL) * aeTL, areaTL);
            var aeBottomR = Math.Min(m_designCode.Phiu * funWR / (m_designCode.Phiy * fynWR) * aeTR, areaTR);

            var aeBottom = Math.Min(aeBottomL, aeBottomR);

            detailsLRFD.AeTop = aeTop;
            detailsLRFD.AeBottom = aeBottom;



            // 3. Calculate Global Factored Tensile Yield Strength of Splice

            var pfyTop = Math.Min(fynPL * aeTopL, fynPR * aeTopR);
            // Each flange's yield force is Fy times effective area, taking the weaker side. pfy,
            // the weaker of top and bottom, is the force used for the negative-moment couple
            // below.
            var pfyBottom = Math.Min(fynWL * aeBottomL, fynWR * aeBottomR);
            var pfy = Math.Min(pfyTop, pfyBottom);

            detailsLRFD.PfyTop = pfyTop;
            detailsLRFD.PfyBottom = pfyBottom;
            detailsLRFD.Pfy = pfy;

            // Records the yield strength of the side that produced pfyTop; on a tie the right
            // side's value is kept. The bottom flange follows the same rule.
            if (fynPL * aeTopL < fynPR * aeTopR)
                detailsLRFD.FyfTop = fynPL;
            else
                detailsLRFD.FyfTop = fynPR;

            if (fynWL * aeBottomL < fynWR * aeBottomR)
                detailsLRFD.FyfBot = fynWL;
            else
                detailsLRFD.FyfBot = fynWR;

            // 6. Global Moment Due to Pfy

            bool topGirder = false;
            // topGirder true means the left beam's geometry is used. When the top flange governs,
            // the left beam is chosen if its top yield force is smaller; otherwise the bottom
            // yield forces decide. Ties at either step go to the right beam. Example: pfyTop 400 <
            // pfyBottom 500, with left top 400 against right top 450, selects the left beam.
            if (pfyTop < pfyBottom) // Top flange is critical
            {
                if (fynPL * aeTopL < fynPR * aeTopR)
                    topGirder = true;
                else
                    topGirder = false;
            }
            else if (fynWL * aeBottomL < fynWR * aeBottomR) // Left bottom flange is critical
            {
                topGirder = true;
            }
            else
                topGirder = false;


            // d1 is the web depth between the flanges, tfT the top flange thickness and bfB the
            // bottom flange thickness of the chosen beam. tc and hOh are the deck and haunch
            // thicknesses from the design parameters.
            double d1 = 0; double tfT = 0; double bfB = 0;
            double tc = m_designCode.Parameters.DeckConcreteThickness;
            double hOh = m_designCode.Parameters.HaunchThickness;

            if (topGirder) //Left Girder is critical
            {
                d1 = LeftBeam.Depth - LeftBeam.tf - LeftBeam.bt;
                tfT = LeftBeam.tf;
                bfB = LeftBeam.bt;
            }
            else
            {
                d1 = RightBeam.Depth - RightBeam.tf - RightBeam.bt;
                tfT = RightBeam.tf;
                bfB = RightBeam.bt;
            }

            // The positive-moment lever arm runs from mid-thickness of the bottom flange, up
            // through the web, top flange and haunch, to mid-depth of the deck. Example: d1 40,
            // bfB 1.5, hOh 2, tfT 1 and tc 8 give 40 + 0.75 + 2 + 1 + 4 = 47.75.
            var mDistAPos = d1 + bfB / 2.0 + hOh + tfT + tc / 2;
            // The negative-moment lever arm is the distance between the two flange
            // mid-thicknesses; with the numbers above it is 40 + 0.5 + 0.75 = 41.25.
            var mDistANeg = d1 + tfT / 2 + bfB / 2;

            detailsLRFD.DistAPos = mDistAPos;
            // The positive flange moment uses the bottom flange yield force alone, while the
            // negative one below uses the overall minimum pfy.
            var mfPos = pfyBottom * mDistAPos;
            detailsLRFD.Mf_pos = mfPos;

            var mfNeg = mDistANeg * pfy;
            detailsLRFD.DistANeg = mDistANeg;
            detailsLRFD.Mf_neg = mfNeg;

            // 7. Calculate Resistance of Bolt in Double Shear

            var noOfPlanesTop = TopPlate.ConsiderInteriorPlate ? 2 : 1;
            // Nominal bolt shear resistance. The first argument is the inverse of IncludeThreads,
            // and the shear plane count is 2 when the interior plate is considered, otherwise 1.
            var bSTop = m_designCode.BoltedConnectionNominalResistance(!m_designCode.Parameters.IncludeThreads, TopBolts.Grade, TopBolts.Diameter, noOfPlanesTop);

            detailsLRFD.Rn_BoltShearResistanceTop = bSTop;

            var noOfPlanesBottom = BottomPlate.ConsiderInteriorPlate ? 2 : 1;
            var bSBottom = m_designCode.BoltedConnectionNominalResistance(!m_designCode.Parameters.IncludeThreads, BottomBolts.Grade, BottomBolts.Diameter, noOfPlanesBottom);

            detailsLRFD.Rn_BoltShearResistanceBottom = bSBottom;

            var bS = Math.Min(bSTop, bSBottom);

            detailsLRFD.Rn_BoltShearResistance = bS;

            // Factored bolt shear comes from the positive-flexure helper for the bottom and the
            // negative-flexure helper for the top. A null result is stored as 0, which also makes
            // the combined minimum 0.
            var rrBottom = GetBottomFactoredBoltShearResistancePos();
            detailsLRFD.Rr_BoltShearResistanceBottom = rrBottom ?? 0.0;
            var rrTop = GetTopFactoredBoltShearResistanceNeg();
            detailsLRFD.Rr_BoltShearResistanceTop = rrTop ?? 0.0;
            detailsLRFD.Rr_BoltShearResistance = Math.Min(detailsLRFD.Rr_BoltShearResistanceTop, detailsLRFD.Rr_BoltShearResistanceBottom);
            // Each total is the bolt count per flange (rows x columns) times the per-bolt factored
            // resistance; for example, 4 rows x 3 columns at 30 gives 360.
            detailsLRFD.TotalRr_BoltShearResistanceTop = (TopBolts.Rows * TopBolts.Columns) * detailsLRFD.Rr_BoltShearResistanceTop;
            detailsLRFD.TotalRr_BoltShearResistanceBottom = (BottomBolts.Rows * BottomBolts.Columns) * detailsLRFD.Rr_BoltShearResistanceBottom;

            // Factored vertical bending moments for this load case. Only their magnitudes are used
            // below, so their sign does not change which formula applies.
            var factoredFlexuralPosMomentAdjusted = this.FactoredVerticalBendingUnderPosFlexure();
            var factoredFlexuralNegMomentAdjusted = this.FactoredVerticalBendingUnderNegFlexure();

            factoredFlexuralPosMomentAdjusted = Math.Abs(factoredFlexuralPosMomentAdjusted);
            factoredFlexuralNegMomentAdjusted = Math.Abs(factoredFlexuralNegMomentAdjusted);

            detailsLRFD.Mu_pos = factoredFlexuralPosMomentAdjusted;
            detailsLRFD.Mu_neg = factoredFlexuralNegMomentAdjusted;

            #endregion

            #region Shear and Axial Force into Splice Plates

            // Holds the forces passed on to the plate and bolt design. It is filled alongside the
            // details record and published at the end of this region.
            var designForcesLRFD = new DesignForcesLRFD8();

            designForcesLRFD.Pfy = pfy;
            designForcesLRFD.PfyTop = pfyTop;
            designForcesLRFD.PfyBot = pfyBottom;

            // Inner plate areas count two plates per flange and outer plates one, the same
            // products the fatigue area checks use.
            var amt = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
            var amo = TopOuterSplicePlateWidth * TopOuterPlateThickness;
            var amb = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
            var amoB = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;

            var pUt = 0.0;
            var pUo = 0.0;
            var pUb = 0.0;
            var pUbo = 0.0;

            var doubleShearPlanTop = true;
            var doubleShearPlanBot = true;

            // When the inner and outer areas are within 10 percent of each other (a ratio from 0.9
            // to 1.1 inclusive), the flange force is split equally and the double-shear flag is
            // set. Example: amt 6 and amo 6 give a ratio of 1, so each plate set takes pfyTop / 2.
            if (0.9 <= amt / amo && amt / amo <= 1.1)
            {
                doubleShearPlanTop = true;
                pUt = pUo = pfyTop / 2;
            }
            else
            {
                doubleShearPlanTop = false;
                // Otherwise the force is shared in proportion to area and the outer plates take
                // the remainder, so the two parts always add back to pfyTop. Example: amt 6 and
                // amo 10 give the inner plates 6/16 = 0.375 x pfyTop and the outer plate 0.625 x
                // pfyTop.
                pUt = (pfyTop * amt) / (amt + amo);
                pUo = pfyTop - pUt;
            }

            detailsLRFD.TInnerTop = pUt;
            detailsLRFD.TOuterTop = pUo;

            designForcesLRFD.TInnerTop = pUt;
            designForcesLRFD.TOuterTop = pUo;
            designForcesLRFD.DoubleShearPlanTop = doubleShearPlanTop;

            // Same split rule for the bottom flange, sharing pfyBottom.
            if (0.9 <= amb / amoB && amb / amoB <= 1.1)
            {
                doubleShearPlanBot = true;
                pUb = pUbo = pfyBottom / 2;
            }
            else
            {
                doubleShearPlanBot = false;
                pUb = (pfyBottom * amb) / (amb + amoB);
                pUbo = pfyBottom - pUb;
            }

            detailsLRFD.TInnerBot = pUb;
            detailsLRFD.TOuterBot = pUbo;

            designForcesLRFD.TInnerBot = pUb;
            designForcesLRFD.TOuterBot = pUbo;
            designForcesLRFD.DoubleShearPlanBot = doubleShearPlanBot;

            // Web lever arms run from mid-web up to mid-deck for positive moment and over half the
            // web depth for negative moment. With the earlier numbers, aWPos = 20 + 1 + 2 + 4 = 27
            // and aWNeg = 20.
            double aWPos = d1 / 2 + tfT + hOh + tc / 2;
            double aWNeg = d1 / 2;

            detailsLRFD.Aw_pos = aWPos;
            detailsLRFD.Aw_neg = aWNeg;

            // The moment left for the web is the factored moment minus the flange couple, floored
            // at zero, so a flange couple larger than the demand gives no web force.
            var mUWTop = Math.Max(0, factoredFlexuralPosMomentAdjusted - mfPos);
            var mUWBottom = Math.Max(0, factoredFlexuralNegMomentAdjusted - mfNeg);

            detailsLRFD.Mw_pos = mUWTop;
            detailsLRFD.Mw_neg = mUWBottom;

            // The MathEx.ZERO guard skips the division when a lever arm is effectively zero, which
            // leaves that force at 0.
            double hWTop = 0;
            if (Math.Abs(aWPos) > MathEx.ZERO)
                hWTop = mUWTop / aWPos;

            var hWBottom = 0.0;
            // The negative web force is doubled: 2 x Mw / aWNeg. Example: Mu_neg 1000 and Mf_neg
            // 600 leave 400, and with aWNeg 20 this gives 2 x 400 / 20 = 40.
            if (Math.Abs(aWNeg) > MathEx.ZERO)
                hWBottom = 2 * mUWBottom / aWNeg;

            // The governing web force is the larger of the two, clamped so it is not negative.
            var hW = Math.Max(hWTop, hWBottom);
            hW = Math.Max(hW, 0);

            detailsLRFD.Hw_pos = hWTop;
            detailsLRFD.Hw_neg = hWBottom;
            detailsLRFD.Hw_max = hW;

            designForcesLRFD.HwMax = hW;

            // Replaces any forces from an earlier call, so this property reflects only the most
            // recently calculated load case.
            StrengthDesignForcesLRFD8 = designForcesLRFD;

            #endregion

            // The details record is appended unless the list already holds an equal one, as judged
            // by the record type's equality.
            if (!mStrengthLoadDetailsLRFD8.Contains(detailsLRFD))
                mStrengthLoadDetailsLRFD8.Add(detailsLRFD);

            // Restores the ReferencesStorage setting saved at the start.
            ReferencesStorage.Enabled = designEnabled;
        }

        /// <summary>
        /// Computes the strength-limit forces for a tub girder, following the I-girder method's
        /// steps with four differences. Flange sizes and strengths come from the tub entries in
        /// each beam's Parameters. A torsional shear is added to the bottom flange force. The
        /// negative flange moment is the minimum of two couples. Each web force is halved. Results
        /// go to the same list and property as the I-girder method, with IsTubGirder set to true.
        /// </summary>
        public void CalculateStrengthLoad_LRFD_8_TUB()
        {
            // Same save-and-disable of ReferencesStorage as the I-girder method, restored at the
            // end.
            var designEnabled = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;

            #region Section 6.13.5.1 - Calculation of Design Forces for HSFG Bolted Splices

            var detailsLRFD = new StrengthLoadDetailsLRFD8 { IsTubGirder = true };
            detailsLRFD.LoadID = m_loads.ID;
            detailsLRFD.Description = m_loads.Description;

            // Calculation of Top and Bottom Flange Design Forces

            // 1. Calculate Design Tensile Resistance of Gross Area for Top Plates

            var fynPL = LeftBeam.Parameters.LeftBeamTubTopFy;
            // Tub strengths are read directly from the parameter entry for each flange and side,
            // counting the line above, with no plate-girder switch.
            var fynPR = RightBeam.Parameters.RightBeamTubTopFy;
            var fynWL = LeftBeam.Parameters.LeftBeamTubBottomFy;
            var fynWR = RightBeam.Parameters.RightBeamTubBottomFy;
            var funPL = LeftBeam.Parameters.LeftBeamTubTopFu;
            var funPR = RightBeam.Parameters.RightBeamTubTopFu;
            var funWL = LeftBeam.Parameters.LeftBeamTubBottomFu;
            var funWR = RightBeam.Parameters.RightBeamTubBottomFu;

            var topLeftHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            var topRightHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);
            var bottomLeftHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            var bottomRightHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);

            // The net top flange area uses the tub top flange width and thickness from Parameters.
            // The effective-area rule below is the same as for I-girders.
            var aeTL = (LeftBeam.Parameters.LeftBeamTubTopFlangeWidth - TopBolts.Rows * topLeftHoleDia) * LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
            var aeTR = (RightBeam.Parameters.RightBeamTubTopFlangeWidth - TopBolts.Rows * topRightHoleDia) * RightBeam.Parameters.RightBeamTubTopFlangeThickness;

            var areaTL = LeftBeam.Parameters.LeftBeamTubTopFlangeWidth * LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
            var areaTR = RightBeam.Parameters.RightBeamTubTopFlangeWidth * RightBeam.Parameters.RightBeamTubTopFlangeThickness;

            var aeTopL = Math.Min(m_designCode.Phiu * funPL / (m_designCode.Phiy * fynPL) * aeTL, areaTL);
            var aeTopR = Math.Min(m_designCode.Phiu * funPR / (m_designCode.Phiy * fynPR) * aeTR, areaTR);

            var aeTop = Math.Min(aeTopL, aeTopR);

            // 2. Calculate Design Tensile Resistance of Gross Area for Bottom Plates

            aeTL = (LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth - BottomBolts.Rows * bottomLeftHoleDia) * LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
            aeTR = (RightBeam.Parameters.RightBeamTubBottomFlangeWidth - BottomBolts.Rows * bottomRightHoleDia) * RightBeam.Parameters.RightBeamTubBottomFlangeThickness;

            areaTL = LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth * LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
            areaTR = RightBeam.Parameters.RightBeamTubBottomFlangeWidth * RightBeam.Parameters.RightBeamTubBottomFlangeThickness;

            var aeBottomL = Math.Min(m_designCode.Phiu * funWL / (m_designCode.Phiy * fynWL) * aeTL, areaTL);
            var aeBottomR = Math.Min(m_designCode.Phiu * funWR / (m_designCode.Phiy * fynWR) * aeTR, areaTR);

            var aeBottom = Math.Min(aeBottomL, aeBottomR);

            detailsLRFD.AeTop = aeTop;
            detailsLRFD.AeBottom = aeBottom;

            // 3. Calculate Global Factored Torsional Strength of Splice

            var vsvLeftMember = Math.Min(Math.Abs(NegLLTotalTorsionForceTUBS_LeftMember()), Math.Abs(PosLLTotalTorsionForceTUBS_LeftMember())) * LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth;
            // For each member, counting the line above, the torsional shear takes the smaller
            // magnitude of the negative and positive live-load torsion results, times that
            // member's bottom flange width. Example: torsions of -12 and 9 with a width of 60 give
            // 9 x 60 = 540.
            var vsvRightMember = Math.Min(Math.Abs(NegLLTotalTorsionForceTUBS_RightMember()), Math.Abs(PosLLTotalTorsionForceTUBS_RightMember())) * RightBeam.Parameters.RightBeamTubBottomFlangeWidth;

            detailsLRFD.Vsv_LeftMemberTUB = vsvLeftMember;
            detailsLRFD.Vsv_RightMemberTUB = vsvRightMember;
            // The smaller member value governs. It is stored in the details record here and in the
            // design forces as VsvTUB below.
            var vsv = Math.Min(vsvLeftMember, vsvRightMember);
            detailsLRFD.Vsv = vsv;

            // 4. Calculate Global Factored Tensile Yield Strength of Splice

            var pfyTop = Math.Min(fynPL * aeTopL, fynPR * aeTopR);
            // The bottom flange force is the vector sum of the weaker side's axial yield force and
            // vsv: sqrt(P^2 + vsv^2). Example: 300 and 400 give 500. It is never smaller than the
            // magnitude of the axial force alone.
            var pfyBottom = Math.Sqrt(Math.Min(fynWL * aeBottomL, fynWR * aeBottomR) * Math.Min(fynWL * aeBottomL, fynWR * aeBottomR) + vsv * vsv);
            var pfy = Math.Min(pfyTop, pfyBottom);

            detailsLRFD.PfyTop = pfyTop;
            detailsLRFD.PfyBottom = pfyBottom;
            detailsLRFD.Pfy = pfy;

            // The recorded yield strengths are chosen from the axial products alone; vsv plays no
            // part in this choice.
            if (fynPL * aeTopL < fynPR * aeTopR)
                detailsLRFD.FyfTop = fynPL;
            else
                detailsLRFD.FyfTop = fynPR;

            if (fynWL * aeBottomL < fynWR * aeBottomR)
                detailsLRFD.FyfBot = fynWL;
            else
                detailsLRFD.FyfBot = fynWR;

            // 6. Global Moment Due to Pfy

            bool topGirder = false;
            // Side selection uses the same rules as the I-girder method. Because pfyBottom here
            // includes vsv, the top-versus-bottom branch can differ from a purely axial
            // comparison.
            if (pfyTop < pfyBottom) // Top flange is critical
            {
                if (fynPL * aeTopL < fynPR * aeTopR)
                    topGirder = true;
                else
                    topGirder = false;
            }
            else if (fynWL * aeBottomL < fynWR * aeBottomR) // Left bottom flange is critical
            {
                topGirder = true;
            }
            else
                topGirder = false;

            // For tubs, d1 is taken directly from the web height parameter instead of being
            // derived from depth minus the flange thicknesses.
            double d1 = 0, tfT = 0, bfB = 0;
            double tc = m_designCode.Parameters.DeckConcreteThickness;
            double hOh = m_designCode.Parameters.HaunchThickness;

            if (topGirder) //Left Girder is critical
            {
                d1 = LeftBeam.Parameters.LeftBeamTubWebHeight;
                tfT = LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
                bfB = LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
            }
            else
            {
                d1 = RightBeam.Parameters.RightBeamTubWebHeight;
                tfT = RightBeam.Parameters.RightBeamTubTopFlangeThickness;
                bfB = RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
            }

            // The positive lever arm and flange moment use the I-girder formulas, with a pfyBottom
            // that includes vsv.
            var mDistAPos = d1 + bfB / 2.0 + hOh + tfT + tc / 2;
            var mfPos = pfyBottom * mDistAPos;

            detailsLRFD.DistAPos = mDistAPos;
            detailsLRFD.Mf_pos = mfPos;

            var mDistANeg = d1 + tfT / 2 + bfB / 2;

            // The negative flange moment is the smaller of twice the top flange force times the
            // lever arm and the bottom flange force times the lever arm. Example: a lever arm of
            // 40 with pfyTop 300 and pfyBottom 500 gives min(24000, 20000) = 20000.
            var negRes = Math.Min(2 * mDistANeg * pfyTop, mDistANeg * pfyBottom);

            var mfNeg = negRes;

            detailsLRFD.DistANeg = mDistANeg;
            detailsLRFD.Mf_neg = mfNeg;

            // 7. Calculate Resistance of Bolt in Double Shear

            var noOfPlanesTop = TopPlate.ConsiderInteriorPlate ? 2 : 1;
            // Bolt shear resistances and totals follow the I-girder method exactly.
            var bSTop = m_designCode.BoltedConnectionNominalResistance(!m_designCode.Parameters.IncludeThreads, TopBolts.Grade, TopBolts.Diameter, noOfPlanesTop);

            detailsLRFD.Rn_BoltShearResistanceTop = bSTop;

            var noOfPlanesBottom = BottomPlate.ConsiderInteriorPlate ? 2 : 1;
            var bSBottom = m_designCode.BoltedConnectionNominalResistance(!m_designCode.Parameters.IncludeThreads, BottomBolts.Grade, BottomBolts.Diameter, noOfPlanesBottom);

            detailsLRFD.Rn_BoltShearResistanceBottom = bSBottom;

            var bS = Math.Min(bSTop, bSBottom);

            detailsLRFD.Rn_BoltShearResistance = bS;

            var rrBottom = GetBottomFactoredBoltShearResistancePos();
            detailsLRFD.Rr_BoltShearResistanceBottom = rrBottom ?? 0.0;
            var rrTop = GetTopFactoredBoltShearResistanceNeg();
            detailsLRFD.Rr_BoltShearResistanceTop = rrTop ?? 0.0;
            detailsLRFD.Rr_BoltShearResistance = Math.Min(detailsLRFD.Rr_BoltShearResistanceTop, detailsLRFD.Rr_BoltShearResistanceBottom);
            detailsLRFD.TotalRr_BoltShearResistanceTop = (TopBolts.Rows * TopBolts.Columns) * detailsLRFD.Rr_BoltShearResistanceTop;
            detailsLRFD.TotalRr_BoltShearResistanceBottom = (BottomBolts.Rows * BottomBolts.Columns) * detailsLRFD.Rr_BoltShearResistanceBottom;

            var factoredFlexuralPosMomentAdjusted = this.FactoredVerticalBendingUnderPosFlexure();
            var factoredFlexuralNegMomentAdjusted = this.FactoredVerticalBendingUnderNegFlexure();

            factoredFlexuralPosMomentAdjusted = Math.Abs(factoredFlexuralPosMomentAdjusted);
            factoredFlexuralNegMomentAdjusted = Math.Abs(factoredFlexuralNegMomentAdjusted);

            detailsLRFD.Mu_pos = factoredFlexuralPosMomentAdjusted;
            detailsLRFD.Mu_neg = factoredFlexuralNegMomentAdjusted;

            #endregion

            #region Shear and Axial Force into Splice Plates

            var designForcesLRFD = new DesignForcesLRFD8();

            designForcesLRFD.Pfy = pfy;
            designForcesLRFD.PfyTop = pfyTop;
            designForcesLRFD.PfyBot = pfyBottom;
            // Unlike the other two methods, these design forces also carry vsv.
            designForcesLRFD.VsvTUB = vsv;

            var amt = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
            var amo = TopOuterSplicePlateWidth * TopOuterPlateThickness;
            var amb = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
            var amoB = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;

            var pUt = 0.0;
            var pUo = 0.0;
            var pUb = 0.0;
            var pUbo = 0.0;

            var doubleShearPlanTop = true;
            var doubleShearPlanBot = true;

            // Plate force splits use the same 0.9 to 1.1 area-ratio rule. The bottom split shares
            // pfyBottom, which here includes vsv.
            if (0.9 <= amt / amo && amt / amo <= 1.1)
            {
                doubleShearPlanTop = true;
                pUt = pUo = pfyTop / 2;
            }
            else
            {
                doubleShearPlanTop = false;
                pUt = (pfyTop * amt) / (amt + amo);
                pUo = pfyTop - pUt;
            }

            detailsLRFD.TInnerTop = pUt;
            detailsLRFD.TOuterTop = pUo;

            designForcesLRFD.TInnerTop = pUt;
            designForcesLRFD.TOuterTop = pUo;
            designForcesLRFD.DoubleShearPlanTop = doubleShearPlanTop;

            if (0.9 <= amb / amoB && amb / amoB <= 1.1)
            {
                doubleShearPlanBot = true;
                pUb = pUbo = pfyBottom / 2;
            }
            else
            {
                doubleShearPlanBot = false;
                pUb = (pfyBottom * amb) / (amb + amoB);
                pUbo = pfyBottom - pUb;
            }

            detailsLRFD.TInnerBot = pUb;
            detailsLRFD.TOuterBot = pUbo;

            designForcesLRFD.TInnerBot = pUb;
            designForcesLRFD.TOuterBot = pUbo;
            designForcesLRFD.DoubleShearPlanBot = doubleShearPlanBot;

            // The web lever arms use the tub web height as d1.
            double aWPos = d1 / 2 + tfT + hOh + tc / 2;
            double aWNeg = d1 / 2;

            detailsLRFD.Aw_pos = aWPos;
            detailsLRFD.Aw_neg = aWNeg;

            var mUWTop = Math.Max(0, factoredFlexuralPosMomentAdjusted - mfPos);
            var mUWBottom = Math.Max(0, factoredFlexuralNegMomentAdjusted - mfNeg);

            detailsLRFD.Mw_pos = mUWTop;
            detailsLRFD.Mw_neg = mUWBottom;

            double hWTop = 0;
            if (Math.Abs(aWPos) > MathEx.ZERO)
            {
                // The positive web force is Mw / aWPos, halved. Example: Mw 800 and aWPos 25 give
                // 32, halved to 16.
                hWTop = mUWTop / aWPos;
                hWTop /= 2; // Divide by 2 since only one web resists shear forces only
            }

            var hWBottom = 0.0;
            if (Math.Abs(aWNeg) > MathEx.ZERO)
            {
                // The negative web force is Mw / aWNeg, halved and never doubled, so for the same
                // inputs it is a quarter of the I-girder value: Mw 400 and aWNeg 20 give 10 here
                // against 40 there.
                hWBottom = mUWBottom / aWNeg;
                hWBottom /= 2; // Divide by 2 since only one web resists shear forces only
            }

            // The governing web force is the larger of the two halved values, clamped so it is not
            // negative.
            var hW = Math.Max(hWTop, hWBottom);
            hW = Math.Max(hW, 0);

            detailsLRFD.Hw_pos = hWTop;
            detailsLRFD.Hw_neg = hWBottom;
            detailsLRFD.Hw_max = hW;

            designForcesLRFD.HwMax = hW;

            // Overwrites the same StrengthDesignForcesLRFD8 property that the I-girder method
            // sets, so whichever method ran last wins.
            StrengthDesignForcesLRFD8 = designForcesLRFD;

            #endregion

            // Appended to the strength list shared with the I-girder method, unless an equal
            // record is already present.
            if (!mStrengthLoadDetailsLRFD8.Contains(detailsLRFD))
                mStrengthLoadDetailsLRFD8.Add(detailsLRFD);


            // Restores the ReferencesStorage setting saved at the start.
            ReferencesStorage.Enabled = designEnabled;
        }

        /// <summary>
        /// Computes the service-limit forces for an I-shaped girder. Bolt slip resistance is
        /// computed first and replaces the yield force in the flange moment couples. Effective
        /// areas, yield forces, side selection, plate splits and web forces otherwise follow the
        /// strength method. Results go to ServiceDesignForcesLRFD8 and mServiceLoadDetailsLRFD8.
        /// </summary>
        public void CalculateServiceLoad_LRFD_8()
        {
            var designEnabled = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;

            var detailsLRFD = new ServiceLoadDetailsLRFD8 { IsTubGirder = false };
            detailsLRFD.LoadID = m_loads.ID;
            detailsLRFD.Description = m_loads.Description;

            var noOfPlanesTop = TopPlate.ConsiderInteriorPlate ? 2 : 1;
            // Per-bolt slip resistance depends on each flange's hole type, the shared surface
            // condition, bolt size and grade, and the slip plane count (2 with an interior plate,
            // otherwise 1).
            var tP = m_designCode.BoltSlipResistance(m_member.HoleTypeTop, m_member.Parameters.SurfaceCondition, TopBolts.Diameter, TopBolts.Grade, noOfPlanesTop);

            var noOfPlanesBottom = BottomPlate.ConsiderInteriorPlate ? 2 : 1;
            var tBot = m_designCode.BoltSlipResistance(m_member.HoleTypeBottom, m_member.Parameters.SurfaceCondition, BottomBolts.Diameter, BottomBolts.Grade, noOfPlanesBottom);

            detailsLRFD.Rn_SlipResBoltTop = tP;
            detailsLRFD.Rn_SlipResBoltBottom = tBot;

            // Total slip resistance per flange is the bolt count times the per-bolt slip; for
            // example, 4 x 3 bolts at 20 give 240.
            detailsLRFD.TotalRn_BoltSlipResistanceTop = (TopBolts.Rows * TopBolts.Columns) * detailsLRFD.Rn_SlipResBoltTop;

            detailsLRFD.TotalRn_BoltSlipResistanceBottom = (BottomBolts.Rows * BottomBolts.Columns) * detailsLRFD.Rn_SlipResBoltBottom;

            #region Check For Capacity

            // From here to the bolt shear step, the code repeats the strength method's
            // effective-area and yield-force steps unchanged.
            var fynPL = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn;
            var fynPR = RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn;
            var fynWL = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn;
            var fynWR = RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn;
            var funPL = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGTop : LeftBeam.fun;
            var funPR = RightBeam.IsPlateGirderSection ? RightBeam.funPGTop : RightBeam.fun;
            var funWL = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGBot : LeftBeam.fun;
            var funWR = RightBeam.IsPlateGirderSection ? RightBeam.funPGBot : RightBeam.fun;

            var topLeftHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            var topRightHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);
            var bottomLeftHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            var bottomRightHoleDia = this.GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);

            var aeTL = (LeftBeam.BfTop - TopBolts.Rows * topLeftHoleDia) * LeftBeam.tf;
            var aeTR = (RightBeam.BfTop - TopBolts.Rows * topRightHoleDia) * RightBeam.tf;

            var areaTL = LeftBeam.BfTop * LeftBeam.tf;
            var areaTR = RightBeam.BfTop * RightBeam.tf;

            var aeTopL = Math.Min(m_designCode.Phiu * funPL / (m_designCode.Phiy * fynPL) * aeTL, areaTL);
            var aeTopR = Math.Min(m_designCode.Phiu * funPR / (m_designCode.Phiy * fynPR) * aeTR, areaTR);

            var aeTop = Math.Min(aeTopL, aeTopR);

            // 2. Calculate Design Tensile Resistance of Gross Area for Bottom Plates

            aeTL = (LeftBeam.BfBot - BottomBolts.Rows * bottomLeftHoleDia) * LeftBeam.bt;
            aeTR = (RightBeam.BfBot - BottomBolts.Rows * bottomRightHoleDia) * RightBeam.bt;

            areaTL = LeftBeam.BfBot * LeftBeam.bt;
            areaTR = RightBeam.BfBot * RightBeam.bt;

            var aeBottomL = Math.Min(m_designCode.Phiu * funWL / (m_designCode.Phiy * fynWL) * aeTL, areaTL);
            var aeBottomR = Math.Min(m_designCode.Phiu * funWR / (m_designCode.Phiy * fynWR) * aeTR, areaTR);

            var aeBottom = Math.Min(aeBottomL, aeBottomR);

            detailsLRFD.AeTop = aeTop;
            detailsLRFD.AeBottom = aeBottom;

            // 3. Calculate Global Factored Tensile Yield Strength of Splice

            var pfyTop = Math.Min(fynPL * aeTopL, fynPR * aeTopR);
            // These pfy values are still based on yield. They feed the plate force split below,
            // not the flange moments.
            var pfyBottom = Math.Min(fynWL * aeBottomL, fynWR * aeBottomR);
            var pfy = Math.Min(pfyTop, pfyBottom);

            detailsLRFD.PfyTop = pfyTop;
            detailsLRFD.PfyBottom = pfyBottom;
            detailsLRFD.Pfy = pfy;

            if (fynPL * aeTopL < fynPR * aeTopR)
                detailsLRFD.FyfTop = fynPL;
            else
                detailsLRFD.FyfTop = fynPR;

            if (fynWL * aeBottomL < fynWR * aeBottomR)
                detailsLRFD.FyfBot = fynWL;
            else
                detailsLRFD.FyfBot = fynWR;

            // 7. Calculate Resistance of Bolt in Double Shear

            noOfPlanesTop = TopPlate.ConsiderInteriorPlate ? 2 : 1;
            // Bolt shear values are recorded for the report only; the service moments below do not
            // use them.
            var bSTop = m_designCode.BoltedConnectionNominalResistance(!m_designCode.Parameters.IncludeThreads, TopBolts.Grade, TopBolts.Diameter, noOfPlanesTop);

            detailsLRFD.Rn_BoltShearResistanceTop = bSTop;

            noOfPlanesBottom = BottomPlate.ConsiderInteriorPlate ? 2 : 1;
            var bSBottom = m_designCode.BoltedConnectionNominalResistance(!m_designCode.Parameters.IncludeThreads, BottomBolts.Grade, BottomBolts.Diameter, noOfPlanesBottom);

            detailsLRFD.Rn_BoltShearResistanceBottom = bSBottom;

            var bS = Math.Min(bSTop, bSBottom);

            detailsLRFD.Rn_BoltShearResistance = bS;

            var rrBottom = GetBottomFactoredBoltShearResistancePos();
            detailsLRFD.Rr_BoltShearResistanceBottom = rrBottom ?? 0.0;
            var rrTop = GetTopFactoredBoltShearResistanceNeg();
            detailsLRFD.Rr_BoltShearResistanceTop = rrTop ?? 0.0;
            detailsLRFD.Rr_BoltShearResistance = Math.Min(detailsLRFD.Rr_BoltShearResistanceTop, detailsLRFD.Rr_BoltShearResistanceBottom);
            detailsLRFD.TotalRr_BoltShearResistanceTop = (TopBolts.Rows * TopBolts.Columns) * detailsLRFD.Rr_BoltShearResistanceTop;
            detailsLRFD.TotalRr_BoltShearResistanceBottom = (BottomBolts.Rows * BottomBolts.Columns) * detailsLRFD.Rr_BoltShearResistanceBottom;

            // Side selection uses the yield forces, not slip, under the same rules as the strength
            // method.
            bool topGirder = false;
            if (pfyTop < pfyBottom) // Top flange is critical
            {
                if (fynPL * aeTopL < fynPR * aeTopR)
                    topGirder = true;
                else
                    topGirder = false;
            }
            else if (fynWL * aeBottomL < fynWR * aeBottomR) // Left bottom flange is critical
            {
                topGirder = true;
            }
            else
                topGirder = false;

            // The geometry and lever arms match the strength method for the chosen beam.
            double d1 = 0, tfT = 0, bfB = 0;
            double tc = m_designCode.Parameters.DeckConcreteThickness;
            double hOh = m_designCode.Parameters.HaunchThickness;

            if (topGirder) //Left Girder is critical
            {
                d1 = LeftBeam.Depth - LeftBeam.tf - LeftBeam.bt;
                tfT = LeftBeam.tf;
                bfB = LeftBeam.bt;
            }
            else
            {
                d1 = RightBeam.Depth - RightBeam.tf - RightBeam.bt;
                tfT = RightBeam.tf;
                bfB = RightBeam.bt;
            }

            var mDistAPos = d1 + bfB / 2.0 + hOh + tfT + tc / 2;
            var mDistANeg = d1 + tfT / 2 + bfB / 2;
            detailsLRFD.DistAPos = mDistAPos;
            detailsLRFD.DistANeg = mDistANeg;

            // The Pt values equal the slip totals computed above and are the flange forces used in
            // the moment couples.
            var pTTop = (TopBolts.Rows * TopBolts.Columns) * tP;
            var pTBottom = (BottomBolts.Rows * BottomBolts.Columns) * tBot;

            detailsLRFD.Pt_TOP = pTTop;
            detailsLRFD.Pt_BOT = pTBottom;

            // The positive flange moment uses the bottom slip force.
            var mfPos = pTBottom * mDistAPos;
            // The negative flange moment uses the smaller of the top and bottom slip forces.
            // Example: pTTop 240 and pTBottom 300 with a lever arm of 41.25 give 240 x 41.25 =
            // 9900.
            var mfNeg = Math.Min(pTTop, pTBottom) * mDistANeg;

            detailsLRFD.Mf_pos = mfPos;
            detailsLRFD.Mf_neg = mfNeg;

            // Uses the same factored moments as the strength method, by magnitude.
            var factoredFlexuralPosMomentAdjusted = this.FactoredVerticalBendingUnderPosFlexure();
            var factoredFlexuralNegMomentAdjusted = this.FactoredVerticalBendingUnderNegFlexure();

            factoredFlexuralPosMomentAdjusted = Math.Abs(factoredFlexuralPosMomentAdjusted);
            factoredFlexuralNegMomentAdjusted = Math.Abs(factoredFlexuralNegMomentAdjusted);

            detailsLRFD.Mu_pos = factoredFlexuralPosMomentAdjusted;
            detailsLRFD.Mu_neg = factoredFlexuralNegMomentAdjusted;

            var designForcesLRFD = new DesignForcesLRFD8();

            designForcesLRFD.Pfy = pfy;
            designForcesLRFD.PfyTop = pfyTop;
            designForcesLRFD.PfyBot = pfyBottom;

            // The plate force split still shares the yield forces pfyTop and pfyBottom, so for the
            // same geometry the plate forces match those of the strength method.
            var amt = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
            var amo = TopOuterSplicePlateWidth * TopOuterPlateThickness;
            var amb = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
            var amoB = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;

            var pUt = 0.0;
            var pUo = 0.0;
            var pUb = 0.0;
            var pUbo = 0.0;

            var doubleShearPlanTop = true;
            var doubleShearPlanBot = true;

            if (0.9 <= amt / amo && amt / amo <= 1.1)
            {
                doubleShearPlanTop = true;
                pUt = pUo = pfyTop / 2;
            }
            else
            {
                doubleShearPlanTop = false;
                pUt = (pfyTop * amt) / (amt + amo);
                pUo = pfyTop - pUt;
            }

            detailsLRFD.TInnerTop = pUt;
            detailsLRFD.TOuterTop = pUo;

            designForcesLRFD.TInnerTop = pUt;
            designForcesLRFD.TOuterTop = pUo;
            designForcesLRFD.DoubleShearPlanTop = doubleShearPlanTop;

            if (0.9 <= amb / amoB && amb / amoB <= 1.1)
            {
                doubleShearPlanBot = true;
                pUb = pUbo = pfyBottom / 2;
            }
            else
            {
                doubleShearPlanBot = false;
                pUb = (pfyBottom * amb) / (amb + amoB);
                pUbo = pfyBottom - pUb;
            }

            detailsLRFD.TInnerBot = pUb;
            detailsLRFD.TOuterBot = pUbo;

            designForcesLRFD.TInnerBot = pUb;
            designForcesLRFD.TOuterBot = pUbo;
            designForcesLRFD.DoubleShearPlanBot = doubleShearPlanBot;

            double aWPos = d1 / 2 + tfT + hOh + tc / 2;
            double aWNeg = d1 / 2;

            detailsLRFD.Aw_pos = aWPos;
            detailsLRFD.Aw_neg = aWNeg;

            // The web moment is what remains after the slip-based flange couple, floored at zero.
            var mUWTop = Math.Max(0, factoredFlexuralPosMomentAdjusted - mfPos);
            var mUWBottom = Math.Max(0, factoredFlexuralNegMomentAdjusted - mfNeg);

            detailsLRFD.Mw_pos = mUWTop;
            detailsLRFD.Mw_neg = mUWBottom;

            double hWTop = 0;
            if (Math.Abs(aWPos) > MathEx.ZERO)
                hWTop = mUWTop / aWPos;

            var hWBottom = 0.0;
            if (Math.Abs(aWNeg) > MathEx.ZERO)
                hWBottom = 2 * mUWBottom / aWNeg;

            var hW = Math.Max(hWTop, hWBottom);
            hW = Math.Max(hW, 0);

            detailsLRFD.Hw_pos = hWTop;
            detailsLRFD.Hw_neg = hWBottom;
            detailsLRFD.Hw_max = hW;

            designForcesLRFD.HwMax = hW;

            // Published to ServiceDesignForcesLRFD8, replacing any earlier call's values.
            ServiceDesignForcesLRFD8 = designForcesLRFD;

            #endregion

            // Appended to the service list unless an equal record is already present.
            if (!mServiceLoadDetailsLRFD8.Contains(detailsLRFD))
                mServiceLoadDetailsLRFD8.Add(detailsLRFD);

            // Restores the ReferencesStorage setting saved at the start.
            ReferencesStorage.Enabled = designEnabled;
        }
        #endregion

    }
}
