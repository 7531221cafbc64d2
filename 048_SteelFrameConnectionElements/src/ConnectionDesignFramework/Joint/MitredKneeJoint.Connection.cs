/*
 * Works out the mitred knee's geometry from the joint's property values. Beam and column outlines
 * are rebuilt as MemberGeometry objects on every call. Their outer top and bottom flange lines are
 * intersected to give the mitre line, and the flange angles, flange cut thicknesses, section
 * depths, end-plate geometry and bolt layouts are all measured along that line. Nothing is cached,
 * so each method sees the current properties, and the price is that the same geometry is built
 * many times per render. PlateBehaviour decides how bolt row counts and spacings are read:
 * explicit counts, AS plate forms or CSA configurations. It also decides how DXF variable
 * identifiers are remapped.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using Bentley.GeometryNET;
using Angle = Bentley.GeometryNET.Angle;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    public partial class MitredKneeJoint : SteelFrameJoint
    {
        public override string DesignTag => string.Empty;

        /// <summary>
        /// A 0.1 mm gap in the active unit system. RunBeamTransformation and
        /// RunColumnTransformation add it to half the plate thickness when they lift each end plate
        /// off the mitre, and DrawEndPlateBeamSide adds it twice to the bolt length.
        /// </summary>
        private double GetExtraSpacing()
        {
            return 0.1 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// A prismatic column reports its catalogue depth and a tapered column the larger of its
        /// two end depths. Any other type throws, which matches DrawColumn3D: a column can never be
        /// haunched.
        /// </summary>
        private double GetMaximumColumnDepth()
        {
            switch (ColumnType)
            {
                case MemberSectionType.Prismatic:
                    return ColumnSection.Depth;
                case MemberSectionType.Tapered:
                    return Math.Max(ColumnInitialDepth, ColumnFinalDepth);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// For a haunched beam this is the largest single value among the beam depth and the two
        /// haunch depths. Drawing3DLimits uses the result together with the column depth to size
        /// the view box.
        /// </summary>
        private double GetMaximumBeamDepth()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return BeamSection.Depth;
                case MemberSectionType.Tapered:
                    return Math.Max(BeamInitialDepth, BeamFinalDepth);
                case MemberSectionType.Haunched:
                    return new[] { BeamSection.Depth, HaunchInitialDepth, HaunchFinalDepth }.Max();
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Rectangular HSS haunch sections carry a separate bottom wall thickness, so tfBot is read
        /// for them and tf for every other shape. MemberGeometry.GetHaunchTf applies the same rule,
        /// so the 3D welds and the outline agree.
        /// </summary>
        private double GetHaunchTf()
        {
            if (HaunchSection.Shape != SectionShapes.HSS_RECT)
            {
                return HaunchSection.tf;
            }
            return HaunchSection.tfBot;
        }

        /// <summary>
        /// Uses the same shape test as GetHaunchTf: a rectangular HSS uses its bottom width, and
        /// every other shape uses bf.
        /// </summary>
        private double GetHaunchBf()
        {
            if (HaunchSection.Shape != SectionShapes.HSS_RECT)
            {
                return HaunchSection.bf;
            }
            return HaunchSection.bfBot;
        }

        /// <summary>
        /// Returns the widest of the end plate, the top and bottom flanges of beam and column, and
        /// the haunch flange. The haunch flange counts only when a haunch section is assigned.
        /// Building the end plate here constructs both member geometries and both bolt layouts, so
        /// this is one of the heavier calls.
        /// </summary>
        private double GetMaximumWidth()
        {
            EndPlateGeometry endPlate = CreateBeamEndPlateGeometry();
            return new[]
            {
                endPlate.GetWidth(),
                BeamSection.bfTop, BeamSection.bfBot,
                ColumnSection.bfTop, ColumnSection.bfBot,
                HaunchSection == null ? 0 : GetHaunchBf()
            }.Max();
        }

        /// <summary>
        /// Sets how far each member is drawn from the knee: twice the deepest of the two members.
        /// For example, a 400 deep column and a 500 deep beam give 1000, used as the length of both
        /// MemberGeometry objects.
        /// </summary>
        private double GetMemberLength()
        {
            return 2 * Math.Max(GetMaximumColumnDepth(), GetMaximumBeamDepth());
        }

        /// <summary>
        /// BeamSlopeAngle is stored in degrees. Every angle computation in this class converts it
        /// through here or through Angle.FromDegrees.
        /// </summary>
        private Angle GetBeamSlopeAngle()
        {
            return Angle.FromDegrees(BeamSlopeAngle);
        }

        /// <summary>
        /// The direction of the mitre ray, which runs from the bottom intersection point to the top
        /// one, measured from global X. For equal-depth prismatic members with zero slope, the
        /// bottom point is (d/2, -d/2) and the top point is (-d/2, d/2), so the angle is 135°.
        /// </summary>
        private Angle GetIntersectionAngle()
        {
            MemberGeometry beam = CreateBeamGeometry();
            MemberGeometry column = CreateColumnGeometry();
            return beam.GetIntersectionAngle(column);
        }

        /// <summary>
        /// If the two outer top flange lines do not meet, this falls back to the origin.
        /// RunBeamTransformation, RunColumnTransformation and the DXF end plate all place their
        /// frames at this point.
        /// </summary>
        private DPoint3d GetIntersectionPointTop()
        {
            MemberGeometry beam = CreateBeamGeometry();
            MemberGeometry column = CreateColumnGeometry();
            DPoint3d pointTop;
            DPoint3d pointBottom;
            if (!beam.GetIntersectionPoints(column, out pointTop, out pointBottom))
            {
                return DPoint3d.Zero;
            }

            return pointTop;
        }

        /// <summary>
        /// Every flange and web cut length, and every set of outline points, is measured against
        /// this one ray. It must therefore be rebuilt after any property change, and it is, because
        /// nothing is stored.
        /// </summary>
        private DRay3d GetIntersectionRay()
        {
            MemberGeometry beam = CreateBeamGeometry();
            MemberGeometry column = CreateColumnGeometry();
            return beam.GetIntersectionRay(column);
        }

        /// <summary>
        /// The beam's start must shift by this offset so a member drawn from its own origin ends on
        /// the mitre. DrawPrismaticBeam both translates by it and lengthens the member by its
        /// magnitude.
        /// </summary>
        private DPoint3d GetBeamDeltaOrigin()
        {
            MemberGeometry beam = CreateBeamGeometry();
            MemberGeometry column = CreateColumnGeometry();
            return beam.GetDeltaOrigin(column);
        }

        /// <summary>
        /// Same as GetBeamDeltaOrigin with the roles swapped: the column's outer top line is
        /// intersected with a ray through the origin along the mitre.
        /// </summary>
        private DPoint3d GetColumnDeltaOrigin()
        {
            MemberGeometry beam = CreateBeamGeometry();
            MemberGeometry column = CreateColumnGeometry();
            return column.GetDeltaOrigin(beam);
        }

        /// <summary>
        /// Returns a vector of length offset, perpendicular to the mitre in the XY plane. The beam
        /// is moved by +EndPlateThickness and the column by -EndPlateThickness, so the two plates
        /// fit between them. In the 135° example the direction is (0.707, 0.707), away from the
        /// column.
        /// </summary>
        public DPoint3d GetDelta(double offset)
        {
            MemberGeometry beam = CreateBeamGeometry();
            MemberGeometry column = CreateColumnGeometry();
            return beam.GetDelta(column, offset);
        }

        /// <summary>
        /// The beam's end-cut angle relative to its own axis. In the 135° zero-slope example this
        /// is 135 - 90 - 0 = 45°. DrawPrismaticBeam draws with the negative of this value.
        /// </summary>
        private Angle GetBeamAngle()
        {
            return GetIntersectionAngle() - 0.5 * Angle.PI - GetBeamSlopeAngle();
        }

        /// <summary>
        /// A haunched beam passes the haunch section, haunch length and haunch depths as its
        /// variable part. Every other type passes the beam's own length and depths. The transform
        /// only rotates about Z by the slope, so the beam runs along the sloped +X with its top
        /// flange on the +Y side.
        /// </summary>
        private MemberGeometry CreateBeamGeometry()
        {
            return new MemberGeometry(BeamType, BeamSection, BeamType == MemberSectionType.Haunched ? HaunchSection : null,
                GetMemberLength(),
                BeamType == MemberSectionType.Haunched ? HaunchLength : BeamLength,
                BeamType == MemberSectionType.Haunched ? HaunchInitialDepth : BeamInitialDepth,
                BeamType == MemberSectionType.Haunched ? HaunchFinalDepth : BeamFinalDepth,
                new DTransform3d(DMatrix3d.XYRotation(GetBeamSlopeAngle())));
        }

        /// <summary>
        /// 15 and 16 are the DXF variable identifiers that DrawMemberDimensions hands to
        /// cdxfVariables for the beam's section and material labels.
        /// </summary>
        private MemberGeometryDXF CreateBeamGeometryDXF()
        {
            return new MemberGeometryDXF(CreateBeamGeometry(), BeamMaterial, 15, 16);
        }

        /// <summary>
        /// The matrix sends local X to -Y, so the column runs down from the knee. It sends local Y
        /// to -X, so the top flange lies at x = -depth/2, and local Z to -Z. Its in-plane part is a
        /// reflection, which is why MemberGeometry reads Transform.ColumnZ.Z when it offsets
        /// flanges inward.
        /// </summary>
        private MemberGeometry CreateColumnGeometry()
        {
            return new MemberGeometry(ColumnType, ColumnSection, null,
                GetMemberLength(), ColumnLength, ColumnInitialDepth, ColumnFinalDepth,
                new DTransform3d(DMatrix3d.FromColumns(-DVector3d.UnitY, -DVector3d.UnitX, -DVector3d.UnitZ)));
        }

        /// <summary>
        /// 35 and 36 play the same role for the column as 15 and 16 do for the beam.
        /// </summary>
        private MemberGeometryDXF CreateColumnGeometryDXF()
        {
            return new MemberGeometryDXF(CreateColumnGeometry(), ColumnMaterial, 35, 36);
        }

        /// <summary>
        /// The plate length is the mitre length between the two flange intersection points. For two
        /// 400 deep prismatic members with no slope, the points are (-200, 200) and (200, -200),
        /// giving about 565.7. The boolean result is ignored; the out points start at zero inside
        /// GetIntersectionPoints.
        /// </summary>
        private double GetEndPlateLength()
        {
            MemberGeometry beam = CreateBeamGeometry();
            MemberGeometry column = CreateColumnGeometry();
            DPoint3d pointTop;
            DPoint3d pointBottom;
            beam.GetIntersectionPoints(column, out pointTop, out pointBottom);
            return pointTop.Distance(pointBottom);
        }

        /// <summary>
        /// Two horizontal edge distances plus the gage between bolt columns. For example, LeH 40
        /// and SpaH 100 give 180, the same value EndPlateGeometry.GetWidth returns.
        /// </summary>
        private double GetEndPlateWidth()
        {
            return 2 * EndPlateLeH + EndPlateSpaH;
        }

        /// <summary>
        /// The lever arm between flange centres, taken from section geometry measured along the
        /// mitre. It is total depth minus half of each flange cut thickness, so the haunch depth is
        /// included when present.
        /// </summary>
        public double GetBeamArm()
        {
            SectionGeometry beamSectionGeometry = CreateBeamSectionGeometry();
            return beamSectionGeometry.GetArm();
        }

        /// <summary>
        /// Half the change in depth: 0 when prismatic, half of (initial - final) when tapered, and
        /// half the haunch's initial depth when haunched. An unknown type throws ArgumentException,
        /// unlike the ArgumentOutOfRangeException thrown by the depth helpers.
        /// </summary>
        public double GetBeamDeltaDepth()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return 0;
                case MemberSectionType.Tapered:
                    return (BeamInitialDepth - BeamFinalDepth) / 2;
                case MemberSectionType.Haunched:
                    return HaunchInitialDepth / 2;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// With the Conditional attribute, calls to this method are compiled only into DEBUG
        /// builds, so release rendering never draws these markers.
        /// </summary>
        [Conditional("DEBUG")]
        private void DrawReferencePoints(Id3d d3d)
        {
            // Marker colours: yellow for the origin, red for top points, lime for bottom points.
            // Each member's start points come first, then the two mitre corners.
            d3d.Color(Color.Yellow);
            d3d.Point(xyz.ZERO, 5);
            MemberGeometry beamGeometry = CreateBeamGeometry();
            d3d.Color(Color.Red);
            d3d.Point(beamGeometry.GetPointTop().ToXYZ(), 5);
            d3d.Color(Color.Lime);
            d3d.Point(beamGeometry.GetPointBottom().ToXYZ(), 5);

            MemberGeometry columnGeometry = CreateColumnGeometry();
            d3d.Color(Color.Red);
            d3d.Point(columnGeometry.GetPointTop().ToXYZ(), 5);
            d3d.Color(Color.Lime);
            d3d.Point(columnGeometry.GetPointBottom().ToXYZ(), 5);

            DPoint3d pointTop;
            DPoint3d pointBottom;
            beamGeometry.GetIntersectionPoints(columnGeometry, out pointTop, out pointBottom);
            d3d.Color(Color.Red);
            d3d.Point(pointTop.ToXYZ(), 5);
            d3d.Color(Color.Lime);
            d3d.Point(pointBottom.ToXYZ(), 5);

            // Yellow lines are each member's outer bottom flange line and the aqua line is the
            // mitre. Their crossings should sit on the marked mitre corners.
            d3d.Color(Color.Yellow);
            DrawRay(d3d, beamGeometry.GetRayOuterBottom());
            DrawRay(d3d, columnGeometry.GetRayOuterBottom());
            d3d.Color(Color.Aqua);
            DrawRay(d3d, GetIntersectionRay());
        }

        /// <summary>
        /// PointAtFraction scales the ray's direction vector, so fractions of ±100 m draw a line
        /// far longer than any joint and make the ray look unbounded.
        /// </summary>
        private void DrawRay(Id3d d3d, DRay3d ray)
        {
            double par = 100 * GlobalUnitSystem.Length.m;
            d3d.Line(ray.PointAtFraction(-par).ToXYZ(), ray.PointAtFraction(par).ToXYZ());
        }

        /// <summary>
        /// The negative of GetBeamAngle. In the 135° example it gives 0 - 135 + 90 = -45°, which
        /// the slant transformer uses to tilt the top flange weld.
        /// </summary>
        private Angle GetBeamTopFlangeAngle()
        {
            return Angle.FromDegrees(BeamSlopeAngle) - GetIntersectionAngle() + 0.5 * Angle.PI;
        }

        public double GetBeamTopFlangeAngleInDegrees()
        {
            return GetBeamTopFlangeAngle().Degrees;
        }

        /// <summary>
        /// Uses the actual bottom edge direction rather than the slope, so a tapered bottom or a
        /// haunch flange gets its own angle. Zero slope with a prismatic beam gives the same -45°
        /// as the top flange in the example.
        /// </summary>
        private Angle GetBeamBottomFlangeAngle()
        {
            return GetBeamBottomFlangeSlopeAngle() - GetIntersectionAngle() + 0.5 * Angle.PI;
        }

        public double GetBeamBottomFlangeAngleInDegrees()
        {
            return GetBeamBottomFlangeAngle().Degrees;
        }

        /// <summary>
        /// Angles go to SlantAnglesTransformer in degrees with a zero second angle. Each
        /// transformer is built fresh from the current mitre.
        /// </summary>
        private SlantAnglesTransformer GetBeamTopFlangeTransformer()
        {
            return new SlantAnglesTransformer(GetBeamTopFlangeAngle().Degrees, 0);
        }

        private SlantAnglesTransformer GetHaunchBottomFlangeTransformer()
        {
            return new SlantAnglesTransformer(GetBeamBottomFlangeAngle().Degrees, 0);
        }

        /// <summary>
        /// For a haunched beam, GetBeamBottomFlangeAngle measures the haunch flange, while the
        /// beam's own bottom flange stays parallel to its top flange. The top flange transformer is
        /// therefore reused for it, and the haunch angle goes to the haunch welds.
        /// </summary>
        private SlantAnglesTransformer GetBeamBottomFlangeTransformer()
        {
            if (BeamType == MemberSectionType.Haunched)
            {
                return GetBeamTopFlangeTransformer();
            }
            return GetHaunchBottomFlangeTransformer();
        }

        /// <summary>
        /// For a vertical prismatic column, the 135° mitre gives 135 - 180 = -45°.
        /// </summary>
        private Angle GetColumnTopFlangeAngle()
        {
            return GetIntersectionAngle() - Angle.PI;
        }

        public double GetColumnTopFlangeAngleInDegrees()
        {
            return GetColumnTopFlangeAngle().Degrees;
        }

        private SlantAnglesTransformer GetColumnTopFlangeTransformer()
        {
            return new SlantAnglesTransformer(GetColumnTopFlangeAngle().Degrees, 0);
        }

        /// <summary>
        /// A prismatic column's bottom line points along -Y, so its slope is -90°. With the 135°
        /// mitre this gives 90 + 135 + 90 = 315°, the same direction as -45°.
        /// </summary>
        private Angle GetColumnBottomFlangeAngle()
        {
            return -GetColumnBottomFlangeSlopeAngle() + GetIntersectionAngle() + 0.5 * Angle.PI;
        }

        public double GetColumnBottomFlangeAngleInDegrees()
        {
            return GetColumnBottomFlangeAngle().Degrees;
        }

        private SlantAnglesTransformer GetColumnBottomFlangeTransformer()
        {
            return new SlantAnglesTransformer(GetColumnBottomFlangeAngle().Degrees, 0);
        }

        /// <summary>
        /// A fillet weld uses the size entered by the user. Any other weld type is drawn as deep as
        /// the flange it joins, so the flange thickness passed in is returned.
        /// </summary>
        private double GetFlangeWeldSize(double tf)
        {
            if (FlangeWeldType == WeldTypeDraw.Fillet)
            {
                return FlangeWeldSize;
            }
            return tf;
        }

        /// <summary>
        /// Same rule as GetFlangeWeldSize, applied to the web weld settings and the web thickness.
        /// </summary>
        private double GetWebWeldSize(double tw)
        {
            if (WebWeldType == WeldTypeDraw.Fillet)
            {
                return WebWeldSize;
            }
            return tw;
        }

        /// <summary>
        /// The angle of the outer bottom flange line in global XY. For a haunched beam this is the
        /// haunch's sloping flange, because the ray follows the member's own type.
        /// </summary>
        private Angle GetBeamBottomFlangeSlopeAngle()
        {
            MemberGeometry beamGeometry = CreateBeamGeometry();
            DRay3d beamRay = beamGeometry.GetRayOuterBottom();
            return Angle.Atan2(beamRay.NormalizedDirection.Y, beamRay.NormalizedDirection.X);
        }

        private Angle GetColumnBottomFlangeSlopeAngle()
        {
            MemberGeometry columnGeometry = CreateColumnGeometry();
            DRay3d columnRay = columnGeometry.GetRayOuterBottom();
            return Angle.Atan2(columnRay.NormalizedDirection.Y, columnRay.NormalizedDirection.X);
        }

        /// <summary>
        /// Builds the section as it appears on the mitre face. Flange thicknesses and web depths
        /// are intersection lengths along the mitre ray, so an oblique cut makes them larger than
        /// the catalogue values. A haunched beam also gets a tee-shaped SectionGeometry for the
        /// haunch.
        /// </summary>
        private SectionGeometry CreateBeamSectionGeometry()
        {
            MemberGeometry beam = CreateBeamGeometry();
            DRay3d ray = GetIntersectionRay();
            double tfTop = beam.GetTopFlangeThickness(ray);
            double tfBot = tfTop;
            double tw = BeamSection.tw;
            double bfTop = BeamSection.bfTop;
            double bfBot = BeamSection.bfBot;
            // Without symmetric flanges there is no catalogue k, so the web-to-flange zone is
            // approximated by the flange thickness and half the web.
            double k = tfTop;
            double k1 = tw / 2;
            if (BeamSection.SymmetricFlanges())
            {
                k = BeamSection.k;
                k1 = BeamSection.k1;
            }
            double d = 0;
            SectionGeometry haunch = null;
            // For a haunched beam, tfBot is left equal to the mitre thickness of the top flange,
            // because the bottom flange thickness measured on the member is the haunch flange.
            if (BeamType == MemberSectionType.Haunched)
            {
                double tfb = beam.GetBottomFlangeThickness(ray);
                // The haunch depth on the mitre is its flange cut plus its web cut, measured from
                // the haunch's inner flange face up to the beam's outer bottom face.
                double tfbot = tfb + beam.GetHauchWebLength(ray);
                double tfTop2 = tfb;
                double tw2 = HaunchSection.tw / 2;
                bool isK = false;
                // L shapes and symmetric sections supply k and k1, and isK records that they were
                // used. Otherwise the haunch flange cut and half its web stand in.
                if (HaunchSection.Shape == SectionShapes.L || HaunchSection.SymmetricFlanges())
                {
                    tfTop2 = HaunchSection.k;
                    tw2 = HaunchSection.k1;
                    isK = true;
                }
                haunch = new SectionGeometry(true, isK, tfbot, tfb, tfb, HaunchSection.tw, GetHaunchBf(), GetHaunchBf(),
                    tfTop2, tw2, null);
                // For the haunched type, the web length runs from the haunch flange's inner face
                // to the top flange's inner face. Removing the haunch web leaves beam web plus
                // beam bottom flange, so d is the beam's own depth on the mitre.
                d = tfTop + beam.GetWebLength(ray) - beam.GetHauchWebLength(ray);
            }
            else
            {
                // Prismatic and tapered beams measure their bottom flange cut directly, and the
                // depth is the sum of both flange cuts and the web cut.
                tfBot = beam.GetBottomFlangeThickness(ray);
                d = tfTop + tfBot + beam.GetWebLength(ray);
            }

            return new SectionGeometry(false, BeamSection.SymmetricFlanges(), d, tfTop, tfBot, tw, bfTop, bfBot, k, k1, haunch);
        }

        /// <summary>
        /// The column counterpart of CreateBeamSectionGeometry, without a haunch. The column's own
        /// transform makes the same mitre ray give the column-side cut lengths.
        /// </summary>
        private SectionGeometry CreateColumnSectionGeometry()
        {
            MemberGeometry column = CreateColumnGeometry();
            DRay3d ray = GetIntersectionRay();
            double tfTop = column.GetTopFlangeThickness(ray);
            double tfbot = column.GetBottomFlangeThickness(ray);
            double tw = ColumnSection.tw;
            double bftop = ColumnSection.bfTop;
            double bfbot = ColumnSection.bfBot;
            double k = tfTop;
            double k1 = tw / 2;
            if (ColumnSection.SymmetricFlanges())
            {
                k = ColumnSection.k;
                k1 = ColumnSection.k1;
            }
            double d = tfTop + tfbot + column.GetWebLength(ray);
            return new SectionGeometry(false, ColumnSection.SymmetricFlanges(), d, tfTop, tfbot, tw, bftop, bfbot, k, k1, null);
        }

        /// <summary>
        /// Bolt layouts come from the design-code branches below. Stitch bolts are requested only
        /// for a haunched beam with IncludeStitchBolts set, and EndPlateGeometry adds them only
        /// when the section also has a haunch part.
        /// </summary>
        private EndPlateGeometry CreateBeamEndPlateGeometry()
        {
            return new EndPlateGeometry(CreateBeamSectionGeometry(), EndPlateSpaH, EndPlateLeH,
                CreateTopBoltsInfo(),
                CreateBottomBoltsInfo(),
                BeamType == MemberSectionType.Haunched && IncludeStitchBolts);
        }

        /// <summary>
        /// Every code except CSA passes identifiers through unchanged. Under CSA, 92 becomes 91 and
        /// 93 becomes 94, so the inner-spacing dimensions reuse the outer-spacing variables; CSA
        /// layouts use one spacing for both. An unknown code throws.
        /// </summary>
        private int POnDxfVarNames(int dxfVarName)
        {
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AISC_DG4:
                case MEPConnectionDesignType.AISC_DG16:
                case MEPConnectionDesignType.BS:
                case MEPConnectionDesignType.NZS:
                case MEPConnectionDesignType.AS:
                    return dxfVarName;
                case MEPConnectionDesignType.CSA:
                    switch (dxfVarName)
                    {
                        case 92:
                            return 91;
                        case 93:
                            return 94;
                        default:
                            return dxfVarName;
                    }
                default:
                    throw new ArgumentException();
            }
        }

        private EndPlateGeometryDXF CreateBeamEndPlateGeometryDXF()
        {
            return new EndPlateGeometryDXF(CreateBeamEndPlateGeometry(), EndPlateThickness)
            { OnDxfVarNames = POnDxfVarNames };
        }

        /// <summary>
        /// Uses the column's section but the same bolt layouts as the beam side. These are built
        /// with the beam's flange cut thickness, so both plates have identical bolt rows.
        /// </summary>
        private EndPlateGeometry CreateColumnEndPlateGeometry()
        {
            return new EndPlateGeometry(CreateColumnSectionGeometry(), EndPlateSpaH, EndPlateLeH,
                CreateTopBoltsInfo(),
                CreateBottomBoltsInfo(),
                BeamType == MemberSectionType.Haunched && IncludeStitchBolts);
        }

        private EndPlateGeometryDXF CreateColumnEndPlateGeometryDXF()
        {
            return new EndPlateGeometryDXF(CreateColumnEndPlateGeometry(), EndPlateThickness)
            { OnDxfVarNames = POnDxfVarNames };
        }

        /// <summary>
        /// Each branch fills BoltsInfo with row counts per bolt column. The vertical edge comes
        /// from GetEndPlateLeV, depending on whether outer rows exist, and the flange thickness is
        /// the beam top flange cut on the mitre. FromOuterEdge is true only under NZS.
        /// </summary>
        private BoltsInfo CreateTopBoltsInfo()
        {
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AISC_DG4:
                case MEPConnectionDesignType.AISC_DG16:
                case MEPConnectionDesignType.BS:
                case MEPConnectionDesignType.NZS:
                    // AISC, BS and NZS read the outer and inner row counts directly from the
                    // properties.
                    return new BoltsInfo(GetEndPlateLeV(OuterTopBoltsNro > 0),
                        OuterTopBoltSpaV, InnerTopBoltSpaV,
                        OuterTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance,
                        OuterTopBoltsNro, InnerTopBoltsNro, CreateBeamGeometry()
                            .GetTopFlangeThickness(GetIntersectionRay()), PlateBehaviour == MEPConnectionDesignType.NZS);
                // AS derives both row counts from the chosen plate form. The spacings and flange
                // distances still come from the same properties as the first branch.
                case MEPConnectionDesignType.AS:
                    int boltsQttyOuter;
                    int boltsQttyInner;
                    GetBoltsQttyFromForm(ExtendedEndPlateFormTop, out boltsQttyOuter, out boltsQttyInner);
                    return new BoltsInfo(GetEndPlateLeV(boltsQttyOuter > 0),
                        OuterTopBoltSpaV, InnerTopBoltSpaV,
                        OuterTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance, boltsQttyOuter,
                        boltsQttyInner, CreateBeamGeometry().GetTopFlangeThickness(GetIntersectionRay()), PlateBehaviour == MEPConnectionDesignType.NZS);
                // boltsQttyOuter and boltsQttyInner were declared in the AS case. They are still
                // in scope here because a switch block is one declaration space, and the out call
                // assigns them before use. CSA uses TopBoltSpaV for both outer and inner spacing.
                case MEPConnectionDesignType.CSA:
                    GetBoltsQttyFromConfig(GetTopBoltConfiguration(), out boltsQttyOuter, out boltsQttyInner);
                    return new BoltsInfo(GetEndPlateLeV(boltsQttyOuter > 0), TopBoltSpaV, TopBoltSpaV,
                        OuterTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance, boltsQttyOuter, boltsQttyInner,
                        CreateBeamGeometry().GetTopFlangeThickness(GetIntersectionRay()), PlateBehaviour == MEPConnectionDesignType.NZS);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Mirror of CreateTopBoltsInfo for the bottom flange, using the bottom properties and the
        /// beam's bottom flange cut thickness. For a haunched beam, that cut is the haunch flange.
        /// </summary>
        private BoltsInfo CreateBottomBoltsInfo()
        {
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AISC_DG4:
                case MEPConnectionDesignType.AISC_DG16:
                case MEPConnectionDesignType.BS:
                case MEPConnectionDesignType.NZS:
                    return new BoltsInfo(GetEndPlateLeV(OuterBottomBoltsNro > 0),
                        OuterBottomBoltSpaV, InnerBottomBoltSpaV,
                        OuterBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance,
                        OuterBottomBoltsNro, InnerBottomBoltsNro,
                        CreateBeamGeometry().GetBottomFlangeThickness(GetIntersectionRay()), PlateBehaviour == MEPConnectionDesignType.NZS);
                case MEPConnectionDesignType.AS:
                    int boltsQttyOuter;
                    int boltsQttyInner;
                    GetBoltsQttyFromForm(ExtendedEndPlateFormBottom, out boltsQttyOuter, out boltsQttyInner);
                    return new BoltsInfo(GetEndPlateLeV(boltsQttyOuter > 0),
                        OuterBottomBoltSpaV, InnerBottomBoltSpaV,
                        OuterBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance, boltsQttyOuter,
                        boltsQttyInner, CreateBeamGeometry().GetBottomFlangeThickness(GetIntersectionRay()), PlateBehaviour == MEPConnectionDesignType.NZS);
                case MEPConnectionDesignType.CSA:
                    GetBoltsQttyFromConfig(GetBottomBoltConfiguration(), out boltsQttyOuter, out boltsQttyInner);
                    // As in the top case, CSA applies BottomBoltSpaV to both spacings.
                    return new BoltsInfo(GetEndPlateLeV(boltsQttyOuter > 0), BottomBoltSpaV, BottomBoltSpaV,
                        OuterBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance, boltsQttyOuter,
                        boltsQttyInner,
                        CreateBeamGeometry().GetBottomFlangeThickness(GetIntersectionRay()), PlateBehaviour == MEPConnectionDesignType.NZS);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// An extended plate uses EndPlateLeV. A flush plate with full penetration welds projects
        /// 10 mm. Otherwise it clears the fillet by 6 mm and is never less than 10 mm, so an 8 mm
        /// weld gives 14 mm and a 3 mm weld gives 10 mm.
        /// </summary>
        private double GetEndPlateLeV(bool isExtended)
        {
            if (isExtended)
            {
                return EndPlateLeV;
            }
            if (FlangeWeldType == WeldTypeDraw.FullPenetration)
            {
                return 10 * GlobalUnitSystem.Length.mm;
            }
            return Math.Max(10 * GlobalUnitSystem.Length.mm, FlangeWeldSize + 6 * GlobalUnitSystem.Length.mm);
        }

        /// <summary>
        /// Counts are rows per bolt column; BoltsInfo places two columns. For example,
        /// Unstiffened8Bolts gives 2 + 2 rows, 4 rows × 2 columns = 8 bolts, and Unstiffened6Bolts
        /// gives 1 + 2 rows = 6 bolts. An unlisted form throws.
        /// </summary>
        private void GetBoltsQttyFromForm(ExtendedEndPlateForms form, out int boltsQttyOuter, out int boltsQttyInner)
        {
            switch (form)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                    boltsQttyOuter = 1;
                    boltsQttyInner = 0;
                    break;
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                    boltsQttyOuter = 0;
                    boltsQttyInner = 1;
                    break;
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                    boltsQttyOuter = 1;
                    boltsQttyInner = 1;
                    break;
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                case ExtendedEndPlateForms.Stiffened8Bolts:
                    boltsQttyOuter = 2;
                    boltsQttyInner = 2;
                    break;
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    boltsQttyOuter = 1;
                    boltsQttyInner = 2;
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The CSA counterpart of GetBoltsQttyFromForm. Only Stiffened8Extended depends on
        /// SeismicProvisions: 2 outer and 2 inner rows when seismic, 1 and 3 otherwise.
        /// </summary>
        private void GetBoltsQttyFromConfig(BEPBoltConfiguration config, out int boltsQttyOuter,
            out int boltsQttyInner)
        {
            switch (config)
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                    boltsQttyOuter = 0;
                    boltsQttyInner = 1;
                    break;
                case BEPBoltConfiguration.Unstiffened4Flush:
                    boltsQttyOuter = 0;
                    boltsQttyInner = 2;
                    break;
                case BEPBoltConfiguration.Unstiffened4Extended:
                case BEPBoltConfiguration.Stiffened4Extended:
                    boltsQttyOuter = 1;
                    boltsQttyInner = 1;
                    break;
                case BEPBoltConfiguration.Unstiffened6Extended:
                    boltsQttyOuter = 1;
                    boltsQttyInner = 2;
                    break;
                case BEPBoltConfiguration.Unstiffened8Extended:
                    boltsQttyOuter = 1;
                    boltsQttyInner = 3;
                    break;
                case BEPBoltConfiguration.Stiffened8Extended:
                    if (SeismicProvisions)
                    {
                        boltsQttyOuter = 2;
                        boltsQttyInner = 2;
                    }
                    else
                    {
                        boltsQttyOuter = 1;
                        boltsQttyInner = 3;
                    }
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// SeismicProvisions switches between two separately stored configurations. Bolt counts and
        /// the CSA stiffener test both read through these two getters.
        /// </summary>
        private BEPBoltConfiguration GetTopBoltConfiguration()
        {
            if (SeismicProvisions)
            {
                return TopBoltConfigurationSeismic;
            }
            return TopBoltConfiguration;
        }

        private BEPBoltConfiguration GetBottomBoltConfiguration()
        {
            if (SeismicProvisions)
            {
                return BottomBoltConfigurationSeismic;
            }
            return BottomBoltConfiguration;
        }
    }
}
