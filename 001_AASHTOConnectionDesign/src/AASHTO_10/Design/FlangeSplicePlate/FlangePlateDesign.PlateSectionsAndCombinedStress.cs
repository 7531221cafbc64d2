/*
 * Computes section properties of the splice plates and beam flanges at a bolted flange splice, and
 * turns them into a combined stress for a chosen flexure case. Each property method branches first
 * on the flange (left or right, top or bottom) and then on the plate layer (outer, flange or
 * inner), reading the class's plate widths, thicknesses, bolt rows and beam dimensions. Gross
 * area, moment of inertia and section modulus come straight from that geometry. The net properties
 * also call GetHoleDiaOnPlate, which asks m_designCode for a hole size.
 * GetCombinedYieldingStressOfGrossSection pairs the gross area and modulus with forces split from
 * the stored design forces, and twelve short wrappers fix its three arguments.
 */
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Gross area is width times thickness for the selected layer, with the top flange using tf
        /// and the bottom flange bt. The inner value is doubled, so it stands for two inner plates
        /// of the same size taken together. For example, a 12 x 0.75 outer plate gives 9.0, while 5
        /// x 0.625 inner plates give 2 x 5 x 0.625 = 6.25.
        /// </summary>
        private double PlateGrossArea(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
        {
            // The left and right top branches read the same splice plate dimensions, so they
            // differ only in which beam supplies the flange width and thickness.
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return TopOuterSplicePlateWidth * TopOuterPlateThickness;
                else if (plateLocation == PlateLocation.Flange)
                    return LeftBeam.BfTop * LeftBeam.tf;
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return TopOuterSplicePlateWidth * TopOuterPlateThickness;
                else if (plateLocation == PlateLocation.Flange)
                    return RightBeam.BfTop * RightBeam.tf;
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.LeftBottomFlange)
            {
                // Bottom branches read the bottom plate fields and the beam's BfBot and bt instead
                // of BfTop and tf.
                if (plateLocation == PlateLocation.Outer)
                    return BottomOuterSplicePlateWidth * BottomOuterPlateThickness;
                else if (plateLocation == PlateLocation.Flange)
                    return LeftBeam.BfBot * LeftBeam.bt;
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightBottomFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return BottomOuterSplicePlateWidth * BottomOuterPlateThickness;
                else if (plateLocation == PlateLocation.Flange)
                    return RightBeam.BfBot * RightBeam.bt;
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
                else
                    return 0;
            }
            // Reached only when flangeSpliceLoc matches none of the four handled locations; the
            // caller then gets zero area rather than an exception.
            return 0;
        }

        /// <summary>
        /// The moment of inertia is about the axis through the plate thickness, so bending runs
        /// across the width and the width is cubed: b^3 t / 12. A 12 x 0.75 outer plate gives 1728
        /// x 0.75 / 12 = 108. The inner pair adds a parallel-axis term for each plate, using an
        /// offset of 0.5 x (outer width - inner width) from the centreline.
        /// </summary>
        private double PlateGrosPlateSectionMOI(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
        {
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterPlateThickness / 12;
                else if (plateLocation == PlateLocation.Flange)
                    return LeftBeam.BfTop * LeftBeam.BfTop * LeftBeam.BfTop * LeftBeam.tf / 12;
                else if (plateLocation == PlateLocation.Inner)
                {
                    // Each inner plate contributes its own b^3 t / 12 plus its area times the
                    // squared offset (b_outer - b_inner) / 2, and the sum is doubled for the pair.
                    // With outer width 12, inner width 5 and thickness 0.625, this is 6.51 + 3.125
                    // x 3.5^2 = 6.51 + 38.28 = 44.79, doubled to about 89.58.
                    return 2 * ((TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerPlateThickness / 12)
                            + (TopInnerSplicePlateWidth * TopInnerPlateThickness) * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth) * 0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth)));
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterPlateThickness / 12;
                else if (plateLocation == PlateLocation.Flange)
                    return RightBeam.BfTop * RightBeam.BfTop * RightBeam.BfTop * RightBeam.tf / 12;
                else if (plateLocation == PlateLocation.Inner)
                {
                    // Gives the same value as the left top inner case, but applies the factor 2 to
                    // each term separately instead of to their sum.
                    return 2 * (TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerPlateThickness / 12)
                          + 2 * (TopInnerSplicePlateWidth * TopInnerPlateThickness) * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth) * 0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth));
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.LeftBottomFlange)
            {
                // The bottom inner offset uses the bottom outer and inner widths, so top and
                // bottom pairs can differ.
                if (plateLocation == PlateLocation.Outer)
                    return BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterPlateThickness / 12;
                else if (plateLocation == PlateLocation.Flange)
                    return LeftBeam.BfBot * LeftBeam.BfBot * LeftBeam.BfBot * LeftBeam.bt / 12;
                else if (plateLocation == PlateLocation.Inner)
                {
                    return 2 * ((BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerPlateThickness / 12)
                           + (BottomInnerSplicePlateWidth * BottomInnerPlateThickness) * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth) * 0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth)));
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightBottomFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterPlateThickness / 12;
                else if (plateLocation == PlateLocation.Flange)
                    return RightBeam.BfBot * RightBeam.BfBot * RightBeam.BfBot * RightBeam.bt / 12;
                else if (plateLocation == PlateLocation.Inner)
                {
                    return 2 * ((BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerPlateThickness / 12)
                          + (BottomInnerSplicePlateWidth * BottomInnerPlateThickness) * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth) * 0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth)));
                }
                else
                    return 0;
            }
            // Zero for any location outside the four handled flanges.
            return 0;
        }
        /// <summary>
        /// The section modulus is the matching moment of inertia divided by half a width. For a
        /// solid rectangle this reduces to b^2 t / 6, so a 12 x 0.75 outer plate gives 144 x 0.75 /
        /// 6 = 18.0. The inner pair repeats the inner moment-of-inertia expression from
        /// PlateGrosPlateSectionMOI inline, so a change to one has to be mirrored in the other.
        /// </summary>
        private double PlateGrosPlateSectionMod(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
        {
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterPlateThickness / 6;
                else if (plateLocation == PlateLocation.Flange)
                    return LeftBeam.BfTop * LeftBeam.BfTop * LeftBeam.tf / 6;
                else if (plateLocation == PlateLocation.Inner)
                {
                    // The inner moment of inertia is divided by half the outer plate width, not
                    // the inner width, so the extreme fibre is taken at the outer plate edge. With
                    // the example values above, 89.58 / 6 gives about 14.93.
                    return 2 * ((TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerPlateThickness / 12)
                            + (TopInnerSplicePlateWidth * TopInnerPlateThickness) * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth) * 0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth))) / (TopOuterSplicePlateWidth / 2);
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterPlateThickness / 6;
                else if (plateLocation == PlateLocation.Flange)
                    return RightBeam.BfTop * RightBeam.BfTop * RightBeam.tf / 6;
                else if (plateLocation == PlateLocation.Inner)
                {
                    return 2 * ((TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerPlateThickness / 12)
                          + (TopInnerSplicePlateWidth * TopInnerPlateThickness) * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth) * 0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth))) / (TopOuterSplicePlateWidth / 2);
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.LeftBottomFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterPlateThickness / 6;
                else if (plateLocation == PlateLocation.Flange)
                    return LeftBeam.BfBot * LeftBeam.BfBot * LeftBeam.bt / 6;
                else if (plateLocation == PlateLocation.Inner)
                {
                    return 2 * ((BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerPlateThickness / 12)
                           + (BottomInnerSplicePlateWidth * BottomInnerPlateThickness) * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth) * 0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth))) / (BottomOuterSplicePlateWidth / 2);
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightBottomFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterPlateThickness / 6;
                else if (plateLocation == PlateLocation.Flange)
                    return RightBeam.BfBot * RightBeam.BfBot * RightBeam.bt / 6;
                else if (plateLocation == PlateLocation.Inner)
                {
                    return 2 * ((BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerPlateThickness / 12)
                          + (BottomInnerSplicePlateWidth * BottomInnerPlateThickness) * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth) * 0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth))) / (BottomOuterSplicePlateWidth / 2);
                }
                else
                    return 0;
            }
            // Zero when the flange location is not one of the four handled cases.
            return 0;
        }

        /// <summary>
        /// Net area removes one hole per bolt row through the layer's thickness: gross area minus
        /// rows x hole diameter x thickness. For a 12 x 0.75 outer plate with 4 top rows and a hole
        /// diameter of 0.9375, this is 9.0 - 4 x 0.9375 x 0.75 = 6.1875. The hole size comes from
        /// GetHoleDiaOnPlate for the same flange and layer, so the hole type settings change the
        /// result.
        /// </summary>
        private double PlateNetArea(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
        {
            // Top flanges use TopBoltsRows and bottom flanges use BottomBoltsRows; the row count
            // is the same for the left and right sides.
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange)
            {
                // In this branch and the other three, the inner deduction uses a single inner
                // thickness against the doubled gross area, so rows x diameter x t_inner is taken
                // once from the pair's total.
                if (plateLocation == PlateLocation.Outer)
                    return TopOuterSplicePlateWidth * TopOuterPlateThickness - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * TopOuterPlateThickness;
                else if (plateLocation == PlateLocation.Flange)
                    return LeftBeam.BfTop * LeftBeam.tf - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * LeftBeam.tf;
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * TopInnerPlateThickness;
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return TopOuterSplicePlateWidth * TopOuterPlateThickness - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * TopOuterPlateThickness;
                else if (plateLocation == PlateLocation.Flange)
                    return RightBeam.BfTop * RightBeam.tf - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * RightBeam.tf;
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * TopInnerPlateThickness;
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.LeftBottomFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return BottomOuterSplicePlateWidth * BottomOuterPlateThickness - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * BottomOuterPlateThickness;
                else if (plateLocation == PlateLocation.Flange)
                    return LeftBeam.BfBot * LeftBeam.bt - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * LeftBeam.bt;
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * BottomInnerPlateThickness;
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightBottomFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                    return BottomOuterSplicePlateWidth * BottomOuterPlateThickness - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * BottomOuterPlateThickness;
                else if (plateLocation == PlateLocation.Flange)
                    return RightBeam.BfBot * RightBeam.bt - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * RightBeam.bt;
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * BottomInnerPlateThickness;
                else
                    return 0;
            }
            // Zero when the flange location is not one of the four handled cases.
            return 0;
        }
        /// <summary>
        /// The net section modulus starts from the gross moment of inertia and removes each pair of
        /// holes as its area times the squared distance from the centreline. It then divides by
        /// half a width. Pairs are counted as NoBoltsRows / 2 with integer division, so an odd row
        /// count leaves the middle row out of the deduction, and a single row removes nothing.
        /// Outer and flange layers step inward from D by the transverse spacing, while inner layers
        /// start at half the crossover distance and step outward.
        /// </summary>
        private double PlateNetPlateSectionMod(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
        {
            // MOI is the running total and is then overwritten with the section modulus, so the
            // value returned is a modulus, not a moment of inertia.
            double MOI = PlateGrosPlateSectionMOI(flangeSpliceLoc, plateLocation);
            // D is the distance used for the first, outermost pair of holes. It is read once per
            // flange and shared by the outer and flange layers.
            double D = TransverseDistToExtreemBoltColumn(flangeSpliceLoc);
            // Top locations read TopBoltsRows. Every other location reads BottomBoltsRows,
            // including unmatched ones, which still return zero below.
            int NoBoltsRows = (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange) ? TopBoltsRows : BottomBoltsRows;
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                {
                    // With i = 0 the pair is farthest out; each further pair sits one transverse
                    // spacing closer to the centreline.
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        // Each term removes two holes, one on each side of the centreline, each
                        // with area thickness x hole diameter at distance D - i x spacing.
                        // Example: I = 108, D = 4.5, spacing 3, hole 0.9375, thickness 0.75 and 4
                        // rows. The pair at i = 0 removes 1.40625 x 20.25 = 28.48, the pair at i =
                        // 1 removes 1.40625 x 2.25 = 3.16, and 76.36 is left.
                        MOI = MOI - 2 * (TopOuterPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D - (i * TopBolts.TransverseSpacing)) * (D - (i * TopBolts.TransverseSpacing));
                    }
                    // Dividing by half the outer plate width turns the reduced moment of inertia
                    // into the net modulus; in the example, 76.36 / 6 is about 12.73.
                    MOI = MOI / ((TopOuterSplicePlateWidth / 2));
                }
                else if (plateLocation == PlateLocation.Flange)
                {
                    // Applies the same deduction to the beam flange, using the flange thickness tf
                    // and the top bolt spacing.
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        MOI = MOI - 2 * (LeftBeam.tf * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D - (i * TopBolts.TransverseSpacing)) * (D - (i * TopBolts.TransverseSpacing));
                    }
                    // The flange modulus uses half the beam's own top flange width as the extreme
                    // fibre distance.
                    MOI = MOI / ((LeftBeam.BfTop / 2));
                }
                else if (plateLocation == PlateLocation.Inner)
                {
                    // Inner plates replace D with half the transverse crossover distance, so their
                    // holes are measured from a starting point near the centreline.
                    D = TopPlate.TransverseCrossoverDistance / 2;
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        // Distances grow outward as D + i x spacing, the reverse of the
                        // outer-plate loop. For example, D = 2 with spacing 3 puts the pairs at 2
                        // and 5.
                        MOI = MOI - 2 * (TopInnerPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D + (i * TopBolts.TransverseSpacing)) * (D + (i * TopBolts.TransverseSpacing));
                    }
                    // As with the gross inner modulus, the net inner value is divided by half the
                    // outer plate width.
                    MOI = MOI / ((TopOuterSplicePlateWidth / 2));
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                // The right top branch repeats the left top deductions, with RightBeam supplying
                // the flange thickness and width.
                if (plateLocation == PlateLocation.Outer)
                {
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        MOI = MOI - 2 * (TopOuterPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D - (i * TopBolts.TransverseSpacing)) * (D - (i * TopBolts.TransverseSpacing));
                    }
                    MOI = MOI / ((TopOuterSplicePlateWidth / 2));
                }
                else if (plateLocation == PlateLocation.Flange)
                {
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        MOI = MOI - 2 * (RightBeam.tf * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D - (i * TopBolts.TransverseSpacing)) * (D - (i * TopBolts.TransverseSpacing));
                    }
                    MOI = MOI / ((RightBeam.BfTop / 2));
                }
                else if (plateLocation == PlateLocation.Inner)
                {
                    D = TopPlate.TransverseCrossoverDistance / 2;
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        MOI = MOI - 2 * (TopInnerPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D + (i * TopBolts.TransverseSpacing)) * (D + (i * TopBolts.TransverseSpacing));
                    }
                    MOI = MOI / ((TopOuterSplicePlateWidth / 2));
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.LeftBottomFlange)
            {
                // Bottom flanges use the BottomBolts spacing, the bottom plate thicknesses and the
                // beam's bt and BfBot.
                if (plateLocation == PlateLocation.Outer)
                {
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        MOI = MOI - 2 * (BottomOuterPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D - (i * BottomBolts.TransverseSpacing)) * (D - (i * BottomBolts.TransverseSpacing));
                    }
                    MOI = MOI / ((BottomOuterSplicePlateWidth / 2));
                }
                else if (plateLocation == PlateLocation.Flange)
                {
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        MOI = MOI - 2 * (LeftBeam.bt * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D - (i * BottomBolts.TransverseSpacing)) * (D - (i * BottomBolts.TransverseSpacing));
                    }
                    MOI = MOI / ((LeftBeam.BfBot / 2));
                }
                else if (plateLocation == PlateLocation.Inner)
                {
                    // BottomPlate's crossover distance sets the inner starting distance for the
                    // bottom flange.
                    D = BottomPlate.TransverseCrossoverDistance / 2;
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        MOI = MOI - 2 * (BottomInnerPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D + (i * BottomBolts.TransverseSpacing)) * (D + (i * BottomBolts.TransverseSpacing));
                    }
                    MOI = MOI / ((BottomOuterSplicePlateWidth / 2));
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightBottomFlange)
            {
                if (plateLocation == PlateLocation.Outer)
                {
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        MOI = MOI - 2 * (BottomOuterPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D - (i * BottomBolts.TransverseSpacing)) * (D - (i * BottomBolts.TransverseSpacing));
                    }
                    MOI = MOI / ((BottomOuterSplicePlateWidth / 2));
                }
                else if (plateLocation == PlateLocation.Flange)
                {
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        MOI = MOI - 2 * (RightBeam.bt * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D - (i * BottomBolts.TransverseSpacing)) * (D - (i * BottomBolts.TransverseSpacing));
                    }
                    MOI = MOI / ((RightBeam.BfBot / 2));
                }
                else if (plateLocation == PlateLocation.Inner)
                {
                    D = BottomPlate.TransverseCrossoverDistance / 2;
                    for (int i = 0; i < (NoBoltsRows / 2); i++)
                    {
                        MOI = MOI - 2 * (BottomInnerPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation)) * (D + (i * BottomBolts.TransverseSpacing)) * (D + (i * BottomBolts.TransverseSpacing));
                    }
                    MOI = MOI / ((BottomOuterSplicePlateWidth / 2));
                }
                else
                    return 0;
            }
            else
                return 0;
            // Reached only for one of the four handled locations with a handled plate layer; every
            // other path has already returned zero.
            return MOI;
        }
        /// <summary>
        /// The hole diameter comes from m_designCode.GetMaxBoltHoleDia, given the flange's bolt
        /// diameter and whether that layer's hole type is HoleTypes.Standard; the flag is false for
        /// any other hole type. The flange layer reads LeftBeam's hole type for both left and right
        /// locations.
        /// </summary>
        private double GetHoleDiaOnPlate(FlangeLocation flangeSpliceLoc, PlateLocation plate)
        {
            // Only the two top locations take the top branch; every other value, including
            // unmatched ones, is handled as a bottom flange.
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                if (plate == PlateLocation.Flange)
                {
                    // For top flange holes, the hole type is read from LeftBeam.HoleTypeTop.
                    return m_designCode.GetMaxBoltHoleDia(TopBolts.Diameter, LeftBeam.HoleTypeTop == HoleTypes.Standard);
                }
                else if (plate == PlateLocation.Inner)
                {
                    // Inner and outer top plates each have their own hole type on TopPlate, so the
                    // two layers can get different diameters for the same bolt.
                    return m_designCode.GetMaxBoltHoleDia(TopBolts.Diameter, TopPlate.HoleTypeInnerPlate == HoleTypes.Standard);
                }
                else if (plate == PlateLocation.Outer)
                {
                    return m_designCode.GetMaxBoltHoleDia(TopBolts.Diameter, TopPlate.HoleTypeOuterPlate == HoleTypes.Standard);
                }
                else
                    return 0;
            }
            else
            {
                if (plate == PlateLocation.Flange)
                {
                    // For bottom flange holes, the hole type is read from HoleTypeBottom, again on
                    // LeftBeam.
                    return m_designCode.GetMaxBoltHoleDia(BottomBolts.Diameter, LeftBeam.HoleTypeBottom == HoleTypes.Standard);
                }
                else if (plate == PlateLocation.Inner)
                {
                    // The bottom inner and outer layers take their hole types from BottomPlate and
                    // their bolt diameter from BottomBolts.
                    return m_designCode.GetMaxBoltHoleDia(BottomBolts.Diameter, BottomPlate.HoleTypeInnerPlate == HoleTypes.Standard);
                }
                else if (plate == PlateLocation.Outer)
                {
                    return m_designCode.GetMaxBoltHoleDia(BottomBolts.Diameter, BottomPlate.HoleTypeOuterPlate == HoleTypes.Standard);
                }
                else
                    return 0;
            }
        }


        /// <summary>
        /// Returns the combined stress on a gross section for one flange, one layer and one flexure
        /// sign. The moment comes from the stored top or bottom design forces and is split: half
        /// each to the outer and inner layers and a third to the flange. Only the outer and inner
        /// layers carry a horizontal force. Magnitudes of both, together with PlateGrossArea and
        /// PlateGrosPlateSectionMod, go to EqCombinedStress.Calc.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSection(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation, bool PositiveFlexure)
        {
            // AxialForce stays zero for the flange layer, so the flange stress comes from its
            // share of the moment alone.
            double AxialForce = 0;
            double Momemnt = 0;
            double Area = PlateGrossArea(flangeSpliceLoc, plateLocation);
            double PlateSectMod = PlateGrosPlateSectionMod(flangeSpliceLoc, plateLocation);
            // PositiveFlexure selects between the positive and negative design force sets; the
            // splitting rules are the same in both.
            if (PositiveFlexure)
            {
                // Left and right locations give the same forces here; only top versus bottom
                // matters.
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                {
                    // The full moment is loaded first and then reduced per layer, so an unmatched
                    // plate layer keeps the full moment with zero axial force.
                    Momemnt = TopDesignForcesPosFlexure.Moment;
                    if (plateLocation == PlateLocation.Outer)
                    {
                        AxialForce = TopDesignForcesPosFlexure.HorizontalForceOuterPlate;
                        // The outer and inner layers each take half the moment; a moment of 120
                        // gives 60 to each.
                        Momemnt = Momemnt / 2;
                    }
                    else if (plateLocation == PlateLocation.Flange)
                    {
                        // The flange layer takes a third of the moment; with a moment of 120 that
                        // is 40.
                        Momemnt = Momemnt / 3;
                    }
                    else if (plateLocation == PlateLocation.Inner)
                    {
                        // The inner layer's force comes from HorizontalForceInnerPlate, which is
                        // separate from the outer plate's force.
                        AxialForce = TopDesignForcesPosFlexure.HorizontalForceInnerPlate;
                        Momemnt = Momemnt / 2;
                    }
                }
                else
                {
                    Momemnt = BottomDesignForcesPosFlexure.Moment;
                    if (plateLocation == PlateLocation.Outer)
                    {
                        AxialForce = BottomDesignForcesPosFlexure.HorizontalForceOuterPlate;
                        Momemnt = Momemnt / 2;
                    }
                    else if (plateLocation == PlateLocation.Flange)
                    {
                        Momemnt = Momemnt / 3;
                    }
                    else if (plateLocation == PlateLocation.Inner)
                    {
                        AxialForce = BottomDesignForcesPosFlexure.HorizontalForceInnerPlate;
                        Momemnt = Momemnt / 2;
                    }
                }
            }
            else
            {
                // The negative flexure branch mirrors the positive one, reading the NegFlexure
                // force sets.
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                {
                    Momemnt = TopDesignForcesNegFlexure.Moment;
                    if (plateLocation == PlateLocation.Outer)
                    {
                        AxialForce = TopDesignForcesNegFlexure.HorizontalForceOuterPlate;
                        Momemnt = Momemnt / 2;
                    }
                    else if (plateLocation == PlateLocation.Flange)
                    {
                        Momemnt = Momemnt / 3;
                    }
                    else if (plateLocation == PlateLocation.Inner)
                    {
                        AxialForce = TopDesignForcesNegFlexure.HorizontalForceInnerPlate;
                        Momemnt = Momemnt / 2;
                    }
                }
                else
                {
                    Momemnt = BottomDesignForcesNegFlexure.Moment;
                    if (plateLocation == PlateLocation.Outer)
                    {
                        AxialForce = BottomDesignForcesNegFlexure.HorizontalForceOuterPlate;
                        Momemnt = Momemnt / 2;
                    }
                    else if (plateLocation == PlateLocation.Flange)
                    {
                        Momemnt = Momemnt / 3;
                    }
                    else if (plateLocation == PlateLocation.Inner)
                    {
                        AxialForce = BottomDesignForcesNegFlexure.HorizontalForceInnerPlate;
                        Momemnt = Momemnt / 2;
                    }
                }
            }
            // Absolute values are passed, so the sign convention of the stored forces and moments
            // does not change the result.
            return EqCombinedStress.Calc(System.Math.Abs(AxialForce), Area, System.Math.Abs(Momemnt), PlateSectMod);
        }

        /// <summary>
        /// Each wrapper fixes one flange (top or bottom), one layer and one flexure sign. All of
        /// them pass the Left locations. For outer and inner plates, left and right give the same
        /// section; for the flange layer, this means LeftBeam's dimensions are used.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionInnerTopPlatePositiveFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftTopFlange, PlateLocation.Inner, true);
        }
        private double GetCombinedYieldingStressOfGrossSectionInnerTopPlateNegativeFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftTopFlange, PlateLocation.Inner, false);
        }
        /// <summary>
        /// The outer top wrappers pair HorizontalForceOuterPlate with the outer plate's gross area
        /// and modulus.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionOuterTopPlatePositiveFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftTopFlange, PlateLocation.Outer, true);
        }
        private double GetCombinedYieldingStressOfGrossSectionOuterTopPlateNegativeFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftTopFlange, PlateLocation.Outer, false);
        }
        /// <summary>
        /// The flange wrappers get no axial force, so their result reflects a third of the moment
        /// over the flange's gross modulus.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionTopFlangePositiveFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftTopFlange, PlateLocation.Flange, true);
        }
        private double GetCombinedYieldingStressOfGrossSectionTopFlangeNegativeFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftTopFlange, PlateLocation.Flange, false);
        }
        /// <summary>
        /// The bottom wrappers pass LeftBottomFlange, so they use the bottom plate dimensions, the
        /// bottom design forces and LeftBeam's bottom flange.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionInnerBottomPlatePositiveFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, true);
        }
        private double GetCombinedYieldingStressOfGrossSectionInnerBottomPlateNegativeFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, false);
        }
        private double GetCombinedYieldingStressOfGrossSectionOuterBottomPlatePositiveFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, true);
        }
        private double GetCombinedYieldingStressOfGrossSectionOuterBottomPlateNegativeFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, false);
        }
        /// <summary>
        /// Like the top flange wrappers, the bottom flange wrappers use LeftBeam's BfBot and bt
        /// with zero axial force.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionBottomFlangePositiveFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, true);
        }
        private double GetCombinedYieldingStressOfGrossSectionBottomFlangeNegativeFlexure()
        {
            return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, false);
        }
    }
}
