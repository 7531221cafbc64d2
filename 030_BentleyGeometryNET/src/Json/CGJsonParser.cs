/*
 * Turns JSON objects into geometry by type name. A case-insensitive table maps each name to a
 * reader, and ReadIGeometry looks the name up, opens the object, runs the reader and closes it.
 * Each reader gives ReadMembers a lambda that tries the expected properties in turn with
 * short-circuit ||. Single values go into AssignmentCounted holders, while array items go straight
 * into an object from the factory. After the loop the reader either checks that the required
 * members were seen or calls ValidateConstruction, and returns null on failure.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET.Common;

namespace Bentley.GeometryNET.Json
{
    /// <summary>
    /// Reads back the objects that AbstractCGSerializer writes: the cursor stands on the type name,
    /// the members follow in any order, and the factory builds the geometry.
    /// </summary>
    internal static class CGJsonParser
    {
        /// <summary>
        /// Has the same shape as the reader's GetArrayItem_ methods, so any of them can be passed
        /// to ReadArray. It returns true while it has produced another item.
        /// </summary>
        private delegate bool ItemReader<T>(string name, ref AssignmentCounted<T> value);

        /// <summary>
        /// Keys compare with OrdinalIgnoreCase, so lineSegment, LineSegment and LINESEGMENT all
        /// select ReadLineSegment. Each entry receives the reader, already inside the object, and
        /// the factory that builds the result.
        /// </summary>
        private static readonly Dictionary<string, Func<IJsonToCGSequentialReader, AbstractFactory, IGeometry>> s_parsers
            = new Dictionary<string, Func<IJsonToCGSequentialReader, AbstractFactory, IGeometry>>(StringComparer.OrdinalIgnoreCase)
            {
                { "coordinate", ReadCoordinate },
                { "pointChain", ReadPointChain },
                { "lineSegment", ReadLineSegment },
                { "lineString", ReadLineString },
                { "circularArc", ReadCircularArc },
                { "ellipticArc", ReadEllipticArc },
                { "bsplineCurve", ReadBsplineCurve },
                { "transitionSpiral", ReadTransitionSpiral },
                { "curveChain", ReadCurveChain },
                { "polygon", ReadPolygon },
                { "circularDisk", ReadCircularDisk },
                { "ellipticDisk", ReadEllipticDisk },
                { "surfacePatch", ReadSurfacePatch },
                { "bsplineSurface", ReadBsplineSurface },
                { "indexedMesh", ReadIndexedMesh },
                { "dgnBox", ReadDgnBox },
                { "dgnCone", ReadDgnCone },
                { "dgnSphere", ReadDgnSphere },
                { "dgnTorusPipe", ReadDgnTorusPipe },
                { "dgnExtrusion", ReadDgnExtrusion },
                { "dgnRotationalSweep", ReadDgnRotationalSweep },
                { "dgnRuledSweep", ReadDgnRuledSweep },
            };

        /// <summary>
        /// The null check comes first because Dictionary.ContainsKey throws on a null key; a null
        /// name just reports no parser.
        /// </summary>
        internal static bool HasCGParser(string name) => name != null && s_parsers.ContainsKey(name);

        /// <summary>
        /// Reads the geometry whose type name is at the cursor, through its closing brace. The
        /// geometry is null for an unknown name or for members that do not make a valid object.
        /// </summary>
        internal static void ReadIGeometry(IJsonToCGSequentialReader reader, AbstractFactory factory, out IGeometry geometry)
        {
            // Set up front so that every early exit leaves the out value null.
            geometry = null;
            string name = reader.NameAtCursor();
            Func<IJsonToCGSequentialReader, AbstractFactory, IGeometry> parser;
            // Short-circuit order matters: BeginCGType runs only for a known name, and the parser
            // runs only after the object has been opened. For the name LineSegment the lookup
            // still finds ReadLineSegment, even though the key is spelled lineSegment.
            if (name != null && s_parsers.TryGetValue(name, out parser) && reader.BeginCGType(name))
            {
                geometry = parser(reader, factory);
                // Geometry built from a body that fails to close is dropped, so callers never
                // receive a result from an object whose end was not read.
                if (!reader.EndCGType(name))
                    geometry = null;
            }
        }

        /// <summary>
        /// Offers each property to readMember until the closing brace; false when one is neither
        /// read nor skipped.
        /// </summary>
        private static bool ReadMembers(IJsonToCGSequentialReader reader, Func<bool> readMember)
        {
            // The loop ends once no property name is left. An empty object therefore returns true
            // and leaves the required-member checks to the caller.
            while (reader.IsAtPropertyName())
            {
                // An unrecognised property is skipped, not treated as an error; only a property
                // that can be neither read nor skipped stops the object. Take a line segment with
                // startPoint, color and endPoint: the first candidate takes startPoint, no
                // candidate takes color so it is skipped, and the second candidate takes endPoint.
                if (!readMember() && !reader.SkipUnexpectedProperty())
                    return false;
            }
            return true;
        }

        private static bool ReadArray<T>(IJsonToCGSequentialReader reader, string name, ItemReader<T> readItem, Action<T> add)
        {
            // When this fails the method returns false, which lets the caller's || chain try the
            // next candidate name.
            if (!reader.BeginPropertyArrayRead(name))
                return false;
            // One holder is reused for every item: readItem overwrites it and add receives each
            // value in array order. A repeated array property therefore appends to what earlier
            // ones added.
            var item = new AssignmentCounted<T>();
            // For an array of three points, readItem fills the holder three times and add sees the
            // points in order. The fourth call returns false and ends the loop.
            while (readItem(name, ref item))
                add(item.Value);
            // The array counts as read only if its end is consumed. If not, the caller's chain
            // tries the remaining names and, when none of them matches, ReadMembers falls back to
            // SkipUnexpectedProperty.
            return reader.EndPropertyArrayRead(name);
        }

        private static IGeometry ReadCoordinate(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            // A coordinate needs only xyz. Any other property is skipped, and a missing xyz gives
            // null.
            var xyz = new AssignmentCounted<DPoint3d>();
            if (ReadMembers(r, () => r.ReadProperty_DPoint3d("xyz", ref xyz)) && xyz.HasValue)
                return f.NewCoordinate(xyz.Value);
            return null;
        }

        private static IGeometry ReadPointChain(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            // Points go into the factory's chain as they are read. The chain is returned only when
            // ValidateConstruction accepts what was collected.
            var chain = f.NewPointChain();
            if (ReadMembers(r, () => ReadArray<ISinglePoint>(r, "points", r.GetArrayItem_ISinglePoint, chain.AddPoint))
                && chain.ValidateConstruction())
                return chain;
            return null;
        }

        private static IGeometry ReadLineSegment(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var point0 = new AssignmentCounted<DPoint3d>();
            var point1 = new AssignmentCounted<DPoint3d>();
            // Both endpoints are required. Whether the result is a segment or a coordinate is left
            // to the factory.
            if (ReadMembers(r, () => r.ReadProperty_DPoint3d("startPoint", ref point0)
                                  || r.ReadProperty_DPoint3d("endPoint", ref point1))
                && point0.HasValue && point1.HasValue)
                return f.NewLineSegmentOrCoordinate(new DSegment3d(point0.Value, point1.Value));
            return null;
        }

        private static IGeometry ReadLineString(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var lines = f.NewLineString();
            // Same pattern as the point chain, except that the array items are plain DPoint3d
            // values.
            if (ReadMembers(r, () => ReadArray<DPoint3d>(r, "points", r.GetArrayItem_DPoint3d, lines.AddPoint))
                && lines.ValidateConstruction())
                return lines;
            return null;
        }

        private static IGeometry ReadCircularArc(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var placement = new AssignmentCounted<IPlacement>();
            var radius = new AssignmentCounted<double>();
            var start = new AssignmentCounted<Angle>();
            var sweep = new AssignmentCounted<Angle>();
            // All four members are required. A circle is passed to ArcFromPlacement with its one
            // radius as both radiusA and radiusB, giving an ellipse with equal axes.
            if (ReadMembers(r, () => r.ReadProperty_IPlacement("placement", ref placement)
                                  || r.ReadProperty_double("radius", ref radius)
                                  || r.ReadProperty_Angle("startAngle", ref start)
                                  || r.ReadProperty_Angle("sweepAngle", ref sweep))
                && placement.HasValue && radius.HasValue && start.HasValue && sweep.HasValue)
                return ArcFromPlacement(f, placement.Value, radius.Value, radius.Value, start.Value, sweep.Value);
            return null;
        }

        private static IGeometry ReadEllipticArc(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var placement = new AssignmentCounted<IPlacement>();
            var radiusA = new AssignmentCounted<double>();
            var radiusB = new AssignmentCounted<double>();
            var start = new AssignmentCounted<Angle>();
            var sweep = new AssignmentCounted<Angle>();
            // Same as the circular arc but with two separate radii; all five members are required.
            if (ReadMembers(r, () => r.ReadProperty_IPlacement("placement", ref placement)
                                  || r.ReadProperty_double("radiusA", ref radiusA)
                                  || r.ReadProperty_double("radiusB", ref radiusB)
                                  || r.ReadProperty_Angle("startAngle", ref start)
                                  || r.ReadProperty_Angle("sweepAngle", ref sweep))
                && placement.HasValue && radiusA.HasValue && radiusB.HasValue && start.HasValue && sweep.HasValue)
                return ArcFromPlacement(f, placement.Value, radiusA.Value, radiusB.Value, start.Value, sweep.Value);
            return null;
        }

        private static IPrimitiveCurve ArcFromPlacement(AbstractFactory f, IPlacement placement, double radiusA, double radiusB, Angle start, Angle sweep)
        {
            DPoint3d center;
            DVector3d vector0, vector90;
            // The placement supplies the center and two axis vectors for the given radii. These go
            // into a DEllipse3d with start and sweep, and the factory then chooses between a
            // circular and an elliptic arc.
            placement.GetScaledXYVectors(radiusA, radiusB, out center, out vector0, out vector90);
            return f.NewCircularOrEllipticArc(new DEllipse3d(center.X, center.Y, center.Z, vector0.X, vector0.Y, vector0.Z,
                vector90.X, vector90.Y, vector90.Z, start, sweep));
        }

        private static IGeometry ReadBsplineCurve(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            // The curve is created first so that control points, weights and knots can be added as
            // their arrays stream in, in whatever order the properties appear.
            var curve = f.NewBsplineCurve();
            var order = new AssignmentCounted<int>();
            var closed = new AssignmentCounted<bool>();
            if (ReadMembers(r, () => r.ReadProperty_int("order", ref order)
                                  || r.ReadProperty_bool("closed", ref closed)
                                  || ReadArray<DPoint3d>(r, "controlPoint", r.GetArrayItem_DPoint3d, curve.AddControlPoint)
                                  || ReadArray<double>(r, "weight", r.GetArrayItem_double, curve.AddWeight)
                                  || ReadArray<double>(r, "knot", r.GetArrayItem_double, curve.AddKnot)))
            {
                // Order and closed are applied after the loop whether or not they appeared.
                // ValidateConstruction then decides whether the collected data forms a curve.
                curve.SetOrder(order.Value);
                curve.SetClosed(closed.Value);
                if (curve.ValidateConstruction())
                    return curve;
            }
            return null;
        }

        private static IGeometry ReadTransitionSpiral(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            // The spiral is created up front, but its setters run only after the member loop;
            // until then the eight values wait in local holders.
            var spiral = f.NewTransitionSpiral();
            var placement = new AssignmentCounted<IPlacement>();
            var type = new AssignmentCounted<string>();
            var bearing0 = new AssignmentCounted<Angle>();
            var bearing1 = new AssignmentCounted<Angle>();
            var radius0 = new AssignmentCounted<double>();
            var radius1 = new AssignmentCounted<double>();
            var fraction0 = new AssignmentCounted<double>();
            var fraction1 = new AssignmentCounted<double>();
            // Preset so that an absent activeEndFraction still gives 1.0. For example, a spiral
            // that gives only activeStartFraction 0.25 is active from 0.25 to 1.0.
            fraction1.Value = 1.0;
            if (ReadMembers(r, () => r.ReadProperty_IPlacement("placement", ref placement)
                                  || r.ReadProperty_String("spiralType", ref type)
                                  || r.ReadProperty_Angle("startBearing", ref bearing0)
                                  || r.ReadProperty_Angle("endBearing", ref bearing1)
                                  || r.ReadProperty_double("startRadius", ref radius0)
                                  || r.ReadProperty_double("endRadius", ref radius1)
                                  || r.ReadProperty_double("activeStartFraction", ref fraction0)
                                  || r.ReadProperty_double("activeEndFraction", ref fraction1)))
            {
                // Every value is applied whether or not it appeared, and no member is required at
                // this stage. ValidateConstruction on the finished spiral is the only check.
                spiral.SetPlacement(placement.Value);
                spiral.SetSpiralType(type.Value);
                spiral.SetStartBearing(bearing0.Value);
                spiral.SetEndBearing(bearing1.Value);
                spiral.SetStartRadius(radius0.Value);
                spiral.SetEndRadius(radius1.Value);
                spiral.SetActiveStartFraction(fraction0.Value);
                spiral.SetActiveEndFraction(fraction1.Value);
                if (spiral.ValidateConstruction())
                    return spiral;
            }
            return null;
        }

        private static IGeometry ReadCurveChain(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var chain = f.NewCurveChain();
            // Each item comes back from the reader as an IPrimitiveCurve and is appended to the
            // chain in array order.
            if (ReadMembers(r, () => ReadArray<IPrimitiveCurve>(r, "curves", r.GetArrayItem_IPrimitiveCurve, chain.AddCurve))
                && chain.ValidateConstruction())
                return chain;
            return null;
        }

        private static IGeometry ReadPolygon(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var polygon = f.NewPolygon();
            // Read like a line string; ValidateConstruction decides whether the points form a
            // polygon.
            if (ReadMembers(r, () => ReadArray<DPoint3d>(r, "points", r.GetArrayItem_DPoint3d, polygon.AddPoint))
                && polygon.ValidateConstruction())
                return polygon;
            return null;
        }

        private static IGeometry ReadCircularDisk(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var placement = new AssignmentCounted<IPlacement>();
            var radius = new AssignmentCounted<double>();
            // Placement and radius are both required; any other property is skipped.
            if (ReadMembers(r, () => r.ReadProperty_IPlacement("placement", ref placement)
                                  || r.ReadProperty_double("radius", ref radius))
                && placement.HasValue && radius.HasValue)
                return f.NewCircularDisk(placement.Value, radius.Value);
            return null;
        }

        private static IGeometry ReadEllipticDisk(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var placement = new AssignmentCounted<IPlacement>();
            var radiusA = new AssignmentCounted<double>();
            var radiusB = new AssignmentCounted<double>();
            // Placement and both radii are required.
            if (ReadMembers(r, () => r.ReadProperty_IPlacement("placement", ref placement)
                                  || r.ReadProperty_double("radiusA", ref radiusA)
                                  || r.ReadProperty_double("radiusB", ref radiusB))
                && placement.HasValue && radiusA.HasValue && radiusB.HasValue)
                return f.NewEllipticDisk(placement.Value, radiusA.Value, radiusB.Value);
            return null;
        }

        private static IGeometry ReadSurfacePatch(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var patch = f.NewSurfacePatch();
            var exterior = new AssignmentCounted<ICurveChain>();
            // The exterior loop is a single curve chain, while holeLoop is an array; several
            // holeLoop arrays all append to the same list of holes.
            if (ReadMembers(r, () => r.ReadProperty_ICurveChain("exteriorLoop", ref exterior)
                                  || ReadArray<ICurveChain>(r, "holeLoop", r.GetArrayItem_ICurveChain, patch.AddHoleLoop)))
            {
                // Applied even if no exteriorLoop appeared, so ValidateConstruction is the only
                // check on the patch.
                patch.SetExteriorLoop(exterior.Value);
                if (patch.ValidateConstruction())
                    return patch;
            }
            return null;
        }

        private static IGeometry ReadBsplineSurface(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var surface = f.NewBsplineSurface();
            var orderU = new AssignmentCounted<int>();
            var orderV = new AssignmentCounted<int>();
            var closedU = new AssignmentCounted<bool>();
            var closedV = new AssignmentCounted<bool>();
            var numU = new AssignmentCounted<int>();
            var numV = new AssignmentCounted<int>();
            // Control points, weights and both knot vectors go into the surface as they are read.
            // The six scalars are held until the loop ends.
            if (ReadMembers(r, () => r.ReadProperty_int("orderU", ref orderU)
                                  || r.ReadProperty_int("orderV", ref orderV)
                                  || r.ReadProperty_bool("closedU", ref closedU)
                                  || r.ReadProperty_bool("closedV", ref closedV)
                                  || r.ReadProperty_int("numUControlPoint", ref numU)
                                  || r.ReadProperty_int("numVControlPoint", ref numV)
                                  || ReadArray<DPoint3d>(r, "controlPoint", r.GetArrayItem_DPoint3d, surface.AddControlPoint)
                                  || ReadArray<double>(r, "weight", r.GetArrayItem_double, surface.AddWeight)
                                  || ReadArray<double>(r, "knotU", r.GetArrayItem_double, surface.AddKnotU)
                                  || ReadArray<double>(r, "knotV", r.GetArrayItem_double, surface.AddKnotV)))
            {
                // The scalars are applied together after the loop, so their order in the JSON does
                // not matter. ValidateConstruction then checks the whole surface.
                surface.SetOrderU(orderU.Value);
                surface.SetOrderV(orderV.Value);
                surface.SetClosedU(closedU.Value);
                surface.SetClosedV(closedV.Value);
                surface.SetNumUControlPoint(numU.Value);
                surface.SetNumVControlPoint(numV.Value);
                if (surface.ValidateConstruction())
                    return surface;
            }
            return null;
        }

        private static IGeometry ReadIndexedMesh(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var mesh = f.NewIndexedMesh();
            // Points, params, normals and colors each come with their own index array, and color
            // values are read as DVector3d. Nothing is required here, so whether an empty mesh
            // object is accepted rests entirely on ValidateConstruction.
            if (ReadMembers(r, () => ReadArray<DPoint3d>(r, "coord", r.GetArrayItem_DPoint3d, mesh.AddCoord)
                                  || ReadArray<int>(r, "coordIndex", r.GetArrayItem_int, mesh.AddCoordIndex)
                                  || ReadArray<DPoint2d>(r, "param", r.GetArrayItem_DPoint2d, mesh.AddParam)
                                  || ReadArray<int>(r, "paramIndex", r.GetArrayItem_int, mesh.AddParamIndex)
                                  || ReadArray<DVector3d>(r, "normal", r.GetArrayItem_DVector3d, mesh.AddNormal)
                                  || ReadArray<int>(r, "normalIndex", r.GetArrayItem_int, mesh.AddNormalIndex)
                                  || ReadArray<DVector3d>(r, "color", r.GetArrayItem_DVector3d, mesh.AddColor)
                                  || ReadArray<int>(r, "colorIndex", r.GetArrayItem_int, mesh.AddColorIndex))
                && mesh.ValidateConstruction())
                return mesh;
            return null;
        }

        private static IGeometry ReadDgnBox(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var baseOrigin = new AssignmentCounted<DPoint3d>();
            var topOrigin = new AssignmentCounted<DPoint3d>();
            var vectorX = new AssignmentCounted<DVector3d>();
            var vectorY = new AssignmentCounted<DVector3d>();
            var baseX = new AssignmentCounted<double>();
            var baseY = new AssignmentCounted<double>();
            var topX = new AssignmentCounted<double>();
            var topY = new AssignmentCounted<double>();
            var capped = new AssignmentCounted<bool>();
            // Every member except capped is required; capped is passed on as read, whether present
            // or not.
            if (ReadMembers(r, () => r.ReadProperty_DPoint3d("baseOrigin", ref baseOrigin)
                                  || r.ReadProperty_DPoint3d("topOrigin", ref topOrigin)
                                  || r.ReadProperty_DVector3d("vectorX", ref vectorX)
                                  || r.ReadProperty_DVector3d("vectorY", ref vectorY)
                                  || r.ReadProperty_double("baseX", ref baseX)
                                  || r.ReadProperty_double("baseY", ref baseY)
                                  || r.ReadProperty_double("topX", ref topX)
                                  || r.ReadProperty_double("topY", ref topY)
                                  || r.ReadProperty_bool("capped", ref capped))
                && baseOrigin.HasValue && topOrigin.HasValue && vectorX.HasValue && vectorY.HasValue
                && baseX.HasValue && baseY.HasValue && topX.HasValue && topY.HasValue)
                return f.NewDgnBox(baseOrigin.Value, topOrigin.Value, vectorX.Value, vectorY.Value,
                    baseX.Value, baseY.Value, topX.Value, topY.Value, capped.Value);
            return null;
        }

        private static IGeometry ReadDgnCone(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var centerA = new AssignmentCounted<DPoint3d>();
            var centerB = new AssignmentCounted<DPoint3d>();
            var vectorX = new AssignmentCounted<DVector3d>();
            var vectorY = new AssignmentCounted<DVector3d>();
            var radiusA = new AssignmentCounted<double>();
            var radiusB = new AssignmentCounted<double>();
            var capped = new AssignmentCounted<bool>();
            // Both centers, both vectors and both radii are required; capped is optional.
            if (ReadMembers(r, () => r.ReadProperty_DPoint3d("centerA", ref centerA)
                                  || r.ReadProperty_DPoint3d("centerB", ref centerB)
                                  || r.ReadProperty_DVector3d("vectorX", ref vectorX)
                                  || r.ReadProperty_DVector3d("vectorY", ref vectorY)
                                  || r.ReadProperty_double("radiusA", ref radiusA)
                                  || r.ReadProperty_double("radiusB", ref radiusB)
                                  || r.ReadProperty_bool("capped", ref capped))
                && centerA.HasValue && centerB.HasValue && vectorX.HasValue && vectorY.HasValue
                && radiusA.HasValue && radiusB.HasValue)
                return f.NewDgnCone(centerA.Value, centerB.Value, vectorX.Value, vectorY.Value, radiusA.Value, radiusB.Value, capped.Value);
            return null;
        }

        private static IGeometry ReadDgnSphere(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var center = new AssignmentCounted<DPoint3d>();
            var vectorX = new AssignmentCounted<DVector3d>();
            var vectorZ = new AssignmentCounted<DVector3d>();
            var radiusXY = new AssignmentCounted<double>();
            var radiusZ = new AssignmentCounted<double>();
            var start = new AssignmentCounted<Angle>();
            var sweep = new AssignmentCounted<Angle>();
            var capped = new AssignmentCounted<bool>();
            // Every member except capped is required, including the start latitude and the
            // latitude sweep.
            if (ReadMembers(r, () => r.ReadProperty_DPoint3d("center", ref center)
                                  || r.ReadProperty_DVector3d("vectorX", ref vectorX)
                                  || r.ReadProperty_DVector3d("vectorZ", ref vectorZ)
                                  || r.ReadProperty_double("radiusXY", ref radiusXY)
                                  || r.ReadProperty_double("radiusZ", ref radiusZ)
                                  || r.ReadProperty_Angle("startLatitude", ref start)
                                  || r.ReadProperty_Angle("latitudeSweep", ref sweep)
                                  || r.ReadProperty_bool("capped", ref capped))
                && center.HasValue && vectorX.HasValue && vectorZ.HasValue && radiusXY.HasValue && radiusZ.HasValue
                && start.HasValue && sweep.HasValue)
                return f.NewDgnSphere(center.Value, vectorX.Value, vectorZ.Value, radiusXY.Value, radiusZ.Value,
                    start.Value, sweep.Value, capped.Value);
            return null;
        }

        private static IGeometry ReadDgnTorusPipe(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var center = new AssignmentCounted<DPoint3d>();
            var vectorX = new AssignmentCounted<DVector3d>();
            var vectorY = new AssignmentCounted<DVector3d>();
            var majorRadius = new AssignmentCounted<double>();
            var minorRadius = new AssignmentCounted<double>();
            var sweep = new AssignmentCounted<Angle>();
            var capped = new AssignmentCounted<bool>();
            // Capped is the only optional member.
            if (ReadMembers(r, () => r.ReadProperty_DPoint3d("center", ref center)
                                  || r.ReadProperty_DVector3d("vectorX", ref vectorX)
                                  || r.ReadProperty_DVector3d("vectorY", ref vectorY)
                                  || r.ReadProperty_double("majorRadius", ref majorRadius)
                                  || r.ReadProperty_double("minorRadius", ref minorRadius)
                                  || r.ReadProperty_Angle("sweepAngle", ref sweep)
                                  || r.ReadProperty_bool("capped", ref capped))
                && center.HasValue && vectorX.HasValue && vectorY.HasValue && majorRadius.HasValue && minorRadius.HasValue
                && sweep.HasValue)
                return f.NewDgnTorusPipe(center.Value, vectorX.Value, vectorY.Value, majorRadius.Value, minorRadius.Value,
                    sweep.Value, capped.Value);
            return null;
        }

        private static IGeometry ReadDgnExtrusion(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var vector = new AssignmentCounted<DVector3d>();
            var capped = new AssignmentCounted<bool>();
            var baseGeometry = new AssignmentCounted<ISweepable>();
            // Only the extrusion vector and the base geometry are required, and the base is read
            // as an ISweepable.
            if (ReadMembers(r, () => r.ReadProperty_DVector3d("extrusionVector", ref vector)
                                  || r.ReadProperty_bool("capped", ref capped)
                                  || r.ReadProperty_ISweepable("baseGeometry", ref baseGeometry))
                && vector.HasValue && baseGeometry.HasValue)
                return f.NewDgnExtrusion(vector.Value, capped.Value, baseGeometry.Value);
            return null;
        }

        private static IGeometry ReadDgnRotationalSweep(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            var center = new AssignmentCounted<DPoint3d>();
            var axis = new AssignmentCounted<DVector3d>();
            var sweep = new AssignmentCounted<Angle>();
            var capped = new AssignmentCounted<bool>();
            var baseGeometry = new AssignmentCounted<ISweepable>();
            // Center, axis, sweep angle and base geometry are required; capped is optional.
            if (ReadMembers(r, () => r.ReadProperty_DPoint3d("center", ref center)
                                  || r.ReadProperty_DVector3d("axis", ref axis)
                                  || r.ReadProperty_Angle("sweepAngle", ref sweep)
                                  || r.ReadProperty_bool("capped", ref capped)
                                  || r.ReadProperty_ISweepable("baseGeometry", ref baseGeometry))
                && center.HasValue && axis.HasValue && sweep.HasValue && baseGeometry.HasValue)
                return f.NewDgnRotationalSweep(center.Value, axis.Value, sweep.Value, capped.Value, baseGeometry.Value);
            return null;
        }

        private static IGeometry ReadDgnRuledSweep(IJsonToCGSequentialReader r, AbstractFactory f)
        {
            // Created first so that contours can be added while their array streams in.
            var sweep = f.NewDgnRuledSweep();
            var capped = new AssignmentCounted<bool>();
            // Contours are appended in array order, and no member is required.
            if (ReadMembers(r, () => r.ReadProperty_bool("capped", ref capped)
                                  || ReadArray<ISweepable>(r, "contour", r.GetArrayItem_ISweepable, sweep.AddContour)))
            {
                // Capped is applied as read, and the sweep is returned as soon as the members are
                // read, without a ValidateConstruction call.
                sweep.SetCapped(capped.Value);
                return sweep;
            }
            return null;
        }
    }
}
