/*
 * Draws one clip-angle connector into a DXF drawing in three views (top, lateral and front), with
 * dimensions, weld symbols and bolt notes. The overridden template methods pick which private
 * helpers run, based on the support and beam connection types (bolted or welded), the joint type,
 * whether a second angle is present and whether a splice's right connector is inverted. Every
 * helper works on the one shared IDxf. Most helpers wrap their transforms in PushMatrix/PopMatrix,
 * so a translation or flip applies only to what that helper draws. Command IDs are offset by the
 * location, and text values go out through OnDxfVariable tagged with that location. The separation
 * override and HideDimensions are read each time a drawing method runs, so they affect only
 * drawing done after they are set.
 */
using System;
using Bentley.Structural.Units;
using ConnectionGraphics;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Connector drawer for angle connections that emits its geometry through the template base
    /// class's view and dimension hooks, using the member, angle, bolt and view-position data given
    /// to the constructor.
    /// </summary>
    internal class DoubleAnglesConnectorDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Drawing target shared with the bolt helpers below; all matrix and attribute stacks used
        /// here belong to it.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly RViewPositionsDXF m_viewPositions;
        private readonly ClipAngleMembersDrawingInfo m_membersInfo;
        private readonly ClipAngleDrawingInfo m_angleInfo;
        private readonly ClipAngleBoltDrawingInfo m_boltInfo;
        private readonly ClipAngleWeldDrawingInfo m_weldInfo;
        /// <summary>
        /// Connector location index, used to offset command IDs and passed with every OnDxfVariable
        /// call so values from different locations stay apart.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Helper that draws bolt patterns on m_dxf, both as rectangles (side-on bolts) and as
        /// circles (bolt heads seen end-on).
        /// </summary>
        private readonly TDxfBolted m_dxfBolted;
        /// <summary>
        /// Helper that draws bolt-count notes with leaders; its OnDxfVariablesInfo callback is
        /// swapped between support and beam before each note.
        /// </summary>
        private readonly TDxfBoltedInfo m_dxfBoltedInfo;
        /// <summary>
        /// When set on a beam splice, the angles, bolts and top-view detailing are mirrored
        /// horizontally.
        /// </summary>
        private readonly bool m_rightBeamConnectorInverted;

        /// <summary>
        /// Offsets a command id by m_location so each location gets its own IDs. For example, id 31
        /// at location 2 becomes 33.
        /// </summary>
        private int GetCompleteCommandID(int Id){ return Id + m_location; }

        /// <summary>
        /// Finds where a front-view bolt note leader ends, relative to the first bolt at startX. It
        /// picks a base point for the joint type, shifts it by startX, and pushes it out if it
        /// would land on the angle. Example with Width 4 in, Length 10 in, startX -5 in on a column
        /// flange: x = -(2 + 1) = -3, minus -5 gives 2, |2| &lt; 4, so x becomes -(4 + 1) = -5 and
        /// y stays 4. Any other joint type throws ArgumentException.
        /// </summary>
        private xyz GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint(double startX)
        {
            xyz final = xyz.ZERO; 
            switch (m_membersInfo.SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    final = new xyz(-(m_angleInfo.Width / 2 + GlobalUnitSystem.Length.In), m_angleInfo.Length * 0.4);
                    break;
                case JointType.BeamToColumnWeb:
                    final = new xyz(-(m_membersInfo.SectionSupport.Depth / 2 + GlobalUnitSystem.Length.In), m_angleInfo.Length * 0.4);
                    break;
                case JointType.BeamToGirder:
                    final = new xyz(-(m_angleInfo.Length * 0.2), -(m_membersInfo.SectionSupport.Depth / 2 + GlobalUnitSystem.Length.In));
                    break;
                case JointType.BeamSplice:
                    // A splice has no support member, so the point is placed from the beam flange
                    // width and beam depth instead.
                    final = new xyz(-(GetBeamSectionBfTop() / 2 + 3*GlobalUnitSystem.Length.In), -(m_membersInfo.SectionBeam.Depth / 2 + GlobalUnitSystem.Length.In));
                    break;
                default:
                    throw new ArgumentException("Invalid support position");
            }
            // Makes the point relative to the first bolt, because TDxfBoltedInfo.Draw takes the
            // end as an offset from baseBolt.
            final = new xyz(final.x - startX, final.y);
            if (Math.Abs(final.x) < m_angleInfo.Width) // Cannot be inside the plate
                final = new xyz(-(m_angleInfo.Width + GlobalUnitSystem.Length.In), final.y);
            return final;
        }

        /// <summary>
        /// Sends the text for the support bolt note. OnDxfVariable IDs 30 to 34 belong to the
        /// support side.
        /// </summary>
        private void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            // Ends the method if OnDxfVariable is null
            if (OnDxfVariable == null) 
                return;
            // The first text joins the bolt count with the localized bolts word, e.g. 6 followed
            // by that text.
            OnDxfVariable(m_location, 30, BoltsCount + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_location, 33, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_location, 34, LanguageDXF.DirectionSlot, string.Empty);
            // A splice has no support member, so IDs 31 and 32, the support hole type and slot
            // direction, are not sent.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice)
                return;
            OnDxfVariable(m_location, 31, LanguageDXF.SupportHoleType, string.Empty);
            OnDxfVariable(m_location, 32, LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Sends the text for the beam bolt note, using IDs 6 to 10 at this location.
        /// </summary>
        private void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            // Ends the method if OnDxfVariable is null
            if (OnDxfVariable == null) 
                return;
            OnDxfVariable(m_location, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_location, 9, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_location, 10, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_location, 7, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_location, 8, LanguageDXF.DirectionSlot, string.Empty);
        }

        private bool m_overrideSeparation;
        private double m_clearance;
        /// <summary>
        /// Gap between the two angles. It is the beam web thickness unless
        /// OverrideDoubleAngleSeparation set a value. Callers use half of it on each side of the
        /// centre, so a 0.5 in web puts each angle 0.25 in off centre.
        /// </summary>
        private double AngleClearance()
        {
            if (m_overrideSeparation)
                return m_clearance;

            return m_membersInfo.SectionBeam.tw;
        }

        /// <summary>
        /// Reference length used to place dimension lines. It is the beam depth d, or 10 inches
        /// when d is below MathEx.ZERO, so dimension offsets never become negative.
        /// </summary>
        private double GetHorizontalSizeForDims()
        {
            double dim = m_membersInfo.SectionBeam.d;
            if (dim < MathEx.ZERO) dim = 10*GlobalUnitSystem.Length.In;
            return dim;
        }

        private double GetCosSkew()
        {
            return MathEx.CosDeg(m_membersInfo.SkewAngle);
        }

        /// <summary>
        /// Flange width for the beam. Channel (C) sections report their top flange as bfTop; all
        /// other shapes use bf.
        /// </summary>
        private double GetBeamSectionBfTop()
        {
            if (m_membersInfo.SectionBeam.Shape != ConnectionDesignFramework.Database.SectionShapes.C) 
                return m_membersInfo.SectionBeam.bf;
            return m_membersInfo.SectionBeam.bfTop;
        }

        /// <summary>
        /// The beam-side and support-side lengths always return opposite legs (Width and Height),
        /// so the two sides together cover both legs of the angle.
        /// </summary>
        private double GetAngleLengthOnBeamSide()
        {
            if (m_angleInfo.ShortSideOnBeam) 
                return m_angleInfo.Width;
            return m_angleInfo.Height;
        }

        private double GetAngleLengthOnSupportSide()
        {
            if (m_angleInfo.ShortSideOnBeam) 
                return m_angleInfo.Height;
            return m_angleInfo.Width;
        }

        /// <summary>
        /// X where the front-view bolt-to-beam dimension starts, at the outer edge of the beam-side
        /// leg. With a 3 in leg and 0.5 in clearance it is 3.25 for a double connector and -3.25
        /// otherwise.
        /// </summary>
        private double GetFrontViewStartX()
        {
            if (m_membersInfo.DoubleConnector)
                return (GetAngleLengthOnBeamSide() + AngleClearance() / 2);
            return -GetAngleLengthOnBeamSide() - AngleClearance() / 2;
        }

        /// <summary>
        /// Dimension offset that flips sign with the connector count, matching GetFrontViewStartX
        /// so the dimension sits outside the angle.
        /// </summary>
        private double GetFrontViewSize()
        {
            if (m_membersInfo.DoubleConnector)
                return (GetHorizontalSizeForDims() / 1.5);
            return -GetHorizontalSizeForDims() / 1.5;
        }

        #region Angle drawings
        /// <summary>
        /// Draws one angle in plan at the given skew. PushAll/PopAll bracket the flip and the
        /// dashed line style, so neither carries over to later drawing.
        /// </summary>
        private void DrawAngleL(double Angle)
        {
            m_dxf.PushAll();

            // An inverted right-hand splice connector is mirrored so it faces the other beam.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
                m_dxf.FlipHorizontal();

            if (m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                m_dxf.LineStyle(General.Core.Drawing.LineStyles.Dashed);

            // Moves the angle off the centreline by half the clearance, divided by cos(skew)
            // because the offset is measured across a skewed beam. Example: clearance 0.5 at 60
            // degrees gives 0.5 / (2 * 0.5) = 0.5. At 90 degrees the cosine is zero and the offset
            // is unbounded.
            m_dxf.Translate(0, AngleClearance() / (2 * MathEx.CosDeg(m_membersInfo.SkewAngle)));
            // The angle is pushed back from the support by the setback plus any top cope length.
            m_dxf.dxfAngleL(GetAngleLengthOnBeamSide(), GetAngleLengthOnSupportSide(), m_angleInfo.Thickness,
                            m_membersInfo.Setback + m_membersInfo.CopedData.TopCopeLength, Angle);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Plan view of the angles: the first is mirrored vertically and drawn at the negated skew,
        /// and a second, unmirrored one is added only for a double connector. Each gets its own
        /// PushMatrix so the eccentricity shift stays with its angle.
        /// </summary>
        private void DrawTopViewAngles()
        {
            m_dxf.PushMatrix();
            m_dxf.FlipVertical();
            m_dxf.Translate(0, m_membersInfo.HorizontalEccentricity);
            DrawAngleL(-m_membersInfo.SkewAngle);
            m_dxf.PopMatrix();

            if (m_membersInfo.DoubleConnector)
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(0, -m_membersInfo.HorizontalEccentricity);
                DrawAngleL(m_membersInfo.SkewAngle);
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Side view of the angle: only one plate is drawn, centred half a beam-side leg out and at
        /// the angle's vertical position on the beam.
        /// </summary>
        private void DrawLateralViewAngles()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
                m_dxf.FlipHorizontal();

            m_dxf.Translate(GetAngleLengthOnBeamSide() / 2, m_angleInfo.AnglePositionOnBeam);
            m_dxf.cdxfGeneralPlate(GetAngleLengthOnBeamSide(), m_angleInfo.Length, 0, m_angleInfo.Thickness, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Front view of the support-side legs. Each is centred half a leg plus half the clearance
        /// off the web and shifted by the horizontal eccentricity. Example: 4 in leg, 0.5 in
        /// clearance, no eccentricity gives centres at -2.25 and +2.25. The left one is rotated 180
        /// degrees.
        /// </summary>
        private void DrawFrontViewAngles()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-GetAngleLengthOnSupportSide() / 2 - AngleClearance() / 2 - m_membersInfo.HorizontalEccentricity, m_angleInfo.AnglePositionOnBeam);
            m_dxf.Rotate(180);
            m_dxf.cdxfGeneralPlate(GetAngleLengthOnSupportSide(), m_angleInfo.Length, m_angleInfo.Thickness, 0, false);
            m_dxf.PopMatrix();

            if (m_membersInfo.DoubleConnector)
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(GetAngleLengthOnSupportSide() / 2 + AngleClearance() / 2 - m_membersInfo.HorizontalEccentricity, m_angleInfo.AnglePositionOnBeam);
                m_dxf.cdxfGeneralPlate(GetAngleLengthOnSupportSide(), m_angleInfo.Length, m_angleInfo.Thickness, 0, false);
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Plan view of the support bolts, drawn side-on. The grip passed as bolt length is the
        /// support member thickness plus one angle thickness. The row is placed at the support-side
        /// edge distance measured from the leg's outer edge.
        /// </summary>
        private void DrawTopViewSupportBolts()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
                m_dxf.FlipHorizontal();

            m_dxf.Translate(-m_membersInfo.AngleSupportConnectedMemberThickness / 2 + m_angleInfo.Thickness / 2, -(GetAngleLengthOnSupportSide() - m_angleInfo.AngleSupportLeH) - AngleClearance()/2 - m_membersInfo.HorizontalEccentricity);
            
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.AngleSupportNCols, m_boltInfo.AngleSupportTransverseSpacing, m_boltInfo.AngleSupportBoltDiameter,
                                                m_membersInfo.AngleSupportConnectedMemberThickness + m_angleInfo.Thickness);
            m_dxf.PopMatrix();

            if (m_membersInfo.DoubleConnector)
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(-m_membersInfo.AngleSupportConnectedMemberThickness / 2 + m_angleInfo.Thickness / 2, GetAngleLengthOnSupportSide() - m_angleInfo.AngleSupportLeH + AngleClearance() / 2 - m_membersInfo.HorizontalEccentricity);
                // Negative transverse spacing makes the second angle's bolt columns run the other
                // way, mirroring the first angle.
                m_dxfBolted.dxfRectangularBolts(m_boltInfo.AngleSupportNCols, -m_boltInfo.AngleSupportTransverseSpacing, m_boltInfo.AngleSupportBoltDiameter,
                                                m_membersInfo.AngleSupportConnectedMemberThickness + m_angleInfo.Thickness);
                m_dxf.PopMatrix();
            }
        }
        /// <summary>
        /// Plan view of the bolts through the beam web. The pattern is rotated into the beam
        /// direction plus its skew. A double connector's bolt passes through both angles and the
        /// beam, so its grip counts two angle thicknesses.
        /// </summary>
        private void DrawTopViewBeamBolts()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
                m_dxf.FlipHorizontal();

            // Position respect to column
            m_dxf.Translate(GetAngleLengthOnBeamSide() - m_angleInfo.AngleBeamLeH, -m_membersInfo.HorizontalEccentricity);
            m_dxf.Rotate(-90);
            m_dxf.Rotate(m_membersInfo.SkewAngle);
            // For a positive skew the rotated pattern is pulled back by the gauge distance times
            // sin(skew), keeping the bolts on the skewed leg.
            if (MathEx.IsGreaterThan(m_membersInfo.SkewAngle,MathEx.ZERO))
                m_dxf.Translate(-(GetAngleLengthOnBeamSide() - m_angleInfo.AngleBeamLeH)* MathEx.SinDeg(m_membersInfo.SkewAngle),0);

            if (m_membersInfo.DoubleConnector)
                m_dxfBolted.dxfRectangularBolts(m_boltInfo.AngleBeamNCols, -m_boltInfo.AngleBeamTransverseSpacing, m_boltInfo.AngleBeamBoltDiameter,
                                                m_membersInfo.AngleBeamConnectedMemberThickness + m_angleInfo.Thickness * 2);
            else
            {
                // A single angle has its bolt centred over the angle's thickness, so it moves half
                // a thickness.
                m_dxf.Translate(m_angleInfo.Thickness / 2, 0);
                m_dxfBolted.dxfRectangularBolts(m_boltInfo.AngleBeamNCols, m_boltInfo.AngleBeamTransverseSpacing, m_boltInfo.AngleBeamBoltDiameter,
                                                m_membersInfo.AngleBeamConnectedMemberThickness + m_angleInfo.Thickness);
            }

            m_dxf.PopMatrix();
        }

        #endregion Angle drawings

        #region Detailing

        /// <summary>
        /// Plan-view leader note for the angle; its two text values are sent as variables 53 and 54
        /// at this location.
        /// </summary>
        private void DrawTopViewAngleDetailing()
        {
            m_dxf.PushMatrix();
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(1), new xyz(m_angleInfo.Thickness, -m_angleInfo.Thickness / 2 - m_angleInfo.Thickness),
            5 * GlobalUnitSystem.Length.In, -(GetBeamSectionBfTop() / 2 + 3 * GlobalUnitSystem.Length.In), OnDxfVariable,
            new[] { m_location, m_location }, new[] { 53, 54 });
            m_dxf.PopMatrix();
        }

        private void DrawTopViewAngleSupportEdgeDistance()
        {
            // A splice has no support member, so there is no support edge distance to show.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice) 
                return;

            m_dxf.PushMatrix();
            // The dimension runs from the support-side bolt line, measured across the clearance
            // and the leg, to the edge distance; its value goes out as variable 29.
            xyz Start = new xyz(0, -AngleClearance() / 2 - (GetAngleLengthOnSupportSide() - m_angleInfo.AngleSupportLeH));
            xyz End = new xyz(0, -m_angleInfo.AngleSupportLeH);

            // need to use another complete command for the horizontal dimension
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 29,
                                   Start, End,m_membersInfo.SectionBeam.d/4);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Side view of the support bolts. The first row sits one vertical edge distance below the
        /// top of the angle, and the negative longitudinal spacing lays further rows downward.
        /// </summary>
        private void DrawLateralViewSupportBolts()
        {
            m_dxf.PushMatrix();
            // Position respect to column

            m_dxf.Translate(-m_membersInfo.AngleSupportConnectedMemberThickness / 2 + m_angleInfo.Thickness / 2,
                            m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2 - m_angleInfo.AngleSupportLeV);
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.AngleSupportNRows, -m_boltInfo.AngleSupportLongitudinalSpacing, m_boltInfo.AngleSupportBoltDiameter, 
                                            m_membersInfo.AngleSupportConnectedMemberThickness + m_angleInfo.Thickness);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Side view of the beam bolts as circles. The grid starts at the top-right bolt (leg minus
        /// horizontal edge distance, top minus vertical edge distance), and the negative spacings
        /// grow rows downward and columns toward -x.
        /// </summary>
        private void DrawLateralViewBeamBolts()
        {
            m_dxf.PushMatrix();

            // Position respect to column
            m_dxf.Translate(GetAngleLengthOnBeamSide() - m_angleInfo.AngleBeamLeH,
                            m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2 - m_angleInfo.AngleBeamLeV);
            
            m_dxfBolted.dxfCircularBolts(m_boltInfo.AngleBeamNRows, m_boltInfo.AngleBeamNCols, -m_boltInfo.AngleBeamLongitudinalSpacing, 
                                         -m_boltInfo.AngleBeamTransverseSpacing, m_boltInfo.AngleBeamBoltDiameter);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Weld note for the side view. The fillet-weld leader starts at mid-leg on the top edge of
        /// the angle and bends up and out to a point below the angle. The two cords then run from
        /// the bottom and top corners of the angle to that same point, so all three lines meet at
        /// the note.
        /// </summary>
        private void DrawLateralViewBeamTopFillet()
        {
            double leaderStart = GetAngleLengthOnBeamSide() / 2;
            double baseY = m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2;

            double topLeaderStart= GetAngleLengthOnBeamSide();
            double topLeaderEnd= m_angleInfo.AnglePositionOnBeam;
            double bottomLeaderStart= leaderStart;
            double bottomLeaderEnd = m_angleInfo.AnglePositionOnBeam - m_angleInfo.Length / 2;

            // Draw Welds
            m_dxf.PushMatrix();

            DrawCompoundDXF dxfCompound = new DrawCompoundDXF(m_dxf, OnDxfVariable);
            
            // The weld symbol text is sent as variable 11 at this location.
            dxfCompound.dxfWeldFilletBasic(new[]
                                        {
                                            new xyz(leaderStart, baseY), 
                                            new xyz(leaderStart + 3*GlobalUnitSystem.Length.In, baseY + 3*GlobalUnitSystem.Length.In),
                                            new xyz(leaderStart + 13*GlobalUnitSystem.Length.In, -(baseY + m_angleInfo.Length / 2 + 18*GlobalUnitSystem.Length.In))
                                        },
                                        m_location, 11, 2);
            
            // Draw cords
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            // Layer and colour are set here for the cords only; the weld symbol above was drawn by
            // DrawCompoundDXF before they changed.
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
            m_dxf.cdxfLeader(new[]
                                        {
                                            new xyz(bottomLeaderStart, bottomLeaderEnd), 
                                            new xyz(leaderStart + 13*GlobalUnitSystem.Length.In, -(baseY + m_angleInfo.Length / 2 + 18*GlobalUnitSystem.Length.In))
                                        });
            m_dxf.cdxfLeader(new[]
                                        {
                                            new xyz(topLeaderStart, topLeaderEnd), 
                                            new xyz(leaderStart + 13*GlobalUnitSystem.Length.In, -(baseY + m_angleInfo.Length / 2 + 18*GlobalUnitSystem.Length.In))
                                        });

            m_dxf.PopMatrix();
        }

        private void DrawLateralViewBeamBottomFillet()
        {
        }

        private void DrawLateralViewBeamSideFillet()
        {
        }

        /// <summary>
        /// Weld notes count as dimensions, so they are drawn only while HideDimensions is false.
        /// </summary>
        private void DrawLateralViewBeamWelds()
        {
            if (!HideDimensions)
            {
                DrawLateralViewBeamTopFillet();
                DrawLateralViewBeamBottomFillet();
                DrawLateralViewBeamSideFillet();
            }
        }

        private void DrawLateralViewAngleDimension()
        {
            // Vertical dimension of the full angle length, at command 31, placed half the
            // reference length to the left. Only when both sides are welded is the value also sent
            // as variable 51.
            RDimensionValues dimen = new RDimensionValues(m_dxf, GetCompleteCommandID(31),
                GetAngleLengthOnBeamSide(), -m_angleInfo.Length / 2 + m_angleInfo.AnglePositionOnBeam);
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Welded && m_membersInfo.BeamConnectorType == ConnectionTypes.Welded)
                dimen.DrawInY(m_angleInfo.Length, -GetHorizontalSizeForDims() / 2, OnDxfVariable, m_location, 51);
            else
                dimen.DrawInY(m_angleInfo.Length, -GetHorizontalSizeForDims() / 2);
        }

        private void DrawLateralViewBeamHorizontalEdgeDistance()
        {
            m_dxf.PushMatrix();
            // Vertical dimension of Beam length
            xyz Start = new xyz(GetAngleLengthOnBeamSide(), m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2);

            xyz End = new xyz(-m_angleInfo.AngleBeamLeH, m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2);

            // need to use another complete command for the horizontal dimension
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 5,
                                   Start, End, m_membersInfo.SectionBeam.d / 4);

            m_dxf.PopMatrix();
        }

        private void DrawLateralViewBeamVerticalEdgeDistance()
        {
            m_dxf.PushMatrix();
            // Vertical edge distance of the beam bolts from the top of the angle, sent as variable
            // 4.
            xyz Start = new xyz(0, m_angleInfo.Length / 2 + m_angleInfo.AnglePositionOnBeam - m_angleInfo.AngleBeamLeV);

            xyz End = new xyz(0, m_angleInfo.AngleBeamLeV);

            // need to use another complete command for the horizontal dimension
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 4,
                                   Start, End, m_membersInfo.SectionBeam.d / 4);

            m_dxf.PopMatrix();
        }

        private void DrawLateralViewStartBoltToBeam()
        {
            m_dxf.PushMatrix();
            // Command 32 starts DistTopEdge above the top of the angle and runs down by
            // DistTopEdge plus the vertical edge distance, which ends at the first beam bolt row.
            RDimensionValues dimen = new RDimensionValues(m_dxf, GetCompleteCommandID(32),
                GetAngleLengthOnBeamSide(), m_angleInfo.Length / 2 + m_angleInfo.DistTopEdge + m_angleInfo.AnglePositionOnBeam);

            dimen.DrawInY(-m_angleInfo.DistTopEdge - m_angleInfo.AngleBeamLeV, GetHorizontalSizeForDims() / 1.5);
            m_dxf.PopMatrix();
        }

        private void DrawLateralViewBeamSpaVDimension()
        {
            m_dxf.PushMatrix();
            // Bottom edge distance left below the last row. Example: Length 12, LeV 1.5, 4 rows at
            // 3 in gives 12 - 1.5 - 9 = 1.5, so the dimension starts at the lowest bolt.
            double length = m_angleInfo.Length - m_angleInfo.AngleBeamLeV - ((m_boltInfo.AngleBeamNRows - 1) * m_boltInfo.AngleBeamLongitudinalSpacing);
            // With fewer than two rows there is no spacing to dimension. The matrix is popped
            // before returning to keep the stack balanced.
            if (m_boltInfo.AngleBeamNRows < 2)
            {
                m_dxf.PopMatrix();
                return;
            }

            RDimensionValues dimen = new RDimensionValues(m_dxf, GetCompleteCommandID(42), GetAngleLengthOnBeamSide() - m_angleInfo.AngleBeamLeH,
                                                          -m_angleInfo.Length / 2 + length + m_angleInfo.AnglePositionOnBeam);
            // The label gives the number of spaces and their total, e.g. 3 spaces totalling 9 for
            // the example above. The value goes out as variable 1.
            dimen.AssignTextForSectionDimension((m_boltInfo.AngleBeamNRows - 1), (m_boltInfo.AngleBeamNRows - 1) * m_boltInfo.AngleBeamLongitudinalSpacing);
            dimen.DrawInY((m_boltInfo.AngleBeamNRows - 1) * m_boltInfo.AngleBeamLongitudinalSpacing, -8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 1);
            
            m_dxf.PopMatrix();
        }

        #endregion Detailing
        #region Front View

        /// <summary>
        /// Front view of the support bolts seen end-on. Each angle's grid starts at its outer bolt
        /// column and top row. Bolts are skipped when the diameter is not above MathEx.ZERO.
        /// </summary>
        private void DrawFrontViewSupportBolts()
        {
            m_dxf.PushMatrix();
            // Position respect to column
            m_dxf.Translate(-GetAngleLengthOnSupportSide() - AngleClearance() / 2 + m_angleInfo.AngleSupportLeH - m_membersInfo.HorizontalEccentricity,
                            m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2 - m_angleInfo.AngleSupportLeV);
            if (MathEx.IsGreaterThan(m_boltInfo.AngleSupportBoltDiameter, MathEx.ZERO))
                m_dxfBolted.dxfCircularBolts(m_boltInfo.AngleSupportNRows, m_boltInfo.AngleSupportNCols, -m_boltInfo.AngleSupportLongitudinalSpacing,
                                             m_boltInfo.AngleSupportTransverseSpacing, m_boltInfo.AngleSupportBoltDiameter);
            m_dxf.PopMatrix();

            if (m_membersInfo.DoubleConnector)
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(GetAngleLengthOnSupportSide() + AngleClearance() / 2 - m_angleInfo.AngleSupportLeH - m_membersInfo.HorizontalEccentricity,
                                m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2 - m_angleInfo.AngleSupportLeV);
                if (MathEx.IsGreaterThan(m_boltInfo.AngleSupportBoltDiameter, MathEx.ZERO))
                    m_dxfBolted.dxfCircularBolts(m_boltInfo.AngleSupportNRows, m_boltInfo.AngleSupportNCols, -m_boltInfo.AngleSupportLongitudinalSpacing,
                                                 -m_boltInfo.AngleSupportTransverseSpacing, m_boltInfo.AngleSupportBoltDiameter);

                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Front view of the beam bolts, drawn side-on because here they run across the web. The
        /// pattern is rotated 180 degrees so the rows extend downward from the top bolt. As in plan
        /// view, the grip counts two angle thicknesses for a double connector and one for a single
        /// angle.
        /// </summary>
        private void DrawFrontViewBeamBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2 - m_angleInfo.AngleBeamLeV);
            m_dxf.Rotate(180);
            if (m_membersInfo.DoubleConnector)
                m_dxfBolted.dxfRectangularBolts(m_boltInfo.AngleBeamNRows, m_boltInfo.AngleBeamLongitudinalSpacing, m_boltInfo.AngleBeamBoltDiameter,
                                                m_membersInfo.AngleBeamConnectedMemberThickness + m_angleInfo.Thickness * 2);
            else
            {
                m_dxf.Translate(m_angleInfo.Thickness / 2, 0);
                m_dxfBolted.dxfRectangularBolts(m_boltInfo.AngleBeamNRows, m_boltInfo.AngleBeamLongitudinalSpacing, m_boltInfo.AngleBeamBoltDiameter,
                                                m_membersInfo.AngleBeamConnectedMemberThickness + m_angleInfo.Thickness);
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Fillet weld note at the outer edge of one support-side leg. The sign factor mirrors
        /// every x offset for the right-hand angle. Example: 4 in leg and 0.5 in clearance give
        /// baseX -4.25 on the left and 4.25 on the right. The leader rises 2 in and then runs 8 in
        /// outward and 8 in up.
        /// </summary>
        private void DrawFrontViewSupportAngleWeld(bool rightSideAngle)
        {
            // Adjust geometry
            double right = rightSideAngle ? -1 : 1;
            double baseX = right * (-GetAngleLengthOnSupportSide() - AngleClearance() / 2);
            double baseY = m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2;

            // Draw Welds
            m_dxf.PushMatrix();

            DrawCompoundDXF dxfCompound = new DrawCompoundDXF(m_dxf, OnDxfVariable);

            // The weld symbol text is sent as variable 37 at this location.
            dxfCompound.dxfWeldFilletBasic(new[]
                                        {
                                            new xyz(baseX, baseY), 
                                            new xyz(baseX, baseY + 2*GlobalUnitSystem.Length.In),
                                            new xyz(baseX + right*(-8*GlobalUnitSystem.Length.In), baseY + 2*GlobalUnitSystem.Length.In + 8*GlobalUnitSystem.Length.In)
                                        },
                                        m_location, 37, 2);

            // Draw cords
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
            // The cord runs from mid-height of the angle edge to the same end point as the weld
            // leader, so both reach the note.
            m_dxf.cdxfLeader(new[]
                                        {
                                            new xyz(baseX, m_angleInfo.AnglePositionOnBeam), 
                                            new xyz(baseX + right*(-8*GlobalUnitSystem.Length.In),
                                            m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2 + 2*GlobalUnitSystem.Length.In + 8*GlobalUnitSystem.Length.In)
                                        });

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Weld notes are dimensions, so nothing is drawn when HideDimensions is true. The
        /// right-hand note is added only for a double connector.
        /// </summary>
        private void DrawFrontViewSupportWelds()
        {
            if (!HideDimensions)
            {
                DrawFrontViewSupportAngleWeld(false);
                if (m_membersInfo.DoubleConnector)
                    DrawFrontViewSupportAngleWeld(true);
            }
        }

        private void DrawFrontViewStartBoltToBeam()
        {
            m_dxf.PushMatrix();
            // Command 33 measures from the first support bolt row up by the edge distance plus
            // DistTopEdge, placed outside the angle by GetFrontViewSize.
            RDimensionValues dimen = new RDimensionValues(m_dxf, GetCompleteCommandID(33),
                GetFrontViewStartX(), m_angleInfo.Length / 2 - m_angleInfo.AngleSupportLeV + m_angleInfo.AnglePositionOnBeam);

            dimen.DrawInY(m_angleInfo.DistTopEdge + m_angleInfo.AngleSupportLeV, -GetFrontViewSize());
            m_dxf.PopMatrix();
        }

        private void DrawFrontViewSupportVerticalEdgeDistance()
        {
            // A splice has no support member, so this support edge distance is skipped.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice) 
                return;

            m_dxf.PushMatrix();
            // The flip moves the dimension to the mirrored side. PushMatrix/PopMatrix undo it. The
            // value is sent as variable 28.
            m_dxf.FlipHorizontal();
            xyz Start = new xyz(0, m_angleInfo.Length / 2 + m_angleInfo.AnglePositionOnBeam - m_angleInfo.AngleSupportLeV);

            xyz End = new xyz(0, m_angleInfo.AngleSupportLeV);
            
            // need to use another complete command for the horizontal dimension
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 28,
                                   Start, End, m_membersInfo.SectionBeam.d / 4);

            m_dxf.PopMatrix();
        }



        #region ### Info Bolts ###


        /// <summary>
        /// Bolt-count note for the support bolts. The leader starts at the top outer support bolt
        /// of the left angle and ends where GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint
        /// places it. The callback is set to the support variant so the note's texts go out as
        /// variables 30 to 34. The count is rows times columns, e.g. 3 rows by 2 columns gives 6.
        /// </summary>
        private void DrawFrontViewSupportBoltsInfo()
        {
            m_dxf.PushMatrix();

            xyz baseBolt = new xyz(-AngleClearance() / 2 - GetAngleLengthOnSupportSide() + m_angleInfo.AngleSupportLeH,
                            m_angleInfo.Length / 2 - m_angleInfo.AngleSupportLeV + m_angleInfo.AnglePositionOnBeam);

            xyz dims = GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint(baseBolt.x) - xyz.ZERO;

            // PushAttrib/PopAttrib keep the connector dimension style from affecting anything
            // drawn after the note.
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltSupport;
            m_dxfBoltedInfo.Draw(29, baseBolt, dims.x, dims.y, m_boltInfo.AngleSupportNRows * m_boltInfo.AngleSupportNCols);
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bolt-count note for the beam bolts, drawn mirrored and starting at the web face. The
        /// beam callback is installed first, so the texts go out as variables 6 to 10.
        /// </summary>
        private void DrawFrontViewBeamBoltsInfo()
        {
            m_dxf.PushMatrix();
            m_dxf.FlipHorizontal();
            xyz baseBolt = new xyz(-AngleClearance() / 2,
                            m_angleInfo.Length / 2 - m_angleInfo.AngleSupportLeV + m_angleInfo.AnglePositionOnBeam);

            xyz dims = GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint(baseBolt.x) - xyz.ZERO;

            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeam;
            m_dxfBoltedInfo.Draw(29, baseBolt, dims.x, dims.y, m_boltInfo.AngleBeamNRows * m_boltInfo.AngleBeamNCols);
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        #endregion ### Info Bolts ###

        /// <summary>
        /// Same bolt spacing dimension as the side view, but for the support rows, sent as variable
        /// 25. It also uses command 42 and is skipped for fewer than two rows.
        /// </summary>
        private void DrawFrontViewSupportSpaVDimension()
        {
            m_dxf.PushMatrix();
            double length = m_angleInfo.Length - m_angleInfo.AngleSupportLeV - ((m_boltInfo.AngleSupportNRows - 1) * m_boltInfo.AngleSupportLongitudinalSpacing);
            if (m_boltInfo.AngleSupportNRows < 2)
            {
                m_dxf.PopMatrix();
                return;
            }

            RDimensionValues dimen = new RDimensionValues(m_dxf, GetCompleteCommandID(42), GetAngleLengthOnSupportSide() - m_angleInfo.AngleSupportLeH,
                                                          -m_angleInfo.Length / 2 + length + m_angleInfo.AnglePositionOnBeam);
            dimen.AssignTextForSectionDimension((m_boltInfo.AngleSupportNRows - 1), (m_boltInfo.AngleSupportNRows - 1) * m_boltInfo.AngleSupportLongitudinalSpacing);
            dimen.DrawInY((m_boltInfo.AngleSupportNRows - 1) * m_boltInfo.AngleSupportLongitudinalSpacing, -8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 25);
            
            m_dxf.PopMatrix();
        }

        #endregion Front View

        #region Templates Methods
        /// <summary>
        /// This connector adds no vertical eccentricity to its views.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// The view origins come straight from the positions given to the constructor.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }


        /// <summary>
        /// Top view: the angles are always drawn, and bolts only on sides that are bolted. Welded
        /// sides draw nothing extra here.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            DrawTopViewAngles();
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
                DrawTopViewSupportBolts();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawTopViewBeamBolts();
        }

        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawTopDimension()
        {
            if (HideDimensions)
                return;

            // This flip is not pushed, so it stays in effect for the detailing and edge distance
            // drawn below.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
                m_dxf.FlipHorizontal();

            DrawTopViewAngleDetailing();
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
                DrawTopViewAngleSupportEdgeDistance();
        }

        /// <summary>
        /// Side view: the angles and support bolts are drawn first. Then, for an inverted splice,
        /// the flip is applied without a push, so only the beam bolts or welds drawn after it are
        /// mirrored.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            DrawLateralViewAngles();
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
                DrawLateralViewSupportBolts();

            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
                m_dxf.FlipHorizontal();

            if(m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawLateralViewBeamBolts();
            else
                DrawLateralViewBeamWelds();
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralDimension()
        {
            if (HideDimensions)
                return;

            DrawLateralViewAngleDimension();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewBeamHorizontalEdgeDistance();
                DrawLateralViewBeamVerticalEdgeDistance();
                DrawLateralViewStartBoltToBeam();
                DrawLateralViewBeamSpaVDimension();
            }
        }

        protected override void DrawFrontConnectorView()
        {
            // The front view is drawn only when both slope and skew are zero within MathEx.ZERO;
            // otherwise it is left empty.
            if (Math.Abs(m_membersInfo.SlopeAngle) > MathEx.ZERO || Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO)
                return;
            DrawFrontViewAngles();
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
                DrawFrontViewSupportBolts();
            else
                DrawFrontViewSupportWelds();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawFrontViewBeamBolts();
        }

        protected override void DrawFrontCustomView()
        {
        }

        /// <summary>
        /// Front view dimensions are skipped when hidden and for any slope or skew, matching
        /// DrawFrontConnectorView.
        /// </summary>
        protected override void DrawFrontDimension()
        {
            if (HideDimensions)
                return;

            if (Math.Abs(m_membersInfo.SlopeAngle) > MathEx.ZERO || Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO)
                return;
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewStartBoltToBeam();
                DrawFrontViewSupportVerticalEdgeDistance();
                // At location 1 with a bolted support, the method ends here. That skips the
                // support bolt note, the support spacing dimension and also the beam bolt note.
                // With a welded support, location 1 still reaches the beam bolt note.
                if (m_location == 1)
                    return;
                DrawFrontViewSupportBoltsInfo();
                DrawFrontViewSupportSpaVDimension();
            }
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewBeamBoltsInfo();
            }

        }

        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }
        #endregion Templates Methods

        /// <summary>
        /// Keeps the drawing inputs and creates the bolt helpers on the same IDxf. The bolt note
        /// helper is also given the location.
        /// </summary>
        public DoubleAnglesConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, ClipAngleMembersDrawingInfo membersInfo,
                            ClipAngleDrawingInfo angleInfo, ClipAngleBoltDrawingInfo boltInfo, ClipAngleWeldDrawingInfo weldInfo, int location, bool rightBeamConnectorInverted) : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;

            m_membersInfo = membersInfo;
            m_angleInfo = angleInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
            m_location = location;
            m_rightBeamConnectorInverted = rightBeamConnectorInverted;
            m_dxfBolted = new TDxfBolted(m_dxf);
            m_dxfBoltedInfo = new TDxfBoltedInfo(m_dxf, m_location);
        }

        /// <summary>
        /// Replaces the beam web thickness as the gap between the two angles in every later drawing
        /// call.
        /// </summary>
        public void OverrideDoubleAngleSeparation(double clearance)
        {
            m_overrideSeparation = true;
            m_clearance = clearance;
        }

        /// <summary>
        /// When true, the dimension hooks return early and weld notes are not drawn; connector
        /// geometry and bolts are still drawn.
        /// </summary>
        public bool HideDimensions { get; set; }
    }
}
