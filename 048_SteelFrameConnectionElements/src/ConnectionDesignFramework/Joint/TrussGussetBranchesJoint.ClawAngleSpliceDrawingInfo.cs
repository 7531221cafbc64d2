/*
 * Builds the drawing descriptions for the bolted connections between truss branches and a gusset,
 * with one builder per branch position, from the joint's stored section, bolt, spacing,
 * edge-distance and setback values. The claw angle builders choose between a three-group layout
 * for I-shaped branches and a two-group layout with side flags for tee branches. The splice plate
 * builders always produce two bolt patterns of the same size, one through the gusset and one
 * through the branch web. The connector methods sit on top of both. Each checks its branch
 * predicate, then passes the claw angle data, the splice plate data, or both, to
 * ClawAngleAndSplicePlateDrawingInfo with the section sizes, setbacks, gusset thickness, working
 * point Y and a member length. No method here assigns a field or property; each returns new
 * objects built from the values current at the call.
 */
using System;


using ConnectionDesignFramework.Database;


namespace ConnectionDesignFramework.Joint {
    public partial class TrussGussetBranchesJoint : SteelFrameJoint {
        /// <summary>
        /// Builds the drawing data for the lower-left branch's claw angles. An I-shaped branch gets
        /// three bolt groups: top gusset, flange and bottom gusset. A tee branch, detected from its
        /// shape and rotation angle, gets two groups plus the outside/inside flags. Any other shape
        /// throws ArgumentException, so callers must check the branch kind first.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.ClawAngleDrawingInfo CreateLowerLeftBranchClawAngleDrawingInfo() {

