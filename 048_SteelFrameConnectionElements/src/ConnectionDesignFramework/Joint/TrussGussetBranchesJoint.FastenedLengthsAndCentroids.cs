/*
 * Works out, for each truss branch on the gusset, how long its bolted or welded connection is on
 * the chord side and on the outer side. It also gives the signed offset from a branch section's
 * mid-depth to its centroid for tee and angle shapes. The per-branch fastened-length methods first
 * choose between bolting and welding. Bolting goes to a helper that picks the bolt group (claw
 * angles, splice plates, or bolts straight through the branch) and passes that group's count and
 * SpaH to GetDirectlyBoltedLength; welding returns the stored heel or toe weld length. Every
 * branch method is a near copy of the others and reads only its own branch's properties, so a
 * change to one usually has to be repeated in all of them. A configuration that matches no case
 * ends in an ArgumentException with no message.
 */
namespace ConnectionDesignFramework.Joint
{
    using Database;
    using System;
    
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        #region Local methods

        //--- UPPER BRANCH
        #region Boolted to chord side plate

        private double GetUpperBranchBoltedFastenedLengthOutside()
        {
            // The outer-side length is chosen in two stages. Branches flagged as having a claw or
            // splice connector are split by section shape and by where a tee's claw sits relative
            // to the gusset. All other branches must be hollow bolted, tie-rod bolted or directly
            // bolted.
            if (IsUpperBranchWithClawOrSplicePlate())
            {
                // Iso or Tee with claw connected somehow on the outside of the gusset
                if (IsBranchIWithClawAngleOrSPlicePlate(UpperBranchSection.Shape) || ((IsBranchTWithClawAngleOrSPlicePlate(UpperBranchSection.Shape, GetUpperBranchRotationAngle()) &&
                                                                                IsUpperBranchIsTeeWithClawAngleOutsideGusset())))
                {
                    // Claw angles are tested before splice plates here. If both flags are set, the
                    // claw-angle group decides the length in this case. The inside-gusset tee case
                    // below tests plates first and would use the splice plates instead.
                    if(UpperBranchWithAngles)
                    {
                        // Claw angles pass their Nrow count. Splice plates and direct bolting pass
                        // Ncol. Each count is paired with the matching SpaH of the same group, so
                        // the three groups never mix their counts and spacings.
                        return GetDirectlyBoltedLength(UpperBranchClawAnglesNrow, UpperBranchClawAnglesSpaH);
                    }
                    else if(UpperBranchWithPlates)
                    {
                        // Splice plates contribute their column count and SpaH, the same pairing
                        // that the direct-bolting path uses.
                        return GetDirectlyBoltedLength(UpperBranchSplicePlatesNcol, UpperBranchSplicePlatesSpaH);
                    }
                    // Reached when the branch counts as having a claw or splice connector but
                    // neither the angles flag nor the plates flag is set.
                    throw new ArgumentException();
                }
                // Tee with Claw connected to gusset in between the branch legs
                else if(IsBranchTWithClawAngleOrSPlicePlate(UpperBranchSection.Shape, GetUpperBranchRotationAngle()) && IsUpperBranchIsTeeWithClawAngleInsideGusset())
                {
                    // In this tee-inside-gusset case the splice plates take priority over claw
                    // angles, which is the reverse of the outside case above.
                    if (UpperBranchWithPlates)
                    {
                        return GetDirectlyBoltedLength(UpperBranchSplicePlatesNcol, UpperBranchSplicePlatesSpaH);
                    }
                    else if (UpperBranchWithAngles)
                    {
                        // Used only when the plates flag is false, so the claw-angle row count and
                        // SpaH decide the length.
                        return GetDirectlyBoltedLength(UpperBranchClawAnglesNrow, UpperBranchClawAnglesSpaH);
                    }
                    // Neither connector flag is set for a tee whose claw sits between its legs, so
                    // no bolt group exists to measure.
                    throw new ArgumentException();
                }
                // The connector flag is set, but the section matches neither the I-or-outside-tee
                // test nor the inside-tee test.
                throw new ArgumentException();
            }
            // Hollow Bolted to outside side
            else if(IsUpperBranchHollowBolted() || IsUpperBranchTieRodBolted() || IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // Hollow, tie-rod and direct bolting all read the same DirectlyBolted Ncol and
                // SpaH pair, so one length call covers all three styles.
                return GetDirectlyBoltedLength(UpperBranchDirectlyBoltedNcol, UpperBranchDirectlyBoltedSpaH);
            }
            else
            {
                // The upper branch has neither a connector nor any of the three direct bolting
                // styles, so there is no bolted length to return.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// On the chord side, the two edge predicates alone pick the connector cases; no
        /// claw-or-splice flag is checked first, unlike the outer-side methods. The inside-edge
        /// test runs first, so a branch matching both edge tests takes the first path.
        /// </summary>
        private double GetUpperLeftBranchBoltedFastenedLengthChordSide()
        {
            // Iso with claw connected to chord legs near the gusset inside edge
            if (UpperLeftBranchIorTWithConnectorNearGussetInsideEdge())
            {
                // Near the inside edge, claw angles win over splice plates when both flags are
                // set.
                if (UpperLeftBranchWithAngles)
                {
                    // Claw angles use Nrow with their own SpaH.
                    return GetDirectlyBoltedLength(UpperLeftBranchClawAnglesNrow, UpperLeftBranchClawAnglesSpaH);
                }
                else if (UpperLeftBranchWithPlates)
                {
                    // Reached only when the angles flag is false, so the splice-plate Ncol and
                    // SpaH decide the length.
                    return GetDirectlyBoltedLength(UpperLeftBranchSplicePlatesNcol, UpperLeftBranchSplicePlatesSpaH);
                }
                // The inside-edge predicate matched, but no connector type is flagged.
                throw new ArgumentException();
            }
            // Tee with splice or claw connected to gusset in the middle of the top stem
            else if (UpperLeftBranchTWithConnectorNearGussetOutsideEdge())
            {
                // For a tee whose connector is near the outer edge of the gusset, plates are
                // preferred over angles, the reverse of the inside-edge case.
                if (UpperLeftBranchWithPlates)
                {
                    return GetDirectlyBoltedLength(UpperLeftBranchSplicePlatesNcol, UpperLeftBranchSplicePlatesSpaH);
                }
                else if (UpperLeftBranchWithAngles)
                {
                    // Claw angles are the fallback here and are used only when the plates flag is
                    // false.
                    return GetDirectlyBoltedLength(UpperLeftBranchClawAnglesNrow, UpperLeftBranchClawAnglesSpaH);
                }
                // The outer-edge tee case matched without either connector flag.
                throw new ArgumentException();
            }
            else
            {
                // Hollow bolted or direcly bolted to inside side of gusset pla
                if (IsUpperLeftBranchHollowBolted() || IsUpperLeftBranchTieRodBolted() || IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                {
                    // Without a connector near either edge, the length comes from the
                    // direct-bolting column count and SpaH.
                    return GetDirectlyBoltedLength(UpperLeftBranchDirectlyBoltedNcol, UpperLeftBranchDirectlyBoltedSpaH);
                }
                // Thrown when the branch is not hollow, tie-rod or directly bolted and no edge
                // connector matched, so the branch has no recognised bolted layout.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Same selection as the upper branch's outer-side method, but it reads the upper-left
        /// branch's shape, rotation angle, connector flags and bolt counts.
        /// </summary>
        private double GetUpperLeftBranchBoltedFastenedLengthOutside()
        {
            // The connector flag gates the claw and splice cases. When it is false, only the three
            // direct bolting styles can give a length.
            if (IsUpperLeftBranchWithClawOrSplicePlate())
            {
                // Iso or Tee with claw connected somehow on the outside of the gusset
                if (IsBranchIWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape) || ((IsBranchTWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape, GetUpperLeftBranchRotationAngle()) &&
                                                                                IsUpperLeftBranchIsTeeWithClawAngleOutsideGusset())))
                {
                    // Angles are checked before plates for an I-section or outside-claw tee.
                    if (UpperLeftBranchWithAngles)
                    {
                        // Nrow is passed for claw angles, and Ncol is passed for splice plates and
                        // direct bolting.
                        return GetDirectlyBoltedLength(UpperLeftBranchClawAnglesNrow, UpperLeftBranchClawAnglesSpaH);
                    }
                    else if (UpperLeftBranchWithPlates)
                    {
                        return GetDirectlyBoltedLength(UpperLeftBranchSplicePlatesNcol, UpperLeftBranchSplicePlatesSpaH);
                    }
                    // The connector flag is set but neither connector type is flagged.
                    throw new ArgumentException();
                }
                // Tee with Claw connected to gusset in between the branch legs
                else if (IsBranchTWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape, GetUpperLeftBranchRotationAngle()) && IsUpperLeftBranchIsTeeWithClawAngleInsideGusset())
                {
                    // For the inside-gusset tee the order flips: plates are checked first.
                    if (UpperLeftBranchWithPlates)
                    {
                        return GetDirectlyBoltedLength(UpperLeftBranchSplicePlatesNcol, UpperLeftBranchSplicePlatesSpaH);
                    }
                    else if (UpperLeftBranchWithAngles)
                    {
                        // Claw angles are used only when no splice plates are flagged.
                        return GetDirectlyBoltedLength(UpperLeftBranchClawAnglesNrow, UpperLeftBranchClawAnglesSpaH);
                    }
                    // The inside-gusset tee has no flagged connector.
                    throw new ArgumentException();
                }
                // The section passed neither shape and orientation test.
                throw new ArgumentException();
            }
            // Hollow Bolted to outside side
            else if (IsUpperLeftBranchHollowBolted() || IsUpperLeftBranchTieRodBolted() || IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // Hollow, tie-rod and direct bolting share one bolt count and spacing pair.
                return GetDirectlyBoltedLength(UpperLeftBranchDirectlyBoltedNcol, UpperLeftBranchDirectlyBoltedSpaH);
            }
            else
            {
                // No bolted arrangement is recognised for the upper-left branch on its outer side.
                throw new ArgumentException();
            }
        }
        #endregion

        //--- LOWER-LEFT BRANCH
        #region Boolted to chord side plate

        private double GetLowerLeftBranchBoltedFastenedLengthChordSide()
        {
            // Iso with claw connected to chord legs near the gusset inside edge
            if (LowerLeftBranchIorTWithConnectorNearGussetInsideEdge())
            {
                // Lower-left chord side follows the same edge-driven selection as upper-left. At
                // the inside edge, angles have priority.
                if (LowerLeftBranchWithAngles)
                {
                    // Claw angles contribute their row count and SpaH.
                    return GetDirectlyBoltedLength(LowerLeftBranchClawAnglesNrow, LowerLeftBranchClawAnglesSpaH);
                }
                else if (LowerLeftBranchWithPlates)
                {
                    // Splice plates are used only when the angles flag is false.
                    return GetDirectlyBoltedLength(LowerLeftBranchSplicePlatesNcol, LowerLeftBranchSplicePlatesSpaH);
                }
                // The inside-edge case matched with no connector flagged.
                throw new ArgumentException();
            }
            // Tee with splice or claw connected to gusset in the middle of the top stem
            else if (LowerLeftBranchTWithConnectorNearGussetOutsideEdge())
            {
                // At the outer edge, splice plates are tested before claw angles.
                if (LowerLeftBranchWithPlates)
                {
                    return GetDirectlyBoltedLength(LowerLeftBranchSplicePlatesNcol, LowerLeftBranchSplicePlatesSpaH);
                }
                else if (LowerLeftBranchWithAngles)
                {
                    // Angles are the second choice when no plates are flagged.
                    return GetDirectlyBoltedLength(LowerLeftBranchClawAnglesNrow, LowerLeftBranchClawAnglesSpaH);
                }
                // The outer-edge tee case has no flagged connector.
                throw new ArgumentException();
            }
            else
            {
                // Hollow bolted or direcly bolted to inside side of gusset pla
                if (IsLowerLeftBranchHollowBolted() || IsLowerLeftBranchTieRodBolted() || IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                {
                    // Direct bolting length for a lower-left branch without an edge connector.
                    return GetDirectlyBoltedLength(LowerLeftBranchDirectlyBoltedNcol, LowerLeftBranchDirectlyBoltedSpaH);
                }
                // The branch is neither edge-connected nor bolted in one of the three direct
                // styles.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Outer-side length for the lower-left branch. The connector flag decides between the claw
        /// or splice cases and the direct bolting styles.
        /// </summary>
        private double GetLowerLeftBranchBoltedFastenedLengthOutside()
        {
            // When this flag is false, only the direct bolting styles below are considered.
            if (IsLowerLeftBranchWithClawOrSplicePlate())
            {
                // Iso or Tee with claw connected somehow on the outside of the gusset
                if (IsBranchIWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape) || ((IsBranchTWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape, GetLowerLeftBranchRotationAngle()) &&
                                                                                IsLowerLeftBranchIsTeeWithClawAngleOutsideGusset())))
                {
                    if (LowerLeftBranchWithAngles)
                    {
                        return GetDirectlyBoltedLength(LowerLeftBranchClawAnglesNrow, LowerLeftBranchClawAnglesSpaH);
                    }
                    else if (LowerLeftBranchWithPlates)
                    {
                        // Splice plates are used when no angles are flagged.
                        return GetDirectlyBoltedLength(LowerLeftBranchSplicePlatesNcol, LowerLeftBranchSplicePlatesSpaH);
                    }
                    // The branch is connector-flagged but has no angles or plates.
                    throw new ArgumentException();
                }
                // Tee with Claw connected to gusset in between the branch legs
                else if (IsBranchTWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape, GetLowerLeftBranchRotationAngle()) && IsLowerLeftBranchIsTeeWithClawAngleInsideGusset())
                {
                    // Inside-gusset tee: plates are preferred, mirroring the other branches.
                    if (LowerLeftBranchWithPlates)
                    {
                        return GetDirectlyBoltedLength(LowerLeftBranchSplicePlatesNcol, LowerLeftBranchSplicePlatesSpaH);
                    }
                    else if (LowerLeftBranchWithAngles)
                    {
                        // Claw angles are used when the plates flag is false.
                        return GetDirectlyBoltedLength(LowerLeftBranchClawAnglesNrow, LowerLeftBranchClawAnglesSpaH);
                    }
                    // The inside-gusset tee has no angles or plates flagged.
                    throw new ArgumentException();
                }
                // Neither shape test matched the lower-left section.
                throw new ArgumentException();
            }
            // Hollow Bolted to outside side
            else if (IsLowerLeftBranchHollowBolted() || IsLowerLeftBranchTieRodBolted() || IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // The shared direct-bolting Ncol and SpaH serve the hollow, tie-rod and direct
                // cases.
                return GetDirectlyBoltedLength(LowerLeftBranchDirectlyBoltedNcol, LowerLeftBranchDirectlyBoltedSpaH);
            }
            else
            {
                // No bolted layout is recognised for the lower-left outer side.
                throw new ArgumentException();
            }
        }
        #endregion

        // --- LOWER BRANCH
        #region Boolted to chord side plate

        private double GetLowerBranchBoltedFastenedLengthChordSide()
        {
            // Iso with claw connected to chord legs near the gusset inside edge
            if (LowerBranchIorTWithConnectorNearGussetInsideEdge())
            {
                // Lower branch chord side, inside-edge connector: angles come first.
                if (LowerBranchWithAngles)
                {
                    return GetDirectlyBoltedLength(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH);
                }
                else if (LowerBranchWithPlates)
                {
                    // Plates are the fallback at the inside edge.
                    return GetDirectlyBoltedLength(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH);
                }
                // The inside-edge case has no connector flag set.
                throw new ArgumentException();
            }
            // Tee with splice or claw connected to gusset in the middle of the top stem
            else if (LowerBranchTWithConnectorNearGussetOutsideEdge())
            {
                // At the outer edge the plates are tried first.
                if (LowerBranchWithPlates)
                {
                    return GetDirectlyBoltedLength(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH);
                }
                else if (LowerBranchWithAngles)
                {
                    // Angles are used at the outer edge only without plates.
                    return GetDirectlyBoltedLength(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH);
                }
                // The outer-edge case has no connector flag set.
                throw new ArgumentException();
            }
            else
            {
                // Hollow bolted or direcly bolted to inside side of gusset pla
                if (IsLowerBranchHollowBolted() || IsLowerBranchTieRodBolted() || IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                {
                    // The lower branch without an edge connector uses its direct-bolting counts.
                    return GetDirectlyBoltedLength(LowerBranchDirectlyBoltedNcol, LowerBranchDirectlyBoltedSpaH);
                }
                // No chord-side bolted layout is recognised for the lower branch.
                throw new ArgumentException();
            }
        }

        private double GetLowerBranchBoltedFastenedLengthOutside()
        {
            // Outer-side length for the lower branch, with the same two-stage selection as the
            // other branches.
            if (IsLowerBranchWithClawOrSplicePlate())
            {
                // Iso or Tee with claw connected somehow on the outside of the gusset
                if (IsBranchIWithClawAngleOrSPlicePlate(LowerBranchSection.Shape) || ((IsBranchTWithClawAngleOrSPlicePlate(LowerBranchSection.Shape, GetLowerBranchRotationAngle()) &&
                                                                                IsLowerBranchIsTeeWithClawAngleOutsideGusset())))
                {
                    // Angles are checked ahead of plates for an I-section or outside-claw tee.
                    if (LowerBranchWithAngles)
                    {
                        return GetDirectlyBoltedLength(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH);
                    }
                    else if (LowerBranchWithPlates)
                    {
                        // Splice plate Ncol and SpaH are used when no angles are flagged.
                        return GetDirectlyBoltedLength(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH);
                    }
                    // The connector is flagged but neither type is set.
                    throw new ArgumentException();
                }
                // Tee with Claw connected to gusset in between the branch legs
                else if (IsBranchTWithClawAngleOrSPlicePlate(LowerBranchSection.Shape, GetLowerBranchRotationAngle()) && IsLowerBranchIsTeeWithClawAngleInsideGusset())
                {
                    // Inside-gusset tee: splice plates first.
                    if (LowerBranchWithPlates)
                    {
                        return GetDirectlyBoltedLength(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH);
                    }
                    else if (LowerBranchWithAngles)
                    {
                        // Claw angles come second for the inside-gusset tee.
                        return GetDirectlyBoltedLength(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH);
                    }
                    // Neither connector type is set for the inside tee.
                    throw new ArgumentException();
                }
                // The lower section passes neither shape test.
                throw new ArgumentException();
            }
            // Hollow Bolted to outside side
            else if (IsLowerBranchHollowBolted() || IsLowerBranchTieRodBolted() || IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // Hollow, tie-rod or direct bolting of the lower branch.
                return GetDirectlyBoltedLength(LowerBranchDirectlyBoltedNcol, LowerBranchDirectlyBoltedSpaH);
            }
            else
            {
                // No outer-side bolted layout is recognised for the lower branch.
                throw new ArgumentException();
            }
        }
        #endregion

        // --- LOWER-RIGHT BRANCH
        #region Boolted to chord side plate

        private double GetLowerRightBranchBoltedFastenedLengthChordSide()
        {
            // Iso with claw connected to chord legs near the gusset inside edge
            if (LowerRightBranchIorTWithConnectorNearGussetInsideEdge())
            {
                // Lower-right chord side, inside-edge connector: angles have priority over plates.
                if (LowerRightBranchWithAngles)
                {
                    return GetDirectlyBoltedLength(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH);
                }
                else if (LowerRightBranchWithPlates)
                {
                    // Plates are used only when the angles flag is false.
                    return GetDirectlyBoltedLength(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH);
                }
                // The inside-edge case has no flagged connector.
                throw new ArgumentException();
            }
            // Tee with splice or claw connected to gusset in the middle of the top stem
            else if (LowerRightBranchTWithConnectorNearGussetOutsideEdge())
            {
                // Outer-edge tee connector: plates are checked first.
                if (LowerRightBranchWithPlates)
                {
                    return GetDirectlyBoltedLength(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH);
                }
                else if (LowerRightBranchWithAngles)
                {
                    // Angles are the second choice at the outer edge.
                    return GetDirectlyBoltedLength(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH);
                }
                // The outer-edge case has no flagged connector.
                throw new ArgumentException();
            }
            else
            {
                // Hollow bolted or direcly bolted to inside side of gusset pla
                if (IsLowerRightBranchHollowBolted() || IsLowerRightBranchTieRodBolted() || IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                {
                    // Without an edge connector, the lower-right direct-bolting pair decides the
                    // length.
                    return GetDirectlyBoltedLength(LowerRightBranchDirectlyBoltedNcol, LowerRightBranchDirectlyBoltedSpaH);
                }
                // No chord-side bolted layout is recognised for the lower-right branch.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Outer-side length for the lower-right branch, mirroring the other outer-side methods.
        /// </summary>
        private double GetLowerRightBranchBoltedFastenedLengthOutside()
        {
            if (IsLowerRightBranchWithClawOrSplicePlate())
            {
                // Iso or Tee with claw connected somehow on the outside of the gusset
                if (IsBranchIWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape) || ((IsBranchTWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape, GetLowerRightBranchRotationAngle()) &&
                                                                                IsLowerRightBranchIsTeeWithClawAngleOutsideGusset())))
                {
                    // I-section or outside-claw tee: angles win when both flags are set.
                    if (LowerRightBranchWithAngles)
                    {
                        return GetDirectlyBoltedLength(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH);
                    }
                    else if (LowerRightBranchWithPlates)
                    {
                        // Splice plates are used without angles.
                        return GetDirectlyBoltedLength(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH);
                    }
                    // The connector is flagged but has no type.
                    throw new ArgumentException();
                }
                // Tee with Claw connected to gusset in between the branch legs
                else if (IsBranchTWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape, GetLowerRightBranchRotationAngle()) && IsLowerRightBranchIsTeeWithClawAngleInsideGusset())
                {
                    // Inside-gusset tee: plates are preferred.
                    if (LowerRightBranchWithPlates)
                    {
                        return GetDirectlyBoltedLength(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH);
                    }
                    else if (LowerRightBranchWithAngles)
                    {
                        // Angles are the fallback for the inside-gusset tee.
                        return GetDirectlyBoltedLength(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH);
                    }
                    // The inside tee has no connector type set.
                    throw new ArgumentException();
                }
                // The lower-right section passes neither shape test.
                throw new ArgumentException();
            }
            // Hollow Bolted to outside side
            else if (IsLowerRightBranchHollowBolted() || IsLowerRightBranchTieRodBolted() || IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // The three direct bolting styles share one count and spacing pair.
                return GetDirectlyBoltedLength(LowerRightBranchDirectlyBoltedNcol, LowerRightBranchDirectlyBoltedSpaH);
            }
            else
            {
                // No outer-side bolted layout is recognised for the lower-right branch.
                throw new ArgumentException();
            }
        }
        #endregion
        #endregion

        #region Upper-right branch
        /// <summary>
        /// Chord-side length for the upper-right branch. Bolting is tested before welding, so if
        /// both predicates are true the bolted length is returned.
        /// </summary>
        private double GetUpperRightBranchFastenedLengthChordSide()
        {
            if (IsUpperRightBranchBoltedToGusset())
            {
                // The bolted helper chooses between the connector and direct bolting layouts.
                return GetUpperRightBranchBoltedFastenedLengthChordSide();
            }
            else if (IsUpperRightBranchDirectlyWeldedToGusset())
            {
                // For a welded branch, the chord side corresponds to the stored heel weld length.
                // Every branch pairs the chord side with heel and the outer side with toe.
                return UpperRightBranchDirectlyWeldedHeelL;
            }
            // Thrown when the branch is neither bolted nor directly welded to the gusset.
            throw new ArgumentException();
        }

        /// <summary>
        /// Outer-side counterpart of the method above, with the same bolted-first order.
        /// </summary>
        private double GetUpperRightBranchFastenedLengthOutside()
        {
            if (IsUpperRightBranchBoltedToGusset())
            {
                return GetUpperRightBranchBoltedFastenedLengthOutside();
            }
            else if (IsUpperRightBranchDirectlyWeldedToGusset())
            {
                // A welded branch's outer-side length is its stored toe weld length.
                return UpperRightBranchDirectlyWeldedToeL;
            }
            // Thrown when the branch has no bolted or welded connection.
            throw new ArgumentException();
        }
        #endregion

        #region Upper branch
        /// <summary>
        /// Upper branch chord side: bolted first, then welded heel length.
        /// </summary>
        private double GetUpperBranchFastenedLengthChordSide()
        {
            if (IsUpperBranchBoltedToGusset())
            {
                // The bolted chord-side helper for the upper branch.
                return GetUpperBranchBoltedFastenedLengthChordSide();
            }
            else if (IsUpperBranchDirectlyWeldedToGusset())
            {
                // The heel weld length serves as the chord-side fastened length.
                return UpperBranchDirectlyWeldedHeelL;
            }
            // Thrown when the upper branch is neither bolted nor welded.
            throw new ArgumentException();

        }

        /// <summary>
        /// Upper branch outer side: bolted first, then welded toe length.
        /// </summary>
        private double GetUpperBranchFastenedLengthOutside()
        {
            if (IsUpperBranchBoltedToGusset())
            {
                // Leads into the two-stage connector or direct-bolting selection defined earlier.
                return GetUpperBranchBoltedFastenedLengthOutside();
            }
            else if (IsUpperBranchDirectlyWeldedToGusset())
            {
                // The toe weld length serves as the outer-side fastened length.
                return UpperBranchDirectlyWeldedToeL;
            }
            // Thrown when the upper branch has no recognised connection.
            throw new ArgumentException();
        }
        #endregion

        #region Upper-left branch
        /// <summary>
        /// Upper-left chord side, following the same bolted-then-welded order.
        /// </summary>
        private double GetUpperLeftBranchFastenedLengthChordSide()
        {
            if (IsUpperLeftBranchBoltedToGusset())
            {
                // Uses the edge-driven selection for the upper-left branch.
                return GetUpperLeftBranchBoltedFastenedLengthChordSide();
            }
            else if (IsUpperLeftBranchDirectlyWeldedToGusset())
            {
                // Heel weld length for a welded upper-left branch.
                return UpperLeftBranchDirectlyWeldedHeelL;
            }
            // Thrown when the upper-left branch has neither connection type.
            throw new ArgumentException();

        }

        /// <summary>
        /// Upper-left outer side.
        /// </summary>
        private double GetUpperLeftBranchFastenedLengthOutside()
        {
            if (IsUpperLeftBranchBoltedToGusset())
            {
                // Connector or direct bolting selection for the upper-left outer side.
                return GetUpperLeftBranchBoltedFastenedLengthOutside();
            }
            else if (IsUpperLeftBranchDirectlyWeldedToGusset())
            {
                // Toe weld length for a welded upper-left branch.
                return UpperLeftBranchDirectlyWeldedToeL;
            }
            // Thrown when the upper-left branch has no recognised connection.
            throw new ArgumentException();
        }
        #endregion

        #region Lower-left branch
        /// <summary>
        /// Lower-left chord side: bolted helper or heel weld length.
        /// </summary>
        private double GetLowerLeftBranchFastenedLengthChordSide()
        {
            if (IsLowerLeftBranchBoltedToGusset())
            {
                // Edge-driven bolted selection for the lower-left branch.
                return GetLowerLeftBranchBoltedFastenedLengthChordSide();
            }
            else if (IsLowerLeftBranchDirectlyWeldedToGusset())
            {
                // Heel weld length for the lower-left branch.
                return LowerLeftBranchDirectlyWeldedHeelL;
            }
            // Thrown when the lower-left branch is neither bolted nor welded.
            throw new ArgumentException();

        }

        /// <summary>
        /// Lower-left outer side: bolted helper or toe weld length.
        /// </summary>
        private double GetLowerLeftBranchFastenedLengthOutside()
        {
            if (IsLowerLeftBranchBoltedToGusset())
            {
                // Two-stage bolted selection for the lower-left outer side.
                return GetLowerLeftBranchBoltedFastenedLengthOutside();
            }
            else if (IsLowerLeftBranchDirectlyWeldedToGusset())
            {
                // Toe weld length for the lower-left branch.
                return LowerLeftBranchDirectlyWeldedToeL;
            }
            // Thrown when the lower-left branch has no recognised connection.
            throw new ArgumentException();
        }
        #endregion

        #region Lower branch
        /// <summary>
        /// Lower branch chord side, with bolting checked ahead of welding.
        /// </summary>
        private double GetLowerBranchFastenedLengthChordSide()
        {
            if (IsLowerBranchBoltedToGusset())
            {
                // Edge-driven bolted selection for the lower branch.
                return GetLowerBranchBoltedFastenedLengthChordSide();
            }
            else if (IsLowerBranchDirectlyWeldedToGusset())
            {
                // Heel weld length for the lower branch.
                return LowerBranchDirectlyWeldedHeelL;
            }
            // Thrown when the lower branch is neither bolted nor welded.
            throw new ArgumentException();
        }

        /// <summary>
        /// Lower branch outer side.
        /// </summary>
        private double GetLowerBranchFastenedLengthOutside()
        {
            if (IsLowerBranchBoltedToGusset())
            {
                // Two-stage bolted selection for the lower branch's outer side.
                return GetLowerBranchBoltedFastenedLengthOutside();
            }
            else if (IsLowerBranchDirectlyWeldedToGusset())
            {
                // Toe weld length for the lower branch.
                return LowerBranchDirectlyWeldedToeL;
            }
            // Thrown when the lower branch has no recognised connection.
            throw new ArgumentException();
        }
        #endregion

        #region Lower-right branch
        /// <summary>
        /// Lower-right chord side: bolted helper, else heel weld length.
        /// </summary>
        private double GetLowerRightBranchFastenedLengthChordSide()
        {
            if (IsLowerRightBranchBoltedToGusset())
            {
                // Edge-driven bolted selection for the lower-right branch.
                return GetLowerRightBranchBoltedFastenedLengthChordSide();
            }
            else if (IsLowerRightBranchDirectlyWeldedToGusset())
            {
                // Heel weld length for the lower-right branch.
                return LowerRightBranchDirectlyWeldedHeelL;
            }
            // Thrown when the lower-right branch is neither bolted nor welded.
            throw new ArgumentException();
        }

        /// <summary>
        /// Lower-right outer side: bolted helper, else toe weld length.
        /// </summary>
        private double GetLowerRightBranchFastenedLengthOutside()
        {
            if (IsLowerRightBranchBoltedToGusset())
            {
                // Two-stage bolted selection for the lower-right outer side.
                return GetLowerRightBranchBoltedFastenedLengthOutside();
            }
            else if (IsLowerRightBranchDirectlyWeldedToGusset())
            {
                // Toe weld length for the lower-right branch.
                return LowerRightBranchDirectlyWeldedToeL;
            }
            // Thrown when the lower-right branch has no recognised connection.
            throw new ArgumentException();
        }
        #endregion

        #region OverBeamTension::GetSectionMidPointToCentroidDistance - Group of methods
        /// <summary>
        /// Centroid of an angle-shaped section of thickness t, measured along depth a from the
        /// outer face of the leg of width b. The result comes from each leg's area times its
        /// centroid position, divided by the total area.
        /// </summary>
        private double GetAngleShapedSectionCentroid_Case1(double a, double b, double t)
        {
            // The total area counts the corner square once: the full a by t leg plus the remaining
            // (b - t) by t of the other leg. With a = b = 100 and t = 10, A = 1000 + 900 = 1900.
            // If t is zero, A is zero and the double division below yields NaN instead of
            // throwing.
            double A = a*t + (b - t)*t;
            // The a-leg's centroid lies at a/2 and the b-leg's at t/2, giving a first moment of
            // t/2 times (a² + b·t - t²). For 100, 100, 10 this is 10 / 3800 × 10900, about 28.68.
            return (t/(2 * A))* (Math.Pow(a,2) + b*t - Math.Pow(t,2));
        }

        /// <summary>
        /// The same centroid measured from the opposite face of depth a. The formula simplifies
        /// exactly to a minus the first-case value: for 100, 100, 10 it gives 71.32, which is 100 -
        /// 28.68.
        /// </summary>
        private double GetAngleShapedSectionCentroid_Case2(double a, double b, double t)
        {
            double A = a*t + (b - t)*t;
            // The a-leg is again centred at a/2, but the b-leg now sits at the far end of the
            // depth, at a - t/2.
            return t/A * (Math.Pow(a,2)/2 + (a - t / 2) * (b - t));
        }

        /// <summary>
        /// Returns a signed offset from the section's mid-depth a/2 to its centroid. The sign flips
        /// depending on which face the centroid formula is measured from. Shapes other than T and L
        /// get 0.
        /// </summary>
        private double GetUpperRightBranchSectionMidPointToCentroidDistance()
        {
            if (UpperRightBranchSection.Shape == SectionShapes.T)
            {
                // The two clauses together reduce to UpperRightBranchOSLonBeamSide alone.
                // LongSideOverGusset does not change the result, since both of its values are
                // covered.
                if ((UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset) || ( UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset))
                {
                    // The depth, width and connected thickness are read from separate
                    // UpperRightBranchVerticalData calls.
                    double a = UpperRightBranchVerticalData().InPlaneDepth;
                    double b = UpperRightBranchVerticalData().OutOfPlaneWidth;
                    // This equals the first-case centroid minus a/2. For 100, 100, 10 that is
                    // 28.68 - 50 = -21.32.
                    return - ((a/2) - GetAngleShapedSectionCentroid_Case1(a, b, UpperRightBranchVerticalData().ConnectedThickness));
                }
                else if ((!UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset) || (!UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset))
                {
                    double a = UpperRightBranchVerticalData().InPlaneDepth;
                    double b = UpperRightBranchVerticalData().OutOfPlaneWidth;
                    // The second-case centroid minus a/2 equals a/2 minus the first-case centroid,
                    // so this is the negative of the line above: +21.32 for 100, 100, 10.
                    return GetAngleShapedSectionCentroid_Case2(a, b, UpperRightBranchVerticalData().ConnectedThickness) - a/2; 
                }
                throw new ArgumentException();
            }
            else if (UpperRightBranchSection.Shape == SectionShapes.L)
            {
                // For angles, the formula pairing is the reverse of tees. With the outstanding leg
                // on the beam side, an L gets the positive offset while a T gets the negative one.
                if ((UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset) || (UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset))
                {
                    double a = UpperRightBranchVerticalData().InPlaneDepth;
                    double b = UpperRightBranchVerticalData().OutOfPlaneWidth;
                    // The second-case form, giving a positive offset such as +21.32 for 100, 100,
                    // 10.
                    return GetAngleShapedSectionCentroid_Case2(a, b, UpperRightBranchVerticalData().ConnectedThickness) - a / 2; 
                }
                else if ((!UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset) || (!UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset))
                {
                    double a = UpperRightBranchVerticalData().InPlaneDepth;
                    double b = UpperRightBranchVerticalData().OutOfPlaneWidth;
                    // The first-case form, giving a negative offset such as -21.32 when the flag
                    // is false.
                    return - ((a/2) - GetAngleShapedSectionCentroid_Case1(a, b, UpperRightBranchVerticalData().ConnectedThickness));
                }
                throw new ArgumentException();
            }
            // Any section shape other than T or L is treated as having its centroid at mid-depth.
            return 0;
        }

        /// <summary>
        /// Same offset rules as the upper-right method, applied to the upper branch's section and
        /// flags.
        /// </summary>
        private double GetUpperBranchSectionMidPointToCentroidDistance()
        {
            if (UpperBranchSection.Shape == SectionShapes.T)
            {
                // Only UpperBranchOSLonBeamSide decides the case. Both values of
                // UpperBranchLongSideOverGusset are covered by the two clauses.
                if ((UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset) || (UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset))
                {
                    double a = UpperBranchVerticalData().InPlaneDepth;
                    double b = UpperBranchVerticalData().OutOfPlaneWidth;
                    // Tee with the outstanding leg on the beam side: the negative first-case
                    // offset.
                    return - ((a/2) - GetAngleShapedSectionCentroid_Case1(a, b, UpperBranchVerticalData().ConnectedThickness));
                }
                else if ((!UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset) || (!UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset))
                {
                    double a = UpperBranchVerticalData().InPlaneDepth;
                    double b = UpperBranchVerticalData().OutOfPlaneWidth;
                    // Tee without it: the positive second-case offset of the same size.
                    return GetAngleShapedSectionCentroid_Case2(a, b, UpperBranchVerticalData().ConnectedThickness) - a/2; 
                }
                throw new ArgumentException();
            }
            else if (UpperBranchSection.Shape == SectionShapes.L)
            {
                // For the angle the flag maps to the opposite formula from the tee.
                if ((UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset) || (UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset))
                {
                    double a = UpperBranchVerticalData().InPlaneDepth;
                    double b = UpperBranchVerticalData().OutOfPlaneWidth;
                    // An L on the beam side gets the positive offset.
                    return GetAngleShapedSectionCentroid_Case2(a, b, UpperBranchVerticalData().ConnectedThickness) - a / 2; 
                }
                else if ((!UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset) || (!UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset))
                {
                    double a = UpperBranchVerticalData().InPlaneDepth;
                    double b = UpperBranchVerticalData().OutOfPlaneWidth;
                    // An L off the beam side gets the negative offset.
                    return - ((a/2) - GetAngleShapedSectionCentroid_Case1(a, b, UpperBranchVerticalData().ConnectedThickness));
                }
                throw new ArgumentException();
            }
            // A zero offset for shapes other than T and L.
            return 0;
        }
        
        /// <summary>
        /// Upper-left copy of the offset calculation, reading UpperLeftBranchVerticalData for a, b
        /// and t.
        /// </summary>
        private double GetUpperLeftBranchSectionMidPointToCentroidDistance()
        {
            if (UpperLeftBranchSection.Shape == SectionShapes.T)
            {
                // The case depends on UpperLeftBranchOSLonBeamSide alone.
                if ((UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset) || (UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset))
                {
                    double a = UpperLeftBranchVerticalData().InPlaneDepth;
                    double b = UpperLeftBranchVerticalData().OutOfPlaneWidth;
                    // Tee, beam side: first-case centroid minus a/2.
                    return - ((a/2) - GetAngleShapedSectionCentroid_Case1(a, b, UpperLeftBranchVerticalData().ConnectedThickness));
                }
                else if ((!UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset) || (!UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset))
                {
                    double a = UpperLeftBranchVerticalData().InPlaneDepth;
                    double b = UpperLeftBranchVerticalData().OutOfPlaneWidth;
                    // Tee, not beam side: second-case centroid minus a/2.
                    return GetAngleShapedSectionCentroid_Case2(a, b, UpperLeftBranchVerticalData().ConnectedThickness) - a/2; 
                }
                throw new ArgumentException();
            }
            else if (UpperLeftBranchSection.Shape == SectionShapes.L)
            {
                if ((UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset) || (UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset))
                {
                    double a = UpperLeftBranchVerticalData().InPlaneDepth;
                    double b = UpperLeftBranchVerticalData().OutOfPlaneWidth;
                    // Angle, beam side: the positive second-case offset.
                    return GetAngleShapedSectionCentroid_Case2(a, b, UpperLeftBranchVerticalData().ConnectedThickness) - a / 2; 
                }
                else if ((!UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset) || (!UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset))
                {
                    double a = UpperLeftBranchVerticalData().InPlaneDepth;
                    double b = UpperLeftBranchVerticalData().OutOfPlaneWidth;
                    // Angle, not beam side: the negative first-case offset.
                    return - ((a/2) - GetAngleShapedSectionCentroid_Case1(a, b, UpperLeftBranchVerticalData().ConnectedThickness));
                }
                throw new ArgumentException();
            }
            // Other shapes contribute no offset.
            return 0;
        }

        /// <summary>
        /// Lower-left copy of the offset calculation, with identical formula pairing per shape and
        /// flag.
        /// </summary>
        private double GetLowerLeftBranchSectionMidPointToCentroidDistance()
        {
            if (LowerLeftBranchSection.Shape == SectionShapes.T)
            {
                // Only LowerLeftBranchOSLonBeamSide selects the formula.
                if ((LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset) || (LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset))
                {
                    double a = LowerLeftBranchVerticalData().InPlaneDepth;
                    double b = LowerLeftBranchVerticalData().OutOfPlaneWidth;
                    // Tee, beam side: negative offset, e.g. -21.32 for 100, 100, 10.
                    return - ((a/2) - GetAngleShapedSectionCentroid_Case1(a, b, LowerLeftBranchVerticalData().ConnectedThickness));
                }
                else if ((!LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset) || (!LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset))
                {
                    double a = LowerLeftBranchVerticalData().InPlaneDepth;
                    double b = LowerLeftBranchVerticalData().OutOfPlaneWidth;
                    // Tee, not beam side: positive offset of the same size.
                    return GetAngleShapedSectionCentroid_Case2(a, b, LowerLeftBranchVerticalData().ConnectedThickness) - a/2; 
                }
                throw new ArgumentException();
            }
            else if (LowerLeftBranchSection.Shape == SectionShapes.L)
            {
                if ((LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset) || (LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset))
                {
                    double a = LowerLeftBranchVerticalData().InPlaneDepth;
                    double b = LowerLeftBranchVerticalData().OutOfPlaneWidth;
                    // Angle, beam side: positive second-case offset.
                    return GetAngleShapedSectionCentroid_Case2(a, b, LowerLeftBranchVerticalData().ConnectedThickness) - a / 2; 
                }
                else if ((!LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset) || (!LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset))
                {
                    double a = LowerLeftBranchVerticalData().InPlaneDepth;
                    double b = LowerLeftBranchVerticalData().OutOfPlaneWidth;
                    // Angle, not beam side: negative first-case offset.
                    return - ((a/2) - GetAngleShapedSectionCentroid_Case1(a, b, LowerLeftBranchVerticalData().ConnectedThickness));
                }
                throw new ArgumentException();
            }
            // Shapes other than T and L return 0.
            return 0;
        }
        #endregion
    }
}
