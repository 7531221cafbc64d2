/*
 * Draws the joint in 3D and DXF and reports its parts. Render3D draws the beam and its welds, the
 * beam-side plate with stiffeners and bolts, then the column, its welds and the column-side plate.
 * Every step runs inside a PushMatrix/PopMatrix pair in try/finally, so no transform leaks into
 * the next part. The two Run…Transformation methods set up a frame at the top mitre point into
 * which EndPlateGeometry's plate, weld and stiffener coordinates are drawn. RenderDxf hands the
 * same geometry to two nested DXF writers, and Drawing3DLimits and AssignConnectionElementList
 * derive a view box and a parts list from the properties declared at the end.
 */
using System;
using General.Core.Drawing;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using DxfDrawing;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using BoltsGroup = SteelFrameConnectionElements.Drawing._3D.BoltsGroup;
using Elements = SteelFrameConnectionElements.Elements;
using Angle = Bentley.GeometryNET.Angle;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
    public partial class MitredKneeJoint : SteelFrameJoint
    {
        /// <summary>
        /// Passes the section's own dimensions. Only the length and the angle vary between calls;
        /// the remaining arguments are fixed at zero or false.
        /// </summary>
        private void DrawPrismaticMember3D(Id3d d3d, Section section, double length, double angle)
        {
            d3d.DrawSectionI(section.d, section.bfTop, section.bfBot, section.tw, section.tfTop, section.tfBot,
               section.kTop, section.kBot, length, 0, angle, 0, 0, 0, 0, 0, 0, 0, false);
        }

        /// <summary>
        /// Moves the beam by its delta origin onto the mitre and turns the frame so the cut lines
        /// up with the mitre. The beam is then drawn with its end angle negated and its length
        /// extended by the offset's magnitude. In the 135° example the rotation is 45° and the end
        /// angle is -45°.
        /// </summary>
        private void DrawPrismaticBeam(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.Translate(GetBeamDeltaOrigin().ToXYZ());
                d3d.RotateAboutZ(GetIntersectionAngle().Degrees - 90);
                double z = -GetBeamAngle().Degrees;
                DrawPrismaticMember3D(d3d, BeamSection, GetMemberLength() + GetBeamDeltaOrigin().Magnitude, z);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the three plates from outline points cut at the mitre. The sign flips the
        /// thickness direction; the column passes -1 because its frame is mirrored in plane.
        /// </summary>
        private void DrawTapereMember(Id3d d3d, MemberGeometry member, double sign)
        {
            DRay3d ray = GetIntersectionRay();
            d3d.DrawPlate(sign * member.Section.bfTop, member.GetTopFlangePoints(ray).ToXYZ(), PlateTypes.Member);
            d3d.DrawPlate(sign * member.Section.bfBot, member.GetBottomFlangePoints(ray).ToXYZ(), PlateTypes.Member);
            d3d.DrawPlate(sign * member.Section.tw, member.GetWebPoints(ray).ToXYZ(), PlateTypes.Member);
        }

        /// <summary>
        /// The column is pushed by -EndPlateThickness, the opposite side of the mitre from the
        /// beam. A prismatic column is drawn as a section, a tapered one from its plate outlines,
        /// and any other type throws.
        /// </summary>
        private void DrawColumn3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.Translate(GetDelta(-EndPlateThickness).ToXYZ());
                switch (ColumnType)
                {
                    case MemberSectionType.Prismatic:
                        d3d.Translate(GetColumnDeltaOrigin().ToXYZ());
                        double z0 = GetIntersectionAngle().Degrees;
                        d3d.RotateAboutZ(z0 - 90);
                        // Rotates 180° about Y, then draws with the end angle z0 - 180. This turns
                        // the section so it hangs down from the knee, matching the column
                        // transform in CreateColumnGeometry.
                        d3d.RotateAboutY(180);
                        double z = z0 - 180;
                        DrawPrismaticMember3D(d3d, ColumnSection, GetMemberLength() + GetColumnDeltaOrigin().Magnitude, z);
                        break;
                    case MemberSectionType.Tapered:
                        DrawTapereMember(d3d, CreateColumnGeometry(), -1);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// With drawMembers false, the member drawing steps are skipped but the welds are still
        /// drawn. This matches Render3D, which always draws plates and welds.
        /// </summary>
        private void DrawBeam3D(Id3d d3d, EndPlateGeometry beamEndPlate, bool drawMembers)
        {
            // The wrapper translates by GetDelta(+EndPlateThickness) around each member draw only,
            // so the welds, drawn in the end-plate frame, are not shifted.
            Action<Action> runMemberDraw = drawMembers ? draw =>
            {
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(GetDelta(EndPlateThickness).ToXYZ());
                    draw();
                }
                finally
                {
                    d3d.PopMatrix();
                }
            } : (draw => { });
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    runMemberDraw(() => DrawPrismaticBeam(d3d));
                    DrawEndPlateBeamWelds(d3d, beamEndPlate);
                    break;
                case MemberSectionType.Tapered:
                    runMemberDraw(() => DrawTapereMember(d3d, CreateBeamGeometry(), 1));
                    DrawEndPlateBeamWelds(d3d, beamEndPlate);
                    break;
                // A haunched beam draws its prismatic part and welds first, then the haunch and
                // the haunch welds. DrawEndPlateBeamHaunchWelds also returns early for other
                // types.
                case MemberSectionType.Haunched:
                    runMemberDraw(() => DrawPrismaticBeam(d3d));
                    DrawEndPlateBeamWelds(d3d, beamEndPlate);
                    runMemberDraw(() => DrawHaunch(d3d));
                    DrawEndPlateBeamHaunchWelds(d3d, beamEndPlate);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Builds the haunch flange and web plates from the beam geometry's haunch outlines. The
        /// flange width follows GetHaunchBf, so a rectangular HSS uses its bottom width.
        /// </summary>
        private void DrawHaunch(Id3d d3d)
        {
            DRay3d ray = GetIntersectionRay();
            MemberGeometry member = CreateBeamGeometry();
            d3d.DrawPlate(GetHaunchBf(), member.GetHaunchFlangePoints(ray).ToXYZ(), PlateTypes.Member);
            var webPoints = member.GetHaunchWebPoints(ray).ToXYZ();
            d3d.DrawPlate(HaunchSection.tw, webPoints, PlateTypes.Member);
            // Points 0 and 3 of the haunch web outline lie on the beam's outer bottom line, at the
            // mitre and at the far end. The fixed 6 mm fillets are laid along that joint on both
            // faces of the haunch web.
            d3d.DrawFilletWelds(new[] { webPoints[0], webPoints[3] }, 6 * GlobalUnitSystem.Length.mm, HaunchSection.tw);
        }

        /// <summary>
        /// Each segment from EndPlateGeometry lies at a single y. The frame moves to that y and the
        /// weld runs along x, so the slant transformer tilts it about a horizontal line.
        /// </summary>
        private void DrawFlangeWelds(Id3d d3d, xyz[] points, double weldSize, WeldTypeDraw type, SlantAnglesTransformer transformer)
        {
            d3d.PushMatrix();
            try
            {
                d3d.Translate(0, points[0].y);
                d3d.DrawWeld(new xyz(points[0].x, 0), new xyz(points[1].x, 0), weldSize, type, transformer);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// The frame starts at the top mitre point, turns by the mitre angle minus 90°, and turns
        /// 90° about Y so the plate lies in the mitre face. It then lifts by half the plate
        /// thickness plus the small gap, so the plate sits on the beam side of the mitre.
        /// </summary>
        private void RunBeamTransformation(Id3d d3d, Action drawAction)
        {
            d3d.PushMatrix();
            try
            {
                d3d.Translate(GetIntersectionPointTop().ToXYZ());
                d3d.RotateAboutZ(GetIntersectionAngle().Degrees - 90);
                d3d.RotateAboutY(90);
                d3d.Translate(0, 0, EndPlateThickness / 2 + GetExtraSpacing());
                drawAction();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Welds sit a further half thickness out, on the plate face the beam touches. The top
        /// flange uses the top-flange transformer and the bottom flange uses
        /// GetBeamBottomFlangeTransformer.
        /// </summary>
        private void DrawEndPlateBeamWelds(Id3d d3d, EndPlateGeometry beamEndPlate)
        {
            RunBeamTransformation(d3d, () =>
            {
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(0, 0, EndPlateThickness / 2);
                    foreach (var item in beamEndPlate.GetTopFlangeWelds(FlangeWeldType))
                    {
                        DrawFlangeWelds(d3d, item.ToXYZ(), GetFlangeWeldSize(BeamSection.tfTop), FlangeWeldType, GetBeamTopFlangeTransformer());
                    }
                    foreach (var item in beamEndPlate.GetBottomFlangeWelds(FlangeWeldType))
                    {
                        // For a haunched beam this passes the top-flange transformer, since the
                        // beam's bottom flange is parallel to its top.
                        DrawFlangeWelds(d3d, item.ToXYZ(), GetFlangeWeldSize(BeamSection.tfBot), FlangeWeldType, GetBeamBottomFlangeTransformer());
                    }
                    foreach (var item in beamEndPlate.GetWebWelds(WebWeldType))
                    {
                        d3d.DrawWelds(item.ToXYZ(), GetWebWeldSize(BeamSection.tw), WebWeldType);
                    }
                }
                finally
                {
                    d3d.PopMatrix();
                }
            });
        }

        /// <summary>
        /// Draws the beam-side plate, then any stiffeners above (sign 1) or below (sign -1), then
        /// the bolts. GetBeam…StiffenerPoints returns null when the code rules call for no
        /// stiffener.
        /// </summary>
        private void DrawEndPlateBeamSide(Id3d d3d, EndPlateGeometry beamEndPlate)
        {
            RunBeamTransformation(d3d, () =>
            {
                d3d.DrawPlate(EndPlateThickness, beamEndPlate.GetPoints().ToXYZ(), PlateTypes.EndPlate);
                xyz[] topStiffener = GetBeamTopStiffenerPoints();
                if (topStiffener != null)
                {
                    DrawStiffener(d3d, topStiffener, 1);
                }
                xyz[] bottomStiffener = GetBeamBottomStiffenerPoints();
                if (bottomStiffener != null)
                {
                    DrawStiffener(d3d, bottomStiffener, -1);
                }
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(0, 0, EndPlateThickness / 2);
                    // The bolt length covers both plates plus the gap on each. The bolts are drawn
                    // only here, through the beam-side plate, and DrawEndPlateColumnSide adds
                    // none.
                    var boltsGroup = new BoltsGroup(xyz.ZERO, beamEndPlate.GetBoltsPosition().ToXYZ(),
                        Bolt.Diameter, 2 * (EndPlateThickness + GetExtraSpacing()));
                    d3d.DrawBoltsGroups(boltsGroup);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            });
        }

        /// <summary>
        /// The bottom stiffener starts at the bottom of the full section, including any haunch, and
        /// extends by the plate's projection below it. It is tilted by the bottom flange angle.
        /// </summary>
        private xyz[] GetBeamBottomStiffenerPoints()
        {
            EndPlateGeometry endPlate = CreateBeamEndPlateGeometry();
            return BoltedEndPlateJoint.GetStiffenerPoints(HasBottomBeamStiffener(), endPlate.GetLengthBelowFlange(),
                -endPlate.GetSectionDepth(), GetBeamBottomFlangeAngle().Degrees,
                EndPlateThickness / 2.0, true);
        }

        /// <summary>
        /// AISC, BS and NZS need both the HasBeamStiffeners flag and outer bottom rows. AS decides
        /// from the bottom plate form and CSA from the active bottom configuration. An unknown code
        /// throws.
        /// </summary>
        private bool HasBottomBeamStiffener()
        {
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AISC_DG4:
                case MEPConnectionDesignType.AISC_DG16:
                case MEPConnectionDesignType.BS:
                case MEPConnectionDesignType.NZS:
                    return HasBeamStiffeners && OuterBottomBoltsNro > 0;
                case MEPConnectionDesignType.AS:
                    {
                        return BoltedEndPlateJoint.HasBeamStiffenerFromForm(ExtendedEndPlateFormBottom);
                    }
                case MEPConnectionDesignType.CSA:
                    {
                        return BoltedEndPlateJoint.HasBeamStiffenerFromConfig(GetBottomBoltConfiguration());
                    }
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The top stiffener starts at the top flange face (y = 0) and extends over the projection
        /// above it, tilted by the top flange angle.
        /// </summary>
        private xyz[] GetBeamTopStiffenerPoints()
        {
            EndPlateGeometry endPlate = CreateBeamEndPlateGeometry();
            return BoltedEndPlateJoint.GetStiffenerPoints(HasTopBeamStiffener(), endPlate.GetLengthOverFlange(),
                0, GetBeamTopFlangeAngle().Degrees, EndPlateThickness / 2.0,
                false);
        }

        /// <summary>
        /// The top counterpart of HasBottomBeamStiffener, reading the top counts, form or
        /// configuration.
        /// </summary>
        private bool HasTopBeamStiffener()
        {
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AISC_DG4:
                case MEPConnectionDesignType.AISC_DG16:
                case MEPConnectionDesignType.BS:
                case MEPConnectionDesignType.NZS:
                    return HasBeamStiffeners && OuterTopBoltsNro > 0;
                case MEPConnectionDesignType.AS:
                    {
                        return BoltedEndPlateJoint.HasBeamStiffenerFromForm(ExtendedEndPlateFormTop);
                    }
                case MEPConnectionDesignType.CSA:
                    {
                        return BoltedEndPlateJoint.HasBeamStiffenerFromConfig(GetTopBoltConfiguration());
                    }
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Stands the stiffener plate perpendicular to the end plate with a -90° turn about Y. Sign
        /// picks which side the thickness grows toward. Welds follow the edges meeting at point 0
        /// on each face.
        /// </summary>
        private void DrawStiffener(Id3d d3d, xyz[] points, double sign)
        {
            // A full-penetration weld is drawn as deep as the stiffener is thick; any other type
            // uses StiffenerWeldSize.
            double size = StiffenerWeldType == WeldTypeDraw.FullPenetration ? ThicknessOfStiffener : StiffenerWeldSize;
            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutY(-90);
                d3d.DrawPlate(sign * ThicknessOfStiffener, points, PlateTypes.EndPlate);
                // Flips the weld direction for full penetration, so the single weld on the second
                // face is drawn the opposite way.
                double d = StiffenerWeldType == WeldTypeDraw.FullPenetration ? -1 : 1;
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(0, 0, -ThicknessOfStiffener / 2);
                    // Only non-full-penetration welds get a weld on the first face. Full
                    // penetration is drawn once, on the face reached after the translate by the
                    // full thickness.
                    if (StiffenerWeldType != WeldTypeDraw.FullPenetration)
                    {
                        d3d.DrawWelds(new[] { points[4], points[0], points[1] }, -sign * size, -size, StiffenerWeldType);
                    }

                    d3d.Translate(0, 0, ThicknessOfStiffener);
                    d3d.DrawWelds(new[] { points[1], points[0], points[4] }, d * sign * size, d * size, StiffenerWeldType);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Uses the same plate frame as DrawEndPlateBeamWelds, but welds the haunch flange at the
        /// bottom of the full section and the haunch web between beam and haunch flange.
        /// </summary>
        private void DrawEndPlateBeamHaunchWelds(Id3d d3d, EndPlateGeometry beamEndPlate)
        {
            if (BeamType != MemberSectionType.Haunched)
            {
                return;
            }
            RunBeamTransformation(d3d, () =>
            {
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(0, 0, EndPlateThickness / 2);
                    foreach (var item in beamEndPlate.GetHaunchBottomFlangeWelds(FlangeWeldType))
                    {
                        DrawFlangeWelds(d3d, item.ToXYZ(), GetFlangeWeldSize(GetHaunchTf()), FlangeWeldType,
                            GetHaunchBottomFlangeTransformer());
                    }
                    foreach (var item in beamEndPlate.GetHaunchWebWelds(WebWeldType))
                    {
                        d3d.DrawWelds(item.ToXYZ(), GetWebWeldSize(HaunchSection.tw), WebWeldType);
                    }
                }
                finally
                {
                    d3d.PopMatrix();
                }
            });
        }

        /// <summary>
        /// Same as RunBeamTransformation except the -90° turn about Y, which puts the column plate
        /// on the other side of the mitre.
        /// </summary>
        private void RunColumnTransformation(Id3d d3d, Action drawAction)
        {
            d3d.PushMatrix();
            try
            {
                d3d.Translate(GetIntersectionPointTop().ToXYZ());
                d3d.RotateAboutZ(GetIntersectionAngle().Degrees - 90);
                d3d.RotateAboutY(-90);
                d3d.Translate(0, 0, EndPlateThickness / 2 + GetExtraSpacing());
                drawAction();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }
    

        /// <summary>
        /// The column counterpart of DrawEndPlateBeamWelds. Each flange gets its own transformer,
        /// built from the column's top and bottom flange angles.
        /// </summary>
        private void DrawEndPlateColumnWelds(Id3d d3d, EndPlateGeometry columnEndPlate)
        {
            RunColumnTransformation(d3d, () =>
            {
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(0, 0, EndPlateThickness / 2);
                    foreach (var item in columnEndPlate.GetTopFlangeWelds(FlangeWeldType))
                    {
                        DrawFlangeWelds(d3d, item.ToXYZ(), GetFlangeWeldSize(ColumnSection.tfTop), FlangeWeldType,
                            GetColumnTopFlangeTransformer());
                    }
                    foreach (var item in columnEndPlate.GetBottomFlangeWelds(FlangeWeldType))
                    {
                        DrawFlangeWelds(d3d, item.ToXYZ(), GetFlangeWeldSize(ColumnSection.tfBot), FlangeWeldType,
                            GetColumnBottomFlangeTransformer());
                    }
                    foreach (var item in columnEndPlate.GetWebWelds(WebWeldType))
                    {
                        d3d.DrawWelds(item.ToXYZ(), GetWebWeldSize(ColumnSection.tw), WebWeldType);
                    }
                }
                finally
                {
                    d3d.PopMatrix();
                }
            });
        }

        /// <summary>
        /// Draws the stiffeners before the plate and no bolts, because the bolts drawn on the beam
        /// side already run through both plates.
        /// </summary>
        private void DrawEndPlateColumnSide(Id3d d3d, EndPlateGeometry columnEndPlate)
        {
            RunColumnTransformation(d3d, () =>
            {
                xyz[] topStiffener = GetColumnTopStiffenerPoints();
                if (topStiffener != null)
                {
                    DrawStiffener(d3d, topStiffener, 1);
                }
                xyz[] bottomStiffener = GetColumnBottomStiffenerPoints();
                if (bottomStiffener != null)
                {
                    DrawStiffener(d3d, bottomStiffener, -1);
                }
                d3d.DrawPlate(EndPlateThickness, columnEndPlate.GetPoints().ToXYZ(), PlateTypes.EndPlate);
            });
        }

        /// <summary>
        /// The column stiffener uses the same beam stiffener rule as the beam side, so both plates
        /// get a stiffener or neither. Its length and angle come from the column plate and the
        /// column bottom flange.
        /// </summary>
        private xyz[] GetColumnBottomStiffenerPoints()
        {
            EndPlateGeometry endPlate = CreateColumnEndPlateGeometry();
            return BoltedEndPlateJoint.GetStiffenerPoints(HasBottomBeamStiffener(), endPlate.GetLengthBelowFlange(),
                -endPlate.GetSectionDepth(), GetColumnBottomFlangeAngle().Degrees,
                EndPlateThickness / 2, true);
        }

        /// <summary>
        /// The top-flange version of GetColumnBottomStiffenerPoints, based at y = 0.
        /// </summary>
        private xyz[] GetColumnTopStiffenerPoints()
        {
            EndPlateGeometry endPlate = CreateColumnEndPlateGeometry();
            return BoltedEndPlateJoint.GetStiffenerPoints(HasTopBeamStiffener(), endPlate.GetLengthOverFlange(),
                0, GetColumnTopFlangeAngle().Degrees, EndPlateThickness / 2,
                false);
        }

        /// <summary>
        /// Order matters only through the frame stack: the beam parts first, then the column parts.
        /// Each part pushes and pops its own matrix.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool drawMembers)
        {
            EndPlateGeometry beamEndPlate = CreateBeamEndPlateGeometry();
            EndPlateGeometry columnEndPlate = CreateColumnEndPlateGeometry();
            DrawBeam3D(d3d, beamEndPlate, drawMembers);
            DrawEndPlateBeamSide(d3d, beamEndPlate);
            if (drawMembers)
            {
                DrawColumn3D(d3d);
            }
            DrawEndPlateColumnWelds(d3d, columnEndPlate);
            DrawEndPlateColumnSide(d3d, columnEndPlate);
        }

        /// <summary>
        /// Draws the member lateral and section views first, then the end-plate views. Fresh DXF
        /// wrappers and section geometry are built on each call.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int index)
        {
            MemberGeometryDXF beam = CreateBeamGeometryDXF();
            MemberGeometryDXF column = CreateColumnGeometryDXF();

            var f = new MitredKneeJointMembersDXF(dxf, OnDxfVariable, EndPlateThickness,
                CreateBeamSectionGeometry(), beam, column, GetIntersectionRay());
            f.DrawDxf(index);

            EndPlateGeometryDXF beamEndPlate = CreateBeamEndPlateGeometryDXF();
            EndPlateGeometryDXF columnEndPlate = CreateColumnEndPlateGeometryDXF();
            // The plate view's frame uses the top mitre point and the mitre angle minus 90°, the
            // same turn the 3D end-plate frames make about Z.
            new MittredKneeJointEndPlateDXF(dxf, OnDxfVariable, GetIntersectionPointTop(),
                GetIntersectionAngle() - 0.5 * Angle.PI, EndPlateThickness, Bolt.Diameter, beamEndPlate,
                columnEndPlate, beam.Geometry)
            {
                BeamTopStiffener = GetBeamTopStiffenerPoints(),
                BeamBottomStiffener = GetBeamBottomStiffenerPoints(),
                ColumnTopStiffener = GetColumnTopStiffenerPoints(),
                ColumnBottomStiffener = GetColumnBottomStiffenerPoints(),
                ThicknessOfStiffener = ThicknessOfStiffener
            }.DrawDxf(index);
        }

        /// <summary>
        /// The box spans the column half-depth to the left, the member length down, the sloped beam
        /// length and half depth to the right and up, and half the widest part each way in Z.
        /// Example: length 1000, slope 0, column 400, beam 500, width 200 give x -200..1000, y
        /// -1000..250, z -100..100.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx,
            out double Amaxy, out double Amaxz)
        {
            double cos = MathEx.CosDeg(BeamSlopeAngle);
            double sin = MathEx.SinDeg(BeamSlopeAngle);
            Aminx = -GetMaximumColumnDepth() / 2;
            Amaxx = GetMemberLength() * cos + GetMaximumBeamDepth() / 2 * sin;
            Aminy = -GetMemberLength();
            Amaxy = GetMemberLength() * sin + GetMaximumBeamDepth() / 2 * cos;
            Aminz = -GetMaximumWidth() / 2;
            Amaxz = GetMaximumWidth() / 2;
            // Pads every side by 20% of the box diagonal. In the example the diagonal is about
            // 1744, so every bound moves out by about 349.
            double d = 0.2 * DPoint3d.FromXYZ(Amaxx - Aminx, Amaxy - Aminy, Amaxz - Aminz).Magnitude;
            Aminx = Aminx - d;
            Amaxx = Amaxx + d;
            Aminy = Aminy - d;
            Amaxy = Amaxy + d;
            Aminz = Aminz - d;
            Amaxz = Amaxz + d;
            return true;
        }

        /// <summary>
        /// Sums rows, not bolts. AssignConnectionElementList supplies the two columns, so 2 top
        /// rows and 2 bottom rows mean 4 rows × 2 = 8 bolts.
        /// </summary>
        private int GetBoltsRows()
        {
            BoltsInfo topBolts = CreateTopBoltsInfo();
            BoltsInfo bottomBolts = CreateBottomBoltsInfo();
            return topBolts.BoltsQttyInner + topBolts.BoltsQttyOuter + bottomBolts.BoltsQttyInner +
                   bottomBolts.BoltsQttyOuter;
        }

        /// <summary>
        /// Lists one plate per side of the mitre, one bolt group, and flange and web weld groups
        /// for each side. The beam side gets two extra weld groups when haunched. Weld lengths come
        /// from the section geometry measured on the mitre.
        /// </summary>
        public override void AssignConnectionElementList(Elements.TConnectionElementList connectionElementList)
        {
            string location = LanguageStrings.LocationDescriptors.Description(0);
            double width = GetEndPlateWidth();
            connectionElementList.AddPlate(EndPlateMaterial.Name,
                SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(
                    EndPlateThickness, width, GetEndPlateLength()),
                GetEndPlateLength(),
                GetEndPlateWidth(), EndPlateThickness, location, LanguageStrings.ElementLocations.BeamSide);

            // Same size and material as the beam-side plate, recorded under the support side.
            connectionElementList.AddPlate(EndPlateMaterial.Name,
                SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(
                    EndPlateThickness, width, GetEndPlateLength()),
                GetEndPlateLength(),
                GetEndPlateWidth(), EndPlateThickness, location, LanguageStrings.ElementLocations.SupportSide);

            // Bolts are listed with two columns and a length of twice the plate thickness, enough
            // to pass through both plates.
            connectionElementList.AddBoltGroup(Bolt.Name,
                Bolt.Grade, GetBoltsRows(), 2, 2 * EndPlateThickness, Bolt.Diameter, location,
                LanguageStrings.ElementLocations.BothMembers);

            // Fillet flange welds count both edges minus the web zone, and full penetration counts
            // one pass across the narrower of plate and flange. The plate width from
            // GetEndPlateWidth caps the flange length.
            SectionGeometry beamSection = CreateBeamSectionGeometry();
            connectionElementList.AddWeldGroup(FlangeWeld.Name, FlangeWeldType.ToWeldType(), FlangeWeld.Fexx,
                beamSection.GetTopFlangeWeldLength(width, FlangeWeldType),
                FlangeWeldSize, location, LanguageStrings.ElementLocations.BeamSideTop);

            connectionElementList.AddWeldGroup(FlangeWeld.Name, FlangeWeldType.ToWeldType(), FlangeWeld.Fexx,
                beamSection.GetBottomFlangeWeldLength(width, FlangeWeldType),
               FlangeWeldSize, location, LanguageStrings.ElementLocations.BeamSideBottom);

            connectionElementList.AddWeldGroup(WebWeld.Name, WebWeldType.ToWeldType(), WebWeld.Fexx,
                beamSection.GetWebWeldLength(WebWeldType),
                WebWeldSize, location, LanguageStrings.ElementLocations.BeamSide);

            // The haunch tee adds a bottom flange weld and a web weld, both recorded on the beam
            // side.
            if (BeamType == MemberSectionType.Haunched)
            {
                connectionElementList.AddWeldGroup(FlangeWeld.Name, FlangeWeldType.ToWeldType(), FlangeWeld.Fexx,
                    beamSection.HaunchSection.GetBottomFlangeWeldLength(width, FlangeWeldType),
                    FlangeWeldSize, location, LanguageStrings.ElementLocations.BeamSideBottom);

                connectionElementList.AddWeldGroup(WebWeld.Name, WebWeldType.ToWeldType(), WebWeld.Fexx,
                    beamSection.HaunchSection.GetWebWeldLength(WebWeldType),
                    WebWeldSize, location, LanguageStrings.ElementLocations.BeamSide);
            }

            // The column welds reuse the same plate width, since both plates have the same size.
            SectionGeometry columnSection = CreateColumnSectionGeometry();
            connectionElementList.AddWeldGroup(FlangeWeld.Name, FlangeWeldType.ToWeldType(), FlangeWeld.Fexx,
                columnSection.GetTopFlangeWeldLength(width, FlangeWeldType),
                FlangeWeldSize, location, LanguageStrings.ElementLocations.SupportSideTop);

            connectionElementList.AddWeldGroup(FlangeWeld.Name, FlangeWeldType.ToWeldType(), FlangeWeld.Fexx,
                columnSection.GetBottomFlangeWeldLength(width, FlangeWeldType),
                FlangeWeldSize, location, LanguageStrings.ElementLocations.SupportSideBottom);

            connectionElementList.AddWeldGroup(WebWeld.Name, WebWeldType.ToWeldType(), WebWeld.Fexx,
                columnSection.GetWebWeldLength(WebWeldType),
                WebWeldSize, location, LanguageStrings.ElementLocations.SupportSide);
        }

        public bool HasOppositeConnection { get; set; }

        public bool CenteredBeamMembers { get; set; }

        public MemberSectionType BeamType { get; set; }

        public Section BeamSection { get; set; }

        public Material BeamMaterial { get; set; }

        public double BeamInitialDepth { get; set; }

        public double BeamFinalDepth { get; set; }

        public double BeamLength { get; set; }

        /// <summary>
        /// Held in degrees and converted wherever an Angle is needed.
        /// </summary>
        public double BeamSlopeAngle { get; set; }

        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        public Section HaunchSection { get; set; }

        /// <summary>
        /// For a haunched beam this is the haunch depth below the beam's bottom flange at the knee.
        /// MemberGeometry puts the haunch bottom at -Depth/2 minus this value.
        /// </summary>
        public double HaunchInitialDepth { get; set; }

        public double HaunchFinalDepth { get; set; }

        public double HaunchLength { get; set; }

        public bool CompressionAtHaunchFlange { get; set; }

        public MemberSectionType ColumnType { get; set; }

        public Section ColumnSection { get; set; }

        public Material ColumnMaterial { get; set; }

        public double ColumnInitialDepth { get; set; }

        public double ColumnFinalDepth { get; set; }

        public double ColumnLength { get; set; }

        public bool IsColumnEnd { get; set; }

        public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }

        public Bolt Bolt { get; set; }

        public bool IncludeStitchBolts { get; set; }

        public Material EndPlateMaterial { get; set; }

        public SteelFrameConnectionElements.PlateComponentType PlateComponentType { get; set; }

        /// <summary>
        /// Computed on each read from the beam-side end-plate geometry; there is no setter.
        /// </summary>
        public double EndPlateWidth => CreateBeamEndPlateGeometry().GetLength();

        public double EndPlateLength => CreateBeamEndPlateGeometry().GetWidth();

        public double EndPlateThickness { get; set; }

        /// <summary>
        /// Used as the vertical edge only when a side has outer bolt rows; flush sides take the
        /// value from GetEndPlateLeV instead.
        /// </summary>
        public double EndPlateLeV { get; set; }

        public double EndPlateLeH { get; set; }

        /// <summary>
        /// The horizontal gage between the two bolt columns, also the plate's interior width in
        /// GetEndPlateWidth.
        /// </summary>
        public double EndPlateSpaH { get; set; }

        public HoleTypes EndPlateHoleType { get; set; }

        public SlotDirection EndPlateVertSlot { get; set; }

        public WeldTypeDraw FlangeWeldType { get; set; }

        public Weld FlangeWeld { get; set; }

        public double FlangeWeldSize { get; set; }

        public WeldTypeDraw WebWeldType { get; set; }

        public Weld WebWeld { get; set; }

        public double WebWeldSize { get; set; }

        public ExtendedEndPlateForms ExtendedEndPlateFormTop { get; set; }

        public double OuterTopBoltSpaV { get; set; }

        public double OuterTopBoltBeamFlangeDistance { get; set; }

        public double InnerTopBoltBeamFlangeDistance { get; set; }

        public double InnerTopBoltSpaV { get; set; }

        public ExtendedEndPlateForms ExtendedEndPlateFormBottom { get; set; }

        public double OuterBottomBoltSpaV { get; set; }

        public double OuterBottomBoltBeamFlangeDistance { get; set; }

        public double InnerBottomBoltBeamFlangeDistance { get; set; }

        public double InnerBottomBoltSpaV { get; set; }

        public HoleTypes ColumnHoleType { get; set; }

        public SlotDirection ColumnBoltsVertSlot { get; set; }

        public double ThicknessOfStiffener { get; set; }

        public WeldTypeDraw StiffenerWeldType { get; set; }

        public Weld StiffenerWeld { get; set; }

        public double StiffenerWeldSize { get; set; }

        public Material BeamStiffenerMaterial { get; set; }

        public PlateComponentType BeamStiffenerPlateType { get; set; }

        public JointType ColumnPositionType { get; set; }

        public int BoltColumns { get; set; }

        /// <summary>
        /// Row counts per bolt column. They are read directly only for AISC, BS and NZS; AS and CSA
        /// derive them from a form or a configuration.
        /// </summary>
        public int OuterTopBoltsNro { get; set; }

        public int InnerTopBoltsNro { get; set; }

        public int OuterBottomBoltsNro { get; set; }

        public int InnerBottomBoltsNro { get; set; }

        public bool HasBeamStiffeners { get; set; }

        /// <summary>
        /// Picks the branch in every bolt, stiffener and DXF-variable switch. A value outside the
        /// listed codes throws ArgumentException there.
        /// </summary>
        public MEPConnectionDesignType PlateBehaviour { get; set; }

        public BEPBoltConfiguration TopBoltConfiguration { get; set; }

        public BEPBoltConfiguration BottomBoltConfiguration { get; set; }

        public BEPBoltConfiguration TopBoltConfigurationSeismic { get; set; }

        public BEPBoltConfiguration BottomBoltConfigurationSeismic { get; set; }

        /// <summary>
        /// Selects the seismic bolt configurations and changes the row split for Stiffened8Extended
        /// under CSA.
        /// </summary>
        public bool SeismicProvisions { get; set; }

        /// <summary>
        /// Used only under CSA, where it applies to both outer and inner top rows.
        /// </summary>
        public double TopBoltSpaV { get; set; }

        public double BottomBoltSpaV { get; set; }
    }
}