            // The I-shape test runs before the tee test, so a shape that passes both is always
            // drawn as an I-shaped branch.
            if (IsBranchIWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape))
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleDrawingInfo(
                    LowerLeftBranchClawAnglesSection,
                    LowerLeftBranchClawAnglesLongSideOverGusset,
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerLeftBranchClawAngleTopGussetBoltsInsertionPoint(),
                        LowerLeftBranchClawAnglesNrow, 1,
                        LowerLeftBranchClawAnglesBolt.Diameter,
                        LowerLeftBranchClawAnglesSpaH,
                        .0,
                        LowerGussetThickness + 2.0 * LowerLeftBranchClawAnglesSection.T
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerLeftBranchClawAngleFlangeBoltsInsertionPoint(),
                        LowerLeftBranchClawAnglesNrow, 2,
                        LowerLeftBranchClawAnglesBolt.Diameter,
                        LowerLeftBranchClawAnglesSpaH,
                        LowerLeftBranchClawAnglesGage,
                        LowerLeftBranchClawAnglesSection.T + LowerLeftBranchSection.tf
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerLeftBranchClawAngleBottomGussetBoltsInsertionPoint(),
                        LowerLeftBranchClawAnglesNrow,
                        1,
                        LowerLeftBranchClawAnglesBolt.Diameter,
                        LowerLeftBranchClawAnglesSpaH,
                        .0,
                        LowerGussetThickness + 2.0 * LowerLeftBranchClawAnglesSection.T
                        ),
                    LowerLeftBranchClawAnglesGage,
                    LowerLeftBranchClawAnglesLeH,
                    LowerLeftBranchClawAnglesLeV,
                    LowerLeftBranchSetBack
                    );
            else if (IsBranchTWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape, GetLowerLeftBranchRotationAngle()))
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleDrawingInfo(
                    LowerLeftBranchClawAnglesSection,
                    LowerLeftBranchClawAnglesLongSideOverGusset,
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        IsLowerLeftBranchIsTeeWithClawAngleOutsideGusset() ?
                        GetLowerLeftBranchClawAngleTopGussetBoltsInsertionPoint() :
                        GetLowerLeftBranchClawAngleBottomGussetBoltsInsertionPoint(),
                        LowerLeftBranchClawAnglesNrow, 1,
                        LowerLeftBranchClawAnglesBolt.Diameter,
                        LowerLeftBranchClawAnglesSpaH,
                        .0,
                        LowerGussetThickness + 2.0 * LowerLeftBranchClawAnglesSection.T
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerLeftBranchClawAngleFlangeBoltsInsertionPoint(),
                        LowerLeftBranchClawAnglesNrow, 2,
                        LowerLeftBranchClawAnglesBolt.Diameter,
                        LowerLeftBranchClawAnglesSpaH,
                        LowerLeftBranchClawAnglesGage,
                        LowerLeftBranchClawAnglesSection.T + LowerLeftBranchSection.tf
                        ),
                    LowerLeftBranchClawAnglesGage,
                    LowerLeftBranchClawAnglesLeH,
                    LowerLeftBranchClawAnglesLeV,
                    LowerLeftBranchSetBack,
                    IsLowerLeftBranchIsTeeWithClawAngleOutsideGusset(),
                    IsLowerLeftBranchIsTeeWithClawAngleInsideGusset()
                    );
            else throw new ArgumentException();
        }
        /// <summary>
        /// Same layout as the lower-left method, but reads the middle lower branch's properties. It
        /// throws ArgumentException for shapes that are neither I-shaped nor tee-with-angles.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.ClawAngleDrawingInfo CreateLowerBranchClawAngleDrawingInfo() {

            // As on the left, the I-shape test takes precedence over the tee test.
            if (IsBranchIWithClawAngleOrSPlicePlate(LowerBranchSection.Shape))
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleDrawingInfo(
                    LowerBranchClawAnglesSection,
                    LowerBranchClawAnglesLongSideOverGusset,
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerBranchClawAngleTopGussetBoltsInsertionPoint(),
                        LowerBranchClawAnglesNrow, 1,
                        LowerBranchClawAnglesBolt.Diameter,
                        LowerBranchClawAnglesSpaH,
                        .0,
                        LowerGussetThickness + 2.0 * LowerBranchClawAnglesSection.T
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerBranchClawAngleFlangeBoltsInsertionPoint(),
                        LowerBranchClawAnglesNrow, 2,
                        LowerBranchClawAnglesBolt.Diameter,
                        LowerBranchClawAnglesSpaH,
                        LowerBranchClawAnglesGage,
                        LowerBranchClawAnglesSection.T + LowerBranchSection.tf
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerBranchClawAngleBottomGussetBoltsInsertionPoint(),
                        LowerBranchClawAnglesNrow,
                        1,
                        LowerBranchClawAnglesBolt.Diameter,
                        LowerBranchClawAnglesSpaH,
                        .0,
                        LowerGussetThickness + 2.0 * LowerBranchClawAnglesSection.T
                        ),
                    LowerBranchClawAnglesGage,
                    LowerBranchClawAnglesLeH,
                    LowerBranchClawAnglesLeV,
                    LowerBranchSetBack
                    );
            else if (IsBranchTWithClawAngleOrSPlicePlate(LowerBranchSection.Shape, GetLowerBranchRotationAngle()))
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleDrawingInfo(
                    LowerBranchClawAnglesSection,
                    LowerBranchClawAnglesLongSideOverGusset,
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        IsLowerBranchIsTeeWithClawAngleOutsideGusset() ?
                        GetLowerBranchClawAngleTopGussetBoltsInsertionPoint() :
                        GetLowerBranchClawAngleBottomGussetBoltsInsertionPoint(),
                        LowerBranchClawAnglesNrow, 1,
                        LowerBranchClawAnglesBolt.Diameter,
                        LowerBranchClawAnglesSpaH,
                        .0,
                        LowerGussetThickness + 2.0 * LowerBranchClawAnglesSection.T
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerBranchClawAngleFlangeBoltsInsertionPoint(),
                        LowerBranchClawAnglesNrow, 2,
                        LowerBranchClawAnglesBolt.Diameter,
                        LowerBranchClawAnglesSpaH,
                        LowerBranchClawAnglesGage,
                        LowerBranchClawAnglesSection.T + LowerBranchSection.tf
                        ),
                    LowerBranchClawAnglesGage,
                    LowerBranchClawAnglesLeH,
                    LowerBranchClawAnglesLeV,
                    LowerBranchSetBack,
                    IsLowerBranchIsTeeWithClawAngleOutsideGusset(),
                    IsLowerBranchIsTeeWithClawAngleInsideGusset()
                    );
            else throw new ArgumentException();
        }
        /// <summary>
        /// For a tee branch this right-hand method picks the top gusset bolts when the inside flag
        /// is set, and passes the inside flag before the outside flag in the last two arguments.
        /// The left and middle methods test and pass the outside flag first. Any change to one
        /// side's tee handling must keep this order in step with ClawAngleDrawingInfo's parameters.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.ClawAngleDrawingInfo CreateLowerRightBranchClawAngleDrawingInfo() {

            // Same three-group I-shaped layout as the other lower branches, using the lower-right
            // branch's properties.
            if (IsBranchIWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape))
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleDrawingInfo(
                    LowerRightBranchClawAnglesSection,
                    LowerRightBranchClawAnglesLongSideOverGusset,
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerRightBranchClawAngleTopGussetBoltsInsertionPoint(),
                        LowerRightBranchClawAnglesNrow, 1,
                        LowerRightBranchClawAnglesBolt.Diameter,
                        LowerRightBranchClawAnglesSpaH,
                        .0,
                        LowerGussetThickness + 2.0 * LowerRightBranchClawAnglesSection.T
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerRightBranchClawAngleFlangeBoltsInsertionPoint(),
                        LowerRightBranchClawAnglesNrow, 2,
                        LowerRightBranchClawAnglesBolt.Diameter,
                        LowerRightBranchClawAnglesSpaH,
                        LowerRightBranchClawAnglesGage,
                        LowerRightBranchClawAnglesSection.T + LowerRightBranchSection.tf
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerRightBranchClawAngleBottomGussetBoltsInsertionPoint(),
                        LowerRightBranchClawAnglesNrow,
                        1,
                        LowerRightBranchClawAnglesBolt.Diameter,
                        LowerRightBranchClawAnglesSpaH,
                        .0,
                        LowerGussetThickness + 2.0 * LowerRightBranchClawAnglesSection.T
                        ),
                    LowerRightBranchClawAnglesGage,
                    LowerRightBranchClawAnglesLeH,
                    LowerRightBranchClawAnglesLeV,
                    LowerRightBranchSetBack
                    );
            else if (IsBranchTWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape, GetLowerRightBranchRotationAngle()))
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleDrawingInfo(
                    LowerRightBranchClawAnglesSection,
                    LowerRightBranchClawAnglesLongSideOverGusset,
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        IsLowerRightBranchIsTeeWithClawAngleInsideGusset() ?
                        GetLowerRightBranchClawAngleTopGussetBoltsInsertionPoint() :
                        GetLowerRightBranchClawAngleBottomGussetBoltsInsertionPoint(),
                        LowerRightBranchClawAnglesNrow, 1,
                        LowerRightBranchClawAnglesBolt.Diameter,
                        LowerRightBranchClawAnglesSpaH,
                        .0,
                        LowerGussetThickness + 2.0 * LowerRightBranchClawAnglesSection.T
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerRightBranchClawAngleFlangeBoltsInsertionPoint(),
                        LowerRightBranchClawAnglesNrow, 2,
                        LowerRightBranchClawAnglesBolt.Diameter,
                        LowerRightBranchClawAnglesSpaH,
                        LowerRightBranchClawAnglesGage,
                        LowerRightBranchClawAnglesSection.T + LowerRightBranchSection.tf
                        ),
                    LowerRightBranchClawAnglesGage,
                    LowerRightBranchClawAnglesLeH,
                    LowerRightBranchClawAnglesLeV,
                    LowerRightBranchSetBack,
                    IsLowerRightBranchIsTeeWithClawAngleInsideGusset(),
                    IsLowerRightBranchIsTeeWithClawAngleOutsideGusset()
                    );
            else throw new ArgumentException();
        }

        /// <summary>
        /// Builds the splice plate data for the upper-right branch. It has two bolt groups of the
        /// same size and pattern, one through the gusset and one through the branch web. Both get
        /// the same grip.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo CreateUpperRightBranchSplicePlateDrawingInfo() {
            // The grip is the thicker of the gusset and the web, plus one or two plate
            // thicknesses. For example, gusset 12, web 9 and double 10 plates give 12 + 2 × 10 =
            // 32. A single plate gives 22. Taking the larger value makes the bolt length cover
            // whichever ply is thicker.
            return new SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo(
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetUpperRightBranchSplicePlateGussetBoltsInsertionPoint(),
                        UpperRightBranchSplicePlatesNcol,
                        UpperRightBranchSplicePlatesNrow,
                        UpperRightBranchSplicePlatesBolt.Diameter,
                        UpperRightBranchSplicePlatesSpaH,
                        UpperRightBranchSplicePlatesSpaV,
                        Math.Max(UpperGussetThickness, UpperRightBranchSection.tw) + UpperRightBranchSplicePlatesT * (UpperRightBranchSplicePlatesDouble ? 2 : 1)
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetUpperRightBranchSplicePlateWebBoltsInsertionPoint(),
                        UpperRightBranchSplicePlatesNcol,
                        UpperRightBranchSplicePlatesNrow,
                        UpperRightBranchSplicePlatesBolt.Diameter,
                        UpperRightBranchSplicePlatesSpaH,
                        UpperRightBranchSplicePlatesSpaV,
                        Math.Max(UpperGussetThickness, UpperRightBranchSection.tw) + UpperRightBranchSplicePlatesT * (UpperRightBranchSplicePlatesDouble ? 2 : 1)
                    ),
                    UpperRightBranchSplicePlatesT, UpperRightBranchSplicePlatesDouble,
                    UpperRightBranchSplicePlatesLeH, UpperRightBranchSplicePlatesLeV,
                    UpperRightBranchSetBack,
                    UpperRightBranchSection.Shape != SectionShapes.HSS_RECT ? UpperRightBranchSplicePlatesEccentricity : 0
                    );
        }
        /// <summary>
        /// Same as the upper-right splice method, using the middle upper branch and the upper
        /// gusset thickness.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo CreateUpperBranchSplicePlateDrawingInfo() {
            // Both bolt groups get the same arguments in the same order: Ncol, then Nrow, then
            // diameter, SpaH, SpaV and grip. Only the insertion point differs, so the gusset and
            // web patterns always match in count and spacing. In the grip the web can govern:
            // gusset 10, web 14 and one 8 plate give Math.Max(10, 14) + 8 = 22. The last argument
            // keeps the stored eccentricity for every shape except SectionShapes.HSS_RECT, which
            // always gets 0.
            return new SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo(
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetUpperBranchSplicePlateGussetBoltsInsertionPoint(),
                        UpperBranchSplicePlatesNcol,
                        UpperBranchSplicePlatesNrow,
                        UpperBranchSplicePlatesBolt.Diameter,
                        UpperBranchSplicePlatesSpaH,
                        UpperBranchSplicePlatesSpaV,
                        Math.Max(UpperGussetThickness, UpperBranchSection.tw) + UpperBranchSplicePlatesT * (UpperBranchSplicePlatesDouble ? 2 : 1)
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetUpperBranchSplicePlateWebBoltsInsertionPoint(),
                        UpperBranchSplicePlatesNcol,
                        UpperBranchSplicePlatesNrow,
                        UpperBranchSplicePlatesBolt.Diameter,
                        UpperBranchSplicePlatesSpaH,
                        UpperBranchSplicePlatesSpaV,
                        Math.Max(UpperGussetThickness, UpperBranchSection.tw) + UpperBranchSplicePlatesT * (UpperBranchSplicePlatesDouble ? 2 : 1)
                    ),
                    UpperBranchSplicePlatesT, UpperBranchSplicePlatesDouble,
                    UpperBranchSplicePlatesLeH, UpperBranchSplicePlatesLeV,
                    UpperBranchSetBack,
                    UpperBranchSection.Shape != SectionShapes.HSS_RECT ? UpperBranchSplicePlatesEccentricity : 0
                    );
        }
        /// <summary>
        /// Same as the upper-right splice method, using the upper-left branch.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo CreateUpperLeftBranchSplicePlateDrawingInfo() {
            // Uses the same UpperGussetThickness as the other upper branches, so changing that
            // value changes the grip of all three upper splice builders together. For the
            // eccentricity argument, a stored value of 15 is passed as 15 for any shape other than
            // HSS_RECT. A rectangular hollow section passes 0 whatever the field holds, so editing
            // that field has no effect on such a branch.
            return new SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo(
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetUpperLeftBranchSplicePlateGussetBoltsInsertionPoint(),
                        UpperLeftBranchSplicePlatesNcol,
                        UpperLeftBranchSplicePlatesNrow,
                        UpperLeftBranchSplicePlatesBolt.Diameter,
                        UpperLeftBranchSplicePlatesSpaH,
                        UpperLeftBranchSplicePlatesSpaV,
                        Math.Max(UpperGussetThickness, UpperLeftBranchSection.tw) + UpperLeftBranchSplicePlatesT * (UpperLeftBranchSplicePlatesDouble ? 2 : 1)
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetUpperLeftBranchSplicePlateWebBoltsInsertionPoint(),
                        UpperLeftBranchSplicePlatesNcol,
                        UpperLeftBranchSplicePlatesNrow,
                        UpperLeftBranchSplicePlatesBolt.Diameter,
                        UpperLeftBranchSplicePlatesSpaH,
                        UpperLeftBranchSplicePlatesSpaV,
                        Math.Max(UpperGussetThickness, UpperLeftBranchSection.tw) + UpperLeftBranchSplicePlatesT * (UpperLeftBranchSplicePlatesDouble ? 2 : 1)
                    ),
                    UpperLeftBranchSplicePlatesT, UpperLeftBranchSplicePlatesDouble,
                    UpperLeftBranchSplicePlatesLeH, UpperLeftBranchSplicePlatesLeV,
                    UpperLeftBranchSetBack,
                    UpperLeftBranchSection.Shape != SectionShapes.HSS_RECT ? UpperLeftBranchSplicePlatesEccentricity : 0
                    );
        }
        /// <summary>
        /// Lower branches take their grip from the lower gusset thickness, not the upper one.
        /// Otherwise the layout matches the upper splice methods.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo CreateLowerLeftBranchSplicePlateDrawingInfo() {
            // Here the gusset often governs the grip. A lower gusset of 16, a web of 8 and double
            // 10 plates give Math.Max(16, 8) + 2 × 10 = 36. The claw angle builders for the lower
            // branches compute their gusset grip differently: LowerGussetThickness plus twice the
            // angle thickness, with no Math.Max against the web. A change to one rule does not
            // carry over to the other.
            return new SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo(
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerLeftBranchSplicePlateGussetBoltsInsertionPoint(),
                        LowerLeftBranchSplicePlatesNcol,
                        LowerLeftBranchSplicePlatesNrow,
                        LowerLeftBranchSplicePlatesBolt.Diameter,
                        LowerLeftBranchSplicePlatesSpaH,
                        LowerLeftBranchSplicePlatesSpaV,
                        Math.Max(LowerGussetThickness, LowerLeftBranchSection.tw) + LowerLeftBranchSplicePlatesT * (LowerLeftBranchSplicePlatesDouble ? 2 : 1)
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerLeftBranchSplicePlateWebBoltsInsertionPoint(),
                        LowerLeftBranchSplicePlatesNcol,
                        LowerLeftBranchSplicePlatesNrow,
                        LowerLeftBranchSplicePlatesBolt.Diameter,
                        LowerLeftBranchSplicePlatesSpaH,
                        LowerLeftBranchSplicePlatesSpaV,
                        Math.Max(LowerGussetThickness, LowerLeftBranchSection.tw) + LowerLeftBranchSplicePlatesT * (LowerLeftBranchSplicePlatesDouble ? 2 : 1)
                    ),
                    LowerLeftBranchSplicePlatesT, LowerLeftBranchSplicePlatesDouble,
                    LowerLeftBranchSplicePlatesLeH, LowerLeftBranchSplicePlatesLeV,
                    LowerLeftBranchSetBack,
                    LowerLeftBranchSection.Shape != SectionShapes.HSS_RECT ? LowerLeftBranchSplicePlatesEccentricity : 0
                    );
        }
        /// <summary>
        /// Middle lower branch splice plates. The grip and eccentricity rules are the same as for
        /// the other branches.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo CreateLowerBranchSplicePlateDrawingInfo() {
            // Each of the two groups is an Ncol by Nrow pattern. With Ncol 2 and Nrow 3, each
            // group has 6 bolt positions, and the returned data describes 12 in all. This builder
            // has no shape test and no throw of its own. Every section shape gets plates, with
            // only the HSS_RECT check changing the eccentricity.
            return new SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo(
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerBranchSplicePlateGussetBoltsInsertionPoint(),
                        LowerBranchSplicePlatesNcol,
                        LowerBranchSplicePlatesNrow,
                        LowerBranchSplicePlatesBolt.Diameter,
                        LowerBranchSplicePlatesSpaH,
                        LowerBranchSplicePlatesSpaV,
                        Math.Max(LowerGussetThickness, LowerBranchSection.tw) + LowerBranchSplicePlatesT * (LowerBranchSplicePlatesDouble ? 2 : 1)
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerBranchSplicePlateWebBoltsInsertionPoint(),
                        LowerBranchSplicePlatesNcol,
                        LowerBranchSplicePlatesNrow,
                        LowerBranchSplicePlatesBolt.Diameter,
                        LowerBranchSplicePlatesSpaH,
                        LowerBranchSplicePlatesSpaV,
                        Math.Max(LowerGussetThickness, LowerBranchSection.tw) + LowerBranchSplicePlatesT * (LowerBranchSplicePlatesDouble ? 2 : 1)
                    ),
                    LowerBranchSplicePlatesT, LowerBranchSplicePlatesDouble,
                    LowerBranchSplicePlatesLeH, LowerBranchSplicePlatesLeV,
                    LowerBranchSetBack,
                    LowerBranchSection.Shape != SectionShapes.HSS_RECT ? LowerBranchSplicePlatesEccentricity : 0
                    );
        }
        /// <summary>
        /// Lower-right branch splice plates. The grip and eccentricity rules are the same as for
        /// the other branches.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo CreateLowerRightBranchSplicePlateDrawingInfo() {
            // Unlike the claw angle builder for this branch, the splice builder has no
            // inside/outside flags and no choice of insertion point by side. Its arguments follow
            // the same order as every other splice builder, so the right-hand side needs no
            // special ordering here.
            return new SteelFrameConnectionElements.Drawing.Geometry.SplicePlateDrawingInfo(
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerRightBranchSplicePlateGussetBoltsInsertionPoint(),
                        LowerRightBranchSplicePlatesNcol,
                        LowerRightBranchSplicePlatesNrow,
                        LowerRightBranchSplicePlatesBolt.Diameter,
                        LowerRightBranchSplicePlatesSpaH,
                        LowerRightBranchSplicePlatesSpaV,
                        Math.Max(LowerGussetThickness, LowerRightBranchSection.tw) + LowerRightBranchSplicePlatesT * (LowerRightBranchSplicePlatesDouble ? 2 : 1)
                        ),
                    new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(
                        GetLowerRightBranchSplicePlateWebBoltsInsertionPoint(),
                        LowerRightBranchSplicePlatesNcol,
                        LowerRightBranchSplicePlatesNrow,
                        LowerRightBranchSplicePlatesBolt.Diameter,
                        LowerRightBranchSplicePlatesSpaH,
                        LowerRightBranchSplicePlatesSpaV,
                        Math.Max(LowerGussetThickness, LowerRightBranchSection.tw) + LowerRightBranchSplicePlatesT * (LowerRightBranchSplicePlatesDouble ? 2 : 1)
                    ),
                    LowerRightBranchSplicePlatesT, LowerRightBranchSplicePlatesDouble,
                    LowerRightBranchSplicePlatesLeH, LowerRightBranchSplicePlatesLeV,
                    LowerRightBranchSetBack,
                    LowerRightBranchSection.Shape != SectionShapes.HSS_RECT ? LowerRightBranchSplicePlatesEccentricity : 0
                    );
        }

        /// <summary>
        /// Combines the angle and plate drawing data for the upper-right branch, using whichever of
        /// the two the branch has. It throws ArgumentException if the branch predicate fails or if
        /// neither flag is set. The three branches below are exclusive, so exactly one of them
        /// returns when any flag is true.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo UpperRightClawAngleAndSpliceConnector(double memberLength) {
            // The guard runs first so that none of the claw or splice builders is called for a
            // branch without such a connector.
            if (!IsUpperRightBranchWithClawOrSplicePlate()) throw new ArgumentException();
            // With both angles and plates, the constructor takes both drawing infos ahead of the
            // section sizes.
            if (UpperRightBranchWithAngles && UpperRightBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateUpperRightBranchClawAngleDrawingInfo(),
                    CreateUpperRightBranchSplicePlateDrawingInfo(),
                    UpperRightBranchSection.Depth, UpperRightBranchSection.bf, UpperRightBranchSection.tf, UpperRightBranchSection.tw, UpperRightBranchSection.Shape,
                    GetUpperRightBranchTotalSetback(),
                    UpperRightBranchSetBack,
                    UpperGussetThickness,
                    UpperGussetWorkingPointY,
                    memberLength
                    );
            // Angles only: the constructor overload without splice data.
            if (UpperRightBranchWithAngles && !UpperRightBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateUpperRightBranchClawAngleDrawingInfo(),
                    UpperRightBranchSection.Depth, UpperRightBranchSection.bf, UpperRightBranchSection.tf, UpperRightBranchSection.tw, UpperRightBranchSection.Shape,
                    GetUpperRightBranchTotalSetback(),
                    UpperRightBranchSetBack,
                    UpperGussetThickness,
                    UpperGussetWorkingPointY,
                    memberLength
                    );
            // Plates only: the constructor overload without claw data.
            if (!UpperRightBranchWithAngles && UpperRightBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateUpperRightBranchSplicePlateDrawingInfo(),
                    UpperRightBranchSection.Depth, UpperRightBranchSection.bf, UpperRightBranchSection.tf, UpperRightBranchSection.tw, UpperRightBranchSection.Shape,
                    GetUpperRightBranchTotalSetback(),
                    UpperRightBranchSetBack,
                    UpperGussetThickness,
                    UpperGussetWorkingPointY,
                    memberLength
                    );
            // Reached only when both flags are false, even though the predicate check passed.
            throw new ArgumentException();
        }
        /// <summary>
        /// Uses the shared branch drawing length when no member length is given.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo UpperRightClawAngleAndSpliceConnector() {
            // Every parameterless connector overload gets its length from the same argument-free
            // GetBranchDrawingLength call. Drawing branches through these overloads gives them a
            // common member length. A caller that needs a different length for one branch must use
            // the overload that takes memberLength.
            return UpperRightClawAngleAndSpliceConnector(GetBranchDrawingLength());
        }

        /// <summary>
        /// Upper middle branch. It follows the same selection and exception rules as the
        /// upper-right method.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo UpperClawAngleAndSpliceConnector(double memberLength) {
            // The guard uses a predicate separate from the two flags tested below. A branch that
            // fails it gets an exception before any builder runs, even if a flag is set. A
            // parameterless ArgumentException carries only the default message and no parameter
            // name, so callers can tell this failure apart only by catching the type.
            if (!IsUpperBranchWithClawOrSplicePlate()) throw new ArgumentException();
            // C# evaluates arguments left to right, so the claw angle data is built before the
            // splice plate data. If the claw builder throws, the splice builder is never reached
            // and the exception leaves this method unchanged. The section values follow as Depth,
            // bf, tf, tw, Shape, then total setback, setback, gusset thickness, working point Y
            // and member length.
            if (UpperBranchWithAngles && UpperBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateUpperBranchClawAngleDrawingInfo(),
                    CreateUpperBranchSplicePlateDrawingInfo(),
                    UpperBranchSection.Depth, UpperBranchSection.bf, UpperBranchSection.tf, UpperBranchSection.tw, UpperBranchSection.Shape,
                    GetUpperBranchTotalSetback(),
                    UpperBranchSetBack,
                    UpperGussetThickness,
                    UpperGussetWorkingPointY,
                    memberLength
                    );
            // Only the claw angle builder runs here, so this branch's splice plate fields are not
            // read at all. The rest of the argument list is the same as in the combined case, so
            // the overload chosen depends only on the leading drawing-info argument.
            if (UpperBranchWithAngles && !UpperBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateUpperBranchClawAngleDrawingInfo(),
                    UpperBranchSection.Depth, UpperBranchSection.bf, UpperBranchSection.tf, UpperBranchSection.tw, UpperBranchSection.Shape,
                    GetUpperBranchTotalSetback(),
                    UpperBranchSetBack,
                    UpperGussetThickness,
                    UpperGussetWorkingPointY,
                    memberLength
                    );
            // The single leading argument has the static type SplicePlateDrawingInfo, and
            // compile-time overload resolution uses that type to pick the plates-only constructor.
            // Passing the claw angle builder's result in this position would select the
            // angles-only overload instead, so the builder call and the flag test must stay
            // matched.
            if (!UpperBranchWithAngles && UpperBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateUpperBranchSplicePlateDrawingInfo(),
                    UpperBranchSection.Depth, UpperBranchSection.bf, UpperBranchSection.tf, UpperBranchSection.tw, UpperBranchSection.Shape,
                    GetUpperBranchTotalSetback(),
                    UpperBranchSetBack,
                    UpperGussetThickness,
                    UpperGussetWorkingPointY,
                    memberLength
                    );
            // For example, if IsUpperBranchWithClawOrSplicePlate returns true while
            // UpperBranchWithAngles and UpperBranchWithPlates are both false, none of the three
            // returns apply and control ends here. The exception type is the same as the guard's,
            // so callers cannot tell which of the two checks failed.
            throw new ArgumentException();
        }
        /// <summary>
        /// Uses the shared branch drawing length.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo UpperClawAngleAndSpliceConnector() {
            // The member length comes from the same argument-free call as for the other branches.
            // Callers that pass their own length use the overload above, and the selection rules
            // stay the same.
            return UpperClawAngleAndSpliceConnector(GetBranchDrawingLength());
        }

        /// <summary>
        /// Upper-left branch. It follows the same selection and exception rules as the upper-right
        /// method.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo UpperLeftClawAngleAndSpliceConnector(double memberLength) {
            // The upper-left connector depends on IsUpperLeftBranchWithClawOrSplicePlate alone for
            // the guard. Setting UpperLeftBranchWithAngles or UpperLeftBranchWithPlates does not
            // get past it if that predicate is false.
            if (!IsUpperLeftBranchWithClawOrSplicePlate()) throw new ArgumentException();
            // All three upper connectors pass the same UpperGussetThickness and
            // UpperGussetWorkingPointY unchanged. Only the section, the setbacks and the builder
            // calls here are specific to the upper-left branch.
            if (UpperLeftBranchWithAngles && UpperLeftBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateUpperLeftBranchClawAngleDrawingInfo(),
                    CreateUpperLeftBranchSplicePlateDrawingInfo(),
                    UpperLeftBranchSection.Depth, UpperLeftBranchSection.bf, UpperLeftBranchSection.tf, UpperLeftBranchSection.tw, UpperLeftBranchSection.Shape,
                    GetUpperLeftBranchTotalSetback(),
                    UpperLeftBranchSetBack,
                    UpperGussetThickness,
                    UpperGussetWorkingPointY,
                    memberLength
                    );
            // The setback appears twice in every case: GetUpperLeftBranchTotalSetback() first and
            // UpperLeftBranchSetBack second. Swapping them would still compile, since both are
            // passed as plain values, so their order must match the constructor's parameters.
            if (UpperLeftBranchWithAngles && !UpperLeftBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateUpperLeftBranchClawAngleDrawingInfo(),
                    UpperLeftBranchSection.Depth, UpperLeftBranchSection.bf, UpperLeftBranchSection.tf, UpperLeftBranchSection.tw, UpperLeftBranchSection.Shape,
                    GetUpperLeftBranchTotalSetback(),
                    UpperLeftBranchSetBack,
                    UpperGussetThickness,
                    UpperGussetWorkingPointY,
                    memberLength
                    );
            // Only the splice plate builder runs here. The resulting data depends only on plate,
            // bolt, gusset and web values, plus the HSS_RECT check on the section shape.
            if (!UpperLeftBranchWithAngles && UpperLeftBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateUpperLeftBranchSplicePlateDrawingInfo(),
                    UpperLeftBranchSection.Depth, UpperLeftBranchSection.bf, UpperLeftBranchSection.tf, UpperLeftBranchSection.tw, UpperLeftBranchSection.Shape,
                    GetUpperLeftBranchTotalSetback(),
                    UpperLeftBranchSetBack,
                    UpperGussetThickness,
                    UpperGussetWorkingPointY,
                    memberLength
                    );
            // Reached only when the predicate passed but both UpperLeftBranchWithAngles and
            // UpperLeftBranchWithPlates are false.
            throw new ArgumentException();
        }
        /// <summary>
        /// Uses the shared branch drawing length.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo UpperLeftClawAngleAndSpliceConnector() {
            // Fills memberLength from GetBranchDrawingLength, so the upper-left branch is drawn
            // with the same length source as the other branches that use the parameterless
            // overloads.
            return UpperLeftClawAngleAndSpliceConnector(GetBranchDrawingLength());
        }

        /// <summary>
        /// Lower-left branch. It follows the same rules as the upper methods but uses the lower
        /// gusset thickness. It also passes the lower working point Y negated, where the upper
        /// methods pass theirs unchanged.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo LowerLeftClawAngleAndSpliceConnector(double memberLength) {
            // The lower connectors pass LowerGussetThickness and the negated lower working point
            // Y. For example, a LowerGussetWorkingPointY of 120 reaches the constructor as -120,
            // and one of -30 reaches it as 30. The guard still runs first, so no lower-left
            // builder is called for a branch that fails IsLowerLeftBranchWithClawOrSplicePlate.
            if (!IsLowerLeftBranchWithClawOrSplicePlate()) throw new ArgumentException();
            // The sign flip on the working point Y is applied in all three cases below. Keep it in
            // every one of them if this method changes.
            if (LowerLeftBranchWithAngles && LowerLeftBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateLowerLeftBranchClawAngleDrawingInfo(),
                    CreateLowerLeftBranchSplicePlateDrawingInfo(),
                    LowerLeftBranchSection.Depth, LowerLeftBranchSection.bf, LowerLeftBranchSection.tf, LowerLeftBranchSection.tw, LowerLeftBranchSection.Shape,
                    GetLowerLeftBranchTotalSetback(),
                    LowerLeftBranchSetBack,
                    LowerGussetThickness,
                    -LowerGussetWorkingPointY,
                    memberLength
                    );
            // CreateLowerLeftBranchClawAngleDrawingInfo throws ArgumentException for a shape that
            // is neither I-shaped nor a tee with angles. That exception propagates from here with
            // the same type as the guard's, in both this case and the combined case above. For
            // example, a branch with angles set but an unsupported shape fails at the builder, not
            // at the guard.
            if (LowerLeftBranchWithAngles && !LowerLeftBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateLowerLeftBranchClawAngleDrawingInfo(),
                    LowerLeftBranchSection.Depth, LowerLeftBranchSection.bf, LowerLeftBranchSection.tf, LowerLeftBranchSection.tw, LowerLeftBranchSection.Shape,
                    GetLowerLeftBranchTotalSetback(),
                    LowerLeftBranchSetBack,
                    LowerGussetThickness,
                    -LowerGussetWorkingPointY,
                    memberLength
                    );
            // The lower-left splice builder has no shape test. This path can fail only at the
            // guard, or inside the getters it calls, and never because of the claw angle shape
            // checks.
            if (!LowerLeftBranchWithAngles && LowerLeftBranchWithPlates)
                return new SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo(
                    CreateLowerLeftBranchSplicePlateDrawingInfo(),
                    LowerLeftBranchSection.Depth, LowerLeftBranchSection.bf, LowerLeftBranchSection.tf, LowerLeftBranchSection.tw, LowerLeftBranchSection.Shape,
                    GetLowerLeftBranchTotalSetback(),
                    LowerLeftBranchSetBack,
                    LowerGussetThickness,
                    -LowerGussetWorkingPointY,
                    memberLength
                    );
            // Reached only when neither angles nor plates are set.
            throw new ArgumentException();
        }
        /// <summary>
        /// Uses the shared branch drawing length.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.ClawAngleAndSplicePlateDrawingInfo LowerLeftClawAngleAndSpliceConnector() {
            // Gives the lower-left branch the same length source as the upper branches. The
            // negated working point Y and the lower gusset thickness are applied inside the
            // overload this delegates to.
            return LowerLeftClawAngleAndSpliceConnector(GetBranchDrawingLength());
        }
    }
}
