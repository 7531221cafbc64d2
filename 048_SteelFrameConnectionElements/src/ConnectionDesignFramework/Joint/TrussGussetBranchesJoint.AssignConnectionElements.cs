/*
 * Builds the drawing elements for a truss node where up to six diagonal branches meet an upper and
 * a lower gusset: bolts, welds, claw angles, splice plates and connector plates, all appended to
 * one shared TConnectionElementList. AssignConnectionElements checks each Has... flag and calls
 * one per-position method in a fixed order: upper right, upper, upper left, lower left, lower,
 * lower right, then the two gussets. Each per-branch method tests the connection types in a set
 * priority and calls that branch's Add... helpers. Branches in upper positions use
 * UpperGussetThickness and UpperGussetWorkingPointY, and lower ones use the Lower... values. The
 * utility methods build a per-position length dictionary, test weld end points against a gusset
 * polygon, and generate rotated bolt grids that the coordinate getters feed with each branch's
 * counts, spacings, insertion point and slope angle.
 */
using System.Collections.Generic;
using System.Linq;
using MathExtensions.XYZ;
using MathExtensions;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Elements;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;

    /// <summary>
    /// Class for the generation of the joints between the branches (diagonals) of a truss and both gussets.
    /// 
    /// This class allows the generation of welded and bolted joints between the branches of a truss and both gussets.
    /// The major part of the code in the class is the assignation of graphics to the joint. It is divided in:
    /// a) AssignConnectionElements(TConnectionElementList connectionElementList): is the main method that assigns all graphics to the joint
    /// b) AssignConnectionElementListUpperRightBranch(TConnectionElementList connectionElementList) to
    ///    AssignConnectionElementListLowerRightBranch(TConnectionElementList connectionElementList): assign the graphics to each branch.
    /// c) AssignConnectionElementListUpperGusset(TConnectionElementList connectionElementList) and
    ///    AssignConnectionElementListLowerGusset(TConnectionElementList connectionElementList): assign the graphics to each gusset.
    /// 
    /// Methods "Get..." obtain a value, methods "Is..." obtain a boolean, and methods "Add..." 
    /// add graphic elements to the joint (see SteelFrameJoint and SteelFrameConnectionElements for more information)
    /// </summary>
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        #region assign graphic elements to the joint methods
        /// <summary>
        /// Assigns the graphics of the upper right branch:
        ///
        /// Method A.1: bolted branch directly connected to the gusset.
        ///             Just the bolts that connect the branch with the gusset are added as graphics.
        ///
        /// Method A.2: branch directly welded to the gusset. The welds are added as graphics.
        ///
        /// Method B:   bolted branch connected to the gusset via claw angles or splice plates.
        ///             A claw angle is a steel angle that is connected to the branch and to the gusset.
        ///             A splice plate is a steel plate used to connect the branch with the gusset; with double
        ///             splice plates a second plate is added.
        ///             The claw angles or splice plates and their bolts are added as graphics.
        ///
        /// Method C.1: hollow bolted branch. The bolts (also the outside ones when there are cover plates),
        ///             the connector plates and their welds are added as graphics.
        ///
        /// Method C.2: tie rod bolted branch. The bolts, the connector plates and their welds are added as graphics.
        /// </summary>
        private void AssignConnectionElementListUpperRightBranch(TConnectionElementList connectionElementList)
        {
            //###Method A.1: Direct bolted to gusset T, L, T2L, C, I2C gussets connected directly
            if (this.IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // The bolts of a branch bolted straight to the gusset receive the upper gusset
                // thickness plus the branch's connected thickness from
                // UpperRightBranchVerticalData(). For example, a gusset of 10 and a connected
                // thickness of 8 pass 18 to the bolt helper. Only the Inside bolt location is
                // added in this case.
                double extraThickness = this.UpperGussetThickness + this.UpperRightBranchVerticalData().ConnectedThickness;
                this.AddUpperRightBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                // Returning here makes the first matching connection type the only one drawn for
                // this branch. The later tests are never reached, so the order of the checks
                // decides the result when more than one of them could be true.
                return;
            }
            //###Method A.2: Direct welded to gusset
            if (this.IsUpperRightBranchDirectlyWeldedToGusset())
            {
                // A directly welded branch gets only its welds, and the method returns before any
                // bolt or plate helper can run.
                this.AddUpperRightBranchDirectlyWeldedWelds(connectionElementList);
                return;
            }
            //Method B: bolted branch with claw angles or splice plates
            if (this.IsUpperRightBranchWithClawOrSplicePlate())
            {
                //I or T branches with connector near the inside edge of the gusset
                if (this.UpperRightBranchIorTWithConnectorNearGussetInsideEdge())
                {
                    //claw angles for the inside of the T branch
                    if ((this.UpperRightBranchSection.Shape == SectionShapes.T) && (this.UpperRightBranchWithAngles))
                    {
                        // For a T branch with angles at the inside edge, both the bolt helper and
                        // the angle helper receive true. The plate case just below passes false to
                        // the same two helpers.
                        this.AddUpperRightBranchClawAngleBolts(connectionElementList, true);
                        this.AddUpperRightBranchClawAngle(connectionElementList, true);
                    }
                    //plates for the inside of the t branch
                    if (this.UpperRightBranchWithPlates)
                    {
                        this.AddUpperRightBranchClawAngleBolts(connectionElementList, false);
                        this.AddUpperRightBranchClawAngle(connectionElementList, false);
                    }
                }
                //claw angles near the outside corner of the branch
                if (this.UpperRightBranchTWithConnectorNearGussetOutsideEdge())
                {
                    //claw angles for the outside of the T branch
                    if (this.UpperRightBranchWithAngles)
                    {
                        // The outside-edge block is a separate if, not an else of the inside-edge
                        // one. When both edge tests hold, the inside elements and then the outside
                        // elements are appended to the same list for this branch.
                        this.AddUpperRightBranchClawAngleBolts(connectionElementList, true);
                        this.AddUpperRightBranchClawAngle(connectionElementList, false);
                    }
                    //splice plates for the outside of the t branch
                    if (this.UpperRightBranchWithPlates)
                    {
                        // The splice plate bolts are added once, before the first plate.
                        this.AddUpperRightBranchSplicePlateBolts(connectionElementList);
                        this.AddUpperRightBranchSplicePlate(connectionElementList);
                        // With double splice plates, the same plate helper runs a second time to
                        // add the second plate, while the bolt helper above has run only once.
                        if (this.UpperRightBranchSplicePlatesDouble)
                            this.AddUpperRightBranchSplicePlate(connectionElementList);
                    }
                }
                // Method B returns whether or not either edge test matched. A branch that passes
                // the claw or splice test therefore never reaches the hollow or tie rod cases,
                // even if it gets no elements here.
                return;
            }
            else
            {
                //Method C.1: bolted branch hollow
                if (this.IsUpperRightBranchHollowBolted())
                {
                    // Hollow bolted branches take their bolt length from
                    // GetUpperRightHollowSectionConnectorBoltLength instead of a summed thickness.
                    // The Inside set is always added first in this case.
                    this.AddUpperRightBranchDirectlyBoltedBolts(connectionElementList, this.GetUpperRightHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Inside);
                    // With cover plates, a second bolt set is added at the Outside location with
                    // the same length. The connector plates and their welds follow in both cases.
                    if (this.IsUpperRightBranchHollowBoltedWithCoverPlates())
                        this.AddUpperRightBranchDirectlyBoltedBolts(connectionElementList, this.GetUpperRightHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Outside);
                    this.AddUpperRightBranchHollowConnectorPlates(connectionElementList);
                    this.AddUpperRightBranchHollowConnectorWelds(connectionElementList);
                }
                else
                    //Method C.2: bolted to gusset tierod
                    if (this.IsUpperRightBranchTieRodBolted())
                {
                    // For a tie rod, the bolt thickness is the gusset thickness plus the tie rod
                    // connector plate thickness, for example 12 + 15 = 27. If neither the hollow
                    // test nor the tie rod test matches, the method adds nothing for this branch.
                    double extraThickness = this.UpperGussetThickness + this.UpperRightBranchDirectlyBoltedTieRodPlateThickness;
                    this.AddUpperRightBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                    this.AddUpperRightBranchTieRodConnectorPlates(connectionElementList);
                    this.AddUpperRightBranchTieRodConnectorWelds(connectionElementList);
                }
            }
        }
        #endregion

        #region Main Methods Upper, UpperRight, UpperLeft, LowerLeft, Lower, LowerRight AND Gussets to AssignConnectionElements(TConnectionElementList connectionElementList)
        /// <summary>
        /// Applies the same decision chain as the upper right branch to the upper middle branch,
        /// reading only Upper... members. Because this branch sits on the upper gusset, its direct
        /// and tie rod bolts start from UpperGussetThickness.
        /// </summary>
        private void AssignConnectionElementListUpperBranch(TConnectionElementList connectionElementList)
        {
            if (this.IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // Upper gusset thickness plus the connected thickness of this branch; for example,
                // 10 + 6 gives 16.
                double extraThickness = this.UpperGussetThickness + this.UpperBranchVerticalData().ConnectedThickness;
                this.AddUpperBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                return;
            }
            // A welded branch adds welds only and stops here.
            if (this.IsUpperBranchDirectlyWeldedToGusset())
            {
                this.AddUpperBranchDirectlyWeldedWelds(connectionElementList);
                return;
            }
            if (this.IsUpperBranchWithClawOrSplicePlate())
            {
                if (this.UpperBranchIorTWithConnectorNearGussetInsideEdge())
                {
                    //claw angles for the inside of the T branch
                    if ((this.UpperBranchSection.Shape == SectionShapes.T) && (this.UpperBranchWithAngles))
                    {
                        this.AddUpperBranchClawAngleBolts(connectionElementList, true);
                        this.AddUpperBranchClawAngle(connectionElementList, true);
                    }
                    if (this.UpperBranchWithPlates)
                    {
                        this.AddUpperBranchClawAngleBolts(connectionElementList, false);
                        this.AddUpperBranchClawAngle(connectionElementList, false);
                    }
                }
                // This block is independent of the inside-edge block, so both can add elements for
                // the same branch.
                if (this.UpperBranchTWithConnectorNearGussetOutsideEdge())
                {
                    //claw angles for the outside of the T branch
                    if (this.UpperBranchWithAngles)
                    {
                        this.AddUpperBranchClawAngleBolts(connectionElementList, true);
                        this.AddUpperBranchClawAngle(connectionElementList, false);
                    }
                    if (this.UpperBranchWithPlates)
                    {
                        this.AddUpperBranchSplicePlateBolts(connectionElementList);
                        this.AddUpperBranchSplicePlate(connectionElementList);
                        // Double splice plates call the plate helper twice; the bolts are added
                        // only once, above.
                        if (this.UpperBranchSplicePlatesDouble)
                            this.AddUpperBranchSplicePlate(connectionElementList);
                    }
                }
                // Leaving here keeps a claw or splice branch out of the hollow and tie rod cases
                // below.
                return;
            }
            else
            {
                if (this.IsUpperBranchHollowBolted())
                {
                    // Both hollow bolt sets use the same length from
                    // GetUpperHollowSectionConnectorBoltLength; the Outside set exists only with
                    // cover plates.
                    this.AddUpperBranchDirectlyBoltedBolts(connectionElementList, this.GetUpperHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Inside);
                    if (this.IsUpperBranchHollowBoltedWithCoverPlates())
                        this.AddUpperBranchDirectlyBoltedBolts(connectionElementList, this.GetUpperHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Outside);
                    this.AddUpperBranchHollowConnectorPlates(connectionElementList);
                    this.AddUpperBranchHollowConnectorWelds(connectionElementList);
                }
                else
                    if (this.IsUpperBranchTieRodBolted())
                {
                    // Tie rod bolts take the upper gusset thickness plus the tie rod plate
                    // thickness. No element is added when no case matches.
                    double extraThickness = this.UpperGussetThickness + this.UpperBranchDirectlyBoltedTieRodPlateThickness;
                    this.AddUpperBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                    this.AddUpperBranchTieRodConnectorPlates(connectionElementList);
                    this.AddUpperBranchTieRodConnectorWelds(connectionElementList);
                }
            }
        }
        /// <summary>
        /// Upper left branch, handled by the same chain on UpperLeft... members. It is also bolted
        /// through the upper gusset, so bolt thicknesses start from UpperGussetThickness.
        /// </summary>
        private void AssignConnectionElementListUpperLeftBranch(TConnectionElementList connectionElementList)
        {
            if (this.IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // For example, an upper gusset of 10 plus a connected thickness of 10 gives 20 for
                // these Inside bolts.
                double extraThickness = this.UpperGussetThickness + this.UpperLeftBranchVerticalData().ConnectedThickness;
                this.AddUpperLeftBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                return;
            }
            if (this.IsUpperLeftBranchDirectlyWeldedToGusset())
            {
                this.AddUpperLeftBranchDirectlyWeldedWelds(connectionElementList);
                return;
            }
            // Claw angle or splice plate branches are resolved entirely inside this block, which
            // always returns at its end.
            if (this.IsUpperLeftBranchWithClawOrSplicePlate())
            {
                if (this.UpperLeftBranchIorTWithConnectorNearGussetInsideEdge())
                {
                    //claw angles for the inside of the T branch
                    if ((this.UpperLeftBranchSection.Shape == SectionShapes.T) && (this.UpperLeftBranchWithAngles))
                    {
                        this.AddUpperLeftBranchClawAngleBolts(connectionElementList, true);
                        this.AddUpperLeftBranchClawAngle(connectionElementList, true);
                    }
                    if (this.UpperLeftBranchWithPlates)
                    {
                        this.AddUpperLeftBranchClawAngleBolts(connectionElementList, false);
                        this.AddUpperLeftBranchClawAngle(connectionElementList, false);
                    }
                }
                if (this.UpperLeftBranchTWithConnectorNearGussetOutsideEdge())
                {
                    //claw angles for the outside of the T branch
                    if (this.UpperLeftBranchWithAngles)
                    {
                        this.AddUpperLeftBranchClawAngleBolts(connectionElementList, true);
                        this.AddUpperLeftBranchClawAngle(connectionElementList, false);
                    }
                    if (this.UpperLeftBranchWithPlates)
                    {
                        this.AddUpperLeftBranchSplicePlateBolts(connectionElementList);
                        this.AddUpperLeftBranchSplicePlate(connectionElementList);
                        // As on the other branches, the second splice plate reuses the plate
                        // helper, and no second bolt group is added.
                        if (this.UpperLeftBranchSplicePlatesDouble)
                            this.AddUpperLeftBranchSplicePlate(connectionElementList);
                    }
                }
                return;
            }
            else
            {
                if (this.IsUpperLeftBranchHollowBolted())
                {
                    // The hollow connector bolt length replaces the summed thickness used by the
                    // direct and tie rod cases.
                    this.AddUpperLeftBranchDirectlyBoltedBolts(connectionElementList, this.GetUpperLeftHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Inside);
                    if (this.IsUpperLeftBranchHollowBoltedWithCoverPlates())
                        this.AddUpperLeftBranchDirectlyBoltedBolts(connectionElementList, this.GetUpperLeftHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Outside);
                    this.AddUpperLeftBranchHollowConnectorPlates(connectionElementList);
                    this.AddUpperLeftBranchHollowConnectorWelds(connectionElementList);
                }
                else
                    if (this.IsUpperLeftBranchTieRodBolted())
                {
                    // Upper gusset thickness plus the tie rod connector plate thickness of this
                    // branch.
                    double extraThickness = this.UpperGussetThickness + this.UpperLeftBranchDirectlyBoltedTieRodPlateThickness;
                    this.AddUpperLeftBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                    this.AddUpperLeftBranchTieRodConnectorPlates(connectionElementList);
                    this.AddUpperLeftBranchTieRodConnectorWelds(connectionElementList);
                }
            }
        }
        /// <summary>
        /// Lower left branch, handled by the same chain. It connects to the lower gusset, so its
        /// direct and tie rod bolt thicknesses start from LowerGussetThickness instead of the upper
        /// value.
        /// </summary>
        private void AssignConnectionElementListLowerLeftBranch(TConnectionElementList connectionElementList)
        {
            if (this.IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // For example, a lower gusset of 12 with a connected thickness of 10 gives 22.
                double extraThickness = this.LowerGussetThickness + this.LowerLeftBranchVerticalData().ConnectedThickness;
                this.AddLowerLeftBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                return;
            }
            if (this.IsLowerLeftBranchDirectlyWeldedToGusset())
            {
                this.AddLowerLeftBranchDirectlyWeldedWelds(connectionElementList);
                return;
            }
            // The claw or splice case returns at the end of this block whether or not an edge test
            // matched.
            if (this.IsLowerLeftBranchWithClawOrSplicePlate())
            {
                if (this.LowerLeftBranchIorTWithConnectorNearGussetInsideEdge())
                {
                    //claw angles for the inside of the T branch
                    if ((this.LowerLeftBranchSection.Shape == SectionShapes.T) && (this.LowerLeftBranchWithAngles))
                    {
                        this.AddLowerLeftBranchClawAngleBolts(connectionElementList, true);
                        this.AddLowerLeftBranchClawAngle(connectionElementList, true);
                    }
                    if (this.LowerLeftBranchWithPlates)
                    {
                        this.AddLowerLeftBranchClawAngleBolts(connectionElementList, false);
                        this.AddLowerLeftBranchClawAngle(connectionElementList, false);
                    }
                }
                if (this.LowerLeftBranchTWithConnectorNearGussetOutsideEdge())
                {
                    //claw angles for the outside of the T branch
                    if (this.LowerLeftBranchWithAngles)
                    {
                        this.AddLowerLeftBranchClawAngleBolts(connectionElementList, true);
                        this.AddLowerLeftBranchClawAngle(connectionElementList, false);
                    }
                    if (this.LowerLeftBranchWithPlates)
                    {
                        this.AddLowerLeftBranchSplicePlateBolts(connectionElementList);
                        this.AddLowerLeftBranchSplicePlate(connectionElementList);
                        // The second splice plate is drawn by calling the same helper again,
                        // without extra bolts.
                        if (this.LowerLeftBranchSplicePlatesDouble)
                            this.AddLowerLeftBranchSplicePlate(connectionElementList);
                    }
                }
                return;
            }
            else
            {
                if (this.IsLowerLeftBranchHollowBolted())
                {
                    // The Inside bolts are always added for a hollow branch; the Outside set below
                    // depends on cover plates.
                    this.AddLowerLeftBranchDirectlyBoltedBolts(connectionElementList, this.GetLowerLeftHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Inside);
                    if (this.IsLowerLeftBranchHollowBoltedWithCoverPlates())
                        this.AddLowerLeftBranchDirectlyBoltedBolts(connectionElementList, this.GetLowerLeftHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Outside);
                    this.AddLowerLeftBranchHollowConnectorPlates(connectionElementList);
                    this.AddLowerLeftBranchHollowConnectorWelds(connectionElementList);
                }
                else
                    if (this.IsLowerLeftBranchTieRodBolted())
                {
                    // Lower gusset thickness plus the tie rod plate thickness, for example 12 + 20
                    // = 32.
                    double extraThickness = this.LowerGussetThickness + this.LowerLeftBranchDirectlyBoltedTieRodPlateThickness;
                    this.AddLowerLeftBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                    this.AddLowerLeftBranchTieRodConnectorPlates(connectionElementList);
                    this.AddLowerLeftBranchTieRodConnectorWelds(connectionElementList);
                }
            }
        }
        /// <summary>
        /// Lower middle branch, handled by the same chain on Lower... members, with bolt
        /// thicknesses based on LowerGussetThickness.
        /// </summary>
        private void AssignConnectionElementListLowerBranch(TConnectionElementList connectionElementList)
        {
            if (this.IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // For example, 12 for the lower gusset plus 8 connected gives 20.
                double extraThickness = this.LowerGussetThickness + this.LowerBranchVerticalData().ConnectedThickness;
                this.AddLowerBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                return;
            }
            if (this.IsLowerBranchDirectlyWeldedToGusset())
            {
                this.AddLowerBranchDirectlyWeldedWelds(connectionElementList);
                return;
            }
            // Inside-edge and outside-edge elements may both be added before the return at the end
            // of this block.
            if (this.IsLowerBranchWithClawOrSplicePlate())
            {
                if (this.LowerBranchIorTWithConnectorNearGussetInsideEdge())
                {
                    //claw angles for the inside of the T branch
                    if ((this.LowerBranchSection.Shape == SectionShapes.T) && (this.LowerBranchWithAngles))
                    {
                        this.AddLowerBranchClawAngleBolts(connectionElementList, true);
                        this.AddLowerBranchClawAngle(connectionElementList, true);
                    }
                    if (this.LowerBranchWithPlates)
                    {
                        this.AddLowerBranchClawAngleBolts(connectionElementList, false);
                        this.AddLowerBranchClawAngle(connectionElementList, false);
                    }
                }
                if (this.LowerBranchTWithConnectorNearGussetOutsideEdge())
                {
                    //claw angles for the outside of the T branch
                    if (this.LowerBranchWithAngles)
                    {
                        this.AddLowerBranchClawAngleBolts(connectionElementList, true);
                        this.AddLowerBranchClawAngle(connectionElementList, false);
                    }
                    if (this.LowerBranchWithPlates)
                    {
                        this.AddLowerBranchSplicePlateBolts(connectionElementList);
                        this.AddLowerBranchSplicePlate(connectionElementList);
                        if (this.LowerBranchSplicePlatesDouble)
                            this.AddLowerBranchSplicePlate(connectionElementList);
                    }
                }
                return;
            }
            else
            {
                if (this.IsLowerBranchHollowBolted())
                {
                    // The hollow connector bolt length is used for both the Inside set and the
                    // optional Outside set.
                    this.AddLowerBranchDirectlyBoltedBolts(connectionElementList, this.GetLowerHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Inside);
                    if (this.IsLowerBranchHollowBoltedWithCoverPlates())
                        this.AddLowerBranchDirectlyBoltedBolts(connectionElementList, this.GetLowerHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Outside);
                    this.AddLowerBranchHollowConnectorPlates(connectionElementList);
                    this.AddLowerBranchHollowConnectorWelds(connectionElementList);
                }
                else
                    if (this.IsLowerBranchTieRodBolted())
                {
                    // Tie rod bolts take the lower gusset thickness plus this branch's tie rod
                    // plate thickness.
                    double extraThickness = this.LowerGussetThickness + this.LowerBranchDirectlyBoltedTieRodPlateThickness;
                    this.AddLowerBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                    this.AddLowerBranchTieRodConnectorPlates(connectionElementList);
                    this.AddLowerBranchTieRodConnectorWelds(connectionElementList);
                }
            }
        }
        /// <summary>
        /// Lower right branch, handled by the same chain on LowerRight... members and the lower
        /// gusset thickness.
        /// </summary>
        private void AssignConnectionElementListLowerRightBranch(TConnectionElementList connectionElementList)
        {
            if (this.IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // Lower gusset thickness plus this branch's connected thickness.
                double extraThickness = this.LowerGussetThickness + this.LowerRightBranchVerticalData().ConnectedThickness;
                this.AddLowerRightBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                return;
            }
            if (this.IsLowerRightBranchDirectlyWeldedToGusset())
            {
                this.AddLowerRightBranchDirectlyWeldedWelds(connectionElementList);
                return;
            }
            if (this.IsLowerRightBranchWithClawOrSplicePlate())
            {
                if (this.LowerRightBranchIorTWithConnectorNearGussetInsideEdge())
                {
                    //claw angles for the inside of the T branch
                    if ((this.LowerRightBranchSection.Shape == SectionShapes.T) && (this.LowerRightBranchWithAngles))
                    {
                        this.AddLowerRightBranchClawAngleBolts(connectionElementList, true);
                        this.AddLowerRightBranchClawAngle(connectionElementList, true);
                    }
                    if (this.LowerRightBranchWithPlates)
                    {
                        this.AddLowerRightBranchClawAngleBolts(connectionElementList, false);
                        this.AddLowerRightBranchClawAngle(connectionElementList, false);
                    }
                }
                if (this.LowerRightBranchTWithConnectorNearGussetOutsideEdge())
                {
                    //claw angles for the outside of the T branch
                    if (this.LowerRightBranchWithAngles)
                    {
                        this.AddLowerRightBranchClawAngleBolts(connectionElementList, true);
                        this.AddLowerRightBranchClawAngle(connectionElementList, false);
                    }
                    if (this.LowerRightBranchWithPlates)
                    {
                        this.AddLowerRightBranchSplicePlateBolts(connectionElementList);
                        this.AddLowerRightBranchSplicePlate(connectionElementList);
                        // With double splice plates, the plate helper is called a second time.
                        if (this.LowerRightBranchSplicePlatesDouble)
                            this.AddLowerRightBranchSplicePlate(connectionElementList);
                    }
                }
                return;
            }
            else
            {
                if (this.IsLowerRightBranchHollowBolted())
                {
                    this.AddLowerRightBranchDirectlyBoltedBolts(connectionElementList, this.GetLowerRightHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Inside);
                    if (this.IsLowerRightBranchHollowBoltedWithCoverPlates())
                        this.AddLowerRightBranchDirectlyBoltedBolts(connectionElementList, this.GetLowerRightHollowSectionConnectorBoltLength(), LanguageStrings.ElementLocations.Outside);
                    this.AddLowerRightBranchHollowConnectorPlates(connectionElementList);
                    this.AddLowerRightBranchHollowConnectorWelds(connectionElementList);
                }
                else
                    if (this.IsLowerRightBranchTieRodBolted())
                {
                    // Lower gusset thickness plus the tie rod plate thickness, added as Inside
                    // bolts before the connector plates and welds.
                    double extraThickness = this.LowerGussetThickness + this.LowerRightBranchDirectlyBoltedTieRodPlateThickness;
                    this.AddLowerRightBranchDirectlyBoltedBolts(connectionElementList, extraThickness, LanguageStrings.ElementLocations.Inside);
                    this.AddLowerRightBranchTieRodConnectorPlates(connectionElementList);
                    this.AddLowerRightBranchTieRodConnectorWelds(connectionElementList);
                }
            }
        }
        /// <summary>
        /// For the upper gusset itself, only its connector welds are added here. The bolts and
        /// plates that pass through it come from the branch methods.
        /// </summary>
        private void AssignConnectionElementListUpperGusset(TConnectionElementList connectionElementList)
        {
            this.AddUpperGussetConnectorWelds(connectionElementList);
        }
        /// <summary>
        /// For the lower gusset itself, only its connector welds are added, mirroring the upper
        /// gusset method.
        /// </summary>
        private void AssignConnectionElementListLowerGusset(TConnectionElementList connectionElementList)
        {
            this.AddLowerGussetConnectorWelds(connectionElementList);
        }

        /// <summary>
        /// Entry point that fills the shared list. Every element comes from the Add... helpers
        /// called by the per-position methods, and nothing is removed or reordered afterwards.
        /// </summary>
        private void AssignConnectionElements(TConnectionElementList connectionElementList)
        {
            // The call order fixes the order of elements in the list: the three upper branches,
            // then the three lower branches, then the gusset welds. A position whose Has... flag
            // is false contributes nothing.
            if (this.HasUpperRightBranch)
            {
                this.AssignConnectionElementListUpperRightBranch(connectionElementList);
            }
            if (this.HasUpperBranch)
            {
                this.AssignConnectionElementListUpperBranch(connectionElementList);
            }
            if (this.HasUpperLeftBranch)
            {
                this.AssignConnectionElementListUpperLeftBranch(connectionElementList);
            }
            if (this.HasLowerLeftBranch)
            {
                this.AssignConnectionElementListLowerLeftBranch(connectionElementList);
            }
            if (this.HasLowerBranch)
            {
                this.AssignConnectionElementListLowerBranch(connectionElementList);
            }
            if (this.HasLowerRightBranch)
            {
                this.AssignConnectionElementListLowerRightBranch(connectionElementList);
            }
            // Gusset welds are appended only after all branch elements, and only for gussets that
            // exist.
            if (this.HasUpperGusset)
            {
                this.AssignConnectionElementListUpperGusset(connectionElementList);
            }
            if (this.HasLowerGusset)
            {
                this.AssignConnectionElementListLowerGusset(connectionElementList);
            }
        }
        #endregion

        #region Some utility methods GetBranchesLengths(), CheckDirectlyWeldedBranchIsProperlyWeldedToGusset(), GetBoltsCoordinates()

        /// <summary>
        /// Generation of a Dictionary with the branches lengths.
        /// For hollow bolted branches with flattened ends the total length of the round flattened branch is used,
        /// for the rest of the branches the drawing length is used.
        /// </summary>
        /// <returns></returns>
        private Dictionary<TrussBranchPosition, double> GetBranchesLengths()
        {
            // Keys are TrussBranchPosition values, added only for existing branches, so reading an
            // absent position with the indexer throws KeyNotFoundException. Each position is added
            // at most once, so Add never meets a duplicate key.
            Dictionary<TrussBranchPosition, double> branchesLengths = new Dictionary<TrussBranchPosition, double>();
            //UPPER RIGHT BRANCH
            if (this.HasUpperRightBranch)
            {
                // A hollow bolted branch whose end connection type counts as flattened takes its
                // length from GetRoundFlattenedBranchTotalLength on the branch geometry. Every
                // other branch uses its drawing length helper called with false.
                if ((this.IsUpperRightBranchHollowBolted()) && (this.IsHollowBoltedFlattened(this.UpperRightBranchDirectlyBoltedEndConnectionType)))
                    branchesLengths.Add(TrussBranchPosition.UpperRight, this.GetRoundFlattenedBranchTotalLength(this.UpperRightBranchGeometry()));
                else
                    branchesLengths.Add(TrussBranchPosition.UpperRight, this.GetUpperRightBranchDrawingLength(false));
            }
            // Upper branch, with the same flattened-or-drawing length choice.
            if (this.HasUpperBranch)
            {
                if ((this.IsUpperBranchHollowBolted()) && (this.IsHollowBoltedFlattened(this.UpperBranchDirectlyBoltedEndConnectionType)))
                    branchesLengths.Add(TrussBranchPosition.Upper, this.GetRoundFlattenedBranchTotalLength(this.UpperBranchGeometry()));
                else
                    branchesLengths.Add(TrussBranchPosition.Upper, this.GetUpperBranchDrawingLength(false));
            }
            // Upper left branch, with the same choice.
            if (this.HasUpperLeftBranch)
            {
                if ((this.IsUpperLeftBranchHollowBolted()) && (this.IsHollowBoltedFlattened(this.UpperLeftBranchDirectlyBoltedEndConnectionType)))
                    branchesLengths.Add(TrussBranchPosition.UpperLeft, this.GetRoundFlattenedBranchTotalLength(this.UpperLeftBranchGeometry()));
                else
                    branchesLengths.Add(TrussBranchPosition.UpperLeft, this.GetUpperLeftBranchDrawingLength(false));
            }
            // Lower left branch, with the same choice.
            if (this.HasLowerLeftBranch)
            {
                if ((this.IsLowerLeftBranchHollowBolted()) && (this.IsHollowBoltedFlattened(this.LowerLeftBranchDirectlyBoltedEndConnectionType)))
                    branchesLengths.Add(TrussBranchPosition.LowerLeft, this.GetRoundFlattenedBranchTotalLength(this.LowerLeftBranchGeometry()));
                else
                    branchesLengths.Add(TrussBranchPosition.LowerLeft, this.GetLowerLeftBranchDrawingLength(false));
            }
            // Lower branch, with the same choice.
            if (this.HasLowerBranch)
            {
                if ((this.IsLowerBranchHollowBolted()) && (this.IsHollowBoltedFlattened(this.LowerBranchDirectlyBoltedEndConnectionType)))
                    branchesLengths.Add(TrussBranchPosition.Lower, this.GetRoundFlattenedBranchTotalLength(this.LowerBranchGeometry()));
                else
                    branchesLengths.Add(TrussBranchPosition.Lower, this.GetLowerBranchDrawingLength(false));
            }
            // Lower right branch, with the same choice.
            if (this.HasLowerRightBranch)
            {
                if ((this.IsLowerRightBranchHollowBolted()) && (this.IsHollowBoltedFlattened(this.LowerRightBranchDirectlyBoltedEndConnectionType)))
                    branchesLengths.Add(TrussBranchPosition.LowerRight, this.GetRoundFlattenedBranchTotalLength(this.LowerRightBranchGeometry()));
                else
                    branchesLengths.Add(TrussBranchPosition.LowerRight, this.GetLowerRightBranchDrawingLength(false));
            }
            // Returns an empty dictionary when no branch exists.
            return branchesLengths;
        }

        /// <summary>
        /// Checks that the start and end points of the heel and toe welds of a directly welded branch
        /// (including the weld size) lie inside the gusset border.
        /// </summary>
        /// <param name="branchWidth"></param>
        /// <param name="totalSlopeAngle"></param>
        /// <param name="centerLastPoint"></param>
        /// <param name="toeWeldLength"></param>
        /// <param name="heelWeldLength"></param>
        /// <param name="gussetBorderCoordinates"></param>
        /// <param name="weldSize"></param>
        /// <returns></returns>
        private bool CheckDirectlyWeldedBranchIsProperlyWeldedToGusset(double branchWidth, double totalSlopeAngle, xyz centerLastPoint,
            double toeWeldLength, double heelWeldLength, xyz[] gussetBorderCoordinates, double weldSize)
        {
            //creates a xyz list of joint tips coordinates
            List<xyz> points = new List<xyz>();
            //branch width
            double w = branchWidth;
            //unit vectors along and across the branch
            xyz ex = new xyz(MathEx.CosDeg(totalSlopeAngle), MathEx.SinDeg(totalSlopeAngle));
            // ey is ex turned a quarter turn counterclockwise, so heel points are offset by -(w/2
            // + weldSize) across the branch and toe points by +(w/2 + weldSize). For example, with
            // a slope of 0, a width of 100, a weld size of 6 and a centre of (0,0), hp = (0,-56),
            // hp2 = (heelWeldLength,-56), tp = (0,56) and tp2 = (toeWeldLength,56).
            xyz ey = new xyz(-MathEx.SinDeg(totalSlopeAngle), MathEx.CosDeg(totalSlopeAngle));
            //heel weld start point coordinates
            xyz hp = centerLastPoint + (-w / 2 - weldSize) * ey;
            //heel weld end point coordinates
            xyz hp2 = hp + heelWeldLength * ex;
            //toe weld start point coordinates
            xyz tp = centerLastPoint + (w / 2 + weldSize) * ey;
            //toe weld end point coordinates
            xyz tp2 = tp + toeWeldLength * ex;
            //adds the tip coordinates in a list. with weld size
            points.Add(hp); points.Add(hp2); points.Add(tp); points.Add(tp2);
            //gusset border polygon
            xyz[] Xpol = gussetBorderCoordinates;
            //loop all the point coordinates and check if it is inside the gusset border comparing it with Xpol
            //if one point of the 4 is outside the borders it returns false, else return true if they are all inside
            foreach (xyz p in points)
            {                
                // Each point is tested in the XY plane against the gusset border, with
                // DesignTolerances.SectionDimension as the tolerance. The loop returns false at
                // the first point found outside.
                if (!MathXYZ.IsPointInPolygonXY(p, Xpol, DesignTolerances.SectionDimension))
                    return false;
            }
            // Reached only when all four weld end points lie inside the border.
            return true;
        }

        /// <summary>
        /// Given some parameters a little algorithm calculates the bolt coordinates of a bolt grid,
        /// rotated about Z by the given angle and shifted by the given offset in Y
        /// </summary>
        /// <param name="Ncols"></param>
        /// <param name="Nrows"></param>
        /// <param name="startPoint"></param>
        /// <param name="longitudinalSpacing"></param>
        /// <param name="transversalSpacing"></param>
        /// <param name="angle"></param>
        /// <param name="offsetToOriginY"></param>
        /// <returns></returns>
        private xyz[] GetBoltsCoordinates(int Ncols, int Nrows, xyz startPoint, double longitudinalSpacing, double transversalSpacing, double angle, double offsetToOriginY)
        {
            // The grid is built column by column: every row of column 0, then every row of column
            // 1, and so on. The array holds Ncols times Nrows points, and it is empty when either
            // count is zero or negative.
            List<xyz> bolts = new List<xyz>();
            for (int j = 0; j < Ncols; j++)
            {
                for (int i = 0; i < Nrows; i++)
                {
                    // Each grid point is offset from startPoint along x by j times the
                    // longitudinal spacing and along y by i times the transversal spacing, then
                    // rotated about Z by angle.
                    xyz p = MathXYZ.RotateAboutZ(angle, new xyz(startPoint.x + j * longitudinalSpacing, startPoint.y + i * transversalSpacing));
                    // offsetToOriginY is added after the rotation, so it shifts the bolts along
                    // global Y whatever the angle. For example, with an angle of 0, a start of
                    // (50,0), a spacing of 70 and an offset of 200, two columns give (50,200) and
                    // (120,200).
                    bolts.Add(new xyz(p.x, p.y + offsetToOriginY));
                }
            }
            // The list order (column-major) is kept in the returned array.
            return bolts.ToArray();
        }
        #endregion

        #region Bolt coordinates of the claw angles and splice plates
        /// <summary>
        /// retrieves the coordinates of the inside claw angle bolts 
        /// </summary>
        /// <returns></returns>
        private xyz[] GetUpperRightBranchInsideClawAngleBoltsCoordinates()
        {
            // Claw angle bolts form a single line: ClawAnglesNrow is passed as the column count
            // and Nrows is 1, so the bolts are spaced by SpaH along the branch with no transversal
            // spacing. For the upper right inside angle, the grid starts at the bottom gusset
            // insertion point and is shifted by UpperGussetWorkingPointY.
            xyz[] bolts = this.GetBoltsCoordinates(this.UpperRightBranchClawAnglesNrow, 1,
                this.GetUpperRightBranchClawAngleBottomGussetBoltsInsertionPoint(),
                this.UpperRightBranchClawAnglesSpaH, 0, this.GetUpperRightBranchTotalSlopeAngle(), this.UpperGussetWorkingPointY);
            return bolts;
        }
        /// <summary>
        /// retrieves the coordinates of the outside claw angle bolts
        /// </summary>
        /// <returns></returns>
        private xyz[] GetUpperRightBranchOutsideClawAngleBoltsCoordinates()
        {
            // The outside angle uses the same line of bolts but starts at the top gusset insertion
            // point.
            xyz[] bolts = this.GetBoltsCoordinates(this.UpperRightBranchClawAnglesNrow, 1,
                this.GetUpperRightBranchClawAngleTopGussetBoltsInsertionPoint(),
                this.UpperRightBranchClawAnglesSpaH, 0, this.GetUpperRightBranchTotalSlopeAngle(), this.UpperGussetWorkingPointY);
            return bolts;
        }
        /// <summary>
        /// retrieves the coordinates of the splice plate bolts
        /// </summary>
        /// <returns></returns>
        private xyz[] GetUpperRightBranchSplicePlateBoltsCoordinates()
        {
            // Splice plate bolts form a full grid of SplicePlatesNcol columns and SplicePlatesNrow
            // rows, spaced by SpaH along the branch and SpaV across it, then rotated by the branch
            // slope.
            xyz[] bolts = this.GetBoltsCoordinates(this.UpperRightBranchSplicePlatesNcol, this.UpperRightBranchSplicePlatesNrow,
                this.GetUpperRightBranchSplicePlateGussetBoltsInsertionPoint(),
                this.UpperRightBranchSplicePlatesSpaH, this.UpperRightBranchSplicePlatesSpaV,
                this.GetUpperRightBranchTotalSlopeAngle(), this.UpperGussetWorkingPointY);
            return bolts;
        }
        /// <summary>
        /// Upper branch inside claw angle bolts: a single line from the bottom insertion point, as
        /// for the upper right branch.
        /// </summary>
        private xyz[] GetUpperBranchInsideClawAngleBoltsCoordinates()
        {
            xyz[] bolts = this.GetBoltsCoordinates(this.UpperBranchClawAnglesNrow, 1,
                this.GetUpperBranchClawAngleBottomGussetBoltsInsertionPoint(),
                this.UpperBranchClawAnglesSpaH, 0, this.GetUpperBranchTotalSlopeAngle(), this.UpperGussetWorkingPointY);
            return bolts;
        }
        /// <summary>
        /// Upper branch outside claw angle bolts, starting from the top insertion point.
        /// </summary>
        private xyz[] GetUpperBranchOutsideClawAngleBoltsCoordinates()
        {
            xyz[] bolts = this.GetBoltsCoordinates(this.UpperBranchClawAnglesNrow, 1,
                this.GetUpperBranchClawAngleTopGussetBoltsInsertionPoint(),
                this.UpperBranchClawAnglesSpaH, 0, this.GetUpperBranchTotalSlopeAngle(), this.UpperGussetWorkingPointY);
            return bolts;
        }
        /// <summary>
        /// Upper branch splice plate bolt grid, shifted by the upper gusset working point Y.
        /// </summary>
        private xyz[] GetUpperBranchSplicePlateBoltsCoordinates()
        {
            xyz[] bolts = this.GetBoltsCoordinates(this.UpperBranchSplicePlatesNcol, this.UpperBranchSplicePlatesNrow,
                this.GetUpperBranchSplicePlateGussetBoltsInsertionPoint(),
                this.UpperBranchSplicePlatesSpaH, this.UpperBranchSplicePlatesSpaV,
                this.GetUpperBranchTotalSlopeAngle(), this.UpperGussetWorkingPointY);
            return bolts;
        }
        /// <summary>
        /// On the upper left branch, the insertion points are swapped relative to the right side:
        /// the inside angle bolts start from the top insertion point.
        /// </summary>
        private xyz[] GetUpperLeftBranchInsideClawAngleBoltsCoordinates()
        {
            xyz[] bolts = this.GetBoltsCoordinates(this.UpperLeftBranchClawAnglesNrow, 1,
                this.GetUpperLeftBranchClawAngleTopGussetBoltsInsertionPoint(),
                this.UpperLeftBranchClawAnglesSpaH, 0, this.GetUpperLeftBranchTotalSlopeAngle(), this.UpperGussetWorkingPointY);
            return bolts;
        }
        /// <summary>
        /// The outside angle bolts on the upper left branch start from the bottom insertion point.
        /// </summary>
        private xyz[] GetUpperLeftBranchOutsideClawAngleBoltsCoordinates()
        {
            xyz[] bolts = this.GetBoltsCoordinates(this.UpperLeftBranchClawAnglesNrow, 1,
                this.GetUpperLeftBranchClawAngleBottomGussetBoltsInsertionPoint(),
                this.UpperLeftBranchClawAnglesSpaH, 0, this.GetUpperLeftBranchTotalSlopeAngle(), this.UpperGussetWorkingPointY);
            return bolts;
        }
        /// <summary>
        /// Upper left branch splice plate bolt grid, built the same way as on the other upper
        /// branches.
        /// </summary>
        private xyz[] GetUpperLeftBranchSplicePlateBoltsCoordinates()
        {
            xyz[] bolts = this.GetBoltsCoordinates(this.UpperLeftBranchSplicePlatesNcol, this.UpperLeftBranchSplicePlatesNrow,
                this.GetUpperLeftBranchSplicePlateGussetBoltsInsertionPoint(),
                this.UpperLeftBranchSplicePlatesSpaH, this.UpperLeftBranchSplicePlatesSpaV,
                this.GetUpperLeftBranchTotalSlopeAngle(), this.UpperGussetWorkingPointY);
            return bolts;
        }
        /// <summary>
        /// Lower branches pass the negated LowerGussetWorkingPointY as the offset, so after the
        /// rotation the bolts are shifted by minus that value. The inside angle bolts start from
        /// the bottom insertion point.
        /// </summary>
        private xyz[] GetLowerLeftBranchInsideClawAngleBoltsCoordinates()
        {
            xyz[] bolts = this.GetBoltsCoordinates(this.LowerLeftBranchClawAnglesNrow, 1,
                this.GetLowerLeftBranchClawAngleBottomGussetBoltsInsertionPoint(),
                this.LowerLeftBranchClawAnglesSpaH, 0, this.GetLowerLeftBranchTotalSlopeAngle(), -this.LowerGussetWorkingPointY);
            return bolts;
        }
        /// <summary>
        /// Lower left outside claw angle bolts start from the top insertion point, with the same
        /// negated Y offset.
        /// </summary>
        private xyz[] GetLowerLeftBranchOutsideClawAngleBoltsCoordinates()
        {
            xyz[] bolts = this.GetBoltsCoordinates(this.LowerLeftBranchClawAnglesNrow, 1,
                this.GetLowerLeftBranchClawAngleTopGussetBoltsInsertionPoint(),
                this.LowerLeftBranchClawAnglesSpaH, 0, this.GetLowerLeftBranchTotalSlopeAngle(), -this.LowerGussetWorkingPointY);
            return bolts;
        }
        #endregion
    }
}
