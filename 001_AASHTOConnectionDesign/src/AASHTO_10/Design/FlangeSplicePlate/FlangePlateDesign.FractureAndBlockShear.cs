/*
 * Computes the net-section yielding and fracture values, allowable net areas, and block shear
 * rupture capacities and stresses for the flange splice plates (inner and outer, top and bottom)
 * and for the girder flange. The flange plate design report consumes these values. Each check
 * comes in a Pos and a Neg variant, and a variant returns null when its load case does not apply.
 * Neg variants test the negative case (false) for every design code edition. Pos capacity and
 * net-area variants test the positive case (true) only for editions older than
 * AASHTO_10_LRFD_2017_8. From that edition on, net-section methods return a force (area times
 * factored stress) instead of the bare factored stress that older editions return. Block shear
 * methods build three thickness-weighted lengths per plate and pass them to
 * m_designCode.FactoredBlockShearResistance, and the allowable-stress variants divide that
 * capacity by the gross area.
 */
namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    // Flange plate design
    /// <summary>
    /// Flange compression plate design
    ///- Yielding/Fracture on net section(compression, positive) 
    /// - Block Shear Rupture Strength(compression, positive) 
    /// - Allowable stress(after block shear rupture override) (compression, positive)
    ///- Flange Plate stress(FRP Load Case) (compression) 
    /// - Yielding / Fracture on net section(tension, negative)
    /// - Block Shear Rupture Strength(tension, negative)
    /// - Allowable stress (after block shear rupture override) (tension, negative)
    ///- Flange Plate stress(FRP Load Case) (tension)
    /// </summary>
    internal partial class FlangePlateDesign : SteelFrameConnectionElements.Design.IDesignReport
    {
        #region  Compression

        #region Top Inner Flange

        /// <summary>
        /// Get Top Flange  Plate  Yielding & fracture on net section
        /// </summary>
        /// <returns>value</returns>
        private double? GetTopInnerSplicePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            // Computes only when GetNatureOfAxialForce reports the negative case (false) for the
            // left top flange, and otherwise returns null. Callers must read null as "check not
            // applicable", not as zero capacity. This gate applies for every design code edition.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {

                // The edition decides whether the result is a force or a stress, so it is read
                // once and compared against AASHTO_10_LRFD_2017_8 below.
                var tempPrameter1 = m_designCode.DesignCode();
                double fbt_pg;
                if (tempPrameter1 >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    // From AASHTO_10_LRFD_2017_8 on, the factored net-section stress for
                    // funInnerPlate (with HoleReductionFactor) is multiplied by the inner top
                    // plate net section, giving a force. Example: net section 8.0 and factored
                    // stress 45.0 give 360.0.
                    fbt_pg = GetNetSectionInnerTopPlate()
                        * m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funInnerPlate, m_member.Parameters.HoleReductionFactor);
                }
                else
                {
                    // Older editions return only the factored stress. The units of the result
                    // therefore depend on the edition, and any comparison must use the matching
                    // load quantity.
                    fbt_pg = m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funInnerPlate, m_member.Parameters.HoleReductionFactor);
                }

                return fbt_pg;
            }

            return null;
        }

        /// <summary>
        /// Get Bottom Flange  Plate  Yielding & fracture on net section
        /// </summary>
        /// <returns>value</returns>
        private double? GetBottomInnerSplicePlateYieldingCapacityFractureOnNetSectionPos()
        {
            // Pos variant: editions at or after AASHTO_10_LRFD_2017_8 skip the axial-force gate
            // and always compute. Only older editions ask GetNatureOfAxialForce with true.
            var tempPrameter1 = m_designCode.DesignCode();
            bool natureOfAxialForce = true;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            }

            if (natureOfAxialForce)
            {

                double fbt_pg;
                if (tempPrameter1 >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    // The effective area is the smaller of 85 percent of the inner bottom plate
                    // gross area and its net section, multiplied by the factored stress. Example:
                    // gross 10.0 and net 9.0 give min(8.5, 9.0) = 8.5, so the gross cap governs.
                    // With net 8.0 the net section governs instead.
                    fbt_pg = System.Math.Min(0.85 * PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner),
                            GetNetSectionInnerBottomPlate())
                       * m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funInnerPlate, m_member.Parameters.HoleReductionFactor);
                }
                else
                {
                    // Older editions return the bare factored stress for the inner bottom plate,
                    // not a force.
                    fbt_pg = m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funInnerPlate, m_member.Parameters.HoleReductionFactor);
                }

                return fbt_pg;
            }

            return null;
        }
        /// <summary>
        /// Get Bottom Flange  Plate  Yielding & fracture on net section
        /// </summary>
        /// <returns>value</returns>
        private double? GetBottomInnerSplicePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            // Same gating as the top inner Neg method: computes only in the negative axial case
            // for the left bottom flange, for every edition, and otherwise returns null.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                var tempPrameter1 = m_designCode.DesignCode();
                double fbt_pg;
                if (tempPrameter1>= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    // Newer editions multiply the inner bottom plate net section by the factored
                    // stress. There is no 0.85 gross-area cap here, unlike the Pos bottom variant
                    // above.
                    fbt_pg = GetNetSectionInnerBottomPlate()
                    * m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funInnerPlate, m_member.Parameters.HoleReductionFactor);
                }else
                {
                    fbt_pg = m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funInnerPlate, m_member.Parameters.HoleReductionFactor);
                }
                return fbt_pg;
            }

            return null;
        }

        /// <summary>
        /// Get Allowable Net Area(Top Inner Plate)
        /// </summary>
        /// <returns>value</returns>
        private double? GetAllowableNetAreaInnerTopPlatePos()
        {
            // Allowable net areas share the Pos gate: newer editions always compute, and older
            // ones need GetNatureOfAxialForce(..., true) for the left top flange.
            var tempPrameter1 = m_designCode.DesignCode();
            bool natureOfAxialForce = true;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            }

            if (natureOfAxialForce)
            {
                // Passes the inner top plate gross area to EqNetToGrossArea.Calc and returns its
                // result unchanged. A null from this method means the case does not apply, not
                // that the area is zero.
                return Equations.EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner));
            }
            return null;
        }
        /// <summary>
        /// Get Allowable Net Area(outer Top Inner Plate)
        /// </summary>
        /// <returns>value</returns>
        private double? GetAllowableNetAreaOuterTopPlatePos()
        {
            // Same gate as the inner top method; only the plate location passed to PlateGrossArea
            // differs.
            var tempPrameter1 = m_designCode.DesignCode();
            bool natureOfAxialForce = true;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            }

            if (natureOfAxialForce)
            {
                // Uses the outer top plate gross area as the equation input.
                return Equations.EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer));
            }
            return null;
        }

        /// <summary>
        /// Get Allowable Net Area(Bottom Inner Plate)
        /// </summary>
        /// <returns>value</returns>
        private double? GetAllowableNetAreaInnerBottomPlatePos()
        {
            // Same edition-dependent gate, now on the left bottom flange.
            var tempPrameter1 = m_designCode.DesignCode();
            bool natureOfAxialForce = true;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            }

            if (natureOfAxialForce)
            {
                // Uses the inner bottom plate gross area as the equation input.
                return Equations.EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner));
            }
            return null;
        }

        /// <summary>
        /// Get Allowable Net Area(Outer Bottom Inner Plate)
        /// </summary>
        /// <returns>value</returns>
        private double? GetAllowableNetAreaOuterBottomPlatePos()
        {
            // Same edition-dependent gate on the left bottom flange for the outer plate.
            var tempPrameter1 = m_designCode.DesignCode();
            bool natureOfAxialForce = true;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            }

            if (natureOfAxialForce)
            {
                // Uses the outer bottom plate gross area as the equation input.
                return Equations.EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer));
            }

            return null;
        }

        /// <summary>
        /// Get Allowable Net Area(Top Inner Plate)
        /// </summary>
        /// <returns>value</returns>
        private double? GetAllowableNetAreaInnerTopPlateNeg()
        {
            // Neg allowable net areas always test the negative axial case, whatever the edition,
            // so they can return null even on newer codes.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                return Equations.EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner));
            }
            return null;
        }
        /// <summary>
        /// Get Allowable Net Area(outer Top Inner Plate)
        /// </summary>
        /// <returns>value</returns>
        private double? GetAllowableNetAreaOuterTopPlateNeg()
        {
            // Same negative-case gate for the outer top plate.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                return Equations.EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer));
            }
            return null;
        }

        /// <summary>
        /// Get Allowable Net Area(Bottom Inner Plate)
        /// </summary>
        /// <returns>value</returns>
        private double? GetAllowableNetAreaInnerBottomPlateNeg()
        {
            // Same negative-case gate on the left bottom flange for the inner plate.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                return Equations.EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner));
            }

            return null;
        }

        /// <summary>
        /// Get Allowable Net Area(Outer Bottom Inner Plate)
        /// </summary>
        /// <returns>value</returns>
        private double? GetAllowableNetAreaOuterBottomPlateNeg()
        {
            // Same negative-case gate on the left bottom flange for the outer plate.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                return Equations.EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer));
            }

            return null;
        }
        #endregion

        #region Top Flange
        /// <summary>
        /// Get Top Flange  Plate  Yielding & fracture on net section
        /// </summary>
        /// <returns>value</returns>
        private double? GetTopFlangePlateYieldingCapacityFractureOnNetSectionPos()
        {
            // This check concerns the girder flange itself. Older editions gate it on
            // FactoredFlangeBendingStresses for the left top flange in the positive case. A stress
            // of exactly zero passes because the test is >= 0.
            var tempPrameter1 = m_designCode.DesignCode();
            bool factoredFlangeBendingStresses;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                factoredFlangeBendingStresses = FactoredFlangeBendingStresses(LeftBeam, FlangeLocation.LeftTopFlange, true) >= 0;
            }
            else
            {
                // Newer editions always compute the positive flange value, whatever the sign of
                // the bending stress.
                factoredFlangeBendingStresses = true;
            }
            if (factoredFlangeBendingStresses)
            {
                // Both areas are taken at PlateLocation.Flange, the girder flange, not at a splice
                // plate.
                var ag = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
                var an = PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
                // The splice-side strength comes from LeftBeam.funPGTop and the member-side value
                // from m_member.fynPGTop. Both are passed with the two areas to
                // EqNetToGrossFlangeArea.Calc.
                var fu_sp = LeftBeam.funPGTop;
                var fu_member = m_member.fynPGTop;
                double fbt;
                if (tempPrameter1 >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    // Newer editions scale the equation result by the net area an to give a force.
                    // Example: an 12.0 and equation result 50.0 give 600.0 here, whereas older
                    // editions return 50.0.
                    fbt = an * Equations.EqNetToGrossFlangeArea.Calc(an, ag, fu_sp, fu_member);
                }
                else
                {
                    fbt = Equations.EqNetToGrossFlangeArea.Calc(an, ag, fu_sp, fu_member);
                }

                return fbt;
            }
            return null;
        }
        /// <summary>
        /// Get Top Flange  Plate  Yielding & fracture on net section
        /// </summary>
        /// <returns>value</returns>
        private double? GetTopFlangePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            // The edition is read before the sign test because it only selects the output form,
            // force or stress; it does not affect the gate.
            var tempPrameter1 = m_designCode.DesignCode();
            // Neg flange variant: for every edition it computes only when the negative-case
            // (false) bending stress for the left top flange is zero or positive, and otherwise
            // returns null.
            if (FactoredFlangeBendingStresses(LeftBeam, FlangeLocation.LeftTopFlange, false) >= 0)
            {
                var ag = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
                var an = PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
                var fu_sp = LeftBeam.funPGTop;
                var fu_member = m_member.fynPGTop;
                double fbt;
                if (tempPrameter1 >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    fbt = an * Equations.EqNetToGrossFlangeArea.Calc(an, ag, fu_sp, fu_member);
                }
                else
                {
                    fbt = Equations.EqNetToGrossFlangeArea.Calc(an, ag, fu_sp, fu_member);
                }

                return fbt;
            }

            return null;
        }
        /// <summary>
        /// Get Bottom Flange  Plate  Yielding & fracture on net section
        /// </summary>
        /// <returns>value</returns>
        private double? GetBottomFlangePlateYieldingCapacityFractureOnNetSectionPos()
        {
            // Bottom counterpart of the positive top flange check. It uses LeftBottomFlange for
            // the gate and areas, and the PGBot strengths.
            var tempPrameter1 = m_designCode.DesignCode();
            bool factoredFlangeBendingStresses;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                factoredFlangeBendingStresses = FactoredFlangeBendingStresses(LeftBeam, FlangeLocation.LeftBottomFlange, true) >= 0;
            }
            else
            {
                factoredFlangeBendingStresses = true;
            }
            if (factoredFlangeBendingStresses)
            {
                var ag = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
                var an = PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
                var fu_sp = LeftBeam.funPGBot;
                var fu_member = m_member.fynPGBot;

                double fbt;
                if (tempPrameter1 >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    // Same edition split as the top flange: the net area times the equation result
                    // for newer codes, and the equation result alone for older ones.
                    fbt = an * Equations.EqNetToGrossFlangeArea.Calc(an, ag, fu_sp, fu_member);
                }
                else
                {
                    fbt = Equations.EqNetToGrossFlangeArea.Calc(an, ag, fu_sp, fu_member);
                }

                return fbt;
            }

            return null;
        }
        /// <summary>
        /// Get Bottom Flange  Plate  Yielding & fracture on net section
        /// </summary>
        /// <returns>value</returns>
        private double? GetBottomFlangePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            // Bottom Neg flange variant with the same rules as the top one.
            var tempPrameter1 = m_designCode.DesignCode();
            // Gates on the sign of the negative-case bending stress for the left bottom flange,
            // for every edition.
            if (FactoredFlangeBendingStresses(LeftBeam, FlangeLocation.LeftBottomFlange, false) >= 0)
            {
                var ag = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
                var an = PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
                var fu_sp = LeftBeam.funPGBot;
                var fu_member = m_member.fynPGBot;

                double fbt;
                if (tempPrameter1 >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    fbt = an * Equations.EqNetToGrossFlangeArea.Calc(an, ag, fu_sp, fu_member);
                }
                else
                {
                    fbt = Equations.EqNetToGrossFlangeArea.Calc(an, ag, fu_sp, fu_member);
                }

                return fbt;
            }

            return null;
        }
        #endregion

        #region Block Shear Rupture
        #region Inner Top Plate
        /// <summary>
        /// Get Top Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double GetTopInnerSplicePlateBlockShearRuptureCapacity()
        {
            // length1 covers two blocks (factor 2.0) across half the bolt rows. It is the
            // transverse edge distance plus (rows/2 − 1) spacings, minus (rows/2 − 0.5) hole
            // diameters, all times the inner plate thickness. Because rows/2.0 is floating-point,
            // an odd row count gives fractional terms. Example: rows 4, thickness 0.5, edge 1.5,
            // spacing 3.0, hole 0.9375 give 2·0.5·(1.5 + 3.0 − 1.40625) = 3.09375.
            var length1 = 2.0 * TopInnerPlateThickness * (TopPlate.FlangeTransvEdgeDistance
                + ((TopBoltsRows / 2.0) - 1.0) * TopBolts.TransverseSpacing
                - ((TopBoltsRows / 2.0) - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Inner));

            // length2 is the longitudinal net quantity. It is the longitudinal edge distance plus
            // (cols − 1) spacings, minus (cols − 0.5) hole diameters, times 2·thickness. Example:
            // cols 3, edge 1.5, spacing 3.0, hole 0.9375, thickness 0.5 give 1.0·(7.5 − 2.34375) =
            // 5.15625.
            var length2 = 2.0 * TopInnerPlateThickness * (TopPlate.FlangeLongitEdgeDistance
                            + ((TopBoltsCols) - 1) * TopBolts.LongitudinalSpacing
                            - ((TopBoltsCols) - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Inner));

            // length3 is length2 without the hole deduction, so it exceeds length2 by
            // 2·thickness·(cols − 0.5)·hole. With the same numbers it is 7.5.
            var length3 = 2.0 * TopInnerPlateThickness * (TopPlate.FlangeLongitEdgeDistance
                           + ((TopBoltsCols) - 1) * TopBolts.LongitudinalSpacing);

            var tempPrameter1 = m_designCode.DesignCode();
            // The arguments go in the order HoleReductionFactor, ultimate strength, length2,
            // length1, yield strength, length3. Note that length2 comes before length1. The result
            // is a capacity, not a stress.
            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor, TopPlate.funInnerPlate,
                length2, length1, TopPlate.fynInnerPlate, length3);
        }

        /// <summary>
        /// Get top inner plate Blockshear Rupture Strength
        /// </summary>
        private double? GetTopInnerSplicePlateBlockShearRuptureCapacityPos()
        {
            // Pos gate: newer editions always compute, and older ones need the positive axial case
            // on the left top flange.
            var tempPrameter1 = m_designCode.DesignCode();
            bool natureOfAxialForce = true;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            }

            if (natureOfAxialForce)
            {
                return GetTopInnerSplicePlateBlockShearRuptureCapacity();
            }

            return null;
        }

        /// <summary>
        /// Get top inner plate Blockshear Rupture Strength
        /// </summary>
        private double? GetTopInnerSplicePlateBlockShearRuptureAllowableStressPos()
        {
            // Allowable-stress variants test the positive axial case for every edition, unlike the
            // Pos capacity method, which skips the test on newer editions.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true))
            {
                var area = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner);
                // A zero or negative gross area gives null instead of a division. Example:
                // capacity 300.0 over area 10.0 gives an allowable stress of 30.0.
                if (area > 0)
                {
                    return GetTopInnerSplicePlateBlockShearRuptureCapacity() / area;
                }
                return null;
            }

            return null;
        }
        /// <summary>
        /// Get top inner plate Blockshear Rupture Strength
        /// </summary>
        private double? GetTopInnerSplicePlateBlockShearRuptureCapacityNeg()
        {
            // Neg capacity: returns the same unsigned block shear capacity, but only in the
            // negative axial case.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                return GetTopInnerSplicePlateBlockShearRuptureCapacity();
            }

            return null;
        }

        /// <summary>
        /// Get top inner plate Blockshear Rupture Strength
        /// </summary>
        private double? GetTopInnerSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            // Neg allowable stress: the same capacity divided by the inner top plate gross area,
            // gated on the negative axial case.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                var area = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner);
                if (area > 0)
                {
                    return GetTopInnerSplicePlateBlockShearRuptureCapacity() / area;
                }
                return null;
            }

            return null;
        }
        #endregion

        #region Inner Bottom Plate
        /// <summary>
        /// Get Bottom inner plate Blockshear Rupture Strength
        /// </summary>
        private double GetBottomInnerSplicePlateBlockShearRuptureCapacity()
        {
            // Same three quantities as the top inner plate, built from the bottom bolt group, the
            // bottom plate distances, BottomInnerPlateThickness and the inner hole diameter on the
            // left bottom flange.
            var length1 = 2.0 * BottomInnerPlateThickness * (BottomPlate.FlangeTransvEdgeDistance
                                + ((BottomBoltsRows / 2.0) - 1.0) * BottomBolts.TransverseSpacing
                                - ((BottomBoltsRows / 2.0) - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Inner));
            var length2 = 2.0 * BottomInnerPlateThickness * (BottomPlate.FlangeLongitEdgeDistance
                            + ((BottomBoltsCols) - 1) * BottomBolts.LongitudinalSpacing
                            - ((BottomBoltsCols) - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Inner));
            var length3 = 2.0 * BottomInnerPlateThickness * (BottomPlate.FlangeLongitEdgeDistance
                           + ((BottomBoltsCols) - 1) * BottomBolts.LongitudinalSpacing);
            var tempPrameter1 = m_designCode.DesignCode();
            // Same argument order as the top inner plate, using the bottom plate inner strengths
            // funInnerPlate and fynInnerPlate.
            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor, BottomPlate.funInnerPlate,
                 length2, length1, BottomPlate.fynInnerPlate, length3);
        }

        /// <summary>
        /// Get inner plate Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomInnerSplicePlateBlockShearRuptureCapacityPos()
        {
            // Pos gate on the left bottom flange: it applies only to editions older than
            // AASHTO_10_LRFD_2017_8.
            var tempPrameter1 = m_designCode.DesignCode();
            bool natureOfAxialForce = true;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            }

            if (natureOfAxialForce)
            {
                return GetBottomInnerSplicePlateBlockShearRuptureCapacity();
            }

            return null;
        }

        /// <summary>
        /// Get bottom inner plate Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomInnerSplicePlateBlockShearRuptureAllowableStressPos()
        {
            // Tests the positive axial case for every edition before dividing the capacity by the
            // inner bottom gross area.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true))
            {
                var area = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);
                // A non-positive gross area gives null instead of a division.
                if (area > 0)
                {
                    return GetBottomInnerSplicePlateBlockShearRuptureCapacity() / area;
                }
                return null;
            }

            return null;
        }
        /// <summary>
        /// Get Bottom inner plate Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomInnerSplicePlateBlockShearRuptureCapacityNeg()
        {
            // Neg capacity for the inner bottom plate, gated on the negative axial case.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                return GetBottomInnerSplicePlateBlockShearRuptureCapacity();
            }

            return null;
        }

        /// <summary>
        /// Get bottom inner plate Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomInnerSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            // Neg allowable stress for the inner bottom plate; it returns null on the wrong load
            // case or on a non-positive area.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                var area = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);
                if (area > 0)
                {
                    return GetBottomInnerSplicePlateBlockShearRuptureCapacity() / area;
                }
                return null;
            }

            return null;
        }
        #endregion

        #region Outer Top Plate
        /// <summary>
        /// Get Top Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double GetTopOuterSplicePlateBlockShearRuptureCapacity()
        {
            // The outer top plate uses the same three formulas as the inner plate, but with
            // TopOuterPlateThickness and the hole diameter at the outer plate location.
            var length1 = 2.0 * TopOuterPlateThickness * (TopPlate.FlangeTransvEdgeDistance
                        + ((TopBoltsRows / 2.0) - 1.0) * TopBolts.TransverseSpacing
                        - ((TopBoltsRows / 2.0) - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Outer));
            var length2 = 2.0 * TopOuterPlateThickness * (TopPlate.FlangeLongitEdgeDistance
                            + ((TopBoltsCols) - 1) * TopBolts.LongitudinalSpacing
                            - ((TopBoltsCols) - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Outer));
            var length3 = 2.0 * TopOuterPlateThickness * (TopPlate.FlangeLongitEdgeDistance
                            + ((TopBoltsCols) - 1) * TopBolts.LongitudinalSpacing);
            // The outer plate strengths funOuterPlate and fynOuterPlate replace the inner ones;
            // the argument order is unchanged.
            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor,
                TopPlate.funOuterPlate, length2, length1, TopPlate.fynOuterPlate, length3);
        }

        /// <summary>
        /// Get top outer plate Blockshear Rupture Strength
        /// </summary>
        private double? GetTopOuterSplicePlateBlockShearRuptureCapacityPos()
        {
            // Pos gate on the left top flange for the outer plate; it applies only to older
            // editions.
            var tempPrameter1 = m_designCode.DesignCode();
            bool natureOfAxialForce = true;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            }

            if (natureOfAxialForce)
            {
                return GetTopOuterSplicePlateBlockShearRuptureCapacity();
            }

            return null;
        }

        /// <summary>
        /// Get top outer plate Blockshear Rupture Strength
        /// </summary>
        private double? GetTopOuterSplicePlateBlockShearRuptureAllowableStressPos()
        {
            // Tests the positive case for every edition, then divides by the outer top plate gross
            // area.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true))
            {
                var area = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer);
                if (area > 0)
                {
                    return GetTopOuterSplicePlateBlockShearRuptureCapacity() / area;
                }
                return null;
            }

            return null;
        }
        /// <summary>
        /// Get top outer plate Blockshear Rupture Strength
        /// </summary>
        private double? GetTopOuterSplicePlateBlockShearRuptureCapacityNeg()
        {
            // Neg capacity for the outer top plate, gated on the negative axial case.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                return GetTopOuterSplicePlateBlockShearRuptureCapacity();
            }

            return null;
        }

        /// <summary>
        /// Get top outer plate Blockshear Rupture Strength
        /// </summary>
        private double? GetTopOuterSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            // Neg allowable stress for the outer top plate, with the same null rules for load case
            // and area.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                var area = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer);
                if (area > 0)
                {
                    return GetTopOuterSplicePlateBlockShearRuptureCapacity() / area;
                }
                return null;
            }

            return null;
        }
        #endregion

        #region Outer Bottom Plate
        /// <summary>
        /// Get Bottom Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double GetBottomOuterSplicePlateBlockShearRuptureCapacity()
        {
            // The outer bottom plate uses the same formulas, built from BottomOuterPlateThickness
            // and the outer-plate hole diameter on the left bottom flange.
            var length1 = 2.0 * BottomOuterPlateThickness * (BottomPlate.FlangeTransvEdgeDistance
                        + ((BottomBoltsRows / 2.0) - 1.0) * BottomBolts.TransverseSpacing
                        - ((BottomBoltsRows / 2.0) - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Outer));
            var length2 = 2.0 * BottomOuterPlateThickness * (BottomPlate.FlangeLongitEdgeDistance
                            + ((BottomBoltsCols) - 1) * BottomBolts.LongitudinalSpacing
                            - ((BottomBoltsCols) - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Outer));
            var length3 = 2.0 * BottomOuterPlateThickness * (BottomPlate.FlangeLongitEdgeDistance
                            + ((BottomBoltsCols) - 1) * BottomBolts.LongitudinalSpacing);
            // The bottom plate outer strengths go in the same argument order as the other plates.
            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor, BottomPlate.funOuterPlate,
                           length2, length1, BottomPlate.fynOuterPlate, length3);
        }

        /// <summary>
        /// Get bottom outer plate Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomOuterSplicePlateBlockShearRuptureCapacityPos()
        {
            // Pos gate on the left bottom flange for the outer plate; it applies only to older
            // editions.
            var tempPrameter1 = m_designCode.DesignCode();
            bool natureOfAxialForce = true;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            }

            if (natureOfAxialForce)
            {
                return GetBottomOuterSplicePlateBlockShearRuptureCapacity();
            }

            return null;
        }

        /// <summary>
        /// Get bottom outer plate Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomOuterSplicePlateBlockShearRuptureAllowableStressPos()
        {
            // Tests the positive case for every edition, then divides by the outer bottom plate
            // gross area.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true))
            {
                var area = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);
                if (area > 0)
                {
                    return GetBottomOuterSplicePlateBlockShearRuptureCapacity() / area;
                }
                return null;
            }

            return null;
        }
        /// <summary>
        /// Get Bottom outer plate Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomOuterSplicePlateBlockShearRuptureCapacityNeg()
        {
            // Neg capacity for the outer bottom plate, gated on the negative axial case.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                return GetBottomOuterSplicePlateBlockShearRuptureCapacity();
            }

            return null;
        }

        /// <summary>
        /// Get bottom outer plate Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomOuterSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            // Neg allowable stress for the outer bottom plate; it returns null on the wrong load
            // case or on a non-positive area.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                var area = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);
                if (area > 0)
                {
                    return GetBottomOuterSplicePlateBlockShearRuptureCapacity() / area;
                }
                return null;
            }

            return null;
        }
        #endregion

        #region Flange
        /// <summary>
        /// Get Top Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double GetTopFlangePlateBlockShearRuptureCapacityFailureMode1()
        {
            double tf;
            double fu_flange;
            double fy_flange;

            // For non-tub sections the thickness is m_member.tf. The strengths are the
            // plate-girder top values when IsPlateGirderSection, and otherwise fun/fyn.
            if (!LeftBeam.Parameters.IsTubGirder)
            {
                tf = m_member.tf;
                fu_flange = m_member.IsPlateGirderSection ? m_member.funPGTop : m_member.fun;
                fy_flange = m_member.IsPlateGirderSection ? m_member.fynPGTop : m_member.fyn;
            }
            else
            {
                // For tub girders, IsLeftPlate selects whether the top flange thickness and
                // strengths come from the LeftBeam or the RightBeam tub parameters.
                if (IsLeftPlate)
                {
                    tf = LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
                    fu_flange = LeftBeam.Parameters.LeftBeamTubTopFu;
                    fy_flange = LeftBeam.Parameters.LeftBeamTubTopFy;
                }
                else
                {
                    tf = RightBeam.Parameters.RightBeamTubTopFlangeThickness;
                    fu_flange = RightBeam.Parameters.RightBeamTubTopFu;
                    fy_flange = RightBeam.Parameters.RightBeamTubTopFy;
                }
            }

            // Unlike the splice plates, length1 here has no edge distance and no 2.0 factor. It is
            // rows/2 times thickness times one clear transverse gap. Example: rows 4, tf 1.0,
            // spacing 3.0, hole 0.9375 give 2·1.0·2.0625 = 4.125.
            var length1 = TopBoltsRows / 2.0 * tf * (TopBolts.TransverseSpacing
                                - GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange));
            // length2 multiplies by the full row count, measured from FlangeDistanceToBeamEdge.
            // Example: rows 4, tf 1.0, distance 2.0, cols 3, spacing 3.0, hole 0.9375 give 4·(8.0
            // − 2.34375) = 22.625.
            var length2 = TopBoltsRows * tf * (TopPlate.FlangeDistanceToBeamEdge
                       + (TopBoltsCols - 1) * TopBolts.LongitudinalSpacing
                       - (TopBoltsCols - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange));
            // length3 is the same length without holes; with those numbers it is 4·8.0 = 32.0.
            var length3 = TopBoltsRows * tf * (TopPlate.FlangeDistanceToBeamEdge
                        + (TopBoltsCols - 1) * TopBolts.LongitudinalSpacing);
            // The flange strengths chosen above go in the same argument order as the plate checks.
            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor,
                fu_flange, length2, length1, fy_flange, length3);
        }

        /// <summary>
        /// Get Top Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double? GetTopFlangePlateBlockShearRuptureCapacityFailureMode1Pos()
        {
            // Pos gate on the left top flange: it applies only to editions older than
            // AASHTO_10_LRFD_2017_8.
            var tempPrameter1 = m_designCode.DesignCode();
            bool natureOfAxialForce = true;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            }

            if (natureOfAxialForce)
            {
                return GetTopFlangePlateBlockShearRuptureCapacityFailureMode1();
            }

            return null;
        }

        /// <summary>
        /// Get Top Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double? GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos()
        {
            // Tests the positive case for every edition, then divides by the gross area at
            // PlateLocation.Flange.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true))
            {
                var area = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
                if (area > 0)
                {
                    return GetTopFlangePlateBlockShearRuptureCapacityFailureMode1() / area;
                }
                return null;
            }

            return null;
        }
        /// <summary>
        /// Get Top Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double? GetTopFlangePlateBlockShearRuptureCapacityFailureMode1Neg()
        {
            // Neg flange capacity, gated on the negative axial case for the left top flange.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                return GetTopFlangePlateBlockShearRuptureCapacityFailureMode1();
            }

            return null;
        }

        /// <summary>
        /// Get Top Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double? GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg()
        {
            // Neg flange allowable stress; it returns null on the wrong load case or when the
            // flange gross area is not positive.
            if (GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false))
            {
                var area = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
                if (area > 0)
                {
                    return GetTopFlangePlateBlockShearRuptureCapacityFailureMode1() / area;
                }
                return null;
            }

            return null;
        }
        /// <summary>
        /// Get Bottom Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1()
        {
            double tf;
            double fu_flange;
            double fy_flange;
            if (!LeftBeam.Parameters.IsTubGirder)
            {
                // For non-tub sections the bottom flange thickness is read from m_member.bt,
                // whereas the top flange uses tf.
                tf = m_member.bt;
                fu_flange = m_member.IsPlateGirderSection ? m_member.funPGBot : m_member.fun;
                fy_flange = m_member.IsPlateGirderSection ? m_member.fynPGBot : m_member.fyn;
            }
            else
            {
                // For tub girders, IsLeftPlate selects the LeftBeam or RightBeam tub bottom flange
                // thickness and strengths.
                if (IsLeftPlate)
                {
                    tf = LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
                    fu_flange = LeftBeam.Parameters.LeftBeamTubBottomFu;
                    fy_flange = LeftBeam.Parameters.LeftBeamTubBottomFy;
                }
                else
                {
                    tf = RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
                    fu_flange = RightBeam.Parameters.RightBeamTubBottomFu;
                    fy_flange = RightBeam.Parameters.RightBeamTubBottomFy;
                }
            }

            // The bottom flange length1 follows the top flange formula, using the bottom bolt rows
            // and the bottom flange hole diameter.
            var length1 = BottomBoltsRows / 2.0 * tf * (BottomBolts.TransverseSpacing
                              - GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange));
            // length2 uses the full bottom row count and BottomPlate.FlangeDistanceToBeamEdge,
            // with the (cols − 0.5) hole deduction.
            var length2 = BottomBoltsRows * tf * (BottomPlate.FlangeDistanceToBeamEdge
                       + (BottomBoltsCols - 1) * BottomBolts.LongitudinalSpacing
                       - (BottomBoltsCols - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange));
            // length3 is the gross counterpart of length2, with no hole deduction.
            var length3 = BottomBoltsRows * tf * (BottomPlate.FlangeDistanceToBeamEdge
                        + (BottomBoltsCols - 1) * BottomBolts.LongitudinalSpacing);
            // Same argument order, with the bottom flange strengths chosen above.
            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor, fu_flange,
                                      length2, length1, fy_flange, length3);
        }
        /// <summary>
        /// Get Bottom Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos()
        {
            // Pos gate on the left bottom flange: it applies only to older editions.
            var tempPrameter1 = m_designCode.DesignCode();
            bool natureOfAxialForce = true;
            if (tempPrameter1 < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            }

            if (natureOfAxialForce)
            {
                return GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1();
            }

            return null;
        }

        /// <summary>
        /// Get Bottom Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos()
        {
            // Tests the positive case for every edition, then divides by the bottom flange gross
            // area.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true))
            {
                var area = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
                if (area > 0)
                {
                    return GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1() / area;
                }
                return null;
            }

            return null;
        }

        /// <summary>
        /// Get Bottom Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg()
        {
            // Neg flange capacity for the bottom flange, gated on the negative axial case.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                return GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1();
            }

            return null;
        }

        /// <summary>
        /// Get Bottom Flange  Plate  Blockshear Rupture Strength
        /// </summary>
        private double? GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg()
        {
            // Neg flange allowable stress for the bottom flange; it returns null on the wrong load
            // case or on a non-positive gross area.
            if (GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false))
            {
                var area = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
                if (area > 0)
                {
                    return GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1() / area;
                }
                return null;
            }

            return null;
        }
        #endregion
        #endregion
        #endregion
    }
}
