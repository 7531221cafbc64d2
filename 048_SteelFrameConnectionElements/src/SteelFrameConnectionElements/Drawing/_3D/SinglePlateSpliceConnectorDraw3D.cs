/*
 * Builds the 3D drawing of a single plate splice, either between two beams or between two columns,
 * on an Id3d drawing context. DrawSupportPointView is the entry point. It shifts along y by the
 * plate position, then takes either the beam-splice path or the column-splice path. Each path
 * draws the plate or plates, then bolts or welds for each side according to that side's connector
 * type, then filler plates. The seven info objects passed to the constructor are the only state,
 * and every helper reads them. Each drawing method wraps its transforms in PushMatrix/PopMatrix so
 * that translations and rotations do not leak into the next step.
 */
using System;
using System.Linq;
using MathExtensions;
using static MathExtensions.MathEx;
using static SteelFrameConnectionElements.ConnectionTypes;
using XYZ = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Drawing._3D {
    /// <summary>
    /// Holds inputs for both paths: the beam-specific set (m_singlePlateInfo, m_boltInfo,
    /// m_weldInfo) and the column-specific set (the CS fields). Only the set matching
    /// m_membersInfo.SupportPositionType is read during a draw.
    /// </summary>
    class SinglePlateSpliceConnectorDraw3D {
        /// <summary>
        /// Shared by both paths: the member sections, the connector type of each side, the setback,
        /// the rotation angle and the joint type that selects the path.
        /// </summary>
        private readonly SinglePlateSpliceMembersDrawingInfo m_membersInfo;
        private readonly SinglePlateBeamSpliceDrawingInfo m_singlePlateInfo;
        private readonly SinglePlateBeamSpliceBoltDrawingInfo m_boltInfo;
        private readonly SinglePlateBeamSpliceWeldDrawingInfo m_weldInfo;

        /// <summary>
        /// Column-splice counterparts of the three fields above, read only on the column-splice
        /// path.
        /// </summary>
        private readonly SinglePlateColumnSpliceDrawingInfo m_singlePlateCSInfo;
        private readonly SinglePlateColumnSpliceBoltDrawingInfo m_boltInfoCS;
        private readonly SinglePlateColumnSpliceWeldDrawingInfo m_weldInfoCS;

        /// <summary>
        /// Left-beam bolt group origin in the plate frame. x sits SinglePlateLeftLeH in from
        /// PlateWidthOnLeftBeam, and y sits SinglePlateLeftLeV above the lower edge at
        /// -PlateLength/2. Example: width 100, LeH 40, length 300 and LeV 35 give x = 60 and y =
        /// -(150 - 35) = -115.
        /// </summary>
        private XYZ GetLeftBeamBoltInsertionPoint() {
            double x = m_singlePlateInfo.PlateWidthOnLeftBeam - m_singlePlateInfo.SinglePlateLeftLeH;
            double y = -(m_singlePlateInfo.PlateLength / 2 - m_singlePlateInfo.SinglePlateLeftLeV);
            // z takes the larger of the thicker tw and UserBeamThickness, halves it and adds the
            // plate thickness. With tw values 10 and 12, UserBeamThickness 8 and plate thickness
            // 10, z = 12/2 + 10 = 16.
            double z = Math.Max(GetBiggerBeamWebThickness(), m_membersInfo.UserBeamThickness) / 2 + m_singlePlateInfo.Thickness;
            return new XYZ(x, y, z);
        }

        /// <summary>
        /// Same scheme measured from the other edge: x starts at -PlateWidthOnRightBeam and moves
        /// in by SinglePlateRightLeH, and y moves up from -PlateLength/2 by SinglePlateRightLeV.
        /// </summary>
        private XYZ GetRightBeamBoltInsertionPoint() {
            double x = -m_singlePlateInfo.PlateWidthOnRightBeam + m_singlePlateInfo.SinglePlateRightLeH;
            double y = -m_singlePlateInfo.PlateLength / 2 + m_singlePlateInfo.SinglePlateRightLeV;
            double z = Math.Max(GetBiggerBeamWebThickness(), m_membersInfo.UserBeamThickness) / 2 + m_singlePlateInfo.Thickness;
            return new XYZ(x, y, z);
        }

        /// <summary>
        /// Column bolt origin. x starts at the plate side edge -PlateWidth/2 and moves in by
        /// SinglePlateBottomLeV. y lies below the splice line by BottomPlateLength minus
        /// SinglePlateBottomLeH. Example: width 200, LeV 40, length 180 and LeH 45 give x = -60 and
        /// y = -135. Here the V and H edge distances land on x and y the opposite way round from
        /// the beam case.
        /// </summary>
        private XYZ GetBottomColumnBoltInsertionPoint() {
            double x = -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateBottomLeV;
            double y = -(m_singlePlateCSInfo.BottomPlateLength - m_singlePlateCSInfo.SinglePlateBottomLeH);
            double z = Math.Max(GetBiggerColumnWebThickness(), m_membersInfo.UserBeamThickness) / 2 + m_singlePlateCSInfo.Thickness;
            return new XYZ(x, y, z);
        }

        /// <summary>
        /// Top counterpart: y is positive, TopPlateLength minus SinglePlateTopLeH above the splice
        /// line, for example 160 - 45 = 115. z is built the same way as for the beam bolts,
        /// including UserBeamThickness.
        /// </summary>
        private XYZ GetTopColumnBoltInsertionPoint() {
            double x = -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateTopLeV;
            double y = m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH;
            double z = Math.Max(GetBiggerColumnWebThickness(), m_membersInfo.UserBeamThickness) / 2 + m_singlePlateCSInfo.Thickness;
            return new XYZ(x, y, z);
        }

        /// <summary>
        /// Larger tw of the two beam sections. The plate and bolt z offsets are built from it so
        /// that both plates clear the thicker member.
        /// </summary>
        private double GetBiggerBeamWebThickness() {
            return MathEx.Max(m_membersInfo.SectionLeftBeam.tw, m_membersInfo.SectionRightBeam.tw);
        }

        private double GetBiggerColumnWebThickness() {
            return MathEx.Max(m_membersInfo.SectionBottomColumn.tw, m_membersInfo.SectionTopColumn.tw);
        }

        /// <summary>
        /// Draws one C-shaped weld outline. The outline has a bottom leg of length bottomFillet at
        /// y = -verticalFillet/2, a vertical leg along x = 0 spanning verticalFillet, and a top leg
        /// of length topFillet at y = +verticalFillet/2. The points are ordered so RWeldGroups
        /// receives one continuous path. The angle and weldArrangeType are passed through
        /// unchanged.
        /// </summary>
        private void DrawMemberWeldGroups(Id3d d3d, double bottomFillet, double verticalFillet, double topFillet, double weldSize, Rotation angle, FilletArrangeType weldArrangeType) {
            d3d.PushMatrix();
            XYZ[] points = new XYZ[4];
            points[0] = new XYZ(bottomFillet, -verticalFillet / 2);
            points[1] = new XYZ(0, -verticalFillet / 2);
            points[2] = new XYZ(0, verticalFillet / 2);
            points[3] = new XYZ(topFillet, verticalFillet / 2);
            var weldGroups = new RWeldGroups(points, new XYZ(0, 0), weldSize, weldArrangeType);
            d3d.DrawWeldGroups(weldGroups, angle);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Beam-splice welds. Each side is drawn only when its connector type is Welded, so a
        /// splice that is bolted on one side and welded on the other gets welds on one side only.
        /// </summary>
        private void DrawWelds(Id3d d3d) {
            d3d.PushMatrix();
            if (m_membersInfo.LeftBeamConnectorType == Welded) {
                DrawLeftBeamWelds(d3d);
            }
            if (m_membersInfo.RightBeamConnectorType == Welded) {
                DrawRightBeamWelds(d3d);
            }
            d3d.PopMatrix();
        }
        private void DrawWeldsCS(Id3d d3d) {
            d3d.PushMatrix();
            if (m_membersInfo.BottomColumnConnectorType == Welded) {
                DrawBottomColumnWelds(d3d);
            }
            if (m_membersInfo.TopColumnConnectorType == Welded) {
                DrawTopColumnWelds(d3d);
            }
            d3d.PopMatrix();
        }


        /// <summary>
        /// Turns the frame 180 degrees about Z so the left-side layout is reused mirrored. Because
        /// the turn is about Z, the z offsets that follow keep their sign.
        /// </summary>
        private void DrawRightBeamWelds(Id3d d3d) {
            d3d.PushMatrix();
            d3d.RotateAboutZ(180);
            // Moves to the far end of the right plate and out to the right section face at tw/2.
            // Each horizontal leg is PlateWidthOnRightBeam - Setback/2 - WeldSetback, for example
            // 150 - 6 - 6 = 138. The vertical leg spans the full PlateLength.
            d3d.Translate(-m_singlePlateInfo.PlateWidthOnRightBeam, 0, m_membersInfo.SectionRightBeam.tw / 2);
            DrawMemberWeldGroups(d3d, m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_weldInfo.RightBeamWeldSize, Rotation.Angle90, FilletArrangeType.TopLateralBottom);
            if (m_singlePlateInfo.DoublePlate) {
                // Translations accumulate, so stepping by -tw from +tw/2 lands on the opposite
                // face at -tw/2. The second plate is welded there with the outline turned
                // Angle180.
                d3d.Translate(0, 0, -m_membersInfo.SectionRightBeam.tw);
                DrawMemberWeldGroups(d3d, m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_weldInfo.RightBeamWeldSize, Rotation.Angle180, FilletArrangeType.TopLateralBottom);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Same as the right side but without the Z turn. It starts at x = -PlateWidthOnLeftBeam
        /// and uses the left section's tw and LeftBeamWeldSize.
        /// </summary>
        private void DrawLeftBeamWelds(Id3d d3d) {
            d3d.PushMatrix();
            d3d.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam, 0, m_membersInfo.SectionLeftBeam.tw / 2);
            DrawMemberWeldGroups(d3d, m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_weldInfo.LeftBeamWeldSize, Rotation.Angle90, FilletArrangeType.TopLateralBottom);
            if (m_singlePlateInfo.DoublePlate) {
                d3d.Translate(0, 0, -m_membersInfo.SectionLeftBeam.tw);
                DrawMemberWeldGroups(d3d, m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_weldInfo.LeftBeamWeldSize, Rotation.Angle180, FilletArrangeType.TopLateralBottom);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Turns about Z (-90 here, +90 for the bottom) so the plate length runs along local x,
        /// matching the beam weld layout. With FilletArrangeType.Full the C-shaped group is drawn.
        /// Any other arrangement draws one straight fillet of length PlateWidth instead.
        /// </summary>
        private void DrawTopColumnWelds(Id3d d3d) {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-90);
            d3d.Translate(-m_singlePlateCSInfo.TopPlateLength, 0, m_membersInfo.SectionTopColumn.tw / 2);
            if (m_weldInfoCS.TopArrangeType == FilletArrangeType.Full) {
                DrawMemberWeldGroups(d3d, m_singlePlateCSInfo.TopPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.TopPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_weldInfoCS.TopColumnWeldSize, Rotation.Angle90, m_weldInfoCS.TopArrangeType);
            }
            else {
                // Adds a further 90-degree turn, for 0 degrees in total, and shifts back by half
                // of PlateWidth before drawing the straight fillet.
                d3d.RotateAboutZ(90);
                d3d.Translate(-m_singlePlateCSInfo.PlateWidth / 2, 0, 0);
                d3d.DrawWeldFillet(m_weldInfoCS.TopColumnWeldSize, m_singlePlateCSInfo.PlateWidth, 0, false);

            }
            if (m_singlePlateCSInfo.DoublePlate) {
                // Only Z rotations come before this step, so -tw still reaches the opposite face
                // in both branches. The last DrawWeldFillet argument is false on the first face
                // and true on the second.
                d3d.Translate(0, 0, -m_membersInfo.SectionTopColumn.tw);
                if (m_weldInfoCS.TopArrangeType == FilletArrangeType.Full) {
                    DrawMemberWeldGroups(d3d, m_singlePlateCSInfo.TopPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.TopPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_weldInfoCS.TopColumnWeldSize, Rotation.Angle180, m_weldInfoCS.TopArrangeType);

                }
                else {
                    d3d.DrawWeldFillet(m_weldInfoCS.TopColumnWeldSize, m_singlePlateCSInfo.PlateWidth, 0, true);
                }
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Bottom counterpart of DrawTopColumnWelds. It turns +90 degrees about Z and uses
        /// BottomPlateLength, BottomArrangeType and BottomColumnWeldSize.
        /// </summary>
        private void DrawBottomColumnWelds(Id3d d3d) {
            d3d.PushMatrix();
            d3d.RotateAboutZ(90);
            d3d.Translate(-m_singlePlateCSInfo.BottomPlateLength, 0, m_membersInfo.SectionBottomColumn.tw / 2);
            if (m_weldInfoCS.BottomArrangeType == FilletArrangeType.Full) {
                DrawMemberWeldGroups(d3d, m_singlePlateCSInfo.BottomPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.BottomPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_weldInfoCS.BottomColumnWeldSize, Rotation.Angle90, m_weldInfoCS.BottomArrangeType);

            }
            else {
                // Adds to the earlier +90 degrees, so the frame is turned 180 degrees in total
                // here, whereas the top path ends at 0 degrees.
                d3d.RotateAboutZ(90);
                d3d.Translate(-m_singlePlateCSInfo.PlateWidth / 2, 0, 0);
                d3d.DrawWeldFillet(m_weldInfoCS.BottomColumnWeldSize, m_singlePlateCSInfo.PlateWidth, 0, false);
            }
            if (m_singlePlateCSInfo.DoublePlate) {
                d3d.Translate(0, 0, -m_membersInfo.SectionBottomColumn.tw);
                if (m_weldInfoCS.BottomArrangeType == FilletArrangeType.Full) {
                    DrawMemberWeldGroups(d3d, m_singlePlateCSInfo.BottomPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.BottomPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_weldInfoCS.BottomColumnWeldSize, Rotation.Angle180, m_weldInfoCS.BottomArrangeType);

                }
                else {
                    d3d.DrawWeldFillet(m_weldInfoCS.BottomColumnWeldSize, m_singlePlateCSInfo.PlateWidth, 0, true);
                }
            }
            d3d.PopMatrix();
        }


        /// <summary>
        /// Places the right-beam bolt grid at GetRightBeamBoltInsertionPoint, passing its column
        /// and row counts, diameter, both spacings and ConnectedMembersThickness to RBoltsGroup.
        /// </summary>
        private void DrawRightBeamBolts(Id3d d3d) {
            d3d.PushMatrix();

            // A 180-degree turn about X negates y and z, so the insertion point is drawn mirrored
            // in both on a beam splice.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice) {
                d3d.RotateAboutX(180);
            }
            // RotationAngle is applied about Y, after any X flip, only when its magnitude exceeds
            // ZERO. A near-zero angle leaves the frame untouched.
            if (Math.Abs(m_membersInfo.RotationAngle) > ZERO) {
                d3d.RotateAboutY(m_membersInfo.RotationAngle);
            }

            d3d.DrawBoltsGroups(new RBoltsGroup(
                GetRightBeamBoltInsertionPoint(), m_boltInfo.SinglePlateRightNCols, m_boltInfo.SinglePlateRightNRows,
                m_boltInfo.SinglePlateRightBoltDiameter, m_boltInfo.SinglePlateRightTransverseSpacing, m_boltInfo.SinglePlateRightLongitudinalSpacing
                , m_membersInfo.ConnectedMembersThickness));
            d3d.PopMatrix();
        }

        private void DrawLeftBeamBolts(Id3d d3d) {
            d3d.PushMatrix();

            if (m_membersInfo.SupportPositionType == JointType.BeamSplice) {
                d3d.RotateAboutX(180);
            }
            if (Math.Abs(m_membersInfo.RotationAngle) > ZERO) {
                d3d.RotateAboutY(m_membersInfo.RotationAngle);
            }

            // Unlike the right side, the transverse spacing is negated here, so the left grid
            // steps the opposite way along that spacing's axis from its insertion point.
            d3d.DrawBoltsGroups(new RBoltsGroup(GetLeftBeamBoltInsertionPoint(), m_boltInfo.SinglePlateLeftNCols, m_boltInfo.SinglePlateLeftNRows, m_boltInfo.SinglePlateLeftBoltDiameter,
                -m_boltInfo.SinglePlateLeftTransverseSpacing, m_boltInfo.SinglePlateLeftLongitudinalSpacing, m_membersInfo.ConnectedMembersThickness));
            d3d.PopMatrix();
        }


        /// <summary>
        /// Column bolts get no X flip, only the optional Y rotation. Unlike the beam groups,
        /// longitudinal spacing is passed before transverse spacing.
        /// </summary>
        private void DrawBottomColumnBolts(Id3d d3d) {
            d3d.PushMatrix();
            if (Math.Abs(m_membersInfo.RotationAngle) > ZERO) {
                d3d.RotateAboutY(m_membersInfo.RotationAngle);
            }

            d3d.DrawBoltsGroups(new RBoltsGroup(
                GetBottomColumnBoltInsertionPoint(), m_boltInfoCS.SinglePlateBottomNCols, m_boltInfoCS.SinglePlateBottomNRows,
                m_boltInfoCS.SinglePlateBottomBoltDiameter, m_boltInfoCS.SinglePlateBottomLongitudinalSpacing, m_boltInfoCS.SinglePlateBottomTransverseSpacing
                , m_membersInfo.ConnectedMembersThickness));
            d3d.PopMatrix();
        }

        private void DrawTopColumnBolts(Id3d d3d) {
            d3d.PushMatrix();
            if (Math.Abs(m_membersInfo.RotationAngle) > ZERO) {
                d3d.RotateAboutY(m_membersInfo.RotationAngle);
            }

            // The top group negates the transverse spacing, so it steps the opposite way from the
            // bottom group along that axis.
            d3d.DrawBoltsGroups(new RBoltsGroup(
                GetTopColumnBoltInsertionPoint(), m_boltInfoCS.SinglePlateTopNCols, m_boltInfoCS.SinglePlateTopNRows,
                m_boltInfoCS.SinglePlateTopBoltDiameter, m_boltInfoCS.SinglePlateTopLongitudinalSpacing, -m_boltInfoCS.SinglePlateTopTransverseSpacing
                , m_membersInfo.ConnectedMembersThickness));
            d3d.PopMatrix();
        }

        /// <summary>
        /// Beam-splice bolts. Each side is drawn only for a Bolted connector. Together with
        /// DrawWelds, a side with any other connector type gets neither bolts nor welds.
        /// </summary>
        private void DrawBolts(Id3d d3d) {
            d3d.PushMatrix();
            if (m_membersInfo.LeftBeamConnectorType == Bolted) {
                DrawLeftBeamBolts(d3d);
            }
            if (m_membersInfo.RightBeamConnectorType == Bolted) {
                DrawRightBeamBolts(d3d);
            }
            d3d.PopMatrix();
        }

        private void DrawBoltsCS(Id3d d3d) {
            d3d.PushMatrix();
            if (m_membersInfo.BottomColumnConnectorType == Bolted) {
                DrawBottomColumnBolts(d3d);
            }
            if (m_membersInfo.TopColumnConnectorType == Bolted) {
                DrawTopColumnBolts(d3d);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws one filler plate with DrawPlateCenter after moving to the given offsets. Width is
        /// passed before length.
        /// </summary>
        private void DrawMemberWebFillerPlate(Id3d d3d, double xTranslation, double yTranslation, double zTranslation, double tp, double length, double width) {
            d3d.PushMatrix();
            d3d.Translate(xTranslation, yTranslation, zTranslation);
            d3d.DrawPlateCenter(width, length, tp, PlateTypes.Filler);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Fillers are drawn only when the two beam tw values are not equal by MathEx.IsEqual. The
        /// early return pops first so the matrix stack stays balanced, and it skips both sides.
        /// </summary>
        private void DrawFillerPlates(Id3d d3d) {
            d3d.PushMatrix();
            if (MathEx.IsEqual(m_membersInfo.SectionLeftBeam.tw, m_membersInfo.SectionRightBeam.tw)) { d3d.PopMatrix(); return; }
            if (m_singlePlateInfo.HasRightFiller) {
                // Each side gets two fillers, one at +FillerRightSideOutOfPlateTraslation and one
                // at its negative. They are placed at PlateWidthOnRightBeam/2 along x.
                DrawMemberWebFillerPlate(d3d, m_singlePlateInfo.PlateWidthOnRightBeam / 2, 0, m_singlePlateInfo.FillerRightSideOutOfPlateTraslation, m_singlePlateInfo.FillerThickness, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnRightBeam);
                DrawMemberWebFillerPlate(d3d, m_singlePlateInfo.PlateWidthOnRightBeam / 2, 0, -m_singlePlateInfo.FillerRightSideOutOfPlateTraslation, m_singlePlateInfo.FillerThickness, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnRightBeam);
            }
            d3d.PopMatrix();

            d3d.PushMatrix();
            // Left fillers sit at -PlateWidthOnLeftBeam/2. The separate push/pop pairs keep each
            // side's transforms independent.
            if (m_singlePlateInfo.HasLeftFiller) {
                DrawMemberWebFillerPlate(d3d, -m_singlePlateInfo.PlateWidthOnLeftBeam / 2, 0, m_singlePlateInfo.FillerLeftSideOutOfPlateTraslation, m_singlePlateInfo.FillerThickness, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnLeftBeam);
                DrawMemberWebFillerPlate(d3d, -m_singlePlateInfo.PlateWidthOnLeftBeam / 2, 0, -m_singlePlateInfo.FillerLeftSideOutOfPlateTraslation, m_singlePlateInfo.FillerThickness, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnLeftBeam);

            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Column version. The early test compares the bottom and top column tw. Fillers sit along
        /// y at half the top plate length above the splice line, or half the bottom plate length
        /// below it.
        /// </summary>
        private void DrawFillerPlatesCS(Id3d d3d) {
            d3d.PushMatrix();
            if (MathEx.IsEqual(m_membersInfo.SectionBottomColumn.tw, m_membersInfo.SectionTopColumn.tw)) { d3d.PopMatrix(); return; }
            if (m_singlePlateCSInfo.HasTopFiller) {
                DrawMemberWebFillerPlate(d3d, 0, m_singlePlateCSInfo.TopPlateLength / 2, m_singlePlateCSInfo.FillerTopSideOutOfPlateTraslation, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.PlateWidth);
                DrawMemberWebFillerPlate(d3d, 0, m_singlePlateCSInfo.TopPlateLength / 2, -m_singlePlateCSInfo.FillerTopSideOutOfPlateTraslation, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.PlateWidth);
            }
            if (m_singlePlateCSInfo.HasBottomFiller) {
                DrawMemberWebFillerPlate(d3d, 0, -m_singlePlateCSInfo.BottomPlateLength / 2, m_singlePlateCSInfo.FillerBottomSideOutOfPlateTraslation, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.PlateWidth);
                DrawMemberWebFillerPlate(d3d, 0, -m_singlePlateCSInfo.BottomPlateLength / 2, -m_singlePlateCSInfo.FillerBottomSideOutOfPlateTraslation, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.PlateWidth);
            }
            d3d.PopMatrix();
        }
        /// <summary>
        /// Draws the beam splice plate in two pieces: the left piece after a move to x =
        /// -PlateWidthOnLeftBeam, then the right piece after moving back to x = 0. Its z is the
        /// mid-thickness of a plate resting on the thicker tw. Example: tw 12 and thickness 10 give
        /// z = 6 + 5 = 11.
        /// </summary>
        private void DrawSinglePlate(Id3d d3d) {
            d3d.PushMatrix();
            d3d.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam, 0, GetBiggerBeamWebThickness() / 2 + m_singlePlateInfo.Thickness / 2);
            d3d.DrawPlateXZPlane(m_singlePlateInfo.PlateWidthOnLeftBeam, m_singlePlateInfo.PlateLength, m_singlePlateInfo.Thickness, PlateTypes.Standard);
            d3d.Translate(m_singlePlateInfo.PlateWidthOnLeftBeam, 0, 0);
            d3d.DrawPlateXZPlane(m_singlePlateInfo.PlateWidthOnRightBeam, m_singlePlateInfo.PlateLength, m_singlePlateInfo.Thickness, PlateTypes.Standard);
            if (m_singlePlateInfo.DoublePlate) {
                // Moves back to the left start and down by tw + Thickness, from z = 11 to z = -11
                // in the example, so the second plate mirrors the first.
                d3d.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam, 0, -GetBiggerBeamWebThickness() - m_singlePlateInfo.Thickness);
                d3d.DrawPlateXZPlane(m_singlePlateInfo.PlateWidthOnLeftBeam, m_singlePlateInfo.PlateLength, m_singlePlateInfo.Thickness, PlateTypes.Standard);
                d3d.Translate(m_singlePlateInfo.PlateWidthOnLeftBeam, 0, 0);
                d3d.DrawPlateXZPlane(m_singlePlateInfo.PlateWidthOnRightBeam, m_singlePlateInfo.PlateLength, m_singlePlateInfo.Thickness, PlateTypes.Standard);
            }
            d3d.PopMatrix();
        }
        /// <summary>
        /// Column plate in two pieces along y. The bottom piece is drawn at y =
        /// -BottomPlateLength/2. A step of BottomPlateLength/2 + TopPlateLength/2 then puts the top
        /// piece at y = TopPlateLength/2. Example: lengths 200 and 160 give y = -100, then +180 to
        /// 80.
        /// </summary>
        private void DrawSinglePlateCS(Id3d d3d) {
            d3d.PushMatrix();
            d3d.Translate(-m_singlePlateCSInfo.PlateWidth / 2, -m_singlePlateCSInfo.BottomPlateLength / 2, GetBiggerColumnWebThickness() / 2 + m_singlePlateCSInfo.Thickness / 2);
            d3d.DrawPlateXZPlane(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.Thickness, PlateTypes.Standard);
            d3d.Translate(0, m_singlePlateCSInfo.BottomPlateLength / 2 + m_singlePlateCSInfo.TopPlateLength / 2, 0);
            d3d.DrawPlateXZPlane(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.Thickness, PlateTypes.Standard);
            if (m_singlePlateCSInfo.DoublePlate) {
                // Undoes that y step and moves to the mirrored z, so both pieces are repeated for
                // the second plate.
                d3d.Translate(0, -m_singlePlateCSInfo.BottomPlateLength / 2 - m_singlePlateCSInfo.TopPlateLength / 2, -GetBiggerColumnWebThickness() - m_singlePlateCSInfo.Thickness);
                d3d.DrawPlateXZPlane(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.Thickness, PlateTypes.Standard);
                d3d.Translate(0, m_singlePlateCSInfo.BottomPlateLength / 2 + m_singlePlateCSInfo.TopPlateLength / 2, 0);
                d3d.DrawPlateXZPlane(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.Thickness, PlateTypes.Standard);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Stores all seven info objects as given, without checks. Every draw method reads them
        /// later.
        /// </summary>
        public SinglePlateSpliceConnectorDraw3D(SinglePlateSpliceMembersDrawingInfo membersInfo, SinglePlateBeamSpliceDrawingInfo singlePlateInfo,
            SinglePlateBeamSpliceBoltDrawingInfo boltInfo, SinglePlateBeamSpliceWeldDrawingInfo weldInfo,
            SinglePlateColumnSpliceDrawingInfo singlePlateCSInfo, SinglePlateColumnSpliceBoltDrawingInfo boltInfoCS, SinglePlateColumnSpliceWeldDrawingInfo weldInfoCS) {

            m_membersInfo = membersInfo;
            m_singlePlateInfo = singlePlateInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
            m_singlePlateCSInfo = singlePlateCSInfo;
            m_boltInfoCS = boltInfoCS;
            m_weldInfoCS = weldInfoCS;
        }


        /// <summary>
        /// Entry point. One push/pop pair brackets all transforms so the caller's matrix is
        /// restored. DrawOrigin runs before the y shift by PlatePositionOnBeam, so the origin
        /// marker stays at the support point while the connection parts move with the plate
        /// position.
        /// </summary>
        public void DrawSupportPointView(Id3d d3d) {
            d3d.PushMatrix();

            d3d.DrawOrigin();
            d3d.Translate(0, m_membersInfo.PlatePositionOnBeam, 0);
            // JointType.BeamSplice selects the beam path. Any other joint type falls to the
            // column-splice path.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice) {
                DrawSinglePlate(d3d);
                DrawBolts(d3d);
                DrawWelds(d3d);
                // This outer test only skips the call. DrawFillerPlates still checks the tw values
                // and each side's flag itself.
                if (m_singlePlateInfo.HasLeftFiller || m_singlePlateInfo.HasRightFiller) {
                    DrawFillerPlates(d3d);
                }

            }
            else {
                DrawSinglePlateCS(d3d);
                DrawBoltsCS(d3d);
                DrawWeldsCS(d3d);
                if (m_singlePlateCSInfo.HasBottomFiller || m_singlePlateCSInfo.HasTopFiller) {
                    DrawFillerPlatesCS(d3d);
                }
            }
            d3d.PopMatrix();
        }

    }

    /// <summary>
    /// Immutable bolt-layout values: row and column counts, diameter, spacings, LeV, LeH and
    /// support thickness, exposed through read-only properties.
    /// </summary>
    public struct AngleBoltDrawingInfo {
        private readonly int m_rows;
        private readonly int m_cols;
        private readonly double m_diameter;
        private readonly double m_rowsSpacing;
        private readonly double m_columnSpacing;
        private readonly double m_leV;
        private readonly double m_leH;
        private readonly double m_supportThickness;

        public AngleBoltDrawingInfo(int rows, int cols, double boltDiameter, double rowsSpacing, double columnsSpacing, double leV, double leH, double supportThickness) {
            // Assigning a default instance first sets every field to zero before the individual
            // assignments below.
            this = new AngleBoltDrawingInfo();
            m_rows = rows;
            m_cols = cols;
            m_diameter = boltDiameter;
            m_rowsSpacing = rowsSpacing;
            m_columnSpacing = columnsSpacing;
            m_supportThickness = supportThickness;
            m_leV = leV;
            m_leH = leH;
        }

        public int Rows {
            get { return m_rows; }
        }
        public int Cols {
            get { return m_cols; }
        }
        public double RowsSpacing {
            get { return m_rowsSpacing; }
        }
        public double ColumnsSpacing {
            get { return m_columnSpacing; }
        }
        public double Diameter {
            get { return m_diameter; }
        }
        public double SupportThickness {
            get { return m_supportThickness; }
        }
        public double LeV {
            get { return m_leV; }
        }
        public double LeH {
            get { return m_leH; }
        }

    }
}
