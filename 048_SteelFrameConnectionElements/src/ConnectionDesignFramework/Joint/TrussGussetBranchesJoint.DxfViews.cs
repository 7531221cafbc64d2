/*
 * Lays out and draws the DXF detail sheet for a truss gusset joint on a grid of nine view slots.
 * OrganizeDXFViews builds three column dictionaries. The first column holds the main view and the
 * gusset views. The second holds the upper branches and the third the lower branches, each packed
 * from the top slot down with no gaps. DrawConnectionDetailsDXF then reads the slot for every
 * branch and gusset that exists and draws that view at its slot's insertion point. The per-branch
 * detail methods draw the member and then one connector drawer, picked by the first
 * connection-type predicate that matches. Every drawing method wraps its work in a push/pop of the
 * DXF state, so translations and styles never leak into the next view.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using General.Core;
using General.Core.Drawing;

using MathExtensions.XYZ;

using Bentley.Structural.Units;
using DxfDrawing;

using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;

using SteelFrameConnectionElements.Drawing._2D.BracingConnections;

namespace ConnectionDesignFramework.Joint
{
    // ------------------------------------------------------------------------
    //
    //                               Type(s)
    //
    // ------------------------------------------------------------------------
    #region Type(s)
    // ------------------------------------------------------------------------
    // TrussGussetBranchesJoint
    // ------------------------------------------------------------------------
    #region TrussGussetBranchesJoint
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        #region DXF

        /// <summary>
        /// Draws the bolted hollow-section connectors of every branch that has one in a single
        /// lateral view. Each connector is rotated by its branch's total slope angle, so they all
        /// appear in their real directions around the joint.
        /// </summary>
        private void DrawBoltedHollowSectionConnectorsDXF(IDxf dxf, bool includeDimensions)
        {
            // The drawers below may change the transform, so the matrix is saved first and
            // restored in the finally block, even if a drawer throws.
            dxf.PushMatrix();
            try
            {
                // One drawer collects every connector, so they are drawn together by the single
                // DrawLateralView call at the end instead of one view per branch.
                BoltedHollowSectionConnectorDrawerDXF drawer = new BoltedHollowSectionConnectorDrawerDXF(dxf, OnDxfVariable);
                // The Has… check comes first, and && short-circuits, so the hollow-bolted query
                // and the connector getter only run for branches that exist. Branches are added in
                // the order upper right, upper, upper left, lower left, lower, lower right.
                if (this.HasUpperRightBranch && this.IsUpperRightBranchHollowBolted())
                {
                    drawer.AddConnector(
                        this.UpperRightBoltedHollowSectionConnector(),
                        this.GetUpperRightBranchTotalSlopeAngle()
                    );
                }
                if (this.HasUpperBranch && this.IsUpperBranchHollowBolted())
                {
                    drawer.AddConnector(
                        this.UpperBoltedHollowSectionConnector(),
                        this.GetUpperBranchTotalSlopeAngle()
                    );
                }
                if (this.HasUpperLeftBranch && this.IsUpperLeftBranchHollowBolted())
                {
                    drawer.AddConnector(
                        this.UpperLeftBoltedHollowSectionConnector(),
                        this.GetUpperLeftBranchTotalSlopeAngle()
                    );
                }
                if (HasLowerLeftBranch && this.IsLowerLeftBranchHollowBolted())
                {
                    drawer.AddConnector(
                        this.LowerLeftBoltedHollowSectionConnector(),
                        this.GetLowerLeftBranchTotalSlopeAngle()
                    );
                }
                if (HasLowerBranch && this.IsLowerBranchHollowBolted())
                {
                    drawer.AddConnector(
                        this.LowerBoltedHollowSectionConnector(),
                        this.GetLowerBranchTotalSlopeAngle()
                    );
                }
                if (this.HasLowerRightBranch && this.IsLowerRightBranchHollowBolted())
                {
                    drawer.AddConnector(
                        this.LowerRightBoltedHollowSectionConnector(),
                        this.GetLowerRightBranchTotalSlopeAngle()
                    );
                }
                // This runs after every AddConnector call. If no branch is hollow-bolted, the
                // drawer is still asked to draw with nothing added.
                drawer.DrawLateralView();
            }
            finally
            {
                // This restores the matrix saved above on both normal and exceptional exit.
                dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Because of the Conditional("DEBUG") attribute, calls to this method are removed from
        /// non-DEBUG builds. The origin marker therefore only appears in debug output.
        /// </summary>
        [Conditional("DEBUG")]
        private void DrawOriginDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                // These are inch values. Each is scaled by GlobalUnitSystem.Length.In where it is
                // used, so the marker keeps the same size whatever the current unit system.
                double dimensionHeight = 1.5;
                double dimensionHeightOriginCircle = 0.15;
                // Group layer, layer, font, colour and line style are all set inside PushAll, so
                // PopAll puts the caller's settings back afterwards.
                dxf.GroupLayer(LanguageDXF.DxfLayerReferenceLines);
                dxf.Layer(LanguageDXF.DxfLayerAxes);
                dxf.FontSize(dimensionHeight * GlobalUnitSystem.Length.In);
                dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
                dxf.LineStyle(LineStyles.Continuous);
                dxf.Translate(0, 0);
                // The solid circle is drawn at the current origin, with a size of 0.15 in after
                // scaling.
                dxf.cdxfSolidCircle(dimensionHeightOriginCircle * GlobalUnitSystem.Length.In);

                // Adds a centred text label just above the origin circle, using the text colour
                // rather than the dimension colour.
                dxf.Begin(EElement.Text);
                dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Middle);
                dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
                dxf.Text("o");
                // The label sits at 0.15 × 1.2 = 0.18 in above the origin, which is 20% past the
                // value passed for the circle, so the text clears the marker.
                dxf.Vertex(0.0, dimensionHeightOriginCircle * 1.2 * GlobalUnitSystem.Length.In);
                dxf.End();
            }
            finally
            {
                // This restores every DXF setting changed above, even when a call in the try block
                // throws.
                dxf.PopAll();
            }
        }

        /// <summary>
        /// A debug-only marker for a vertical gusset offset: a small solid circle of the given
        /// colour at (0, offsetY). Like DrawOriginDXF, calls to it vanish outside DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void DrawGussetOffsetYDXF(IDxf dxf, double offsetY, RGBAColor color)
        {
            dxf.PushAll();
            try
            {
                // At 0.075 in, the marker is half the size of the origin marker, so the two stay
                // distinct when they overlap.
                double dimensionHeightOriginCircle = 0.075;
                dxf.Color(color);
                dxf.LineStyle(LineStyles.Continuous);
                // The translation only moves along Y, so the marker lines up vertically with the
                // origin drawn by DrawOriginDXF.
                dxf.Translate(0, offsetY);
                dxf.cdxfSolidCircle(dimensionHeightOriginCircle * GlobalUnitSystem.Length.In, color);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Splits the nine-slot layout into three column maps, keyed by which view goes where.
        /// Callers pass the results straight to DrawConnectionDetailsDXF. The maps must be built
        /// from the same Has… flags that are current when drawing, because the draw step indexes
        /// them directly.
        /// </summary>
        private void OrganizeDXFViews(NineViewDXFPositions viewPositions,
            out Dictionary<BranchViewPositions, xyz> viewsFirstColumn,
            out Dictionary<BranchViewPositions, xyz> viewsSecondColumn,
            out Dictionary<BranchViewPositions, xyz> viewsThirdColumn)
        {
            viewsFirstColumn = this.OrganizedDXFFirstColumn(viewPositions);
            viewsSecondColumn = this.OrganizedDXFSecondColumn(viewPositions);
            viewsThirdColumn = this.OrganizedDXFThirdColumn(viewPositions);
        }

        /// <summary>
        /// Left column: the main view always takes the top slot, and the gusset views fill the
        /// slots below it in order.
        /// </summary>
        private Dictionary<BranchViewPositions, xyz> OrganizedDXFFirstColumn(NineViewDXFPositions viewPositions)
        {
            Dictionary<BranchViewPositions, xyz> views = new Dictionary<BranchViewPositions, xyz>();
            // The main view is added unconditionally, so this column is never empty.
            views.Add(BranchViewPositions.MainView, viewPositions.TopLeftInsertionPoint);

            // With both gussets present, the upper gusset takes the middle slot and the lower
            // gusset the bottom slot.
            if (this.HasUpperGusset && this.HasLowerGusset)
            {
                views.Add(BranchViewPositions.UpperGusset, viewPositions.MiddleLeftInsertionPoint);
                views.Add(BranchViewPositions.LowerGusset, viewPositions.BottomLeftInsertionPoint);
            }

            else if (this.HasUpperGusset && !this.HasLowerGusset)
            {
                views.Add(BranchViewPositions.UpperGusset, viewPositions.MiddleLeftInsertionPoint);
            }

            else if (!this.HasUpperGusset && this.HasLowerGusset)
            {
                // A lone lower gusset moves up into the middle slot instead of leaving a gap above
                // the bottom slot.
                views.Add(BranchViewPositions.LowerGusset, viewPositions.MiddleLeftInsertionPoint);
            }

            // With no gussets, the map holds only MainView.
            return views;
        }

        /// <summary>
        /// Centre column for upper branches. They are packed from the top in the fixed order upper
        /// right, upper, upper left, so at most three slots are used and no slot is left empty
        /// between views.
        /// </summary>
        private Dictionary<BranchViewPositions, xyz> OrganizedDXFSecondColumn(NineViewDXFPositions viewPositions)
        {
            Dictionary<BranchViewPositions, xyz> views = new Dictionary<BranchViewPositions, xyz>();

            // All upper branches, just 3 views
            if (this.HasUpperRightBranch && this.HasUpperBranch && this.HasUpperLeftBranch)
            {
                views.Add(BranchViewPositions.UpperRightBranch, viewPositions.TopCenterInsertionPoint);
                views.Add(BranchViewPositions.UpperBranch, viewPositions.MiddleCenterInsertionPoint);
                views.Add(BranchViewPositions.UpperLeftBranch, viewPositions.BottomCenterInsertionPoint);
            }

            // Upper right branch and Upper branch, 2 views
            else if (this.HasUpperRightBranch && this.HasUpperBranch && !this.HasUpperLeftBranch)
            {
                views.Add(BranchViewPositions.UpperRightBranch, viewPositions.TopCenterInsertionPoint);
                views.Add(BranchViewPositions.UpperBranch, viewPositions.MiddleCenterInsertionPoint);
            }

            // Upper right branch and Upper left branch, 2 views
            else if (this.HasUpperRightBranch && !this.HasUpperBranch && this.HasUpperLeftBranch)
            {
                views.Add(BranchViewPositions.UpperRightBranch, viewPositions.TopCenterInsertionPoint);
                // For example, upper right and upper left without the upper branch gives right at
                // TopCenter and left at MiddleCenter, so the left branch moves up one slot.
                views.Add(BranchViewPositions.UpperLeftBranch, viewPositions.MiddleCenterInsertionPoint);
            }

            // Just one upper branch, just right one
            else if (this.HasUpperRightBranch && !this.HasUpperBranch && !this.HasUpperLeftBranch)
            {
                views.Add(BranchViewPositions.UpperRightBranch, viewPositions.TopCenterInsertionPoint);
            }

            // Upper branch and Upper left branch, 2 views
            else if (!this.HasUpperRightBranch && this.HasUpperBranch && this.HasUpperLeftBranch)
            {
                views.Add(BranchViewPositions.UpperBranch, viewPositions.TopCenterInsertionPoint);
                views.Add(BranchViewPositions.UpperLeftBranch, viewPositions.MiddleCenterInsertionPoint);
            }

            // Just one upper branch, just upper one
            else if (!this.HasUpperRightBranch && this.HasUpperBranch && !this.HasUpperLeftBranch)
            {
                views.Add(BranchViewPositions.UpperBranch, viewPositions.TopCenterInsertionPoint);
            }

            // Just one upper branch, just left one
            else if (!this.HasUpperRightBranch && !this.HasUpperBranch && this.HasUpperLeftBranch)
            {
                views.Add(BranchViewPositions.UpperLeftBranch, viewPositions.TopCenterInsertionPoint);
            }

            // If the joint has no upper branch, none of the seven cases match and an empty map is
            // returned.
            return views;
        }

        /// <summary>
        /// Right column for lower branches. The same packing rule applies with the order lower
        /// left, lower, lower right. It fills the Top/Middle/BottomRight slots.
        /// </summary>
        private Dictionary<BranchViewPositions, xyz> OrganizedDXFThirdColumn(NineViewDXFPositions viewPositions)
        {
            Dictionary<BranchViewPositions, xyz> views = new Dictionary<BranchViewPositions, xyz>();

            // All Lower branches, just 3 views
            if (this.HasLowerLeftBranch && this.HasLowerBranch && this.HasLowerRightBranch)
            {
                views.Add(BranchViewPositions.LowerLeftBranch, viewPositions.TopRightInsertionPoint);
                views.Add(BranchViewPositions.LowerBranch, viewPositions.MiddleRightInsertionPoint);
                views.Add(BranchViewPositions.LowerRightBranch, viewPositions.BottomRightInsertionPoint);
            }

            // Lower left branch and Lower branch, 2 views
            else if (this.HasLowerLeftBranch && this.HasLowerBranch && !this.HasLowerRightBranch)
            {
                views.Add(BranchViewPositions.LowerLeftBranch, viewPositions.TopRightInsertionPoint);
                views.Add(BranchViewPositions.LowerBranch, viewPositions.MiddleRightInsertionPoint);
            }

            // Lower left branch and Lower right branch, 2 views
            else if (this.HasLowerLeftBranch && !this.HasLowerBranch && this.HasLowerRightBranch)
            {
                views.Add(BranchViewPositions.LowerLeftBranch, viewPositions.TopRightInsertionPoint);
                views.Add(BranchViewPositions.LowerRightBranch, viewPositions.MiddleRightInsertionPoint);
            }

            // Just one Lower branch, just left one
            else if (this.HasLowerLeftBranch && !this.HasLowerBranch && !this.HasLowerRightBranch)
            {
                views.Add(BranchViewPositions.LowerLeftBranch, viewPositions.TopRightInsertionPoint);
            }

            // Lower branch and Lower right branch, 2 views
            else if (!this.HasLowerLeftBranch && this.HasLowerBranch && this.HasLowerRightBranch)
            {
                views.Add(BranchViewPositions.LowerBranch, viewPositions.TopRightInsertionPoint);
                views.Add(BranchViewPositions.LowerRightBranch, viewPositions.MiddleRightInsertionPoint);
            }

            // Just one Lower branch, just Lower one
            else if (!this.HasLowerLeftBranch && this.HasLowerBranch && !this.HasLowerRightBranch)
            {
                views.Add(BranchViewPositions.LowerBranch, viewPositions.TopRightInsertionPoint);
            }

            // Just one Lower branch, just right one
            else if (!this.HasLowerLeftBranch && !this.HasLowerBranch && this.HasLowerRightBranch)
            {
                views.Add(BranchViewPositions.LowerRightBranch, viewPositions.TopRightInsertionPoint);
            }

            // If there is no lower branch, this returns an empty map.
            return views;
        }

        /// <summary>
        /// Gives, for each centre-column slot, the offset to WP of the branch drawn in that slot.
        /// The branch tests and packing order are identical to OrganizedDXFSecondColumn, so a
        /// slot's distance always belongs to the branch placed there.
        /// </summary>
        private Dictionary<NineViewPositions, double> OrganizedDXFSecondColumnDistances()
        {
            Dictionary<NineViewPositions, double> distances =
                new Dictionary<NineViewPositions, double>();

            // All upper branches, just 3 views
            if (this.HasUpperRightBranch && this.HasUpperBranch && this.HasUpperLeftBranch)
            {
                distances.Add(NineViewPositions.TopCenter, this.GetUpperRightBranchOffsetToWP());
                distances.Add(NineViewPositions.MiddleCenter, this.GetUpperBranchOffsetToWP());
                distances.Add(NineViewPositions.BottomCenter, this.GetUpperLeftBranchOffsetToWP());
            }

            // Upper right branch and Upper branch, 2 views
            else if (this.HasUpperRightBranch && this.HasUpperBranch && !this.HasUpperLeftBranch)
            {
                distances.Add(NineViewPositions.TopCenter, this.GetUpperRightBranchOffsetToWP());
                distances.Add(NineViewPositions.MiddleCenter, this.GetUpperBranchOffsetToWP());
            }

            // Upper right branch and Upper left branch, 2 views
            else if (this.HasUpperRightBranch && !this.HasUpperBranch && this.HasUpperLeftBranch)
            {
                distances.Add(NineViewPositions.TopCenter, this.GetUpperRightBranchOffsetToWP());
                // Example: with only upper right and upper left branches, TopCenter gets the upper
                // right offset and MiddleCenter the upper left offset, matching the view positions
                // chosen for those branches.
                distances.Add(NineViewPositions.MiddleCenter, this.GetUpperLeftBranchOffsetToWP());
            }

            // Just one upper branch, just right one
            else if (this.HasUpperRightBranch && !this.HasUpperBranch && !this.HasUpperLeftBranch)
            {
                distances.Add(NineViewPositions.TopCenter, this.GetUpperRightBranchOffsetToWP());
            }

            // Upper branch and Upper left branch, 2 views
            else if (!this.HasUpperRightBranch && this.HasUpperBranch && this.HasUpperLeftBranch)
            {
                distances.Add(NineViewPositions.TopCenter, this.GetUpperBranchOffsetToWP());
                distances.Add(NineViewPositions.MiddleCenter, this.GetUpperLeftBranchOffsetToWP());
            }

            // Just one upper branch, just upper one
            else if (!this.HasUpperRightBranch && this.HasUpperBranch && !this.HasUpperLeftBranch)
            {
                distances.Add(NineViewPositions.TopCenter, this.GetUpperBranchOffsetToWP());
            }

            // Just one upper branch, just left one
            else if (!this.HasUpperRightBranch && !this.HasUpperBranch && this.HasUpperLeftBranch)
            {
                distances.Add(NineViewPositions.TopCenter, this.GetUpperLeftBranchOffsetToWP());
            }

            // If no upper branch exists, the map is empty and BottomCenter is only filled when all
            // three upper branches exist.
            return distances;
        }

        /// <summary>
        /// The right-column counterpart of OrganizedDXFSecondColumnDistances. It fills TopRight,
        /// MiddleRight and BottomRight with the lower branches' offsets to WP, in the lower left,
        /// lower, lower right order used by OrganizedDXFThirdColumn.
        /// </summary>
        private Dictionary<NineViewPositions, double> OrganizedDXFThirdColumnDistances()
        {
            Dictionary<NineViewPositions, double> distances =
                new Dictionary<NineViewPositions, double>();

            // All lower branches, just 3 views
            if (this.HasLowerLeftBranch && this.HasLowerBranch && this.HasLowerRightBranch)
            {
                // With all three lower branches present, each slot maps to the branch whose view
                // sits there: lower left on top, lower in the middle, lower right at the bottom.
                distances.Add(NineViewPositions.TopRight, this.GetLowerLeftBranchOffsetToWP());
                distances.Add(NineViewPositions.MiddleRight, this.GetLowerBranchOffsetToWP());
                distances.Add(NineViewPositions.BottomRight, this.GetLowerRightBranchOffsetToWP());
            }

            // Lower left branch and Lower branch, 2 views
            else if (this.HasLowerLeftBranch && this.HasLowerBranch && !this.HasLowerRightBranch)
            {
                distances.Add(NineViewPositions.TopRight, this.GetLowerLeftBranchOffsetToWP());
                distances.Add(NineViewPositions.MiddleRight, this.GetLowerBranchOffsetToWP());
            }

            // Lower left branch and Lower right branch, 2 views
            else if (this.HasLowerLeftBranch && !this.HasLowerBranch && this.HasLowerRightBranch)
            {
                distances.Add(NineViewPositions.TopRight, this.GetLowerLeftBranchOffsetToWP());
                distances.Add(NineViewPositions.MiddleRight, this.GetLowerRightBranchOffsetToWP());
            }

            // Just one lower branch, just left one
            else if (this.HasLowerLeftBranch && !this.HasLowerBranch && !this.HasLowerRightBranch)
            {
                distances.Add(NineViewPositions.TopRight, this.GetLowerLeftBranchOffsetToWP());
            }

            // Lower branch and Lower right branch, 2 views
            else if (!this.HasLowerLeftBranch && this.HasLowerBranch && this.HasLowerRightBranch)
            {
                distances.Add(NineViewPositions.TopRight, this.GetLowerBranchOffsetToWP());
                distances.Add(NineViewPositions.MiddleRight, this.GetLowerRightBranchOffsetToWP());
            }

            // Just one lower branch, just lower one
            else if (!this.HasLowerLeftBranch && this.HasLowerBranch && !this.HasLowerRightBranch)
            {
                distances.Add(NineViewPositions.TopRight, this.GetLowerBranchOffsetToWP());
            }

            // Just one lower branch, just right one
            else if (!this.HasLowerLeftBranch && !this.HasLowerBranch && this.HasLowerRightBranch)
            {
                distances.Add(NineViewPositions.TopRight, this.GetLowerRightBranchOffsetToWP());
            }

            return distances;
        }

        // Branch flips -----------------------------------------------------------------
        private bool FlipUpperRightBranchLevPosition()
        {
            // Decides the flip argument passed to the directly bolted connector drawer for this
            // branch. Only L and T2L sections can flip; every other shape returns false.
            switch (this.UpperRightBranchSection.Shape)
            {
                case SectionShapes.L:
                    // The two terms cover both values of UpperRightBranchLongSideOverGusset, so
                    // for an L section the result equals UpperRightBranchOSLonBeamSide alone.
                    return (this.UpperRightBranchOSLonBeamSide && this.UpperRightBranchLongSideOverGusset)
                        || (this.UpperRightBranchOSLonBeamSide && !this.UpperRightBranchLongSideOverGusset);
                case SectionShapes.T2L:
                    // For T2L the rule is inverted: both LongSideOverGusset values are covered
                    // again, so the result is simply !UpperRightBranchOSLonBeamSide.
                    return (!this.UpperRightBranchOSLonBeamSide && this.UpperRightBranchLongSideOverGusset)
                        || (!this.UpperRightBranchOSLonBeamSide && !this.UpperRightBranchLongSideOverGusset);
                default:
                    // Other shapes, such as T, C or I2C in the directly bolted case, are always
                    // drawn unflipped.
                    return false;
            }
        }

        /// <summary>
        /// Same rule for the upper branch. An L section flips when UpperBranchOSLonBeamSide is
        /// true, T2L flips when it is false, and any other shape never flips.
        /// </summary>
        private bool FlipUpperBranchLevPosition()
        {
            switch (this.UpperBranchSection.Shape)
            {
                case SectionShapes.L:
                    return (this.UpperBranchOSLonBeamSide && this.UpperBranchLongSideOverGusset)
                        || (this.UpperBranchOSLonBeamSide && !this.UpperBranchLongSideOverGusset);
                case SectionShapes.T2L:
                    return (!this.UpperBranchOSLonBeamSide && this.UpperBranchLongSideOverGusset)
                        || (!this.UpperBranchOSLonBeamSide && !this.UpperBranchLongSideOverGusset);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same rule for the upper left branch, using its own section shape and
        /// UpperLeftBranchOSLonBeamSide.
        /// </summary>
        private bool FlipUpperLeftBranchLevPosition()
        {
            switch (this.UpperLeftBranchSection.Shape)
            {
                case SectionShapes.L:
                    return (this.UpperLeftBranchOSLonBeamSide && this.UpperLeftBranchLongSideOverGusset)
                        || (this.UpperLeftBranchOSLonBeamSide && !this.UpperLeftBranchLongSideOverGusset);
                case SectionShapes.T2L:
                    return (!this.UpperLeftBranchOSLonBeamSide && this.UpperLeftBranchLongSideOverGusset)
                        || (!this.UpperLeftBranchOSLonBeamSide && !this.UpperLeftBranchLongSideOverGusset);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same rule for the lower left branch. An L section returns LowerLeftBranchOSLonBeamSide,
        /// T2L returns its negation, and other shapes return false.
        /// </summary>
        private bool FlipLowerLeftBranchLevPosition()
        {
            switch (this.LowerLeftBranchSection.Shape)
            {
                case SectionShapes.L:
                    return (this.LowerLeftBranchOSLonBeamSide && this.LowerLeftBranchLongSideOverGusset)
                        || (this.LowerLeftBranchOSLonBeamSide && !this.LowerLeftBranchLongSideOverGusset);
                case SectionShapes.T2L:
                    return (!this.LowerLeftBranchOSLonBeamSide && this.LowerLeftBranchLongSideOverGusset)
                        || (!this.LowerLeftBranchOSLonBeamSide && !this.LowerLeftBranchLongSideOverGusset);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same rule for the lower branch, driven only by LowerBranchOSLonBeamSide for L and T2L
        /// sections.
        /// </summary>
        private bool FlipLowerBranchLevPosition()
        {
            switch (this.LowerBranchSection.Shape)
            {
                case SectionShapes.L:
                    return (this.LowerBranchOSLonBeamSide && this.LowerBranchLongSideOverGusset)
                        || (this.LowerBranchOSLonBeamSide && !this.LowerBranchLongSideOverGusset);
                case SectionShapes.T2L:
                    return (!this.LowerBranchOSLonBeamSide && this.LowerBranchLongSideOverGusset)
                        || (!this.LowerBranchOSLonBeamSide && !this.LowerBranchLongSideOverGusset);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same rule for the lower right branch, driven only by LowerRightBranchOSLonBeamSide for L
        /// and T2L sections.
        /// </summary>
        private bool FlipLowerRightBranchLevPosition()
        {
            switch (this.LowerRightBranchSection.Shape)
            {
                case SectionShapes.L:
                    return (this.LowerRightBranchOSLonBeamSide && this.LowerRightBranchLongSideOverGusset)
                        || (this.LowerRightBranchOSLonBeamSide && !this.LowerRightBranchLongSideOverGusset);
                case SectionShapes.T2L:
                    return (!this.LowerRightBranchOSLonBeamSide && this.LowerRightBranchLongSideOverGusset)
                        || (!this.LowerRightBranchOSLonBeamSide && !this.LowerRightBranchLongSideOverGusset);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Draws one detail view per existing branch and gusset at the slot chosen by
        /// OrganizeDXFViews. Upper branches read the second column, lower branches the third and
        /// gussets the first.
        /// </summary>
        private void DrawConnectionDetailsDXF(
            IDxf dxf,
            NineViewDXFPositions viewPositions,
            Dictionary<BranchViewPositions, xyz> viewsFirstColumn,
            Dictionary<BranchViewPositions, xyz> viewsSecondColumn,
            Dictionary<BranchViewPositions, xyz> viewsThirdColumn)
        {
            // Upper right branch ------------------------------------------
            if (this.HasUpperRightBranch)
            {
                // The indexer throws KeyNotFoundException if the key is missing. It is only safe
                // because OrganizedDXFSecondColumn adds a key for every upper branch whose Has…
                // flag is true.
                this.DrawDXFConnectionDetailsUpperRightBranch(dxf, viewsSecondColumn[BranchViewPositions.UpperRightBranch]);
            }

            // Upper branch ------------------------------------------------
            if (this.HasUpperBranch)
            {
                this.DrawDXFConnectionDetailsUpperBranch(dxf, viewsSecondColumn[BranchViewPositions.UpperBranch]);
            }

            // Upper left branch -------------------------------------------
            if (this.HasUpperLeftBranch)
            {
                this.DrawDXFConnectionDetailsUpperLeftBranch(dxf, viewsSecondColumn[BranchViewPositions.UpperLeftBranch]);
            }

            // Lower left branch -------------------------------------------
            if (this.HasLowerLeftBranch)
            {
                // Lower branches look up the third-column map, whose keys are added under the same
                // Has… flags tested here.
                this.DrawDXFConnectionDetailsLowerLeftBranch(dxf, viewsThirdColumn[BranchViewPositions.LowerLeftBranch]);
            }

            // Lower branch ------------------------------------------------
            if (this.HasLowerBranch)
            {
                this.DrawDXFConnectionDetailsLowerBranch(dxf, viewsThirdColumn[BranchViewPositions.LowerBranch]);
            }

            // Lower right branch ------------------------------------------
            if (this.HasLowerRightBranch)
            {
                this.DrawDXFConnectionDetailsLowerRightBranch(dxf, viewsThirdColumn[BranchViewPositions.LowerRightBranch]);
            }

            // Upper Gusset ------------------------------------------
            if (this.HasUpperGusset)
            {
                // The gusset keys exist only under the matching HasUpperGusset/HasLowerGusset
                // flags. A lone lower gusset is therefore found at the middle slot, not the bottom
                // one.
                this.DrawDXFUpperGussetDetails(dxf, viewsFirstColumn[BranchViewPositions.UpperGusset]);
            }

            // Lower Gusset ------------------------------------------
            if (this.HasLowerGusset)
            {
                this.DrawDXFLowerGussetDetails(dxf, viewsFirstColumn[BranchViewPositions.LowerGusset]);
            }
        }

        /// <summary>
        /// Draws the upper right branch's detail at viewPosition: first the member in lateral view,
        /// then at most one connector drawer chosen by connection type.
        /// </summary>
        private void DrawDXFConnectionDetailsUpperRightBranch(IDxf dxf, xyz viewPosition)
        {
            // PushAll before the translation keeps the move local to this view. PopAll at the end
            // returns the DXF state to the caller for the next view.
            dxf.PushAll();
            dxf.Translate(viewPosition.x, viewPosition.y);
            
            DxfVerticalBranches dxfMember = new DxfVerticalBranches(dxf, OnDxfVariable);
            dxf.MemberGeometry();
            // The branch is drawn with the detail drawing length that includes connection details
            // and a second argument of 0, rather than a slope angle as in
            // DrawBoltedHollowSectionConnectorsDXF.
            dxfMember.AddBranch(this.UpperRightBranchGeometry(this.GetBranchDrawingLength(includeConnectionDetails: true)), 0);
            dxfMember.DrawLateralView(ViewType.Lateral, includeDimensions: true, 5);

            // The else-if chain means only the first matching connection type is drawn. If none
            // match, the view shows the member alone.
            if (this.IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                DirectlyBoltedConnectorDrawerDXF drawer = new DirectlyBoltedConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperRightDirectlyBoltedBoltGroup(), 0.0);
                // Only the directly bolted drawer takes a flip flag, computed from the section
                // shape and the OSL side by FlipUpperRightBranchLevPosition.
                drawer.DrawLateralView(includeDimensions: true, 5, flip: this.FlipUpperRightBranchLevPosition());
            }
            else if (this.IsUpperRightBranchDirectlyWeldedToGusset())
            {
                DirectlyWeldedFilletConnectorDrawerDXF drawer = new DirectlyWeldedFilletConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperRightDirectlyWeldedFillets(), 0.0);
                drawer.DrawLateralView(includeDimensions: true, 5);
            }
            else if (this.IsUpperRightBranchWithClawOrSplicePlate())
            {
                ClawAngleAndSplicePlateConnectorDrawerDXF drawer = new ClawAngleAndSplicePlateConnectorDrawerDXF(dxf, OnDxfVariable);
                // The claw angle and splice connector gets the same drawing length as the member
                // above, so both are built to the same length in this view.
                drawer.AddConnector(this.UpperRightClawAngleAndSpliceConnector(this.GetBranchDrawingLength(includeConnectionDetails: true)), 0.0);
                drawer.DrawLateralView(DrawingConnectionDetail.Separeted, includeDimensions: true, 5);
            }
            else if (this.IsUpperRightBranchHollowBolted())
            {
                BoltedHollowSectionConnectorDrawerDXF drawer = new BoltedHollowSectionConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperRightBoltedHollowSectionConnector(), 0.0);
                drawer.DrawLateralView(includeDimensions: true, 5);
            }
            else if (this.IsUpperRightBranchTieRodBolted())
            {
                BoltedTieRodConnectorDrawerDXF drawer = new BoltedTieRodConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperRightBoltedTieRodConnector(), 0.0);
                drawer.DrawLateralView(includeDimensions: true, 5);
            }

            // This restores the state pushed at the start of the method, including the translation
            // to viewPosition.
            dxf.PopAll();
        }

        /// <summary>
        /// Has the same structure as the upper right detail, using the upper branch's geometry,
        /// connectors and flip rule, and passes 6 where the upper right view passes 5.
        /// </summary>
        private void DrawDXFConnectionDetailsUpperBranch(IDxf dxf, xyz viewPosition)
        {
            dxf.PushAll();
            dxf.Translate(viewPosition.x, viewPosition.y);

            DxfVerticalBranches dxfMember = new DxfVerticalBranches(dxf, OnDxfVariable);
            dxf.MemberGeometry();
            dxfMember.AddBranch(this.UpperBranchGeometry(this.GetBranchDrawingLength(includeConnectionDetails: true)), 0);
            dxfMember.DrawLateralView(ViewType.Lateral, includeDimensions: true, 6);

            // As for the upper right branch, the first matching predicate selects the single
            // connector drawer, and no match leaves only the member drawn.
            if (this.IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                DirectlyBoltedConnectorDrawerDXF drawer = new DirectlyBoltedConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperDirectlyBoltedBoltGroup(), 0.0);
                drawer.DrawLateralView(includeDimensions: true, 6, flip: this.FlipUpperBranchLevPosition());
            }
            else if (this.IsUpperBranchDirectlyWeldedToGusset())
            {
                DirectlyWeldedFilletConnectorDrawerDXF drawer = new DirectlyWeldedFilletConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperDirectlyWeldedFillets(), 0.0);
                drawer.DrawLateralView(includeDimensions: true, 6);
            }
            else if (this.IsUpperBranchWithClawOrSplicePlate())
            {
                ClawAngleAndSplicePlateConnectorDrawerDXF drawer = new ClawAngleAndSplicePlateConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperClawAngleAndSpliceConnector(this.GetBranchDrawingLength(includeConnectionDetails: true)), 0.0);
                drawer.DrawLateralView(DrawingConnectionDetail.Separeted, includeDimensions: true, 6);
            }
            else if (this.IsUpperBranchHollowBolted())
            {
                BoltedHollowSectionConnectorDrawerDXF drawer = new BoltedHollowSectionConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperBoltedHollowSectionConnector(), 0.0);
                drawer.DrawLateralView(includeDimensions: true, 6);
            }
            else if (this.IsUpperBranchTieRodBolted())
            {
                BoltedTieRodConnectorDrawerDXF drawer = new BoltedTieRodConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperBoltedTieRodConnector(), 0.0);
                drawer.DrawLateralView(includeDimensions: true, 6);
            }

            dxf.PopAll();
        }

        /// <summary>
        /// Has the same structure again for the upper left branch, passing 7 to each
        /// DrawLateralView call and using FlipUpperLeftBranchLevPosition for the directly bolted
        /// case.
        /// </summary>
        private void DrawDXFConnectionDetailsUpperLeftBranch(IDxf dxf, xyz viewPosition)
        {
            dxf.PushAll();
            dxf.Translate(viewPosition.x, viewPosition.y);

            DxfVerticalBranches dxfMember = new DxfVerticalBranches(dxf, OnDxfVariable);
            dxf.MemberGeometry();
            dxfMember.AddBranch(this.UpperLeftBranchGeometry(this.GetBranchDrawingLength(includeConnectionDetails: true)), 0);
            dxfMember.DrawLateralView(ViewType.Lateral, includeDimensions: true, 7);

            if (this.IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                DirectlyBoltedConnectorDrawerDXF drawer = new DirectlyBoltedConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperLeftDirectlyBoltedBoltGroup(), 0.0);
                drawer.DrawLateralView(includeDimensions: true, 7, flip: this.FlipUpperLeftBranchLevPosition());
            }
            else if (this.IsUpperLeftBranchDirectlyWeldedToGusset())
            {
                DirectlyWeldedFilletConnectorDrawerDXF drawer = new DirectlyWeldedFilletConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperLeftDirectlyWeldedFillets(), 0.0);
                drawer.DrawLateralView(includeDimensions: true, 7);
            }
            else if (this.IsUpperLeftBranchWithClawOrSplicePlate())
            {
                ClawAngleAndSplicePlateConnectorDrawerDXF drawer = new ClawAngleAndSplicePlateConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperLeftClawAngleAndSpliceConnector(this.GetBranchDrawingLength(includeConnectionDetails: true)), 0.0);
                drawer.DrawLateralView(DrawingConnectionDetail.Separeted, includeDimensions: true, 7);
            }
            else if (this.IsUpperLeftBranchHollowBolted())
            {
                BoltedHollowSectionConnectorDrawerDXF drawer = new BoltedHollowSectionConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperLeftBoltedHollowSectionConnector(), 0.0);
                drawer.DrawLateralView(includeDimensions: true, 7);
            }
            else if (this.IsUpperLeftBranchTieRodBolted())
            {
                BoltedTieRodConnectorDrawerDXF drawer = new BoltedTieRodConnectorDrawerDXF(dxf, OnDxfVariable);
                drawer.AddConnector(this.UpperLeftBoltedTieRodConnector(), 0.0);
                drawer.DrawLateralView(includeDimensions: true, 7);
            }

            // This undoes the PushAll and translation made at the start, so the next detail view
            // begins from the caller's state.
            dxf.PopAll();
        }
        #endregion DXF
    }
    #endregion TrussGussetBranchesJoint
    // ------------------------------------------------------------------------
    #endregion Type(s)
}
