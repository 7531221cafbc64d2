/*
 * Draws a bearing-pad beam connection in 3D through an Id3d context: an end plate, a bolt group
 * through it, a pad below the plate, and fillet welds on the pad and between beam and plate. Draw
 * pushes a matrix, shifts by the members' VerticalTranslate and HorizontalEccentricity, and draws
 * plate, bolts, pad and pad welds. It then pops and only afterwards draws the beam-side welds, so
 * those welds take no such shift. Each helper brackets its transforms in PushMatrix/PopMatrix, so
 * translations never accumulate from one part to the next. Which welds appear follows from where
 * the plate top sits relative to the beam depth.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using System;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal class BearingPadConnectorDraw3D
    {
        readonly BearingPadMembersDrawingInfo m_membersInfo;
        readonly BearingPadDrawingInfo m_bearingPadInfo;
        readonly BearingEndPlateDrawingInfo m_endPlateInfo;
        readonly BearingEndPlateBoltDrawingInfo m_boltInfo;
        readonly BearingPadWeldDrawingInfo m_bearingPadWeldInfo;
        readonly BearingEndPlateWeldDrawingInfo m_endPlateWeldInfo;
        /// <summary>
        /// Used as the plate's face position in DrawEndPlate and, after the 90° turn about Y, as
        /// the z start of the bolts and the beam-side welds.
        /// </summary>
        readonly double m_supportBeamGap;

        /// <summary>
        /// True when the plate runs past the bottom flange by more than the weld size. Example:
        /// Length 12, top-of-plate distance 10 and weld 0.25 give 12 &gt; 10.25, so the bottom
        /// flange is reached.
        /// </summary>
        bool BeamBottomFlangeInContactWithEndPlate()
        {
            return MathEx.IsGreaterThan(m_endPlateInfo.Length, m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance + m_endPlateWeldInfo.WeldSize);
        }

        /// <summary>
        /// True when the plate top lies above the full depth d plus the weld size. Example: d 18,
        /// distance 18.5, weld 0.25 gives 18.5 &gt; 18.25.
        /// </summary>
        bool BeamTopFlangeInContactWithEndPlate()
        {
            return MathEx.IsGreaterThan(m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance, m_membersInfo.SectionBeam.d + m_endPlateWeldInfo.WeldSize);
        }

        /// <summary>
        /// Insertion corner of the bolt group in DrawEndPlateBolts' rotated frame: x is half the
        /// transverse spacing to the negative side, y is the highest row, and z is the support gap.
        /// Example: Length 10, edge distance 1.5, 3 rows at 3 gives -10 + 1.5 + 6 = -2.5.
        /// </summary>
        xyz GetBoltInsertionPoint()
        {
            //This is the vertical coordinate taking into account the going down direction from the point of maximum z value in the cs of the bearing connection.
            double posYMax = -m_endPlateInfo.Length + m_boltInfo.EndPlateBoltsDistanceToBeamFlange + m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1);
            return new xyz(
                -m_boltInfo.TransverseSpacing / 2,
                posYMax,
                m_supportBeamGap);
        }

        /// <summary>
        /// Cut at the bottom of the web weld when the plate top falls below the depth: d - kTop -
        /// distance, floored at 0. Example: d 18, kTop 1, distance 10 gives 7; distance 17.5 gives
        /// 0.
        /// </summary>
        double GetWebWeldReductionBottom()
        {
            if (MathEx.IsLessThan(m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance, m_membersInfo.SectionBeam.d))
                return Math.Max(0, m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.kTop - m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance);
            return 0;
        }

        /// <summary>
        /// Mirror case when the plate top lies above d: distance - kBot - Length, floored at 0.
        /// Example: distance 20, kBot 1, Length 12 gives 7. With the distance exactly at d, both
        /// reductions return 0.
        /// </summary>
        double GetWebWeldReductionTop()
        {
            if (MathEx.IsGreaterThan(m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance, m_membersInfo.SectionBeam.d))
                return Math.Max(m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance - m_membersInfo.SectionBeam.kBot - m_endPlateInfo.Length, 0);
            return 0;
        }

        /// <summary>
        /// If the plate reaches either flange, a welded I-section outline is drawn with flange
        /// overhangs and web reductions. Otherwise only a web fillet along the plate length is
        /// drawn, plus an optional short top-flange weld.
        /// </summary>
        void DrawEndPlateBeamSideWelds(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutY(90);
            //The welds are drawn from the deepest point in the position of the supported beam.

            //Translation corresponding to the gap or separation between the connected members.
            d3d.Translate(0, 0, m_supportBeamGap);

            if (BeamBottomFlangeInContactWithEndPlate() || BeamTopFlangeInContactWithEndPlate())
            {
                // Overhang of the flange weld on each side beyond the plate, half the excess
                // width. Example: bfTop 8 and Width 6 give 1; a flange narrower than the plate
                // gives 0.
                double topFlangeTorchLength =
                    MathEx.IsGreaterOrEqualThan(m_membersInfo.SectionBeam.bfTop, m_endPlateInfo.Width) ?
                    (m_membersInfo.SectionBeam.bfTop - m_endPlateInfo.Width) / 2 :
                    0;

                double bottomFlangeTorchLength =
                    MathEx.IsGreaterOrEqualThan(m_membersInfo.SectionBeam.bfBot, m_endPlateInfo.Width) ?
                    (m_membersInfo.SectionBeam.bfBot - m_endPlateInfo.Width) / 2 :
                    0;

                // The same weld and size serve top flange, bottom flange and web, and no cope is
                // applied.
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

                    new RCope(0, 0, 0, 0),

                    new RWeldInfo(
                    m_endPlateWeldInfo.Weld,
                    WeldTypeDraw.Fillet,
                    m_endPlateWeldInfo.WeldSize),

                    new RWeldInfo(
                    m_endPlateWeldInfo.Weld,
                    WeldTypeDraw.Fillet,
                    m_endPlateWeldInfo.WeldSize),

                    new RWeldInfo(
                    m_endPlateWeldInfo.Weld,
                    WeldTypeDraw.Fillet,
                    m_endPlateWeldInfo.WeldSize),
                    
                    new SlantAnglesTransformer(0, 0),
                    topFlangeTorchLength,
                    bottomFlangeTorchLength,
                    GetWebWeldReductionBottom(),
                    GetWebWeldReductionTop(),
                    GetDrawWeldTopFlange(),
                    GetDrawWeldBottomFlange());
            }
            else
            {
                {
                    // Short weld under the top flange when the plate top lands inside the flange
                    // thickness. Its length is the narrower of bf and the plate width, centred on
                    // the web.
                    if (GetDrawPartiallyWeldedTopFlange())
                    {
                        d3d.PushMatrix();
                        double topFlangeWeldLength = Math.Min(m_membersInfo.SectionBeam.bf, m_endPlateInfo.Width);
                        d3d.Translate(0, m_membersInfo.SectionBeam.d / 2 - m_membersInfo.SectionBeam.tfTop, 0);

                        d3d.DrawFilletWeld(new xyz(-topFlangeWeldLength / 2, 0), new xyz(topFlangeWeldLength / 2, 0), m_endPlateWeldInfo.WeldSize);
                        d3d.PopMatrix();
                    }
                }

                //Translation to get to the deepes point of the original member
                d3d.Translate(0, -m_membersInfo.SectionBeam.d / 2 + m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance - m_endPlateInfo.Length / 2, 0);
                //We build the welds
                d3d.DrawFilletWeld(
                    new xyz(0, -m_endPlateInfo.Length / 2),
                    new xyz(0, m_endPlateInfo.Length / 2),
                    m_endPlateWeldInfo.WeldSize, m_membersInfo.SectionBeam.tw, new SlantAnglesTransformer(0, 0));
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// True only when welds across flanges are requested, the bottom flange is not reached, and
        /// the plate top lies between d - tfTop and d inclusive. Example: d 18, tfTop 0.75 lets
        /// distances from 17.25 to 18 qualify.
        /// </summary>
        bool GetDrawPartiallyWeldedTopFlange()
        {
            if (!m_endPlateWeldInfo.WeldAcrossFlanges)
                return false;
            if (BeamBottomFlangeInContactWithEndPlate())
                return false;
            if (MathEx.IsGreaterOrEqualThan(m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance, m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop))
            {
                return MathEx.IsLessOrEqualThan(m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance, m_membersInfo.SectionBeam.d);
            }
            return false;
        }

        /// <summary>
        /// The bottom flange weld follows WeldAcrossFlanges only when the plate reaches the bottom
        /// flange.
        /// </summary>
        bool GetDrawWeldBottomFlange()
        {
            if (BeamBottomFlangeInContactWithEndPlate())
                return m_endPlateWeldInfo.WeldAcrossFlanges;
            return false;
        }

        /// <summary>
        /// Reaching the bottom flange takes precedence, so this and GetDrawWeldBottomFlange are
        /// never both true.
        /// </summary>
        bool GetDrawWeldTopFlange()
        {
            if (BeamBottomFlangeInContactWithEndPlate())
                return false;
            if (BeamTopFlangeInContactWithEndPlate())
                return m_endPlateWeldInfo.WeldAcrossFlanges;
            return false;
        }


        void DrawEndPlateBolts(Id3d d3d)
        {
            //Bolts are drawn from the deepest point in the original member.
            d3d.PushMatrix();

            // The 90° turn about Y gives the frame in which GetBoltInsertionPoint's coordinates
            // are expressed.
            d3d.RotateAboutY(90);
            d3d.DrawBoltsGroups(
                new RBoltsGroup(
                    GetBoltInsertionPoint(),
                    m_boltInfo.Cols,
                    m_boltInfo.Rows,
                    m_boltInfo.Diameter,
                    m_boltInfo.TransverseSpacing,
                    m_boltInfo.LongitudinalSpacing,
                    m_boltInfo.BoltLength));

            d3d.PopMatrix();
        }

        void DrawEndPlateWelds(Id3d d3d)
        {
            d3d.PushMatrix();

            // DrawEndPlateBeamSideWelds restores the matrix itself; this outer pair only isolates
            // it further.
            DrawEndPlateBeamSideWelds(d3d);

            d3d.PopMatrix();
        }

        void DrawEndPlate(Id3d d3d)
        {
            //The end plate is drawn from the deepest point in the original member.
            d3d.PushMatrix();

            // Places the plate so it spans gap - Thickness to gap along x and -Length to 0
            // vertically, with Width centred on z = 0. The two rotations then lay it in the plane
            // DrawPlateXZPlane draws in.
            d3d.Translate(m_supportBeamGap - m_endPlateInfo.Thickness, -m_endPlateInfo.Length / 2, -m_endPlateInfo.Width / 2);
            d3d.RotateAboutX(-90);
            d3d.RotateAboutZ(-90);
            d3d.Translate(0, m_endPlateInfo.Thickness / 2, 0);

            d3d.DrawPlateXZPlane(m_endPlateInfo.Width, m_endPlateInfo.Thickness, m_endPlateInfo.Length, PlateTypes.EndPlate);

            d3d.PopMatrix();
        }

        void DrawBearingPad(Id3d d3d)
        {
            d3d.PushMatrix();

            // The pad starts where the end plate ends, at y = -Length, so its centre is at -Length
            // - padLength/2; its width is centred on z = 0.
            d3d.Translate(0, -m_endPlateInfo.Length - m_bearingPadInfo.Length / 2, -m_bearingPadInfo.Width / 2);
            d3d.RotateAboutX(-90);
            d3d.RotateAboutZ(-90);
            d3d.Translate(0, m_bearingPadInfo.Thickness / 2, 0);

            d3d.DrawPlateXZPlane(m_bearingPadInfo.Width, m_bearingPadInfo.Thickness, m_bearingPadInfo.Length, PlateTypes.Stiffener);

            d3d.PopMatrix();
        }

        void DrawBearingPadWelds(Id3d d3d)
        {
            d3d.PushMatrix();

            // Moves to the pad's lower edge, so the first weld runs up the full pad length.
            d3d.Translate(0, -m_endPlateInfo.Length - m_bearingPadInfo.Length, 0);

            d3d.DrawFilletWeld(new xyz(0, 0), new xyz(0, m_bearingPadInfo.Length), m_bearingPadWeldInfo.WeldSize, m_bearingPadInfo.Width);

            // Optional weld across the bottom edge, turned 90° about Y so it runs along the pad
            // width and is centred on z = 0.
            if (m_bearingPadWeldInfo.WeldAcrossPadBottom)
            {
                d3d.RotateAboutY(90);

                d3d.DrawFilletWeld(new xyz(-m_bearingPadInfo.Width / 2, 0), new xyz(m_bearingPadInfo.Width / 2, 0), m_bearingPadWeldInfo.WeldSize);
            }

            d3d.PopMatrix();
        }

        public BearingPadConnectorDraw3D(BearingPadMembersDrawingInfo membersInfo,
            BearingPadDrawingInfo bearingPadInfo, 
            BearingPadWeldDrawingInfo bearingPadWeldInfo, 
            BearingEndPlateDrawingInfo endPlateInfo,
            BearingEndPlateBoltDrawingInfo boltInfo, 
            BearingEndPlateWeldDrawingInfo endPlateWeldInfo,
            double supportBeamGap)
        {
            m_membersInfo = membersInfo;
            m_bearingPadInfo = bearingPadInfo;
            m_bearingPadWeldInfo = bearingPadWeldInfo;
            m_endPlateInfo = endPlateInfo;
            m_endPlateWeldInfo = endPlateWeldInfo;
            m_boltInfo = boltInfo;
            m_supportBeamGap = supportBeamGap;
        }

        public void Draw(Id3d d3d)
        {
            d3d.PushMatrix();
            // The origin marker is drawn before the member shift, so it stays at the untranslated
            // origin.
            d3d.DrawOrigin();
            d3d.Translate(0, 
                m_membersInfo.VerticalTranslate,
                m_membersInfo.HorizontalEccentricity);
            DrawEndPlate(d3d);
            DrawEndPlateBolts(d3d);
            DrawBearingPad(d3d);
            DrawBearingPadWelds(d3d);
            d3d.PopMatrix();
            DrawEndPlateWelds(d3d);
        }
    }
}
