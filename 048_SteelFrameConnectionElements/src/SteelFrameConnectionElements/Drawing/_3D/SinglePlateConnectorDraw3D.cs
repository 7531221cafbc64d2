/*
 * Draws a single shear plate connection in 3D through an Id3d renderer: the plate, optional top
 * and bottom stiffeners, the beam bolt group and the support welds. DrawSupportPointView calls the
 * plate, bolt and weld routines in that order. Each routine wraps its transforms in
 * PushMatrix/PopMatrix, so one step's translations and rotations never leak into the next. Every
 * routine branches on IsValidStandardPlateType to choose standard or extended geometry, and on the
 * moment-connection and stiffener flags to decide whether stiffeners appear. The skew angle, in
 * degrees, enters through cosine, sine and tangent corrections that project thicknesses and widths
 * onto the skewed plane.
 */
using MathExtensions;
using MathExtensions.XYZ;
using System;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal class SinglePlateConnectorDraw3D
    {
        #region PrivateFunctions

        /// <summary>
        /// At zero skew this is 1, and every skew correction reduces to a plain distance. Several
        /// callers divide by it, so those distances grow without bound as the skew nears 90
        /// degrees.
        /// </summary>
        private double CosSkew()
        {
            return MathEx.CosDeg(m_membersInfo.SkewAngle);
        }

        private double SinSkew()
        {
            return MathEx.SinDeg(m_membersInfo.SkewAngle);
        }

        private double GetSectionBeamtfTop()
        {
            return m_membersInfo.SectionBeam.Shape != ConnectionDesignFramework.Database.SectionShapes.I
                       ? m_membersInfo.SectionBeam.tf
                       : m_membersInfo.SectionBeam.tfTop;
        }

        private double GetSectionBeamtfBot()
        {
            return m_membersInfo.SectionBeam.Shape != ConnectionDesignFramework.Database.SectionShapes.I
                       ? m_membersInfo.SectionBeam.tf
                       : m_membersInfo.SectionBeam.tfBot;
        }

        #endregion

        #region PropertyDefinitions

        /// <summary>
        /// Standard plates always qualify. Extended plates qualify only when the beam sits inside
        /// the support, and every other plate type returns false. True routes plate, bolt and weld
        /// drawing to the standard geometry; false routes it to the two-piece extended plate.
        /// </summary>
        private bool IsValidStandardPlateType()
        {
            if (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Standard)
            {
                return true;
            }

            if (m_singlePlateInfo.SinglePlateType != SinglePlateTypes.Extended)
            {
                return false;
            }

            return m_membersInfo.IsBeamInsideSupport;
        }

        /// <summary>
        /// Gives the insertion point for RBoltsGroup in the skew-rotated plate frame that
        /// DrawBeamBolts sets up. For extended plates, x adds the support-side width projected by
        /// cos(skew) to the bolt-line distance. y starts LeV below the plate's upper end.
        /// </summary>
        private xyz GetBoltInsertionPoint()
        {
            double x;

            if (IsValidStandardPlateType())
            {
                x = m_boltInfo.DistanceBoltLineWeldLine;
            }
            else
            {
                x = m_singlePlateInfo.PlateWidthOnSupport / CosSkew() + m_boltInfo.DistanceBoltLineWeldLine;
            }

            double y = m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV;
            // z puts the bolts on the plate's outer face: half the thicker of the section web and
            // the user thickness, plus the full plate thickness.
            double z = Math.Max(m_membersInfo.SectionBeam.tw, m_membersInfo.UserBeamThickness) / 2 + m_singlePlateInfo.Thickness;

            // Pulls x back along the skew. For example, web 0.5, plate 0.5 and skew 45 give
            // (0.5+0.5)/2 × tan 45 = 0.5. At zero skew the shift is 0.
            double movement = (Math.Max(m_membersInfo.SectionBeam.tw, m_membersInfo.UserBeamThickness) + m_singlePlateInfo.Thickness) / 2 * MathEx.TanDeg(m_membersInfo.SkewAngle);
            return new xyz(x - movement, y, z);
        }

        #endregion

        #region Welds

        /// <summary>
        /// Builds a three-leg path from four points. A bottom leg of length bottomFillet runs at y
        /// = -verticalFillet/2, a vertical run follows x = 0, and a top leg of length topFillet
        /// runs at y = +verticalFillet/2. The path is then drawn as a TopLateralBottom group
        /// rotated by angle.
        /// </summary>
        private void DrawSupportWeldGroups(Id3d d3d, double bottomFillet, double verticalFillet, double topFillet, double weldSize, Rotation angle)
        {
            d3d.PushMatrix();
            var filletArray = new[]
                              {
                                  new xyz(bottomFillet, -verticalFillet / 2),
                                  new xyz(0, -verticalFillet / 2), 
                                  new xyz(0, verticalFillet / 2),
                                  new xyz(topFillet, verticalFillet / 2)
                              };
            var squareWeldSupport = new RWeldGroups(filletArray, new xyz(0, 0), weldSize, FilletArrangeType.TopLateralBottom);
            d3d.DrawWeldGroups(squareWeldSupport, angle);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws four fillets, one at each end (z = ±length/2) of the top and bottom stiffeners, at
        /// y = ±d/2. The rotation about X flips sign between the two ends, which reverses local z.
        /// That is why the flange-thickness offset alternates between -tf + stiffener thickness and
        /// +tf.
        /// </summary>
        private void DrawExtendedStiffenerWelds(Id3d d3d)
        {
            double width = m_singlePlateInfo.StiffenerWidth;
            double length = m_singlePlateInfo.StiffenerLength;
            double topThickness = m_singlePlateInfo.TopStiffenerThickness;
            double bottomThickness = m_singlePlateInfo.BottomStiffenerThickness;
            // The weld size is fixed at 0.3125 inch, converted through the global length unit, and
            // is not read from the weld info.
            double size = 0.3125 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;

            d3d.PushMatrix();
            // perpendicular welds to centershaft
            d3d.PushMatrix();
            d3d.Translate(0, m_membersInfo.SectionBeam.d / 2, length / 2);
            d3d.RotateAboutX(-90);
            d3d.Translate(0, 0, -GetSectionBeamtfTop() + topThickness);
            d3d.DrawWeldFillet(size, width, topThickness, true);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, m_membersInfo.SectionBeam.d / 2, -length / 2);
            d3d.RotateAboutX(90);            
            d3d.Translate(0, 0, GetSectionBeamtfTop());
            d3d.DrawWeldFillet(size, width, topThickness, true);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, -m_membersInfo.SectionBeam.d / 2, length / 2);
            d3d.RotateAboutX(-90);            
            d3d.Translate(0, 0, GetSectionBeamtfBot());
            d3d.DrawWeldFillet(size, width, bottomThickness, true);
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.Translate(0, -m_membersInfo.SectionBeam.d / 2, -length / 2);
            d3d.RotateAboutX(90);            
            d3d.Translate(0, 0, -GetSectionBeamtfBot() + bottomThickness);
            d3d.DrawWeldFillet(size, width, bottomThickness, true);
            d3d.PopMatrix();
            d3d.PopMatrix();
        }

        /// <summary>
        /// Moves to the support edge first: horizontal eccentricity, skew rotation, a skew
        /// correction along x, then half the support length up. It then picks a layout twice, once
        /// for the inner-face weld and once for the outer-face weld. Line fillets are drawn when a
        /// column-web support has a moment connection or no valid stiffener, or when a girder
        /// support has no stiffener plate. Otherwise three-sided weld groups wrap the support-side
        /// plate.
        /// </summary>
        private void DrawExtendedPlateSupportWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            // This is half of thickness × tan(skew), the x shift between the two plate faces on a
            // skewed plate; it is zero at zero skew.
            var plateThicknessToPlateWidthVertProjection = m_singlePlateInfo.Thickness * SinSkew() / CosSkew() / 2;
            // Support-side width measured along the skewed face; for example, width 4 at a 60
            // degree skew gives 8.
            var plateDimensionProjected = m_singlePlateInfo.PlateWidthOnSupport / CosSkew();

            // Eccentricities
            d3d.Translate(0, 0, m_membersInfo.HorizontalEccentricity);
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            d3d.Translate(-(m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2 * SinSkew() / CosSkew(), m_singlePlateInfo.PlateLengthOnSupport / 2, 0);

            if ((m_membersInfo.MomentConnection || !m_singlePlateInfo.IsValidStiffener) && m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb ||
                !m_singlePlateInfo.StiffenPlateAssigned && m_membersInfo.SupportPositionType == JointType.BeamToGirder)
            {
                // welds for no stiffeners
                // Exterior rectangle weld dimensions to apply
                d3d.PushMatrix();

                // A skew below MathEx.ZERO is treated as exactly zero, so no projection shift is
                // applied.
                if (Math.Abs(m_membersInfo.SkewAngle) < MathEx.ZERO)
                {
                    d3d.Translate(0, 0, m_membersInfo.SectionBeam.tw / 2);
                }
                else
                {
                    d3d.Translate(plateThicknessToPlateWidthVertProjection, 0, m_membersInfo.SectionBeam.tw / 2);
                }
                d3d.RotateAboutZ(-90);
                if (m_singlePlateInfo.StiffenPlateAssigned)
                {
                    d3d.DrawWeldFillet(m_weldInfo.SinglePlateSupportWeldSize, m_singlePlateInfo.PlateLengthOnSupport, 0, true);
                }
                else
                {
                    // Without a stiffener plate the weld spans only the beam-side length. It is
                    // moved off centre by half the length difference minus the plate's position on
                    // the beam. For example, support 12, beam 9 and position 0 give a shift of
                    // 1.5.
                    d3d.Translate((m_singlePlateInfo.PlateLengthOnSupport - m_singlePlateInfo.PlateLengthOnBeam) / 2 - m_membersInfo.PlatePositionOnBeam, 0, 0);
                    d3d.DrawWeldFillet(m_weldInfo.SinglePlateSupportWeldSize, m_singlePlateInfo.PlateLengthOnBeam, 0, true);
                }
                d3d.PopMatrix();
            }
            else
            {
                // Bottom fillet
                // Exterior rectangle weld dimensions to apply
                d3d.PushMatrix();

                if (Math.Abs(m_membersInfo.SkewAngle) < MathEx.ZERO)
                {
                    d3d.Translate(0, -m_singlePlateInfo.PlateLengthOnSupport / 2, m_membersInfo.SectionBeam.tw / 2 + m_singlePlateInfo.Thickness);
                }
                else
                {
                    d3d.Translate(-plateThicknessToPlateWidthVertProjection, -m_singlePlateInfo.PlateLengthOnSupport / 2, m_membersInfo.SectionBeam.tw / 2 + m_singlePlateInfo.Thickness);
                }
                // Girder supports with a stiffener plate take ExtendedPlateSupportSideEccentricity
                // for the vertical offset. Every other case takes
                // ShearPlateSupporSideVertEccentricity.
                if (m_singlePlateInfo.StiffenPlateAssigned && m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                {
                    d3d.Translate(0, m_membersInfo.ExtendedPlateSupportSideEccentricity, 0);
                }
                else
                {
                    d3d.Translate(0, m_membersInfo.ShearPlateSupporSideVertEccentricity, 0);
                }
                DrawSupportWeldGroups(d3d, plateDimensionProjected, m_singlePlateInfo.PlateLengthOnSupport, plateDimensionProjected, m_weldInfo.SinglePlateSupportWeldSize, Rotation.Angle0);
                d3d.PopMatrix();
            }

            // Same condition as the first branch, now for the outer-face weld. In the line case it
            // sits at web half plus plate thickness, with the opposite projection shift and a
            // false final flag.
            if ((m_membersInfo.MomentConnection || !m_singlePlateInfo.IsValidStiffener) && m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb ||
                !m_singlePlateInfo.StiffenPlateAssigned && m_membersInfo.SupportPositionType == JointType.BeamToGirder)
            {
                // Top fillet
                // Exterior rectangle weld dimensions to apply
                d3d.PushMatrix();

                d3d.Translate(-plateThicknessToPlateWidthVertProjection, 0, m_membersInfo.SectionBeam.tw / 2 + m_singlePlateInfo.Thickness);
                d3d.RotateAboutZ(-90);
                if (m_singlePlateInfo.StiffenPlateAssigned)
                {
                    d3d.DrawWeldFillet(m_weldInfo.SinglePlateSupportWeldSize, m_singlePlateInfo.PlateLengthOnSupport, 0, false);
                }
                else
                {
                    d3d.Translate((m_singlePlateInfo.PlateLengthOnSupport - m_singlePlateInfo.PlateLengthOnBeam) / 2 - m_membersInfo.PlatePositionOnBeam, 0, 0);
                    d3d.DrawWeldFillet(m_weldInfo.SinglePlateSupportWeldSize, m_singlePlateInfo.PlateLengthOnBeam, 0, false);
                }
                d3d.PopMatrix();
            }
            else
            {
                // Top fillet
                // Exterior rectangle weld dimensions to apply
                d3d.PushMatrix();

                // The group-weld variant on the inner face uses the positive projection shift. It
                // is drawn with Rotation.Angle270, whereas the outer-face group uses Angle0.
                d3d.Translate(plateThicknessToPlateWidthVertProjection, -m_singlePlateInfo.PlateLengthOnSupport / 2, m_membersInfo.SectionBeam.tw / 2);
                if (m_singlePlateInfo.StiffenPlateAssigned && m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                {
                    d3d.Translate(0, m_membersInfo.ExtendedPlateSupportSideEccentricity, 0);
                }
                else
                {
                    d3d.Translate(0, m_membersInfo.ShearPlateSupporSideVertEccentricity, 0);
                }
                DrawSupportWeldGroups(d3d, plateDimensionProjected, m_singlePlateInfo.PlateLengthOnSupport, plateDimensionProjected, m_weldInfo.SinglePlateSupportWeldSize, Rotation.Angle270);
                d3d.PopMatrix();
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws one fillet along the full beam-side plate length, carried to the plate face by the
        /// eccentricity plus half the web-plus-plate thickness divided by sin(90 - skew). For
        /// example, web 0.5, plate 0.5 and skew 60 add 0.5 / 0.5 = 1. SlantAnglesTransformer passes
        /// the skew so the weld follows the slanted face.
        /// </summary>
        private void DrawShearPlateSupportWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            var totalEccentricity = m_membersInfo.HorizontalEccentricity +
                                    (m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2 / MathEx.SinDeg(90 - m_membersInfo.SkewAngle);
            d3d.Translate(0, m_membersInfo.PlatePositionOnBeam, totalEccentricity);
            d3d.RotateAboutY(90);
            d3d.DrawFilletWeld(new xyz(0, -m_singlePlateInfo.PlateLengthOnBeam / 2), new xyz(0, m_singlePlateInfo.PlateLengthOnBeam / 2),
                               m_weldInfo.SinglePlateSupportWeldSize, m_singlePlateInfo.Thickness, new SlantAnglesTransformer(0, m_membersInfo.SkewAngle));
            d3d.PopMatrix();
        }

        /// <summary>
        /// Support welds are always drawn. Stiffener welds follow only for extended plates without
        /// a moment connection and with a valid stiffener, the same rule DrawSinglePlate uses to
        /// draw the stiffeners.
        /// </summary>
        private void DrawSupportWelds(Id3d d3d)
        {
            if (IsValidStandardPlateType())
            {
                DrawShearPlateSupportWelds(d3d);
            }
            else
            {
                DrawExtendedPlateSupportWelds(d3d);
            }

            if (m_membersInfo.MomentConnection)
                return;

            if (!m_singlePlateInfo.IsValidStiffener || IsValidStandardPlateType())
                return;

            DrawExtendedStiffenerWelds(d3d);
        }

        private void DrawWelds(Id3d d3d)
        {
            DrawSupportWelds(d3d);
        }

        #endregion

        #region Bolts

        /// <summary>
        /// The bolts share the plate's frame: position on beam, eccentricity, then skew rotation.
        /// The longitudinal spacing is negated so the rows step downward from the insertion point,
        /// which starts LeV below the top of the plate.
        /// </summary>
        private void DrawBeamBolts(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, m_membersInfo.PlatePositionOnBeam, m_membersInfo.HorizontalEccentricity);
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            d3d.DrawBoltsGroups(new RBoltsGroup(GetBoltInsertionPoint(),
                                                m_boltInfo.SinglePlateNCols, m_boltInfo.SinglePlateNRows,
                                                m_boltInfo.SinglePlateBoltDiameter, m_boltInfo.SinglePlateTransverseSpacing,
                                                -m_boltInfo.SinglePlateLongitudinalSpacing, m_membersInfo.ConnectedMemberThickness));
            d3d.PopMatrix();
        }

        #endregion

        #region Drawings

        private void DrawBolts(Id3d d3d)
        {
            DrawBeamBolts(d3d);
        }

        /// <summary>
        /// Each stiffener sits at ±d/2 and is moved by its flange thickness less half its own
        /// thickness. These plates are drawn without the skew rotation, using PlateTypes.Filler.
        /// </summary>
        private void DrawExtendedShearPlateStiffener(Id3d d3d)
        {
            double width = m_singlePlateInfo.StiffenerWidth; //This depends on skews
            double length = m_singlePlateInfo.StiffenerLength;
            double topThickness = m_singlePlateInfo.TopStiffenerThickness;
            double bottomThickness = m_singlePlateInfo.BottomStiffenerThickness;

            // beam web
            d3d.PushMatrix();
            d3d.Translate(0, m_membersInfo.SectionBeam.d / 2, 0);
            d3d.RotateAboutX(90);
            d3d.Translate(0, 0, GetSectionBeamtfTop() - topThickness / 2);
            d3d.DrawPlateXZPlane(width, length, topThickness, PlateTypes.Filler);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, -m_membersInfo.SectionBeam.d / 2, 0);
            d3d.RotateAboutX(90);
            d3d.Translate(0, 0, -GetSectionBeamtfBot() + bottomThickness / 2);
            d3d.DrawPlateXZPlane(width, length, bottomThickness, PlateTypes.Filler);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the extended plate as two pieces in one skewed frame. The beam-side piece is moved
        /// by the support's extra offset divided by cos(skew). The support-side piece is
        /// StiffenerWidth / cos(skew) wide.
        /// </summary>
        private void DrawExtendedShearPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            double shearPlatesEccentricitySupportSideHeight = (m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2;
            d3d.Translate(0, 0, shearPlatesEccentricitySupportSideHeight / CosSkew() + m_membersInfo.HorizontalEccentricity);

            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            // Beam side plate

            d3d.PushMatrix();
            d3d.Translate(m_membersInfo.SupportExtraOffset / CosSkew(), m_membersInfo.PlatePositionOnBeam, 0);
            d3d.DrawPlateXZPlane(m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.PlateLengthOnBeam, m_singlePlateInfo.Thickness, PlateTypes.Standard);
            d3d.PopMatrix();

            //support plate
            d3d.Translate(0, m_membersInfo.ShearPlateSupporSideVertEccentricity, 0);

            if (m_singlePlateInfo.StiffenPlateAssigned)
            {
                if (m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                {
                    d3d.Translate(0, m_membersInfo.ExtendedPlateSupportSideEccentricity, 0);
                }

                // With a stiffener plate assigned, the support piece spans the full support
                // length; otherwise it spans only the beam-side length at the plate's beam
                // position.
                d3d.DrawPlateXZPlane(m_singlePlateInfo.StiffenerWidth / CosSkew(), m_singlePlateInfo.PlateLengthOnSupport, m_singlePlateInfo.Thickness, PlateTypes.Standard);
            }
            else
            {
                d3d.Translate(0, m_membersInfo.PlatePositionOnBeam, 0);
                d3d.DrawPlateXZPlane(m_singlePlateInfo.StiffenerWidth / CosSkew(), m_singlePlateInfo.PlateLengthOnBeam, m_singlePlateInfo.Thickness, PlateTypes.Standard);
            }

            d3d.PopMatrix();
        }

        private void DrawStandardShearPlate(Id3d d3d)
        {
            d3d.PushMatrix();

            // Half of the thicker of web and user thickness plus half the plate thickness, divided
            // by cos(skew) below. This puts the plate's mid-plane beside the web on the skewed
            // cut.
            double plateToPlateHeight = (Math.Max(m_membersInfo.SectionBeam.tw, m_membersInfo.UserBeamThickness) + m_singlePlateInfo.Thickness) / 2;
            double plateWidthOnBeam = m_singlePlateInfo.PlateWidthOnBeam;
            d3d.Translate(0, m_membersInfo.PlatePositionOnBeam, m_membersInfo.HorizontalEccentricity);

            // A beveled edge draws a slanted box with the skew built in. Otherwise the frame
            // itself is rotated by the skew and a square plate is drawn.
            if (m_membersInfo.BeveledEdge)
            {
                d3d.Translate(0, 0, plateToPlateHeight / CosSkew());
                d3d.DrawSlantedBox(m_singlePlateInfo.Thickness, m_singlePlateInfo.PlateLengthOnBeam, plateWidthOnBeam, 0, m_membersInfo.SkewAngle);
            }
            else
            {
                d3d.Translate(0, 0, plateToPlateHeight / CosSkew());
                d3d.RotateAboutY(m_membersInfo.SkewAngle);
                d3d.DrawPlateXZPlane(plateWidthOnBeam, m_singlePlateInfo.PlateLengthOnBeam, m_singlePlateInfo.Thickness, PlateTypes.Standard);
            }
            d3d.PopMatrix();
        }

        // All the translations occur on the Z axis that points out of the screen//
        private void DrawSinglePlate(Id3d d3d)
        {
            d3d.PushMatrix();

            if (IsValidStandardPlateType())
            {
                DrawStandardShearPlate(d3d);
            }
            else
            {
                DrawExtendedShearPlate(d3d);
            }

            // Stiffeners accompany only extended plates without a moment connection and with a
            // valid stiffener, matching the stiffener-weld rule in DrawSupportWelds.
            if (!m_membersInfo.MomentConnection && m_singlePlateInfo.IsValidStiffener && !IsValidStandardPlateType())
            {
                DrawExtendedShearPlateStiffener(d3d);
            }

            d3d.PopMatrix();
        }

        #endregion

        #region MembersInfo

        /// <summary>
        /// The four info structs are fixed at construction and are the drawer's only state, so
        /// repeated DrawSupportPointView calls render the same geometry.
        /// </summary>
        private readonly SinglePlateMembersDrawingInfo m_membersInfo;

        #endregion

        #region PlateInfo

        private readonly SinglePlateAndStiffenerDrawingInfo m_singlePlateInfo;

        #endregion

        #region BoltInfo

        private readonly SinglePlateBoltDrawingInfo m_boltInfo;

        #endregion

        #region WeldInfo

        private readonly SinglePlateWeldDrawingInfo m_weldInfo;

        #endregion

        #region PublicInterface

        public SinglePlateConnectorDraw3D(SinglePlateMembersDrawingInfo membersInfo,
                                          SinglePlateAndStiffenerDrawingInfo singlePlateInfo, SinglePlateBoltDrawingInfo boltInfo,
                                          SinglePlateWeldDrawingInfo weldInfo)
        {
            m_membersInfo = membersInfo;
            m_singlePlateInfo = singlePlateInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
        }

        /// <summary>
        /// Entry point. The outer push/pop hands the caller's matrix back unchanged after the
        /// origin, plate, bolts and welds have been drawn.
        /// </summary>
        public void DrawSupportPointView(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.DrawOrigin();

            DrawSinglePlate(d3d);

            DrawBolts(d3d);
            DrawWelds(d3d);

            d3d.PopMatrix();
        }

        #endregion
    }
}
