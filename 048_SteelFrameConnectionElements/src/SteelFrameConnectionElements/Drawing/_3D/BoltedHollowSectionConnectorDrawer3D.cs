/*
 * Draws bolted end connectors of hollow-section braces in 3D through the shared Id3d matrix stack,
 * for connectors that AddConnector collects by slope angle before Draw runs. Draw visits each
 * stored connector, and DrawConnector moves to that connector's Y offset, rotates by its slope
 * angle and draws the gusset bolts. It then uses ConnectionType to pick the stem, cap, weld,
 * slotted or cover-plate routines. Each helper that transforms wraps its work in
 * PushMatrix/PopMatrix, so placements stay relative to the connector frame. Plates go through
 * DrawPlate, which shifts by −length/2 in X and +thickness/2 in Z, and callers set their own
 * translations with those halves in mind.
 */
using ConnectionDesignFramework.Design;
using System.Collections.Generic;
using SteelFrameConnectionElements.Drawing.Geometry;
using System;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class BoltedHollowSectionConnectorDrawer3D
    {
        private Id3d m_d3d;
        /// <summary>
        /// Connectors are keyed by their total slope angle, so each angle holds at most one
        /// connector.
        /// </summary>
        private readonly Dictionary<double, BoltedHollowSectionDrawingInfo> m_connector = new Dictionary<double, BoltedHollowSectionDrawingInfo>();
        public BoltedHollowSectionConnectorDrawer3D(Id3d d3d)
        {
            m_d3d = d3d;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if a connector was already added with the same
        /// slope angle, so two connectors at one angle cannot be registered.
        /// </summary>
        public void AddConnector(BoltedHollowSectionDrawingInfo data, double totalSlopeAngle)
        {
            m_connector.Add(totalSlopeAngle, data);
        }

        /// <summary>
        /// The outer push/pop sits in try/finally, so the matrix stack is restored even when
        /// DrawConnector throws for an unhandled ConnectionType.
        /// </summary>
        public void Draw()
        {
            m_d3d.PushMatrix();
            try
            {
                foreach (var keyValue in m_connector)
                {
                    DrawConnector(keyValue.Key, keyValue.Value);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        private void DrawRolledTeeConnector()
        {
            
        }

        /// <summary>
        /// Nets out to the caller's current frame shifted by −length/2 along X and +thickness/2
        /// along Z before the XZ-plane plate is drawn. A caller that first translates by +length/2
        /// therefore places the plate's reference at its own X origin.
        /// </summary>
        private void DrawPlate(double length, double thickness, double width, PlateTypes plateType)
        {
            m_d3d.PushMatrix();

            m_d3d.Translate(-length / 2, 0, thickness / 2);
            m_d3d.DrawPlateXZPlane(length, width, thickness, plateType);
            m_d3d.PopMatrix();
        }
        /// <summary>
        /// Bolt columns plus an edge distance at both ends; for example 3 columns at 75 spacing
        /// with 40 edges gives 2·75 + 2·40 = 230.
        /// </summary>
        private double GetPlateLength(int ncol, double spacing, double edgeDistance)
        {
            return (ncol - 1) * spacing + 2 * edgeDistance;
        }
        private void DrawGussetBoltGroup(RBoltsGroup connector)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.DrawBoltsGroups(connector);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Adds its own push/pop around DrawGussetBoltGroup, which pushes again, so the cover-plate
        /// bolts are drawn in the current frame and leave it unchanged.
        /// </summary>
        private void DrawCoverPlatesBoltGroup(BoltedCoverPlatesDrawingInfo coverPlates)
        {
            m_d3d.PushMatrix();
            DrawGussetBoltGroup(coverPlates.Bolts);
            m_d3d.PopMatrix();
        }
        /// <summary>
        /// offsetZ clears whichever is thicker, the gusset or the stem, and then adds half a cover
        /// plate. For gusset 20, stem 16 and cover 10 it gives max(10, 8) + 5 = 15. After
        /// DrawPlate's +thickness/2, the two plates sit at net Z +15 and −15, symmetric about the
        /// gusset plane, with net X equal to ConnectorOffset.
        /// </summary>
        private void DrawCoverPlates(BoltedHollowSectionDrawingInfo connector)
        {
            var offsetZ = Math.Max(connector.GussetThickness / 2, connector.StemPlate.Thickness / 2) + connector.CoverPlates.Thickness / 2;

            m_d3d.PushMatrix();
            m_d3d.Translate(connector.ConnectorOffset + connector.CoverPlates.Length / 2, 0, offsetZ - connector.CoverPlates.Thickness / 2);
            DrawPlate(connector.CoverPlates.Length,
                connector.CoverPlates.Thickness,
                connector.CoverPlates.Width,
                PlateTypes.AuxiliarStiffener);
            m_d3d.PopMatrix();
            m_d3d.PushMatrix();

            m_d3d.Translate(connector.ConnectorOffset + connector.CoverPlates.Length / 2, 0, -offsetZ - connector.CoverPlates.Thickness / 2);
            DrawPlate(connector.CoverPlates.Length,
                connector.CoverPlates.Thickness,
                connector.CoverPlates.Width,
                PlateTypes.AuxiliarStiffener);
            m_d3d.PopMatrix();
        }
        /// <summary>
        /// At most one of the two half-differences is positive, so fillers go on one side only:
        /// beside the stem when the gusset is thicker, or beside the gusset when the stem is
        /// thicker. Differences within DesignTolerances.Length draw no fillers.
        /// </summary>
        private void DrawFillerPlates(BoltedHollowSectionDrawingInfo connector)
        {
            var offsetStem = Math.Max(0, (connector.StemPlate.Thickness - connector.GussetThickness) * 0.5);
            var ofstSCoverPlateSide = Math.Max(0, (connector.GussetThickness - connector.StemPlate.Thickness) * 0.5);
            // Gusset thicker than the stem. For gusset 20 and stem 12, each filler is 4 thick and
            // the pair sits at net Z +8 and −8, filling from the stem faces (±6) out to the gusset
            // faces (±10). Net X is ConnectorOffset + Gap + length.
            if (ofstSCoverPlateSide > DesignTolerances.Length)
            {
                var length = GetPlateLength(connector.Bolts.ColumnCount, connector.Bolts.HorizontalSpacing, connector.CoverPlates.Leh);
                m_d3d.PushMatrix();
                m_d3d.Translate(connector.ConnectorOffset + connector.CoverPlates.Gap + length, 0, 0);
                //Top Filler Plate
                m_d3d.PushMatrix();
                m_d3d.Translate(length / 2, 0, connector.StemPlate.Thickness / 2);
                DrawPlate(length,
                    ofstSCoverPlateSide,
                    connector.CoverPlates.Width,
                    PlateTypes.Filler);
                m_d3d.PopMatrix();
                //BottomFiller Plate
                m_d3d.PushMatrix();
                m_d3d.Translate(length / 2, 0, -ofstSCoverPlateSide - connector.StemPlate.Thickness / 2);
                DrawPlate(length,
                    ofstSCoverPlateSide,
                    connector.CoverPlates.Width,
                    PlateTypes.Filler);
                m_d3d.PopMatrix();
                m_d3d.PopMatrix();
            }
            else if (offsetStem > DesignTolerances.Length)
            {
                // Stem thicker than the gusset. Fillers of thickness offsetStem sit at net Z
                // ±(GussetThickness/2 + offsetStem/2) and start at X = ConnectorOffset, with
                // length from the bolt-column formula.
                var length = GetPlateLength(connector.Bolts.ColumnCount, connector.Bolts.HorizontalSpacing, connector.CoverPlates.Leh);
                m_d3d.PushMatrix();
                m_d3d.Translate(connector.ConnectorOffset, 0, 0);
                m_d3d.PushMatrix();
                m_d3d.Translate(length / 2, 0, connector.GussetThickness / 2);
                DrawPlate(length,
                    offsetStem,
                    connector.CoverPlates.Width,
                    PlateTypes.Filler);
                m_d3d.PopMatrix();
                //BottomFiller Plate
                m_d3d.PushMatrix();
                m_d3d.Translate(length / 2, 0, -offsetStem - connector.GussetThickness / 2);
                DrawPlate(length,
                    offsetStem,
                    connector.CoverPlates.Width,
                    PlateTypes.Filler);
                m_d3d.PopMatrix();
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// The first plate's net Z is GussetThickness/2 + StemPlate.Thickness/2, so it lies against
        /// the +Z face of a gusset centred at Z = 0. Its net X is ConnectorOffset +
        /// longitudinalExtraOffset.
        /// </summary>
        private void DrawStemPlates(BoltedHollowSectionDrawingInfo connector, bool doublePlate, double longitudinalExtraOffset)
        {
            m_d3d.PushMatrix();
            m_d3d.Translate(
                connector.ConnectorOffset + connector.StemPlate.Length / 2 + longitudinalExtraOffset,
                0,
                connector.GussetThickness / 2);
            DrawPlate(connector.StemPlate.Length,
                connector.StemPlate.Thickness,
                connector.StemPlate.Width,
                PlateTypes.Standard);
            m_d3d.PopMatrix();

            if (doublePlate)
            {
                m_d3d.PushMatrix();
                // Net Z becomes −GussetThickness/2 − StemPlate.Thickness/2, the mirror image of
                // the first plate across the gusset plane. For gusset 20 and stem 10 the plates
                // sit at +15 and −15.
                m_d3d.Translate(
                    connector.ConnectorOffset + connector.StemPlate.Length / 2, 
                    0, 
                    -connector.GussetThickness / 2 - connector.StemPlate.Thickness);
                DrawPlate(connector.StemPlate.Length,
                    connector.StemPlate.Thickness,
                    connector.StemPlate.Width,
                    PlateTypes.Standard);
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// Both welds start at X = BranchTotalSetback. For fork plates they are offset only by half
        /// the weld gap in Z; for a single plate they clear half the gusset plus the full gap.
        /// </summary>
        private void DrawSlottedWelds(BoltedHollowSectionDrawingInfo connector, bool doublePlate)
        {
            var weldOffsetZ = doublePlate ? connector.WeldsToBrace.Gap / 2 : connector.GussetThickness / 2 + connector.WeldsToBrace.Gap;

            m_d3d.PushMatrix();
            m_d3d.Translate(connector.BranchTotalSetback, 0, 0);
            m_d3d.PushMatrix();
            m_d3d.Translate(0,
                connector.WeldsToBrace.Separation / 2,
                weldOffsetZ);
            m_d3d.DrawWeldFillet(connector.WeldsToBrace.Size, connector.WeldsToBrace.Length, connector.WeldsToBrace.Gap, false);
            m_d3d.PopMatrix();
            m_d3d.PushMatrix();
            // A 180° Z turn flips X and Y, so this translation puts the second weld at Y =
            // −Separation/2, starting WeldsToBrace.Length further along X and running back toward
            // the first weld.
            m_d3d.RotateAboutZ(180);
            m_d3d.Translate(-connector.WeldsToBrace.Length,
                connector.WeldsToBrace.Separation / 2,
                weldOffsetZ);
            m_d3d.DrawWeldFillet(connector.WeldsToBrace.Size, connector.WeldsToBrace.Length, connector.WeldsToBrace.Gap, false);
            m_d3d.PopMatrix();
            m_d3d.PopMatrix();
        }
        private void DrawSlottedPlateConnector(BoltedHollowSectionDrawingInfo connector, bool doublePlate, double longitudinalOffset, double horizontalOffset)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.Translate(0, 0, horizontalOffset);
                DrawStemPlates(connector, doublePlate, longitudinalOffset);
                DrawSlottedWelds(connector, doublePlate);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// The Z offset is the single stem plate's centre, GussetThickness/2 +
        /// StemPlate.Thickness/2, or 0 with fork plates. After DrawPlate the cap's net X is
        /// BranchTotalSetback − CapPlate.Length and its net Z equals that offset.
        /// </summary>
        private void DrawCapPlate(BoltedHollowSectionDrawingInfo connector, bool doublePlate)
        {
            var offset = doublePlate ? 0 : connector.GussetThickness / 2 + connector.StemPlate.Thickness / 2;

            //CapPlate
            m_d3d.PushMatrix();
            m_d3d.Translate(connector.BranchTotalSetback - connector.CapPlate.Length / 2, 0, -connector.CapPlate.Thickness / 2 + offset);
            DrawPlate(connector.CapPlate.Length,
                connector.CapPlate.Thickness,
                connector.CapPlate.Width,
                PlateTypes.Standard);
            m_d3d.PopMatrix();
        }
        /// <summary>
        /// The 90° Z turn runs the weld across the stem. Its translation of −BranchTotalSetback +
        /// CapPlate.Length along the rotated Y axis ties the weld to the cap plate's position.
        /// </summary>
        private void DrawStemToCapWelds(BoltedHollowSectionDrawingInfo connector, bool doublePlate)
        {
            //Welds (Stem to Cap)
            m_d3d.PushMatrix();
            m_d3d.RotateAboutZ(90);
            var offsetZA = doublePlate ? connector.WeldsStemToCap.Gap / 2 : connector.GussetThickness / 2 + connector.WeldsStemToCap.Gap;

            // Only fillet welds produce geometry here; FullPenetration and any other weld type
            // draw nothing.
            switch (connector.WeldsStemToCap.Type)
            {
                case WeldTypeDraw.Fillet:
                    m_d3d.PushMatrix();
                    m_d3d.Translate(0, -connector.BranchTotalSetback + connector.CapPlate.Length, 0);
                    m_d3d.PushMatrix();
                    m_d3d.Translate(-connector.WeldsStemToCap.Length / 2,
                        connector.WeldsStemToCap.Separation / 2,
                        offsetZA);
                    m_d3d.DrawWeldFillet(connector.WeldsStemToCap.Size, connector.WeldsStemToCap.Length, connector.WeldsStemToCap.Gap, false);
                    m_d3d.PopMatrix();
                    m_d3d.PopMatrix();
                    break;
                case WeldTypeDraw.FullPenetration:
                    break;
                default:
                    break;
            }
            m_d3d.PopMatrix();
        }
        /// <summary>
        /// Moves to the branch end at the stem plate's centre line, then turns −90° about X and 90°
        /// about Y so the welded section outline is drawn in the branch cross-section plane.
        /// </summary>
        private void DrawCapToBraceWelds(BoltedHollowSectionDrawingInfo connector, bool doublePlate)
        {
            //Welds (Cap to Brace)
            m_d3d.PushMatrix();

            var offsetZB = doublePlate ? 0 : connector.GussetThickness / 2 + connector.StemPlate.Thickness / 2;
            m_d3d.Translate(
                connector.BranchTotalSetback,
                0,
                offsetZB);
            m_d3d.RotateAboutX(-90);
            m_d3d.RotateAboutY(90);
            switch (connector.BranchSape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    // The third size argument is derived as 5% of the out-of-plane width, for
                    // example 200 gives 10.
                    m_d3d.SectionHSSRectWelded(new RSectionHssRect(connector.BranchInPlaneDepth,
                        connector.BranchOutOfPlaneWidth,
                        connector.BranchOutOfPlaneWidth * 0.05),
                        connector.WeldsToBrace.Size);
                    break;
                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    m_d3d.SectionHSSCircWelded(connector.BranchInPlaneDepth, connector.WeldsToBrace.Size);
                    break;
                case ConnectionDesignFramework.Database.SectionShapes.Unclassified:
                default:
                    break;
            }
            m_d3d.PopMatrix();
        }
        /// <summary>
        /// Drawn in order: stem plates, cap plate, stem-to-cap welds and cap-to-brace welds. All of
        /// them share the frame shifted by horizontalOffset along Z.
        /// </summary>
        private void DrawTeeConnector(BoltedHollowSectionDrawingInfo connector, bool doublePlate, double longitudinalOffset, double horizontalOffset)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.Translate(0, 0, horizontalOffset);
                DrawStemPlates(connector, doublePlate, longitudinalOffset);
                DrawCapPlate(connector, doublePlate);
                DrawStemToCapWelds(connector, doublePlate);
                DrawCapToBraceWelds(connector, doublePlate);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// Draws nothing unless WithCoverPlates is true. Otherwise it draws the cover plates, the
        /// fillers and the cover-plate bolts in one pushed frame.
        /// </summary>
        private void DrawCoverPlateConnector(BoltedHollowSectionDrawingInfo connector)
        {
            if (connector.WithCoverPlates)
            {
                m_d3d.PushMatrix();
                try
                {
                    DrawCoverPlates(connector);
                    DrawFillerPlates(connector);
                    DrawCoverPlatesBoltGroup(connector.CoverPlates);
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }
        }
        private void DrawFlattenedConnector()
        {

        }
        /// <summary>
        /// The Y offset is applied before the slope rotation, so the connector is rotated about its
        /// own shifted origin rather than about the global origin.
        /// </summary>
        private void DrawConnector(double totalSlopeAngle, BoltedHollowSectionDrawingInfo connector)
        {
            m_d3d.PushMatrix();
            m_d3d.Translate(0, connector.OffsetToOriginY, 0);
            m_d3d.RotateAboutZ(totalSlopeAngle);

            // The gusset bolts are drawn for every ConnectionType, before the switch, including
            // for the Flattened case.
            DrawGussetBoltGroup(connector.Bolts);

            switch (connector.ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    DrawTeeConnector(connector, false, 0, 0);
                    break;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    DrawTeeConnector(connector, true, 0, 0);
                    break;
                // A horizontalOffset of −GussetThickness/2 − StemPlate.Thickness/2 cancels the Z
                // that DrawStemPlates adds, so the single stem plate is centred on Z = 0 and the
                // cover plates lap it on both sides.
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    var longOffset = connector.WithCoverPlates ? connector.CoverPlates.LongitudinalOffsetForMainConnector : 0;
                    DrawTeeConnector(connector,
                        false,
                        longOffset
                        , -connector.GussetThickness / 2 - connector.StemPlate.Thickness / 2);
                    DrawCoverPlateConnector(connector);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                    DrawSlottedPlateConnector(connector, false, 0, 0);
                    break;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    DrawSlottedPlateConnector(connector, true, 0, 0);
                    break;
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // longOffset was declared in the TeeWithCoverPlates section. C# switch
                    // sections share one scope, so this section assigns it without declaring it
                    // again.
                    longOffset = connector.WithCoverPlates ? connector.CoverPlates.LongitudinalOffsetForMainConnector : 0;
                    DrawSlottedPlateConnector(connector,
                        false,
                        longOffset
                        , -connector.GussetThickness / 2 - connector.StemPlate.Thickness / 2);
                    DrawCoverPlateConnector(connector);
                    break;
                case HollowSectionEndConnectionType.Flattened:
                    DrawFlattenedConnector();
                    break;
                default:
                    // Any ConnectionType not listed above throws, and the stack is left one level
                    // deeper until Draw's finally pops its own level.
                    throw new InvalidOperationException("ConnectionType should be Tee or Slotted");
            }
            m_d3d.PopMatrix();
        }
    }
}
