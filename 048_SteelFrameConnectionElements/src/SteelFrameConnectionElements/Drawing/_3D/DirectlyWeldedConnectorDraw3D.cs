/*
 * Draws the welded parts of a beam welded directly to a support: welds around the beam section
 * end, small erection plates at the flanges, flange extension plates for a web connection, and an
 * optional vertical web stiffener. DrawSupportPointView calls these in turn, each inside its own
 * PushMatrix/PopMatrix pair. The beam welds and erection plates are first rotated 90° about Y and
 * moved by the members' horizontal, vertical and lateral eccentricities. Sloped positions go
 * through the members' RightTransformer, a SlantAnglesTransformer. Fixed inch limits are converted
 * through GlobalUnitSystem.
 */
using System;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal class DirectlyWeldedConnectorDraw3D
    {
        readonly DirectlyWeldedMembersDrawingInfo m_membersInfo;
        readonly DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo m_extentionPlateInfo;
        readonly DirectlyWeldedDrawingInfo m_weldInfo;

        void DrawWeldedWebVerticalStiffener(Id3d d3d)
        {
            d3d.PushMatrix();
            // Stiffener height is the transformed y of the point at depth d - tfTop, less the
            // extension-plate thickness.
            double length = m_membersInfo.RightTransformer.TransformXY(0, m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop, 0).y - m_extentionPlateInfo.Thickness;
            // Cope arguments: the top cope depth less tfTop; a slope-adjusted depth dc1 /
            // cos(slope) - thickness, or 0 when dc1 is under the plate thickness; and ct capped at
            // 1.25 in. Example: dc1 2, slope 0, thickness 0.5 gives 1.5 for the second.
            d3d.VerticalWebStiffener(
                length,
                m_extentionPlateInfo.Length,
                m_extentionPlateInfo.CornerClip,
                m_membersInfo.CopeData.dc1 - m_membersInfo.SectionBeam.tfTop,
                m_membersInfo.CopeData.dc1 < m_extentionPlateInfo.Thickness ? 0: (m_membersInfo.CopeData.dc1 / MathEx.CosDeg(m_membersInfo.SlopeAngle)) - m_extentionPlateInfo.Thickness,
                Math.Min(m_membersInfo.CopeData.ct, 1.25 * GlobalUnitSystem.Length.In),
                m_extentionPlateInfo.VerticalStiffenerThickness,
                m_weldInfo.VerticalStiffenerWebWeldSize,
                m_membersInfo.SectionBeam.d,
                m_extentionPlateInfo.Thickness,
                m_extentionPlateInfo.Length,
                m_membersInfo.RightTransformer);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws a clipped plate with three fillet welds: one along the far edge against the column
        /// web between the clips, and one along each long side. isTopFlangeInfo picks the top or
        /// bottom weld sizes.
        /// </summary>
        void DrawWeldedPlate(
            Id3d d3d,
            double width,
            double length,
            double thickness,
            double cornerClip,
            double topFlangeWeldSize,
            double topFlangeColumnWebWeldSize,
            double bottomFlangeWeldSize,
            double bottomFlangeColumnWebWeldSize,
            bool isTopFlangeInfo)
        {
            d3d.PushMatrix();
            // A positive setback shortens the side welds by the setback as well as the clip.
            // Example: length 10, setback 0.5, clip 0.75 gives 8.75; without a setback, 9.25.
            double weldLength = MathEx.IsGreaterThan(m_membersInfo.Setback, MathEx.ZERO) ?
                                                 length - m_membersInfo.Setback - cornerClip :
                                                 length - cornerClip;

            d3d.DrawPlateWithCornerClips(width, length, thickness, cornerClip, cornerClip, true, PlateTypes.Stiffener);

            // 1. Column web fillet weld
            d3d.DrawFilletWeld(
                new xyz(cornerClip, length),
                new xyz(width - cornerClip, length),
                isTopFlangeInfo ? topFlangeColumnWebWeldSize : bottomFlangeColumnWebWeldSize,
                thickness);

            // Shifts only the side welds past the setback; the column web weld is already drawn.
            // The side welds then start two weld sizes in, e.g. 0.5 for a 0.25 weld.
            if (MathEx.IsGreaterThan(m_membersInfo.Setback, MathEx.ZERO))
                d3d.Translate(0, m_membersInfo.Setback);

            // 2. Left Weld
            d3d.DrawFilletWeld(
                new xyz(0, 2 * (isTopFlangeInfo ? topFlangeWeldSize : bottomFlangeWeldSize)),
                new xyz(0, weldLength),
                isTopFlangeInfo ? topFlangeWeldSize : bottomFlangeWeldSize, thickness);

            // 3. Right Weld
            d3d.DrawFilletWeld(
                new xyz(width, weldLength),
                new xyz(width, 2 * (isTopFlangeInfo ? topFlangeWeldSize : bottomFlangeWeldSize)),
                isTopFlangeInfo ? topFlangeWeldSize : bottomFlangeWeldSize, thickness);

            d3d.PopMatrix();
        }

        void DrawExtentionPlate(Id3d d3d, bool isTopExtentionPlateInfo)
        {
            d3d.PushMatrix();

            d3d.RotateAboutY(90);
            d3d.RotateAboutX(-90);
            // After the two rotations this centres the plate width on the beam axis, runs the
            // plate back by its Length and offsets it by half its thickness.
            d3d.Translate(-m_extentionPlateInfo.Width / 2, -m_extentionPlateInfo.Length, m_extentionPlateInfo.Thickness / 2);

            DrawWeldedPlate(
                d3d, 
                m_extentionPlateInfo.Width,
                m_extentionPlateInfo.Length,
                m_extentionPlateInfo.Thickness,
                m_extentionPlateInfo.CornerClip,
                m_weldInfo.ExtentionPlateWeldSize,
                m_weldInfo.ExtentionPlateColumnWebWeldSize,
                m_weldInfo.BottomExtentionPlateWeldSize,
                m_weldInfo.BottomExtentionPlateColumnWebWeldSize,
                isTopExtentionPlateInfo);

            d3d.PopMatrix();
        }

        void DrawFlangeExtentionPlates(Id3d d3d)
        {
            d3d.PushMatrix();

            // Nothing is drawn for a channel (C) support.
            if (m_membersInfo.SectionSupport.Shape == SectionShapes.C)
                return;

            {
                // Only the y of each transformed point is used. The top plate goes at the
                // underside of the top flange, d/2 - tfTop, and the bottom plate at -d/2.
                xyz p = m_membersInfo.RightTransformer.TransformXY(0, (m_membersInfo.SectionBeam.d / 2 - m_membersInfo.SectionBeam.tfTop), m_extentionPlateInfo.Length);
                d3d.Translate(0, p.y, 0);
                DrawExtentionPlate(d3d, true);

                // Each block pops the matrix pushed before it, so the bottom plate starts from the
                // same frame as the top plate.
                d3d.PopMatrix();
            }

            d3d.PushMatrix();

            {
                xyz p = m_membersInfo.RightTransformer.TransformXY(0, -m_membersInfo.SectionBeam.d / 2, m_extentionPlateInfo.Length);
                d3d.Translate(0, p.y, 0);
                DrawExtentionPlate(d3d, false);

                d3d.PopMatrix();
            }
        }

        void DrawBeamSectionWelds(Id3d d3d)
        {
            d3d.PushMatrix();

            // Each weld gets its own weld, type and size plus the thickness of the part it joins:
            // tfTop, tfBot or tw.
            d3d.SectionIWelded(
                new RSectionIDimensions(m_membersInfo.SectionBeam.d, 
                m_membersInfo.SectionBeam.tw,
                m_membersInfo.SectionBeam.k1,
                m_membersInfo.SectionBeam.bfTop,
                m_membersInfo.SectionBeam.tfTop,
                m_membersInfo.SectionBeam.kTop,
                m_membersInfo.SectionBeam.bfBot,
                m_membersInfo.SectionBeam.tfBot,
                m_membersInfo.SectionBeam.kBot),

                 new RCope(m_membersInfo.CopeData.dc1,
                m_membersInfo.CopeData.ct,
                m_membersInfo.CopeData.dc2,
                m_membersInfo.CopeData.cb),

                new RWeldInfo(
                m_weldInfo.BeamTopFlangeWeld,
                m_weldInfo.BeamTopFlangeWeldType,
                m_weldInfo.BeamTopFlangeWeldSize,
                m_membersInfo.SectionBeam.tfTop),

                new RWeldInfo(
                m_weldInfo.BeamBottomFlangeWeld,
                m_weldInfo.BeamBottomFlangeWeldType,
                m_weldInfo.BeamBottomFlangeWeldSize,
                m_membersInfo.SectionBeam.tfBot),

                new RWeldInfo(
                m_weldInfo.BeamWebWeld,
                m_weldInfo.BeamWebWeldType,
                m_weldInfo.BeamWebWeldSize, 
                m_membersInfo.SectionBeam.tw),

                m_membersInfo.RightTransformer,
                0,
                0
                );

            d3d.PopMatrix();
        }

        void DrawBeamEndWelds(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutY(90);

            // The eccentricities are applied after the 90° turn, with the horizontal one negated
            // in that frame.
            d3d.Translate(-m_membersInfo.HorizontalEccentricity, m_membersInfo.VerticalEccentricity, m_membersInfo.LateralEccentricity);

            DrawBeamSectionWelds(d3d);

            d3d.PopMatrix();
        }

        void DrawBeamBottomErectionPlate(Id3d d3d, double thickness, double length, double offset, SlantAnglesTransformer transformer)
        {
            d3d.PushMatrix();

            // The bottom plate's top face lies at -d/2, just below the bottom flange, centred on
            // bfBot and moved back by offset, all through the slant transformer.
            d3d.Translate(transformer.TransformXY(-m_membersInfo.SectionBeam.bfBot / 2, -m_membersInfo.SectionBeam.d / 2 - thickness, -offset));
            d3d.DrawSlantedPlate(thickness, m_membersInfo.SectionBeam.bfBot, length, transformer);

            d3d.PopMatrix();
        }

        void DrawBeamTopErectionPlate(Id3d d3d, double thickness, double length, double offset, SlantAnglesTransformer transformer)
        {
            d3d.PushMatrix();

            // The top plate sits directly under the top flange's inner face, its lower face at d/2
            // - tfTop - thickness.
            d3d.Translate(transformer.TransformXY(-m_membersInfo.SectionBeam.bfTop / 2, m_membersInfo.SectionBeam.d / 2 - m_membersInfo.SectionBeam.tfTop - thickness, -offset));
            d3d.DrawSlantedPlate(thickness, m_membersInfo.SectionBeam.bfTop, length, transformer);

            d3d.PopMatrix();
        }

        void DrawBeamErectionPlates(Id3d d3d)
        {
            try
            {
                d3d.PushMatrix();

                d3d.RotateAboutY(90);

                d3d.Translate(-m_membersInfo.HorizontalEccentricity, m_membersInfo.VerticalEccentricity, m_membersInfo.LateralEccentricity);

                // Plates are drawn only when both flange welds are full penetration. The early
                // return still runs finally, so the pushed matrix is popped.
                if (m_weldInfo.BeamTopFlangeWeldType != WeldTypeDraw.FullPenetration || m_weldInfo.BeamBottomFlangeWeldType != WeldTypeDraw.FullPenetration)
                    return;

                // A fixed 1/8 in plate, 1/2 in long at a column flange and 1 in long otherwise.
                double thickness = 0.125 * GlobalUnitSystem.Length.In;
                double length = m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange ? 0.5 * GlobalUnitSystem.Length.In : 1 * GlobalUnitSystem.Length.In;

                // No offset at a column flange or at a column web with a channel support;
                // otherwise half the length, e.g. 0.5 in for the 1 in plate.
                double offset = m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange
                    || (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb && m_membersInfo.SectionSupport.Shape == SectionShapes.C) 
                    ? 0 : length / 2;

                DrawBeamTopErectionPlate(d3d, thickness, length, offset, 
                    m_membersInfo.RightTransformer);
                DrawBeamBottomErectionPlate(d3d, thickness, length, offset, 
                    m_membersInfo.RightTransformer);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        public DirectlyWeldedConnectorDraw3D(DirectlyWeldedMembersDrawingInfo membersInfo,
            DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo extentionPlateInfo,
            DirectlyWeldedDrawingInfo weldInfo)
        {
            m_membersInfo = membersInfo;
            m_extentionPlateInfo = extentionPlateInfo;
            m_weldInfo = weldInfo;
        }

        public void DrawSupportPointView(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.DrawOrigin();
            DrawBeamEndWelds(d3d);
            DrawBeamErectionPlates(d3d);

            // Extension plates need both an Unclassified support and a column-web joint; the
            // stiffener below depends only on HasVerticalStiffener.
            if (m_membersInfo.SectionSupport.Shape == SectionShapes.Unclassified)
            { 
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                {
                    DrawFlangeExtentionPlates(d3d);
                }
            }

            if(m_membersInfo.HasVerticalStiffener)
            {
                DrawWeldedWebVerticalStiffener(d3d);
            }
            d3d.PopMatrix();
        }
    }
}
