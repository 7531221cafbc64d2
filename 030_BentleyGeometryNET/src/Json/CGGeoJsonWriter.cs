/*
 * Renders geometry as GeoJSON objects using double dispatch: Write hands this writer to the
 * geometry's DispatchToDDHandler, which calls back the DDHandle overload for its kind. Each
 * non-empty overload opens an object with a "type" member, writes "coordinates" (or "geometries"
 * for a collection) and closes it. Every point passes through m_transform, and only its X and Y
 * are written, so Z is dropped. SetTransform must be called before Write to take effect. Group
 * handlers recurse by dispatching their members back to this same writer.
 */
using Bentley.GeometryNET;
using Bentley.GeometryNET.Common;

namespace Bentley.GeometryNET.Json
    {
    internal class CGGeoJsonWriter : NullDDHandler
        {
        Newtonsoft.Json.JsonWriter m_writer;
        Newtonsoft.Json.JsonSerializer m_serializer;
        /// <summary>
        /// Identity until SetTransform replaces it; read for every point in WriteGeoXY.
        /// </summary>
        DTransform3d m_transform;
        /// <summary>
        /// Set the transform to be applied to each emitted x,y,z -- e.g. to filter geometry to the
        /// xy world.
        /// </summary>
        /// <param name="transform"></param>
        public void SetTransform(DTransform3d transform)
            {
            m_transform = transform;
            }
        internal CGGeoJsonWriter(Newtonsoft.Json.JsonWriter writer, Newtonsoft.Json.JsonSerializer serializer)
            {
            m_transform = DTransform3d.Identity;
            m_writer = writer;
            m_serializer = serializer;
            }
        private void WriteGeoXY(DPoint3d value)
            {
            m_writer.WriteStartArray();
            // The transform is applied before Z is dropped, so a rotation out of the xy plane
            // still changes X and Y; e.g. (1, 2, 3) under a translation by (10, 0, 0) is written
            // as [11, 2].
            DPoint3d xyz = m_transform * value;
            m_writer.WriteValue(xyz.X);
            m_writer.WriteValue(xyz.Y);
            m_writer.WriteEndArray();
            }
        private void WriteGeoXY(string name, DPoint3d value)
            {
            m_writer.WritePropertyName(name);
            WriteGeoXY(value);
            }
        /// <summary>
        /// A null coordinate writes nothing and returns false, which lets MultiPoint skip members
        /// that are not single coordinates.
        /// </summary>
        private bool TryWriteGeoXY(ICoordinate g)
            {
            if (g != null)
                {
                DPoint3d xyz;
                g.GetCoordinate(out xyz);
                WriteGeoXY(xyz);
                return true;
                }
            return false;
            }

        private bool TryWriteGeoXY(IGeometry g)
            {
            return TryWriteGeoXY(g as ICoordinate);
            }

        private void WriteGeoStart(string geoName)
            {
            m_writer.WriteStartObject();
            m_writer.WritePropertyName("type");
            m_writer.WriteValue(geoName);
            }
        private void WriteGeoEnd(string geoName)
            {
            m_writer.WriteEndObject();
            }

        /// <summary>
        /// Geometry routed to this overload produces no output at all.
        /// </summary>
        public override void DDHandle(IGeometry g)
            {
            }

        public override void DDHandle(ILineString g)
            {
            WriteGeoStart("LineString");
            m_writer.WritePropertyName("coordinates");
            EmitXYPoints(g, true);
            WriteGeoEnd("LineString");
            }

        public override void DDHandle(IPolygon g)
            {
            WriteGeoStart("Polygon");
            m_writer.WritePropertyName("coordinates");
            // GeoJSON polygon coordinates are a list of rings with the outer ring first; only the
            // outer ring is written here, taken from PointsWithClosure.
            m_writer.WriteStartArray();  // top level that hold "outer" and "holes"
            m_writer.WriteStartArray();  // "outer"
            foreach (DPoint3d xyz in g.PointsWithClosure())
                WriteGeoXY(xyz);
            m_writer.WriteEndArray();  // outer
            m_writer.WriteEndArray();  // top level that hold "outer" and "holes"
            WriteGeoEnd("Polygon");
            }
        /// <summary>
        /// Emit array for xy of all points.
        /// </summary>
        /// <param name="linestring"></param>
        /// <param name="emitArrayStartEnd">If true, emit a "[" and "]" so this is a single element in a bigger array</param>
        /// <returns>false if not a linestring</returns>
        private bool EmitXYPoints (ILineString linestring, bool emitArrayStartEnd)
            {
            // With emitArrayStartEnd false, the points join whatever array the caller already has
            // open; EmitPointArray uses this to merge several linestrings into one ring.
            if (linestring != null)
                {
                if (emitArrayStartEnd)
                    m_writer.WriteStartArray();
                foreach (DPoint3d xyz in linestring.Points())
                    WriteGeoXY(xyz);
                if (emitArrayStartEnd)
                    m_writer.WriteEndArray();

                return true;
                }
            return false;
            }
        /// <summary>
        /// Writes one ring per chain by joining the points of every linestring member. A chain of
        /// linestrings with 3 and 2 points gives a single ring of 5 positions; other curve kinds
        /// add nothing.
        /// </summary>
        private void EmitPointArray(ICurveChain chain)
            {
            m_writer.WriteStartArray();
            foreach (ICurve data in chain.Curves())
                EmitXYPoints(data as ILineString, false);
            m_writer.WriteEndArray();
            }

        /// <summary>
        /// treat this as a bounded surface.
        /// If both exterior and holes are present , put both in a common array so the consumer can identify them .
        /// </summary>
        /// <param name="patch"></param>
        public override void DDHandle(ISurfacePatch patch)
            {
            // The exterior loop is written before the holes, matching the GeoJSON rule that the
            // first ring is the outer boundary.
            WriteGeoStart("Polygon");
            m_writer.WritePropertyName("coordinates");
            m_writer.WriteStartArray();  // all the loops

            patch.GetExteriorLoop();
            EmitPointArray(patch.GetExteriorLoop());

            foreach (ICurveChain chain in patch.HoleLoops())
                {
                EmitPointArray(chain);
                }

            m_writer.WriteEndArray();   // all the loops
            WriteGeoEnd ("Polygon");
            }

        public override void DDHandle(ICoordinate g)
            {
            DPoint3d xyz;
            g.GetCoordinate(out xyz);
            WriteGeoStart("Point");
            WriteGeoXY("coordinates", xyz);
            WriteGeoEnd("Point");
            }

        public override void DDHandle(IGroup group)
            {
            // Members are dispatched back to this writer, so nested groups become nested
            // GeometryCollection objects.
            WriteGeoStart("GeometryCollection");
            m_writer.WritePropertyName("geometries");
            m_writer.WriteStartArray();
            foreach (IGeometry data in group.Members())
                data.DispatchToDDHandler(this);
            m_writer.WriteEndArray();
            WriteGeoEnd("GeometryCollection");
            }



        public override void DDHandle(IPointGroup group)
            {
            WriteGeoStart("MultiPoint");
            m_writer.WritePropertyName("coordinates");
            m_writer.WriteStartArray();
            foreach (IGeometry data in group.Members())
                TryWriteGeoXY(data);
            m_writer.WriteEndArray();
            WriteGeoEnd("MultiPoint");
            }

        public override void DDHandle(ICurveGroup group)
            {
            // Each linestring becomes its own bracketed position list; curves that are not
            // linestrings are left out.
            WriteGeoStart("MultiLineString");
            m_writer.WritePropertyName("coordinates");
            m_writer.WriteStartArray();
            foreach (ICurve data in group.Curves())
                EmitXYPoints(data as ILineString, true);
            m_writer.WriteEndArray();
            WriteGeoEnd("MultiLineString");
            }

        #region Write json parts.  (Bottom level members are DPoint3d.)

        /// <summary>
        /// Appends one GeoJSON object at the writer's current position.
        /// </summary>
        public void Write(IGeometry geometry)
            {
            geometry.DispatchToDDHandler(this);
            }

        #endregion
        }
    }
