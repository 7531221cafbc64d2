/*
 * Models a splice of two I-beams, a right one and a left one. Each beam is bolted or welded to its
 * own clip angle, and a support-side bolt group runs through both angles, so its grip is the sum
 * of the two angle thicknesses. Callers set sections, bolt patterns and weld data through the
 * properties. Private helpers then derive the connector angle length, the top-edge distance, the
 * vertical offset between the two beams and the angle position along the beam. Render3D and
 * RenderDxf pass these derived values to drawing-info objects that are rebuilt on every call, and
 * AssignConnectionElementList turns the same state into report rows. Sections, bolts, welds and
 * Material are never created here, so they must be assigned before drawing or reporting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;


using ConnectionDesignFramework;
using BentleyGeometried3d = Bentley.GeometryNET.DPoint3d;
using BentleyGeometried2d = Bentley.GeometryNET.DPoint2d;
using MathExtensions;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Most properties wrap a private field with no extra logic. The derived members, such as
    /// ConnectorAngleLength, the fillet runs, BeamLeV and ConcentratedForceToMemberEndDistance,
    /// recompute from the current fields on every read, so any property change is picked up by the
    /// next draw or report without a refresh step.
    /// </summary>
    public class BS4AnglesJoint : SteelFrameJoint
    {
        #region Private variables

        /// <summary>
        /// When true, every later LeftAngleSection assignment also writes m_rightAngleSection.
        /// Sections that were already assigned are not touched when this flag changes.
        /// </summary>
        private bool m_symmetricalAngles;
        /// <summary>
        /// Chooses which angle leg is measured for the top and bottom fillet runs: leg b when true,
        /// leg a when false. It is also passed unchanged into both clip-angle drawing infos.
        /// </summary>
        private bool m_shortSideonBeam;
        private double m_clearance;
        /// <summary>
        /// Selects the Top, Center or Bottom branch in GetDistTopEdge and GetAnglePositionOnBeam.
        /// Any other value makes both of those methods throw, and every clip-angle drawing info
        /// calls both.
        /// </summary>
        private SteelFrameConnectionElements.ConnectionPosition m_posOfConnection;
        /// <summary>
        /// Read only by the Custom girder alignment, where it is subtracted from half the depth
        /// difference between the right and left beams.
        /// </summary>
        private double m_distTopGirder;
        /// <summary>
        /// Starting value for ConnectorAngleLength and the value the AngleLength getter returns.
        /// The AngleLength setter writes it together with m_userLengthLeft.
        /// </summary>
        private double m_userLengthRight;
        private double m_userLengthLeft;
        /// <summary>
        /// When true, ConnectorAngleLength returns m_userLengthRight as it is and skips every
        /// bolt-group minimum.
        /// </summary>
        private bool m_useUserLengthRight;
        private bool m_useUserLengthLeft;
        /// <summary>
        /// Total gap between the two beam ends. The drawing code splits it in half, placing each
        /// beam Setback / 2 from the joint centre. Each top and bottom fillet run is shortened by
        /// Setback / 2.
        /// </summary>
        private double m_setback;
        private double m_eccentricity;
        //connector angle design method values
        private SteelFrameConnectionElements.GirderBeamAlignment m_girderBeamAlignment;
        private bool m_centeredMembers;
        private SteelFrameConnectionElements.ConnectionTypes m_supportConnectionType;
        private double m_gravityCenterX;
        /// <summary>
        /// User-set top distance. GetDistTopEdge and GetAnglePositionOnBeam read it only for
        /// top-located angles, where it acts as a lower bound against the k-distance. BeamLeV adds
        /// it as it is.
        /// </summary>
        private double m_distTopEdge;
        private SteelFrameConnectionElements.FilletArrangeType m_rightWeldArrangeType;
        private SteelFrameConnectionElements.FilletArrangeType m_leftWeldArrangeType;
        private Database.Material m_material;
        /// <summary>
        /// Added directly into ConcentratedForceToMemberEndDistance. It plays no part in the
        /// drawing offsets, which come from GetBeamVerticalEccentricityForDrawing.
        /// </summary>
        private double m_verticalEccentricity;
        /// <summary>
        /// Created once in the constructor and never replaced. CopeData hands out this same
        /// instance, so edits made through it reach GetCopedD and both clip-angle member drawing
        /// infos.
        /// </summary>
        private SteelFrameConnectionElements.RCopedData m_copeData;
        //angles and beams at the right side
        private Database.Section m_rightBeamSection;
        private Database.Material m_rightBeamMaterial;
        private SteelFrameConnectionElements.ConnectionTypes m_rightBeamConnectionType;
        private Database.Bolt m_rightBeamBolts;
        private double m_rightAngleLength;
        private Database.Section m_rightAngleSection;
        //bolts
        private int m_rightAngleBeamNcol;
        private int m_rightAngleBeamNrow;
        private double m_rightAngleBeamSpaV;
        private double m_rightAngleBeamSpaH;
        private double m_rightAngleBeamLeV;
        private double m_rightAngleBeamLeH;
        private SteelFrameConnectionElements.HoleTypes m_rightBeamHoleType;
        private SteelFrameConnectionElements.SlotDirection m_rightBeamVertSlot;
        private SteelFrameConnectionElements.HoleTypes m_rightAngleBeamHoleType;
        private SteelFrameConnectionElements.SlotDirection m_rightAngleBeamVertSlot;
        private Database.Weld m_rightBeamWeld;
        private SteelFrameConnectionElements.BuiltUpIFlangePosition m_rightBeamFlangePosition;
        /// <summary>
        /// Written only through RightBeamWeldD, which stores 0.0 unless the right beam was welded
        /// at the moment of assignment. It is passed straight to the weld drawing info and the weld
        /// report.
        /// </summary>
        private double m_rightBeamWebWeldSize;
        //angles and beams at the left side
        private Database.Section m_leftBeamSection;
        private Database.Material m_leftBeamMaterial;
        private SteelFrameConnectionElements.ConnectionTypes m_leftBeamConnectionType;
        private Database.Bolt m_leftBeamBolts;
        private double m_leftAngleLength;
        private Database.Section m_leftAngleSection;
        //bolts
        private int m_leftAngleBeamNcol;
        private int m_leftAngleBeamNrow;
        private double m_leftAngleBeamSpaV;
        private double m_leftAngleBeamSpaH;
        private double m_leftAngleBeamLeV;
        private double m_leftAngleBeamLeH;
        private SteelFrameConnectionElements.HoleTypes m_leftBeamHoleType;
        private SteelFrameConnectionElements.SlotDirection m_leftBeamVertSlot;
        private SteelFrameConnectionElements.HoleTypes m_leftAngleBeamHoleType;
        private SteelFrameConnectionElements.SlotDirection m_leftAngleBeamVertSlot;
        private Database.Weld m_leftBeamWeld;
        private SteelFrameConnectionElements.BuiltUpIFlangePosition m_leftBeamFlangePosition;
        /// <summary>
        /// Left-side counterpart of m_rightBeamWebWeldSize. It is written only through
        /// LeftBeamWeldD, under the same rule that the left beam must be welded when the value is
        /// set.
        /// </summary>
        private double m_leftBeamWebWeldSize;
        //support
        private Database.Bolt m_supportBolts;
        //bolts
        private int m_angleSupportNcol;
        private int m_angleSupportNrow;
        private double m_angleSupportSpaV;
        private double m_angleSupportSpaH;
        private double m_angleSupportLeV;
        private double m_angleSupportLeH;
        private SteelFrameConnectionElements.HoleTypes m_angleSupportHoleType;
        private SteelFrameConnectionElements.SlotDirection m_angleSupportVertSlot;
        #endregion Private variables

        #region Constructor

        /// <summary>
        /// Only five fields get non-default values here: the support connection type (Bolted), both
        /// weld arrangements (Full), the girder alignment (Top) and a new cope object. Sections,
        /// bolts, welds, counts and spacings stay null or zero until the caller assigns them.
        /// </summary>
        public BS4AnglesJoint()
        {
            m_supportConnectionType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            m_rightWeldArrangeType = SteelFrameConnectionElements.FilletArrangeType.Full;
            m_leftWeldArrangeType = SteelFrameConnectionElements.FilletArrangeType.Full;
            m_girderBeamAlignment = SteelFrameConnectionElements.GirderBeamAlignment.Top;
            m_copeData = new SteelFrameConnectionElements.RCopedData();
        }
        #endregion Constructor

        #region Private methods

        #region Analysis methods

        /// <summary>
        /// Picks a cope length by location code: 11 and 13 return the top cope length, 15 and 17
        /// the bottom cope length, and any other code returns 0.0. RightLocation is the constant 2
        /// in this class, so the default branch is taken and the result is 0.0.
        /// </summary>
        private double GetCopedD()
        {
            switch (RightLocation)
            {
                case 11:
                case 13:
                    return m_copeData.TopCopeLength;
                case 15:
                case 17:
                    return m_copeData.BottomCopeLength;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// The weld size counts only when the right beam is welded. For a bolted right beam, the
        /// top and bottom clearances in GetDistTopEdge add 0.0 instead.
        /// </summary>
        private double GetRightBeamWebWeldSize()
        {
            return this.RightBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded ? m_rightBeamWebWeldSize : 0.0;
        }

        /// <summary>
        /// The cosine of 0 degrees is 1, so the result is the right beam depth d unchanged. With no
        /// right section assigned, it falls back to AngleLength, which is the right user length.
        /// </summary>
        private double GetRightBeamLengthOverSupport()
        {
            return this.RightBeamSection == null ? AngleLength : this.RightBeamSection.d / MathEx.CosDeg(0.0);
        }

        /// <summary>
        /// Bolt grip through the left beam web plus the two angle legs on either side of it. For
        /// example, web tw 9 and angle thickness T 10 give 9 + 2 × 10 = 29. The left angle's T is
        /// used for both legs.
        /// </summary>
        private double BoltLengthLeftBeam() { return LeftBeamSection.tw + 2 * this.LeftAngleSection.T; }

        /// <summary>
        /// Same grip rule on the right side, using the right beam web and twice the right angle's
        /// thickness.
        /// </summary>
        private double BoltLengthRightBeam() { return RightBeamSection.tw + 2 * this.RightAngleSection.T; }

        /// <summary>
        /// Support bolts pass through one leg of each angle, so the grip is the sum of the two
        /// angle thicknesses. For example, 10 + 12 = 22.
        /// </summary>
        private double BoltLengthSupport() { return this.LeftAngleSection.T + this.RightAngleSection.T; }

        //GET WELD LENGTH AT ANGLE SIDE
        private double GetLeftAngleWeldLengthAtBeamSide()
        {
            // Total fillet length on the beam side of the left angle: the side run plus the top
            // and bottom runs. With Full arrangement, ShortSideonBeam false, leg a 90, Setback 10
            // and ConnectorAngleLength 220, this is 220 + 85 + 85 = 390.
            return (this.SideFilletLeftBeam + this.TopFilletLeftBeam + this.BottomFilletLeftBeam);
        }

        private double GetRightAngleWeldLengthAtBeamSide()
        {
            // Same sum for the right angle. The weld report calls it only when the right beam is
            // welded.
            return (this.SideFilletRightBeam + this.TopFilletRightBeam + this.BottomFilletRightBeam);
        }

        public double GetDistTopEdge()
        {
            // Offset of the angle's upper end below the right beam's top, chosen by position.
            // Example with depth 400, kTop 30, kBot 30, a bolted beam (weld 0) and angle length
            // 220: TopLocated with DistTopEdge 20 gives max(20, 30) = 30, CenterLocated gives (400
            // − 220) / 2 = 90, and BottomLocated gives 400 − 30 − 0 − 220 = 150.
            switch (PosOfConnection)
            {
                case SteelFrameConnectionElements.ConnectionPosition.TopLocated:
                    return Math.Max(DistTopEdge, RightBeamSection.kTop + GetRightBeamWebWeldSize());
                case SteelFrameConnectionElements.ConnectionPosition.CenterLocated:
                    return (GetRightBeamLengthOverSupport() - ConnectorAngleLength) / 2;
                case SteelFrameConnectionElements.ConnectionPosition.BottomLocated:
                    double Pos3 = GetRightBeamLengthOverSupport() - RightBeamSection.kBot - GetRightBeamWebWeldSize() - ConnectorAngleLength;
                    return Pos3;
                default:
                    throw new ArgumentException("Invalid connector position");
            }
        }

        /// <summary>
        /// Vertical extent a connection needs. A bolted group spans (rows − 1) spacings plus one
        /// edge distance at each end: 3 rows at 75 with edge 35 give 2 × 75 + 2 × 35 = 220. A
        /// welded connection just takes the passed length. Any other type throws
        /// InvalidOperationException.
        /// </summary>
        private double GetLength(SteelFrameConnectionElements.ConnectionTypes type, double rows, double spaV, double leV, double length)
        {
            switch (type)
            {
                case SteelFrameConnectionElements.ConnectionTypes.Bolted:
                    return (rows - 1) * spaV + 2 * leV;
                case SteelFrameConnectionElements.ConnectionTypes.Welded:
                    return length;
                default:
                    throw new InvalidOperationException("Invalid connector type");
            }
        }

        private double GetBeamVerticalEccentricityForDrawing()
        {
            // Vertical offset of the left beam relative to the right one in the drawings. Top
            // alignment keeps the tops level: right depth 400 and left depth 500 give (400 − 500)
            // / 2 = −50, putting the deeper left beam's centreline 50 lower. Custom further
            // subtracts DistTopGirder, Centered returns 0.0, and any other value throws.
            switch (GirderBeamAlignment)
            {
                case SteelFrameConnectionElements.GirderBeamAlignment.Centered:
                    return 0.0;
                case SteelFrameConnectionElements.GirderBeamAlignment.Custom:
                    return ((RightBeamSection.d - LeftBeamSection.d) / 2.0) - DistTopGirder;
                case SteelFrameConnectionElements.GirderBeamAlignment.Top:
                    return (RightBeamSection.d - LeftBeamSection.d) / 2.0;
                default:
                    throw new InvalidOperationException("Invalid girder alignment");
            }
        }

        // location of the angle, along the beam axis,
        // for the drawing.
        // Pre:
        //  the right side beam must always be the most shallow
        //  (the left beam can be the same size)    
        private double GetAnglePositionOnBeam()
        {
            // The result is measured from the beam centreline and already includes the left/right
            // vertical offset. The right clip-angle and left clip-angle drawing infos both receive
            // this same value.
            switch (PosOfConnection)
            {
                case SteelFrameConnectionElements.ConnectionPosition.BottomLocated:
                    // Clear web height of each beam between its k-distances; the smaller one
                    // limits the angle. Example: right 400 − 30 − 30 = 340 and left 500 − 35 − 35
                    // = 430, so Mid is 340. An angle of 220 then sits at −170 + 110 = −60 plus the
                    // eccentricity, its lower end on the bottom of the clear zone.
                    double min1 = (RightBeamSection.d - RightBeamSection.kTop - RightBeamSection.kBot);
                    double min2 = (LeftBeamSection.d - LeftBeamSection.kTop - LeftBeamSection.kBot);
                    double Mid = MathEx.Min(min1, min2);
                    return -Mid / 2.0 + ConnectorAngleLength / 2.0 + GetBeamVerticalEccentricityForDrawing();
                case SteelFrameConnectionElements.ConnectionPosition.CenterLocated:
                    // Centred angles stay on the centreline and follow only the vertical offset
                    // between the beams.
                    return 0.0 + GetBeamVerticalEccentricityForDrawing();
                case SteelFrameConnectionElements.ConnectionPosition.TopLocated:
                    // Top case: half the shallower depth, minus half the angle, minus the larger
                    // of DistTopEdge and the smaller kTop. Example with depths 400 and 500, angle
                    // 220, kTop 30 and 35 and DistTopEdge 20: 200 − 110 − max(20, 30) = 60, plus
                    // the eccentricity.
                    double rs4_2 = ConnectorAngleLength / 2.0;
                    double rs4_Pos1 = MathEx.Min(RightBeamSection.d, LeftBeamSection.d) / 2.0;
                    double Minrs4 = MathEx.Min(RightBeamSection.kTop, LeftBeamSection.kTop);
                    double Max = MathEx.Max(DistTopEdge, Minrs4); //ここで高さが決められる（角落し用）
                    double rs4_Pos3 = rs4_Pos1 - rs4_2 - Max + GetBeamVerticalEccentricityForDrawing();
                    return rs4_Pos3;
                default:
                    throw new InvalidOperationException("Invalid connector position");
            }
        }
        #endregion

        #region Draw methods

        private SteelFrameConnectionElements.Design.SectionIInfo CreateRightBeamSectionInfo()
        {
            return new SteelFrameConnectionElements.Design.SectionIInfo(RightBeamSection, RightBeamFlangePosition);
        }

        private SteelFrameConnectionElements.Design.SectionIInfo CreateLeftBeamSectionInfo()
        {
            return new SteelFrameConnectionElements.Design.SectionIInfo(LeftBeamSection, LeftBeamFlangePosition);
        }

        /// <summary>
        /// Right beam drawing data: no eccentricity, a drawn length of twice the section depth and
        /// an end offset of half the setback. Both cope lengths are passed as 0.0, and the location
        /// code is RightLocation.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.RDrawingBeamData CreateRightDrawingBeamData()
        {
            return new SteelFrameConnectionElements.Drawing.RDrawingBeamData(
                CreateRightBeamSectionInfo(),
                new SteelFrameConnectionElements.Drawing.REccentricity(0.0, 0.0, 0.0),
                2 * RightBeamSection.Depth,
                this.Setback / 2.0,
                0.0,
                0.0,
                false,
                RightLocation,
                SteelFrameConnectionElements.PlateDirection.NotConsidered,
                RightBeamFlangePosition);
        }

        private SteelFrameConnectionElements.Drawing.RDrawingBeamData CreateLeftDrawingBeamData()
        {
            // Same layout as the right beam data, except that the vertical offset from
            // GetBeamVerticalEccentricityForDrawing goes into the Y eccentricity. This keeps the
            // deeper or shifted left beam aligned with its connector in the DXF views.
            return new SteelFrameConnectionElements.Drawing.RDrawingBeamData(
                CreateLeftBeamSectionInfo(),
                new SteelFrameConnectionElements.Drawing.REccentricity(0.0, GetBeamVerticalEccentricityForDrawing(), 0.0),
                2 * LeftBeamSection.Depth,
                Setback / 2.0,
                0.0,  //dTopCopeLength_leftBeam
                0.0,  //dBottomCopeLength_Left
                false,
                LeftLocation,
                SteelFrameConnectionElements.PlateDirection.NotConsidered,
                LeftBeamFlangePosition);
        }

        private SteelFrameConnectionElements.Drawing.TBeamSpliceMembersDataToDraw GetJointMembersDataToDraw()
        {
            // Pairs the right beam data and then the left beam data for the DXF splice template. A
            // new object is built on every call, so it always reflects the current property
            // values.
            return new SteelFrameConnectionElements.Drawing.TBeamSpliceMembersDataToDraw(CreateRightDrawingBeamData(), CreateLeftDrawingBeamData());
        }

        //CALCULATE CLIP ANGLE MEMBERS (RIGHT)
        private SteelFrameConnectionElements.Drawing._3D.ClipAngleMembersDrawingInfo CreateRightClipAngleMembersDrawingInfo()
        {
            // The support connection is passed as Bolted, and the second thickness is the left
            // angle's T. Cope widths and draught are 0.0, the setback is passed whole, and the
            // joint type is BeamSplice. The final flag is false here and true in the left-side
            // version.
            return new SteelFrameConnectionElements.Drawing._3D.ClipAngleMembersDrawingInfo(
                RightBeamConnectionType,
                SteelFrameConnectionElements.ConnectionTypes.Bolted,
                RightBeamSection.tw,
                LeftAngleSection.T,
                null,
                RightBeamSection,
                m_copeData,
                0.0,  //dCopedWidthRight
                0.0,  //dCopedWidthLeft
                0.0,  //draughtD
                GetBeamVerticalEccentricityForDrawing(),
                Setback,
                true,
                SteelFrameConnectionElements.JointType.BeamSplice,
                false);
        }

        //CALCULATE CLIP ANGLE (RIGHT)
        private SteelFrameConnectionElements.Drawing._3D.ClipAngleDrawingInfo CreateRightClipAngleDrawingInfo()
        {
            // Uses ConnectorAngleLength for the angle length, not RightAngleLength. GetDistTopEdge
            // and GetAnglePositionOnBeam are recomputed on each call, so this throws for a
            // PosOfConnection outside Top, Center and Bottom.
            return new SteelFrameConnectionElements.Drawing._3D.ClipAngleDrawingInfo(
                ShortSideonBeam,
                RightAngleSection.T,
                ConnectorAngleLength,
                RightAngleSection.b,
                RightAngleSection.a,
                RightAngleSection.k,
                RightAngleBeamLeH,
                RightAngleBeamLeV,
                AngleSupportLeH,
                AngleSupportLeV,
                PosOfConnection,
                GetDistTopEdge(),
                GetAnglePositionOnBeam());
        }

        //CALCULATE CLIP ANGLE BOLTS (RIGHT)
        private SteelFrameConnectionElements.Drawing._3D.ClipAngleBoltDrawingInfo CreateRightClipAngleBoltDrawingInfo()
        {
            // Beam-side and support-side values are passed in pairs: rows, columns, bolt
            // diameters, vertical spacings and horizontal spacings. RightBeamBolts and
            // SupportBolts must both be assigned, since their diameters are read.
            return new SteelFrameConnectionElements.Drawing._3D.ClipAngleBoltDrawingInfo(
                RightAngleBeamNrow,
                AngleSupportNrow,
                RightAngleBeamNcol,
                AngleSupportNcol,
                RightBeamBolts.Diameter,
                SupportBolts.Diameter,
                RightAngleBeamSpaV,
                AngleSupportSpaV,
                RightAngleBeamSpaH,
                AngleSupportSpaH);
        }

        //CALCULATE WELD(RIGHT)
        private SteelFrameConnectionElements.Drawing._3D.ClipAngleWeldDrawingInfo CreateRightClipAngleWeldDrawingInfo()
        {
            // Passes the stored web weld size directly. That value is already 0.0 unless
            // RightBeamWeldD was set while the right beam was welded.
            return new SteelFrameConnectionElements.Drawing._3D.ClipAngleWeldDrawingInfo(
                RightBeamWeld,
                // note: don't pass AngleWeld(1), since this only affects members connecting to the support!
                RightBeamWeld,
                m_rightBeamWebWeldSize,
                0.0);
        }

        //CALCULATE CLIP ANGLE MEMBERS (LEFT)
        private SteelFrameConnectionElements.Drawing._3D.ClipAngleMembersDrawingInfo CreateLeftClipAngleMembersDrawingInfo()
        {
            // Mirror of the right members info: the left beam's web thickness and section, the
            // right angle's T as the second thickness, and true as the final flag.
            return new SteelFrameConnectionElements.Drawing._3D.ClipAngleMembersDrawingInfo(
                LeftBeamConnectionType,
                SteelFrameConnectionElements.ConnectionTypes.Bolted,
                LeftBeamSection.tw,
                RightAngleSection.T,
                null,
                LeftBeamSection,
                m_copeData,
                0.0,  //dCopedWidthRight
                0.0,  //dCopedWidthLeft
                0.0,  //draughtD
                GetBeamVerticalEccentricityForDrawing(),
                Setback,
                true,
                SteelFrameConnectionElements.JointType.BeamSplice,
                true);
        }

        //CALCULATE CLIP ANGLE (LEFT)
        private SteelFrameConnectionElements.Drawing._3D.ClipAngleDrawingInfo CreateLeftClipAngleDrawingInfo()
        {
            // Same as the right angle info, but with the left angle's legs and edge distances. The
            // length, top-edge distance and position on the beam are shared, so both angles are
            // drawn at the same height.
            return new SteelFrameConnectionElements.Drawing._3D.ClipAngleDrawingInfo(
                ShortSideonBeam,
                LeftAngleSection.T,
                ConnectorAngleLength,
                LeftAngleSection.b,
                LeftAngleSection.a,
                LeftAngleSection.k,
                LeftAngleBeamLeH,
                LeftAngleBeamLeV,
                AngleSupportLeH,
                AngleSupportLeV,
                PosOfConnection,
                GetDistTopEdge(),
                GetAnglePositionOnBeam());
        }

        //CALCULATE CLIP ANGLE BOLTS (LEFT)
        private SteelFrameConnectionElements.Drawing._3D.ClipAngleBoltDrawingInfo CreateLeftClipAngleBoltDrawingInfo()
        {
            // Reads LeftBeamBolts.Diameter for the beam side and passes 0.0 as the support bolt
            // diameter. The support rows, columns and spacings are the same values the right-side
            // info receives.
            return new SteelFrameConnectionElements.Drawing._3D.ClipAngleBoltDrawingInfo(
                LeftAngleBeamNrow,
                AngleSupportNrow,
                LeftAngleBeamNcol,
                AngleSupportNcol,
                LeftBeamBolts.Diameter,
                0.0,  //AngleSupportBolts_Diameter
                LeftAngleBeamSpaV,
                AngleSupportSpaV,
                LeftAngleBeamSpaH,
                AngleSupportSpaH);
        }

        //CALCULATE WELD (LEFT)
        private SteelFrameConnectionElements.Drawing._3D.ClipAngleWeldDrawingInfo CreateLeftClipAngleWeldDrawingInfo()
        {
            return new SteelFrameConnectionElements.Drawing._3D.ClipAngleWeldDrawingInfo(
                LeftBeamWeld,
                // note: don't pass AngleWeld(1), since this only affects members connecting to the support!
                LeftBeamWeld,
                m_leftBeamWebWeldSize,
                0.0);
        }

        /// <summary>
        /// Bundles the four right-side info objects into one 3D connector. The d3d argument is not
        /// used while building it.
        /// </summary>
        private SteelFrameConnectionElements.Drawing._3D.ClipAngleConnectorDraw3D RightBeamConnectorData(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            return new SteelFrameConnectionElements.Drawing._3D.ClipAngleConnectorDraw3D(
                CreateRightClipAngleMembersDrawingInfo(),
                CreateRightClipAngleDrawingInfo(),
                CreateRightClipAngleBoltDrawingInfo(),
                CreateRightClipAngleWeldDrawingInfo());
        }

        private SteelFrameConnectionElements.Drawing._3D.ClipAngleConnectorDraw3D LeftBeamConnectorData(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // Turns the 3D context half a turn about Y before the left connector is built and
            // drawn, mirroring it across the joint. No PushMatrix/PopMatrix pair surrounds this
            // rotation here.
            d3d.RotateAboutY(180.0);
            return new SteelFrameConnectionElements.Drawing._3D.ClipAngleConnectorDraw3D(
                CreateLeftClipAngleMembersDrawingInfo(),
                CreateLeftClipAngleDrawingInfo(),
                CreateLeftClipAngleBoltDrawingInfo(),
                CreateLeftClipAngleWeldDrawingInfo());

        }

        private SteelFrameConnectionElements.Connector.TConnectorTemplateDXF RightBeamDxfConnectorData(
            SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf,
            SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions)
        {
            // DXF counterpart of the 3D connector. It uses the same four right-side info objects,
            // the view positions produced by DrawDxfMembers, RightLocation, and false as the final
            // flag.
            return new SteelFrameConnectionElements.Connector.DoubleAnglesConnectorDXF(
                Dxf,
                viewPositions,
                CreateRightClipAngleMembersDrawingInfo(),
                CreateRightClipAngleDrawingInfo(),
                CreateRightClipAngleBoltDrawingInfo(),
                CreateRightClipAngleWeldDrawingInfo(),
                RightLocation,
                false);
        }

        private SteelFrameConnectionElements.Connector.TConnectorTemplateDXF LeftBeamDxfConnectorData(
            SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf,
            SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions)
        {
            // Left DXF connector: the left info objects, LeftLocation, and true as the final flag,
            // matching the flag used by the left members info.
            return new SteelFrameConnectionElements.Connector.DoubleAnglesConnectorDXF(
                Dxf,
                viewPositions,
                CreateLeftClipAngleMembersDrawingInfo(),
                CreateLeftClipAngleDrawingInfo(),
                CreateLeftClipAngleBoltDrawingInfo(),
                CreateLeftClipAngleWeldDrawingInfo(),
                LeftLocation,
                true);
        }

        /// <summary>
        /// Registered as the 3D rendering entry point. With DrawMembers set, the beams are drawn
        /// before the connectors; otherwise only the two connectors are drawn.
        /// </summary>
        [ConnectionDesignFramework.Registry.Rendering3DMethodAttribute]
        public void Render3D(SteelFrameConnectionElements.Drawing._3D.Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
                DrawMembersAndConnectors(d3d);
            else
                Draw3DConnectors(d3d);
        }

        /// <summary>
        /// Registered as the DXF entry point. The member pass must run first because it fills the
        /// view positions that both connector drawings are placed against.
        /// </summary>
        [ConnectionDesignFramework.Registry.RenderingDxfMethodAttribute]
        public void RenderDxf(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int Index)
        {
            SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions;
            DrawDxfMembers(Dxf, out viewPositions);
            DrawDxfConnector(Dxf, viewPositions);
        }

        private void Draw3DMembers(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // Both beam drawers are built before any transform is applied. The right beam is drawn
            // at +Setback/2 with angle 0.0, and the left beam at −Setback/2, shifted by the
            // vertical offset and drawn with 180.0.
            SteelFrameConnectionElements.Drawing._3D.TBeam3DDrawingShapeI Beam1Drawing3D = new SteelFrameConnectionElements.Drawing._3D.TBeam3DDrawingShapeI(d3d, CreateRightDrawingBeamData(), null, null);
            SteelFrameConnectionElements.Drawing._3D.TBeam3DDrawingShapeI Beam2Drawing3D = new SteelFrameConnectionElements.Drawing._3D.TBeam3DDrawingShapeI(d3d, CreateLeftDrawingBeamData(), null, null);

            d3d.PushMatrix();//DrawMembersAndConnector3Dの"BeamDrawing3D"を表示する際のベッド回転等を阻止する(ZoomExcuteで表示する)ために、pushmatrixでコピー及び格納する。
            d3d.Translate(Setback / 2, 0, 0);
            Beam1Drawing3D.Draw(0.0, false);//Drawing3Dクラスのdraw関数を呼び出し、ダイアログ上に表示する。
            d3d.PopMatrix();//復元する。

            d3d.PushMatrix();
            d3d.Translate(-Setback / 2, GetBeamVerticalEccentricityForDrawing(), 0);
            Beam2Drawing3D.Draw(180.0, false);
            d3d.PopMatrix();
        }

        private void Draw3DConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // The right connector is drawn first, because building the left one rotates d3d.
            // Drawing the right one afterwards would turn it as well.
            RightBeamConnectorData(d3d).DrawSupportPointView(d3d);

            LeftBeamConnectorData(d3d).DrawSupportPointView(d3d);
        }

        private void DrawDxfMembers(
            SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf,
            out SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF ViewPositionsDXF)
        {
            // The bottom and detail views are switched off before DrawDxf(0) runs. The template's
            // view positions are then returned through the out parameter for the connector pass.
            SteelFrameConnectionElements.Drawing.TBeamSpliceMembersDataToDraw  BeamMembersDataToDraw1 = GetJointMembersDataToDraw();
            SectionIBeamSpliceJointDXF BeamSpliceJointTemplateDXF1 = new SectionIBeamSpliceJointDXF(Dxf, BeamMembersDataToDraw1, Setback / 2.0, OnDxfVariable);
            BeamSpliceJointTemplateDXF1.ShowBottomView = false;
            BeamSpliceJointTemplateDXF1.ShowDetailView = false;
            BeamSpliceJointTemplateDXF1.DrawDxf(0);
            ViewPositionsDXF = BeamSpliceJointTemplateDXF1.ViewPositionsDXF;
        }

        private void DrawDxfConnector(
            SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf,
            SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions)
        {
            // Each connector receives the joint's OnDxfVariable callback before it draws. The
            // right connector is drawn before the left one.
            SteelFrameConnectionElements.Connector.TConnectorTemplateDXF connector1 = RightBeamDxfConnectorData(Dxf, viewPositions);
            connector1.OnDxfVariable = OnDxfVariable;
            connector1.DrawDxf();

            SteelFrameConnectionElements.Connector.TConnectorTemplateDXF connector2 = LeftBeamDxfConnectorData(Dxf, viewPositions);
            connector2.OnDxfVariable = OnDxfVariable;
            connector2.DrawDxf();
        }

        private void DrawMembersAndConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // Draw3DMembers wraps each beam in PushMatrix/PopMatrix, so d3d is back in its
            // incoming state when the connector pass starts.
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }
        #endregion Draw methods

        #region Report methods

        private void AddLeftSectionsElement(SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList)
        {
            // With no left angle section, nothing is reported for this side. Otherwise the
            // reported length is ConnectorAngleLength and the material name comes from Material,
            // which must be assigned.
            if (m_leftAngleSection == null) return;
            ConnectionElementList.AddSection(
                m_leftAngleSection.Name,
                Material.Name,
                ConnectorAngleLength,
                m_leftAngleSection.Shape,
                SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(LeftLocation),
                SteelFrameConnectionElements.LanguageStrings.ElementLocations.BothMembers);
        }

        private void AddRightSectionsElement(SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList)
        {
            // Right angle counterpart. The same ConnectorAngleLength and the same Material
            // describe both angles, so the two report rows differ only in section and location.
            if (m_rightAngleSection == null) return;
            ConnectionElementList.AddSection(
                m_rightAngleSection.Name,
                Material.Name,
                ConnectorAngleLength,
                m_rightAngleSection.Shape,
                SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(RightLocation),
                SteelFrameConnectionElements.LanguageStrings.ElementLocations.BothMembers);
        }

        private SteelFrameConnectionElements.Definitions.Elements.RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(
            string ConnectorLocation,
            string ElementLocation,
            bool IsLeftSide)
        {
            // Returns an empty array or a single entry. Only a beam-side request on a bolted beam
            // produces a row, with the grip taken from BoltLengthLeftBeam or BoltLengthRightBeam
            // for the chosen side.
            List<SteelFrameConnectionElements.Definitions.Elements.RBoltGroupElementReportInfo> table = new List<SteelFrameConnectionElements.Definitions.Elements.RBoltGroupElementReportInfo>();

            if (IsLeftSide)
            {
                if (ElementLocation == SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide && LeftBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
                    table.Add(new SteelFrameConnectionElements.Definitions.Elements.RBoltGroupElementReportInfo(
                        m_leftBeamBolts.Name,
                        m_leftBeamBolts.Grade,
                        LeftAngleBeamNrow,
                        LeftAngleBeamNcol,
                        BoltLengthLeftBeam(),
                        m_leftBeamBolts.Diameter,
                        ConnectorLocation,
                        ElementLocation));
            }
            else
            {
                if (ElementLocation == SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide && RightBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
                    table.Add(new SteelFrameConnectionElements.Definitions.Elements.RBoltGroupElementReportInfo(
                        m_rightBeamBolts.Name,
                        m_rightBeamBolts.Grade,
                        RightAngleBeamNrow,
                        RightAngleBeamNcol,
                        BoltLengthRightBeam(),
                        m_rightBeamBolts.Diameter,
                        ConnectorLocation,
                        ElementLocation));
            }
            return table.ToArray();
        }

        private SteelFrameConnectionElements.Definitions.Elements.RBoltGroupElementReportInfo[] GetSupportBoltGroupElementReportInfo(
            string ConnectorLocation,
            string ElementLocation)
        {
            // Only a support-side request with a bolted support yields an entry. Its grip is the
            // sum of the two angle thicknesses, and the support pattern's rows and columns give
            // the count.
            List<SteelFrameConnectionElements.Definitions.Elements.RBoltGroupElementReportInfo> table = new List<SteelFrameConnectionElements.Definitions.Elements.RBoltGroupElementReportInfo>();

            if (ElementLocation == SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide && SupportConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
                table.Add(new SteelFrameConnectionElements.Definitions.Elements.RBoltGroupElementReportInfo(
                    m_supportBolts.Name,
                    m_supportBolts.Grade,
                    AngleSupportNrow,
                    AngleSupportNcol,
                    BoltLengthSupport(),
                    m_supportBolts.Diameter,
                    ConnectorLocation,
                    ElementLocation));

            return table.ToArray();
        }

        private SteelFrameConnectionElements.Definitions.Elements.RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(
            string ConnectorLocation,
            string ElementLocation,
            bool IsLeftSide)
        {
            // Mirrors the bolt version for welded beams: one entry at most. The weld length is the
            // summed fillet runs of that side, and the size is the stored web weld size.
            List<SteelFrameConnectionElements.Definitions.Elements.RWeldGroupElementReportInfo> table = new List<SteelFrameConnectionElements.Definitions.Elements.RWeldGroupElementReportInfo>();

            if (IsLeftSide)
            {
                if (ElementLocation == SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide && LeftBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
                    table.Add(new SteelFrameConnectionElements.Definitions.Elements.RWeldGroupElementReportInfo(
                        m_leftBeamWeld.Name,
                        SteelFrameConnectionElements.WeldTypeDraw.Fillet,
                        m_leftBeamWeld.Fexx,
                        GetLeftAngleWeldLengthAtBeamSide(),
                        m_leftBeamWebWeldSize,
                        ConnectorLocation,
                        ElementLocation));
            }
            else
            {
                if (ElementLocation == SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide && RightBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
                    table.Add(new SteelFrameConnectionElements.Definitions.Elements.RWeldGroupElementReportInfo(
                        m_rightBeamWeld.Name,
                        SteelFrameConnectionElements.WeldTypeDraw.Fillet,
                        m_rightBeamWeld.Fexx,
                        GetRightAngleWeldLengthAtBeamSide(),
                        m_rightBeamWebWeldSize,
                        ConnectorLocation,
                        ElementLocation));
            }
            return table.ToArray();
        }

        private void AddBasicPlatesElement(SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList)
        {
            // Three collectors are filled: left beam side, right beam side and support bolts. Each
            // bolt or weld getter returns at most one entry, so a bolted beam yields a bolt row
            // and no weld row, and a welded beam the reverse.
            SteelFrameConnectionElements.Elements.TElementsCollector ElementCollector1 = new SteelFrameConnectionElements.Elements.TElementsCollector(
                GetBoltGroupElementReportInfo(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(LeftLocation), SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide, true),
                GetWeldGroupElementReportInfo(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(LeftLocation), SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide, true)
            );

            SteelFrameConnectionElements.Elements.TElementsCollector ElementCollector2 = new SteelFrameConnectionElements.Elements.TElementsCollector(
                GetBoltGroupElementReportInfo(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(RightLocation), SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide, false),
                GetWeldGroupElementReportInfo(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(RightLocation), SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide, false)
            );

            SteelFrameConnectionElements.Elements.TElementsCollector ElementCollector3 = new SteelFrameConnectionElements.Elements.TElementsCollector(
                GetSupportBoltGroupElementReportInfo(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(0), SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide)
            );

            // Collection order is left, right, then support, and that is the order the entries
            // reach the list.
            ElementCollector1.Collect(ConnectionElementList);
            ElementCollector2.Collect(ConnectionElementList);
            ElementCollector3.Collect(ConnectionElementList);
        }
        #endregion Report methods

        #endregion Private methods

        #region Overriden methods

        /// <summary>
        /// Bounding box of the 3D scene. Along x it runs from minus the left drawing length minus
        /// the setback to the right drawing length plus the setback. Along y and z it covers half
        /// the larger depth and half the larger width. For drawn lengths of 1000 (left) and 800
        /// (right) with Setback 10, x runs from −1010 to 810.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            Aminx = -CreateLeftDrawingBeamData().Length - Setback;
            Aminy = Math.Min(-CreateLeftDrawingBeamData().SectionDepth / 2, -CreateRightDrawingBeamData().SectionDepth / 2);
            Aminz = Math.Min(-CreateLeftDrawingBeamData().SectionWidth / 2, -CreateRightDrawingBeamData().SectionWidth / 2);
            Amaxx = CreateRightDrawingBeamData().Length + Setback;
            Amaxy = Math.Max(+CreateLeftDrawingBeamData().SectionDepth / 2, +CreateRightDrawingBeamData().SectionDepth / 2);
            Amaxz = Math.Max(+CreateLeftDrawingBeamData().SectionWidth / 2, +CreateRightDrawingBeamData().SectionWidth / 2);

            return true;
        }

        public override void AssignConnectionElementList(SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList)
        {
            // The base entries are added first, then the two angles, then the bolt and weld
            // groups.
            base.AssignConnectionElementList(ConnectionElementList);
            this.AddLeftSectionsElement(ConnectionElementList);
            this.AddRightSectionsElement(ConnectionElementList);
            this.AddBasicPlatesElement(ConnectionElementList);
        }
        #endregion Overriden methods

        #region Public properties

        public double Setback
        {
            get { return this.m_setback; }
            set { this.m_setback = value; }
        }

        public double Eccentricity
        {
            get { return this.m_eccentricity; }
            set { this.m_eccentricity = value; }
        }

        public SteelFrameConnectionElements.GirderBeamAlignment GirderBeamAlignment
        {
            get { return this.m_girderBeamAlignment; }
            set { this.m_girderBeamAlignment = value; }
        }

        public bool CenteredMembers
        {
            get { return this.m_centeredMembers; }
            set { this.m_centeredMembers = value; }
        }

        public SteelFrameConnectionElements.ConnectionTypes SupportConnectionType
        {
            get { return this.m_supportConnectionType; }
            set { this.m_supportConnectionType = value; }
        }

        public double GravityCenterX
        {
            get { return this.m_gravityCenterX; }
            set { this.m_gravityCenterX = value; }
        }

        public double DistTopEdge
        {
            get { return this.m_distTopEdge; }
            set { this.m_distTopEdge = value; }
        }

        /// <summary>
        /// One value for both sides. Setting it writes both user lengths, but reading it returns
        /// only UserLengthRight, so a later UserLengthLeft assignment does not show up here.
        /// </summary>
        public double AngleLength
        {
            set
            {
                this.UserLengthRight = value;
                this.UserLengthLeft = value;
            }
            get
            {
                return this.UserLengthRight;
            }
        }

        /// <summary>
        /// Later rules override earlier ones. When UseUserLengthRight is set, the user length is
        /// returned unchanged. Otherwise the value starts as the larger of the user length and the
        /// support bolt group length. A bolted right beam then raises it to at least the right-beam
        /// bolt group length. A welded left beam together with a welded support
        /// restores the user length. Every position and weld length that uses ConnectorAngleLength
        /// follows these rules, so reordering them moves the angles in the drawing.
        /// </summary>
        public double ConnectorAngleLength
        {
            get
            {
                // WORKAROUND for avoiding that angles positions be different after the dialog changes the angle length
                double ret = m_userLengthRight;
                if (m_useUserLengthRight) return ret;
                // Support minimum, computed with the bolted formula. Example: a user length of 150
                // with a support pattern of 3 rows at 75 and edge 35 gives max(150, 220) = 220.
                ret = MathEx.Max(ret, GetLength(SteelFrameConnectionElements.ConnectionTypes.Bolted, AngleSupportNrow, AngleSupportSpaV, AngleSupportLeV, AngleLength));
                // A bolted right beam with 4 rows at 70 and edge 35 needs 3 × 70 + 2 × 35 = 280,
                // which raises 220 to 280. A welded right beam adds no minimum at this step.
                if (RightBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
                    ret = MathEx.Max(ret, GetLength(RightBeamConnectionType, RightAngleBeamNrow, RightAngleBeamSpaV, RightAngleBeamLeV, AngleLength));
                // With both the left beam and the support welded, the 280 from the example drops
                // back to the user length of 150.
                if (LeftBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded && SupportConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
                    ret = m_userLengthRight;
                return ret;
            }
        }

        public Database.Material Material
        {
            get { return this.m_material; }
            set { this.m_material = value; }
        }

        public SteelFrameConnectionElements.FilletArrangeType LeftWeldArrangeType
        {
            get { return this.m_leftWeldArrangeType; }
            set { this.m_leftWeldArrangeType = value; }
        }

        public SteelFrameConnectionElements.FilletArrangeType RightWeldArrangeType
        {
            get { return this.m_rightWeldArrangeType; }
            set { this.m_rightWeldArrangeType = value; }
        }

        public double TopFilletRightBeam
        {
            get
            {
                // Top run across the angle leg. It is non-zero only for a welded right beam with
                // Full or TopLateral arrangement, where it equals leg b (if ShortSideonBeam) or
                // leg a, minus half the setback. For example, a 90 and Setback 10 give 85.
                if (this.RightBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
                {
                    ArrayList ar = new ArrayList { SteelFrameConnectionElements.FilletArrangeType.Full, SteelFrameConnectionElements.FilletArrangeType.TopLateral };
                    return ar.Contains(RightWeldArrangeType)
                        ? ((ShortSideonBeam ? RightAngleSection.b : RightAngleSection.a) - Setback / 2)
                        : 0.0;
                }
                else
                    return 0.0;
            }
        }

        public double BottomFilletRightBeam
        {
            get
            {
                // Same rule for the bottom run, triggered by the Full or BottomLateral
                // arrangement.
                if (this.RightBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
                {
                    ArrayList ar = new ArrayList { SteelFrameConnectionElements.FilletArrangeType.BottomLateral, SteelFrameConnectionElements.FilletArrangeType.Full };
                    return ar.Contains(RightWeldArrangeType)
                        ? ((ShortSideonBeam ? RightAngleSection.b : RightAngleSection.a) - Setback / 2)
                        : 0.0;
                }
                else
                    return 0.0;
            }
        }

        public double SideFilletRightBeam
        {
            get
            {
                // Side run along the angle: ConnectorAngleLength for Lateral, BottomLateral, Full
                // or TopLateral, else 0.0. Unlike the top and bottom runs it does not check the
                // connection type, so a bolted beam still reports a side run if read directly.
                ArrayList ar = new ArrayList { SteelFrameConnectionElements.FilletArrangeType.Lateral, SteelFrameConnectionElements.FilletArrangeType.BottomLateral, SteelFrameConnectionElements.FilletArrangeType.Full, SteelFrameConnectionElements.FilletArrangeType.TopLateral };
                return (ar.Contains(RightWeldArrangeType) ? ConnectorAngleLength : 0.0);
            }
        }

        public double TopFilletLeftBeam
        {
            get
            {
                // Left-angle version of the top run, using LeftWeldArrangeType,
                // LeftBeamConnectionType and the left angle's legs.
                if (this.LeftBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
                {
                    ArrayList ar = new ArrayList { SteelFrameConnectionElements.FilletArrangeType.Full, SteelFrameConnectionElements.FilletArrangeType.TopLateral };
                    return ar.Contains(LeftWeldArrangeType)
                        ? ((ShortSideonBeam ? LeftAngleSection.b : LeftAngleSection.a) - Setback / 2)
                        : 0.0;
                }
                else
                    return 0.0;
            }
        }

        public double BottomFilletLeftBeam
        {
            get
            {
                // Left-angle version of the bottom run under the same Full or BottomLateral rule.
                if (this.LeftBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
                {
                    ArrayList ar = new ArrayList { SteelFrameConnectionElements.FilletArrangeType.BottomLateral, SteelFrameConnectionElements.FilletArrangeType.Full };
                    return ar.Contains(LeftWeldArrangeType)
                        ? ((ShortSideonBeam ? LeftAngleSection.b : LeftAngleSection.a) - Setback / 2)
                        : 0.0;
                }
                else
                    return 0.0;
            }
        }

        public double SideFilletLeftBeam
        {
            get
            {
                // Left-angle side run. It follows the same arrangement list and also ignores the
                // connection type.
                ArrayList ar = new ArrayList { SteelFrameConnectionElements.FilletArrangeType.Lateral, SteelFrameConnectionElements.FilletArrangeType.BottomLateral, SteelFrameConnectionElements.FilletArrangeType.Full, SteelFrameConnectionElements.FilletArrangeType.TopLateral };
                return (ar.Contains(LeftWeldArrangeType) ? ConnectorAngleLength : 0.0);
            }
        }

        public bool UseUserLengthRight
        {
            get { return this.m_useUserLengthRight; }
            set { this.m_useUserLengthRight = value; }
        }

        public bool UseUserLengthLeft
        {
            get { return this.m_useUserLengthLeft; }
            set { this.m_useUserLengthLeft = value; }
        }

        /// <summary>
        /// Setting this flag copies nothing by itself. It only changes what later LeftAngleSection
        /// assignments do.
        /// </summary>
        public bool SymmetricalAngles
        {
            get { return this.m_symmetricalAngles; }
            set
            {
                this.m_symmetricalAngles = value;
            }
        }

        public bool ShortSideonBeam
        {
            get { return this.m_shortSideonBeam; }
            set { this.m_shortSideonBeam = value; }
        }

        public double Clearance
        {
            get { return this.m_clearance; }
            set { this.m_clearance = value; }
        }

        public SteelFrameConnectionElements.ConnectionPosition PosOfConnection
        {
            get { return this.m_posOfConnection; }
            set { this.m_posOfConnection = value; }
        }

        public double DistTopGirder
        {
            get { return this.m_distTopGirder; }
            set { this.m_distTopGirder = value; }
        }

        public double UserLengthRight
        {
            get { return this.m_userLengthRight; }
            set { this.m_userLengthRight = value; }
        }

        public double UserLengthLeft
        {
            get { return this.m_userLengthLeft; }
            set { this.m_userLengthLeft = value; }
        }
        #endregion Public properties

        #region Member right
        public Database.Section RightBeamSection
        {
            get { return this.m_rightBeamSection; }
            set { this.m_rightBeamSection = value; }
        }

        public Database.Material RightBeamMaterial
        {
            get { return this.m_rightBeamMaterial; }
            set { this.m_rightBeamMaterial = value; }
        }

        public SteelFrameConnectionElements.ConnectionTypes RightBeamConnectionType
        {
            get { return this.m_rightBeamConnectionType; }
            set { this.m_rightBeamConnectionType = value; }
        }

        public Database.Bolt RightBeamBolts
        {
            get { return this.m_rightBeamBolts; }
            set { this.m_rightBeamBolts = value; }
        }

        public double RightAngleLength
        {
            get { return this.m_rightAngleLength; }
            set { this.m_rightAngleLength = value; }
        }

        public Database.Section RightAngleSection
        {
            get { return this.m_rightAngleSection; }
            set { this.m_rightAngleSection = value; }
        }
        #endregion Member right

        #region Bolt right
        public int RightAngleBeamNcol
        {
            get { return this.m_rightAngleBeamNcol; }
            set { this.m_rightAngleBeamNcol = value; }
        }

        public int RightAngleBeamNrow
        {
            get { return this.m_rightAngleBeamNrow; }
            set { this.m_rightAngleBeamNrow = value; }
        }

        public double RightAngleBeamSpaV
        {
            get { return this.m_rightAngleBeamSpaV; }
            set { this.m_rightAngleBeamSpaV = value; }
        }

        public double RightAngleBeamSpaH
        {
            get { return this.m_rightAngleBeamSpaH; }
            set { this.m_rightAngleBeamSpaH = value; }
        }

        public double RightAngleBeamLeV
        {
            get { return this.m_rightAngleBeamLeV; }
            set { this.m_rightAngleBeamLeV = value; }
        }

        public double RightAngleBeamLeH
        {
            get { return this.m_rightAngleBeamLeH; }
            set { this.m_rightAngleBeamLeH = value; }
        }

        public SteelFrameConnectionElements.HoleTypes RightBeamHoleType
        {
            get { return this.m_rightBeamHoleType; }
            set { this.m_rightBeamHoleType = value; }
        }

        public SteelFrameConnectionElements.SlotDirection RightBeamVertSlot
        {
            get { return this.m_rightBeamVertSlot; }
            set { this.m_rightBeamVertSlot = value; }
        }

        public SteelFrameConnectionElements.HoleTypes RightAngleBeamHoleType
        {
            get { return this.m_rightAngleBeamHoleType; }
            set { this.m_rightAngleBeamHoleType = value; }
        }

        public SteelFrameConnectionElements.SlotDirection RightAngleBeamVertSlot
        {
            get { return this.m_rightAngleBeamVertSlot; }
            set { this.m_rightAngleBeamVertSlot = value; }
        }

        /// <summary>
        /// Returns the smaller of the two beam sections' T values. Both beam sections must be
        /// assigned before calling.
        /// </summary>
        public double GetMaxAngleLength() { return Math.Min(this.RightBeamSection.T, this.LeftBeamSection.T); }

        /// <summary>
        /// Read-only access to the single cope object. Callers edit it in place rather than
        /// replacing it.
        /// </summary>
        public SteelFrameConnectionElements.RCopedData CopeData { get { return m_copeData; } }
        #endregion Bolt right

        #region Weld right

        public Database.Weld RightBeamWeld
        {
            get { return this.m_rightBeamWeld; }
            set { this.m_rightBeamWeld = value; }
        }

        public int RightBeamWeldD
        {
            // Converts between the stored weld size and its D code through WeldTools. The setter
            // reads RightBeamConnectionType, so that must be Welded first; otherwise the stored
            // size becomes 0.0 and stays 0.0 until the value is set again.
            get { return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(m_rightBeamWebWeldSize); }
            set
            {
                m_rightBeamWebWeldSize = RightBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded
                    ? SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(value)
                    : 0.0;
            }
        }

        public SteelFrameConnectionElements.BuiltUpIFlangePosition RightBeamFlangePosition
        {
            get { return this.m_rightBeamFlangePosition; }
            set { this.m_rightBeamFlangePosition = value; }
        }
        #endregion Weld right

        #region Member left
        public Database.Section LeftBeamSection
        {
            get { return this.m_leftBeamSection; }
            set { this.m_leftBeamSection = value; }
        }

        public Database.Material LeftBeamMaterial
        {
            get { return this.m_leftBeamMaterial; }
            set { this.m_leftBeamMaterial = value; }
        }

        public SteelFrameConnectionElements.ConnectionTypes LeftBeamConnectionType
        {
            get { return this.m_leftBeamConnectionType; }
            set { this.m_leftBeamConnectionType = value; }
        }

        public Database.Bolt LeftBeamBolts
        {
            get { return this.m_leftBeamBolts; }
            set { this.m_leftBeamBolts = value; }
        }

        public double LeftAngleLength
        {
            get { return this.m_leftAngleLength; }
            set { this.m_leftAngleLength = value; }
        }

        public Database.Section LeftAngleSection
        {
            get { return this.m_leftAngleSection; }
            set
            {
                this.m_leftAngleSection = value;
                // With SymmetricalAngles on, the right angle takes the same section. Turning the
                // flag on afterwards does not copy a left section that was already assigned.
                if (SymmetricalAngles)
                {
                    m_rightAngleSection = value;
                }
            }
        }
        #endregion Member left

        #region Bolt left
        public int LeftAngleBeamNcol
        {
            get { return this.m_leftAngleBeamNcol; }
            set { this.m_leftAngleBeamNcol = value; }
        }

        public int LeftAngleBeamNrow
        {
            get { return this.m_leftAngleBeamNrow; }
            set { this.m_leftAngleBeamNrow = value; }
        }

        public double LeftAngleBeamSpaV
        {
            get { return this.m_leftAngleBeamSpaV; }
            set { this.m_leftAngleBeamSpaV = value; }
        }

        public double LeftAngleBeamSpaH
        {
            get { return this.m_leftAngleBeamSpaH; }
            set { this.m_leftAngleBeamSpaH = value; }
        }

        public double LeftAngleBeamLeV
        {
            get { return this.m_leftAngleBeamLeV; }
            set { this.m_leftAngleBeamLeV = value; }
        }

        public double LeftAngleBeamLeH
        {
            get { return this.m_leftAngleBeamLeH; }
            set { this.m_leftAngleBeamLeH = value; }
        }

        public SteelFrameConnectionElements.HoleTypes LeftBeamHoleType
        {
            get { return this.m_leftBeamHoleType; }
            set { this.m_leftBeamHoleType = value; }
        }

        public SteelFrameConnectionElements.SlotDirection LeftBeamVertSlot
        {
            get { return this.m_leftBeamVertSlot; }
            set { this.m_leftBeamVertSlot = value; }
        }

        public SteelFrameConnectionElements.HoleTypes LeftAngleBeamHoleType
        {
            get { return this.m_leftAngleBeamHoleType; }
            set { this.m_leftAngleBeamHoleType = value; }
        }

        public SteelFrameConnectionElements.SlotDirection LeftAngleBeamVertSlot
        {
            get { return this.m_leftAngleBeamVertSlot; }
            set { this.m_leftAngleBeamVertSlot = value; }
        }
        #endregion Bolt left

        #region Weld left

        public Database.Weld LeftBeamWeld
        {
            get { return this.m_leftBeamWeld; }
            set { this.m_leftBeamWeld = value; }
        }

        public int LeftBeamWeldD
        {
            // Same order rule as RightBeamWeldD: LeftBeamConnectionType must already be Welded
            // when the value is set, or the stored size becomes 0.0.
            get { return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(m_leftBeamWebWeldSize); }
            set
            {
                m_leftBeamWebWeldSize = LeftBeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded
                    ? SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(value)
                    : 0.0;
            }
        }

        public SteelFrameConnectionElements.BuiltUpIFlangePosition LeftBeamFlangePosition
        {
            get { return this.m_leftBeamFlangePosition; }
            set { this.m_leftBeamFlangePosition = value; }
        }
        #endregion Weld left

        #region Support

        public Database.Bolt SupportBolts
        {
            get { return this.m_supportBolts; }
            set { this.m_supportBolts = value; }
        }
        #endregion Support

        #region Bolt support
        public int AngleSupportNcol
        {
            get { return this.m_angleSupportNcol; }
            set { this.m_angleSupportNcol = value; }
        }

        public int AngleSupportNrow
        {
            get { return this.m_angleSupportNrow; }
            set { this.m_angleSupportNrow = value; }
        }

        public double AngleSupportSpaV
        {
            get { return this.m_angleSupportSpaV; }
            set { this.m_angleSupportSpaV = value; }
        }

        public double AngleSupportSpaH
        {
            get { return this.m_angleSupportSpaH; }
            set { this.m_angleSupportSpaH = value; }
        }

        public double AngleSupportLeV
        {
            get { return this.m_angleSupportLeV; }
            set { this.m_angleSupportLeV = value; }
        }

        public double AngleSupportLeH
        {
            get { return this.m_angleSupportLeH; }
            set { this.m_angleSupportLeH = value; }
        }

        public SteelFrameConnectionElements.HoleTypes AngleSupportHoleType
        {
            get { return this.m_angleSupportHoleType; }
            set { this.m_angleSupportHoleType = value; }
        }

        public SteelFrameConnectionElements.SlotDirection AngleSupportVertSlot
        {
            get { return this.m_angleSupportVertSlot; }
            set { this.m_angleSupportVertSlot = value; }
        }
        #endregion Bolt support

        public double VerticalEccentricity
        {
            get { return this.m_verticalEccentricity; }
            set { this.m_verticalEccentricity = value; }
        }

        public double ConcentratedForceToMemberEndDistance
        {
            // Sum of MathEx.INFINITE / 2, VerticalEccentricity and GetCopedD(). The cope term is
            // 0.0 here because RightLocation is 2.
            get { return MathEx.INFINITE / 2 + VerticalEccentricity + GetCopedD(); }
        }

        /// <summary>
        /// Fixed location codes: 1 for the left side and 2 for the right. They select location
        /// descriptions in the report and are passed into the drawing data.
        /// </summary>
        public int LeftLocation { get { return 1; } }
        
        public int RightLocation { get { return 2; } }

        /// <summary>
        /// Adds the raw DistTopEdge, not GetDistTopEdge, to the right angle's vertical edge
        /// distance. For example, 35 + 30 = 65, whatever PosOfConnection is set to.
        /// </summary>
        public double BeamLeV { get { return RightAngleBeamLeV + DistTopEdge; } }

        public override string  DesignTag
        {
            get { return string.Empty; }
        }
    }
// end class BS4AnglesJoint
}
