/*
 * Turns drawing requests into QVision graphics elements held by a cache, using a matrix-stack
 * style of state. Each geometry method brackets its QVision calls the same way. It opens an
 * element with m_cache.BeginElement under the current transform, applies the current material,
 * adds its shapes, closes it with EndElement and returns the handle. Texts skip the cache and go,
 * already transformed, into a dictionary the caller passes in. Transforms build up by
 * post-multiplication and are saved and restored with PushMatrix/PopMatrix; material and font are
 * saved and restored together with PushMaterial/PopMaterial. AddMesh colors a triangulated polygon
 * in value bands, using a palette interpolated from a fixed table and rebuilt lazily whenever
 * MeshColorCount changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using General.QVisionWrapper;
using General.Core.Drawing;

using Bentley.GeometryNET;

namespace General.GraphicsCore
{
    /// <summary>
    /// Class for drawing base elements.
    /// </summary>
    internal class Drawer
    {
        #region Fields

        /// <summary>
        /// Number of stops in ColorsRGB, and the default band count; UpdateMeshColors maps the
        /// first band onto stop 0 and the last onto stop MaxColors - 1.
        /// </summary>
        private const int MaxColors  = 7;

        /// <summary>
        /// Attributes is a struct, so each push stores a value snapshot of both the material and
        /// the font.
        /// </summary>
        private readonly Stack<Attributes>       m_attributesStack    = new Stack<Attributes>();
        /// <summary>
        /// Saved transforms for PushMatrix/PopMatrix; Clear empties it.
        /// </summary>
        private readonly Stack<DTransform3d>     m_transformationStack = new Stack<DTransform3d>();
        private readonly QVision                 m_qv;
        private readonly Materials               m_materials;
        private readonly Bitmaps                 m_bitmaps;
        private readonly Cache                   m_cache;
        /// <summary>
        /// When true, AddText drops a line that is already stored at the same position.
        /// </summary>
        private readonly bool                    m_uniqueText;
        /// <summary>
        /// Local-to-world transform, handed to the cache with each new element and applied directly
        /// to text points.
        /// </summary>
        private DTransform3d                     m_currentTransform = DTransform3d.Identity;
        private Attributes                       m_currentAttributes;
        /// <summary>
        /// Starts as the shared stop table, which matches only because the default count equals
        /// MaxColors; UpdateMeshColors always allocates a new array, so ColorsRGB itself is never
        /// written.
        /// </summary>
        private CsQVrgb[]                        m_meshColors = ColorsRGB;
        private static CsQVrgb[] ColorsRGB = new CsQVrgb[]
        {
            new CsQVrgb(0.0f,    0.0f,    1.0f),
            new CsQVrgb(0.0f,    0.6667f, 1.0f),
            new CsQVrgb(0.0f,    1.0f,    1.0f),
            new CsQVrgb(0.0f,    1.0f,    0.0f),
            new CsQVrgb(1.0f,    1.0f,    0.0f),
            new CsQVrgb(1.0f,    0.6667f, 0.0f),
            new CsQVrgb(1.0f,    0.0f ,   0.0f )
        };

        /// <summary>
        /// Changing this through MeshColorCount sets m_meshColors to null, so the palette is
        /// rebuilt on its next use.
        /// </summary>
        private int m_meshColorCount = MaxColors;

        #endregion
        #region Private

        /// <summary>
        /// Builds an orthonormal frame whose X column follows vector1 and whose Y column lies in
        /// the plane of vector1 and vector2; throws when the library cannot build one, as with
        /// parallel or zero vectors.
        /// </summary>
        private DMatrix3d CreateMatrix(DVector3d vector1, DVector3d vector2)
        {
            if (DMatrix3d.TryOrthogonalFrameFromXYVectors(vector1, vector2, out DMatrix3d matrix))
                return matrix;
            throw new InvalidOperationException("Can't create a valid matrix.");
        }

        /// <summary>
        /// Frame whose X column follows normal; each unit axis is tried in turn as the second
        /// vector, so a normal parallel to X still succeeds with Y, while a zero normal fails all
        /// three and throws.
        /// </summary>
        private DMatrix3d CreateMatrix(DVector3d normal)
        {
            if (DMatrix3d.TryOrthogonalFrameFromXYVectors(normal, DVector3d.UnitX, out DMatrix3d matrix) ||
                DMatrix3d.TryOrthogonalFrameFromXYVectors(normal, DVector3d.UnitY, out matrix) ||
                DMatrix3d.TryOrthogonalFrameFromXYVectors(normal, DVector3d.UnitZ, out matrix))
                return matrix;
            throw new InvalidOperationException("Can't create a valid matrix.");
        }

        /// <summary>
        /// Maps 2D local coordinates into the plane perpendicular to the frame's X column: 2D X
        /// goes along column Z and 2D Y along column Y, with no component along X. With the
        /// identity matrix, (2, 3) becomes (0, 3, 2).
        /// </summary>
        private DVector3d ToGlobal(DMatrix3d matrix, double X, double Y) => matrix.Multiply(DVector3d.FromXYZ(0.0, Y, X));

        private DVector3d ToGlobal(DMatrix3d matrix, DVector2d vector) => ToGlobal(matrix, vector.X, vector.Y);

        private DVector3d ToGlobal(DMatrix3d matrix, DPoint2d point) => ToGlobal(matrix, point.X, point.Y);

        private void SetMaterialToElement(IntPtr hElem)
        {
            // A zero pointer means no material is set, so no material call is made for the
            // element.
            if (m_currentAttributes.Material == IntPtr.Zero)
                return;
            m_qv.cs_qv_setElemMatSymb(hElem, m_currentAttributes.Material);
        }

        /// <summary>
        /// Returns at once while a palette exists; once MeshColorCount clears it, builds
        /// m_meshColorCount colors by linear interpolation between neighbouring ColorsRGB stops.
        /// </summary>
        private void UpdateMeshColors()
        {
            if (m_meshColors != null) return;

            m_meshColors = new CsQVrgb[m_meshColorCount];

            // Create the colors array.
            float step = (MaxColors - 1) / (float) (m_meshColorCount - 1);
            // step spreads the bands evenly over the six gaps between stops: with 5 colors step is
            // 1.5, so i = 1 gives stepI 1.5, an even blend of ColorsRGB[1] and ColorsRGB[2], i = 0
            // lands on stop 0 and i = 4 on stop 6.
            for (int i = 0; i < m_meshColorCount; i++)
            {
                float stepI      = step * i;
                int   stepInt    = (int) Math.Truncate(stepI);
                var   colorZero  = ColorsRGB[stepInt];
                var   colorOne   = ColorsRGB[(int) Math.Ceiling(stepI)];
                float deltaR     = colorOne.Red   - colorZero.Red;
                float deltaG     = colorOne.Green - colorZero.Green;
                float deltaB     = colorOne.Blue  - colorZero.Blue;
                // Fraction of the way from colorZero to colorOne; it is zero on an exact stop,
                // where Truncate and Ceiling pick the same entry.
                float deltaStepI = stepI - stepInt;
                m_meshColors[i]  = new CsQVrgb(
                    deltaR * deltaStepI + colorZero.Red,
                    deltaG * deltaStepI + colorZero.Green,
                    deltaB * deltaStepI + colorZero.Blue);
            }
        }

        /// <summary>
        /// Fan around a center: values[0] and vertexes[0] are the center, and entries 1 to n-1 form
        /// the ring, giving n - 1 triangles.
        /// </summary>
        private TriaInt[] CalculateWithCenterPoint(double globalMax, double globalMin,
            IReadOnlyList<double> values, IReadOnlyList<DPoint3d> vertexes)
        {
            var triangles = new TriaInt[values.Count - 1];
            for (int i = 1; i < values.Count; i++)
            {
                // Wraps the last ring vertex back to the first: with 5 entries, i = 4 gives iNext
                // = 1, so the last triangle closes the ring.
                int iNext = i % (values.Count - 1) + 1;
                triangles[i - 1] = new TriaInt(globalMax, globalMin,
                    values[i], values[iNext], values[0],
                    vertexes[i], vertexes[iNext], vertexes[0]);
            }
            return triangles;
        }

        /// <summary>
        /// Fan from the first vertex of a polygon with no center, building triangles (0, i, i + 1)
        /// for i from 1 to n - 2; 4 vertices give (0,1,2) and (0,2,3).
        /// </summary>
        private TriaInt[] CalculateWithoutCenterPoint(double globalMax, double globalMin,
            IReadOnlyList<double> values, IReadOnlyList<DPoint3d> vertexes)
        {
            var triangles = new TriaInt[values.Count - 2];
            for (int i = 1; i < values.Count - 1; i++)
            {
                int iNext = i + 1;
                triangles[i - 1] = new TriaInt(globalMax, globalMin,
                    values[0], values[i], values[iNext],
                    vertexes[0], vertexes[i], vertexes[iNext]);
            }
            return triangles;
        }

        #endregion

        public Drawer(QVision qv, Bitmaps bitmaps, Materials materials, Cache cache, bool uniqueText)
        {
            m_qv = qv;
            m_bitmaps = bitmaps;
            m_materials = materials;
            m_cache = cache;
            // Attributes is a struct field, so its members are set in place; the starting state is
            // no material and a black size-12 font.
            m_currentAttributes.Material = IntPtr.Zero;
            m_currentAttributes.Font = new TextStyle(RGBAColor.Black, 12.0);
            m_uniqueText = uniqueText;
        }

        #region Public

        #region State

        /// <summary>
        /// Resets only the transform state; the material, the font and their saved stack are left
        /// untouched.
        /// </summary>
        public void Clear()
        {
            m_transformationStack.Clear();
            m_currentTransform = DTransform3d.Identity;
        }

        #region Attributes

        private struct Attributes
        {
            public IntPtr Material;
            public TextStyle Font;
        }

        public void PushMaterial()
        {
            // Saves the material and the font together, because both live in one Attributes value;
            // PopMaterial restores both.
            m_attributesStack.Push(m_currentAttributes);
        }

        public void PopMaterial()
        {
            // Stack.Pop throws InvalidOperationException if no PushMaterial is left to match this
            // call.
            m_currentAttributes = m_attributesStack.Pop();
        }

        /// <summary>
        /// Sets the values for the font to be used to add texts to the elements cache.
        /// </summary>
        /// <param name="font">The format to use for next texts.</param>
        public void SetFont(TextStyle font)
        {
            m_currentAttributes.Font = font;
        }

        /// <summary>
        /// Sets a material to be used for adding elements.
        /// </summary>
        /// <param name="material">A pointer to the material to set.</param>
        public void SetMaterial(IntPtr material)
        {
            m_currentAttributes.Material = material;
        }

        #endregion
        #region Transformations
        
        public void PushMatrix()
        {
            m_transformationStack.Push(m_currentTransform);
        }

        public void PopMatrix()
        {
            // Stack.Pop throws InvalidOperationException if no PushMatrix is left to match this
            // call.
            m_currentTransform = m_transformationStack.Pop();
        }

        public void Translate(DPoint3d point)
        {
            // The offset passes through the current transform as a vector, so it is measured along
            // the current local axes: after Scale(2), Translate((1,0,0)) moves the origin 2 units
            // along the parent X.
            m_currentTransform.Translation += m_currentTransform.Multiply(
                DVector3d.FromXYZ(point.X, point.Y, point.Z));
        }

        public void Rotate(DVector3d vector, double angleDeg)
        {
            DTransform3d t = DTransform3d.Rotation(vector, Angle.FromDegrees(angleDeg));
            // Post-multiplies, so the rotation acts in the current local frame: a Translate
            // followed by Rotate turns about the translated origin.
            m_currentTransform *= t;
        }

        public void RotateAboutX(double angleDeg)
        {
            // Axis index 0 selects X; RotateAboutY and RotateAboutZ pass 1 and 2.
            DTransform3d t = DTransform3d.Rotation(0, Angle.FromDegrees(angleDeg));
            m_currentTransform *= t;
        }

        public void RotateAboutY(double angleDeg)
        {
            DTransform3d t = DTransform3d.Rotation(1, Angle.FromDegrees(angleDeg));
            m_currentTransform *= t;
        }

        public void RotateAboutZ(double angleDeg)
        {
            DTransform3d t = DTransform3d.Rotation(2, Angle.FromDegrees(angleDeg));
            m_currentTransform *= t;
        }

        public void Scale(double value)
        {
            Scale(new DPoint3d(value, value, value));
        }

        public void Scale(DPoint3d scale)
        {
            // Post-multiplied like the rotations, so the scaling runs along the local axes and
            // also scales the offsets of later Translate calls.
            m_currentTransform *= DTransform3d.Scale(scale.X, scale.Y, scale.Z);
        }

        #endregion
        #endregion

        #region Primitive geometry
        
        /// <summary>
        /// Add a sphere to the QVision elements cache.
        /// </summary>
        /// <param name="radius">The radius of the sphere.</param>
        /// <param name="center">The center of the sphere.</param>
        public IntPtr AddSphere(double radius, DPoint3d center)
        {
            // Every geometry method uses this bracket: begin an element under the current
            // transform, set the material, add the shapes, end the element, and return the cache's
            // handle.
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);
            // Passes the unit Z and X directions as the sphere's axes and null for both angle
            // arguments, while AddDome passes a limited angle range here.
            m_qv.cs_qv_addSphere(hElem, DPoint3d.UnitZ, DPoint3d.UnitX,
                center, radius, null, null);
            m_cache.EndElement(hElem);
            return hElem;
        }

        /// <summary>
        /// Add a set of points to the QVision elements cache.
        /// </summary>
        /// <param name="points">The points to include.</param>
        public IntPtr AddPoints(IReadOnlyList<DPoint3d> points)
        {
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);
            // The count and a copied array go to QVision; the caller's list is not kept.
            m_qv.cs_qv_addPoints(hElem, points.Count, points.ToArray(), null);
            m_cache.EndElement(hElem);
            return hElem;
        }

        /// <summary>
        /// Add a bitmap to the QVision elements cache.
        /// </summary>
        /// <param name="name">The name of the bitmap.</param>
        public IntPtr AddBitmap(string name, DPoint3d point)
        {
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            // Icons get no material; m_bitmaps resolves the name to an id, and that id fills both
            // id arguments.
            int bitmapNumber = m_bitmaps.GetBitmapID(name);
            m_qv.cs_qv_addIcon(hElem, bitmapNumber, bitmapNumber, point, null);
            m_cache.EndElement(hElem);
            return hElem;
        }

        public IntPtr AddLines(IReadOnlyList<DPoint3d> points)
        {
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);
            // One open strip through the points in their given order.
            m_qv.cs_qv_addLineStrip(hElem, points.Count, points.ToArray());
            m_cache.EndElement(hElem);
            return hElem;
        }

        public IntPtr AddShape(
            IReadOnlyList<DPoint3d> points, IReadOnlyList<bool> borders)
        {
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);

            // Builds 1-based indices for a single polygon, where the sign carries each border
            // flag: positive when borders is null or true, negative otherwise. With borders {true,
            // false, true} the result is {1, -2, 3}. borders needs an entry for every point.
            int[] lineStripIndexes = new int[points.Count];
            for (var i = 0; i < points.Count; i++)
                lineStripIndexes[i] = ((borders == null || borders[i]) ? 1 : -1) * (i + 1);

            m_qv.cs_qv_addIndexedPolys(hElem, points.Count, points.Count,
                lineStripIndexes, null, null,
                points.ToArray(),
                null, null, null, true);

            m_cache.EndElement(hElem);

            return hElem;
        }

        public IntPtr AddShape(
            IReadOnlyList<IReadOnlyList<DPoint3d>> borders,
            IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings, 
            IReadOnlyList<Circle3d> circleOpenings)
        {
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);

            // A complex shape is opened only when at least one opening exists; otherwise each
            // border goes in as a separate plain shape.
            bool polys   = polyOpenings   != null && polyOpenings.Count   > 0;
            bool circles = circleOpenings != null && circleOpenings.Count > 0;

            if (polys || circles)
                m_qv.cs_qv_beginComplexShape(hElem, true);

            // Outer boundaries go in first; each opening after them is preceded by a disconnect so
            // it is not joined to the previous loop.
            foreach (var border in borders)
                m_qv.cs_qv_addShape(hElem, border.Count, border.ToArray(), true);

            if (polys)
            { 
                foreach (var polyOpening in polyOpenings)
                {
                    m_qv.cs_qv_addDisconnect(hElem);
                    m_qv.cs_qv_addShape(hElem, polyOpening.Count, polyOpening.ToArray(), true);
                }
            }

            if (circles)
            { 
                foreach (var circleOpening in circleOpenings)
                {
                    m_qv.cs_qv_addDisconnect(hElem);
                    m_qv.cs_qv_addCircle(hElem,
                        circleOpening.Center, (DPoint3d) circleOpening.Normal, circleOpening.Radius, true);
                }
            }

            // Closes the complex shape under the same condition that opened it, so the begin and
            // end calls stay paired.
            if (polys || circles)
                m_qv.cs_qv_endComplex(hElem);

            m_cache.EndElement(hElem);

            return hElem;
        }

        public IntPtr AddExtrudedShape(
            IReadOnlyList<IReadOnlyList<DPoint2d>> crossSections,
            IReadOnlyList<IReadOnlyList<DPoint2d>> openings,
            DPoint3d initP, DPoint3d finalP, DVector2d delta,
            DVector3d normal, double scale, bool enableCap)
        {
            // The frame's X column runs from initP to finalP, and its Y column leans toward
            // normal; cross-section coordinates are then placed in the plane perpendicular to that
            // axis. Equal points make CreateMatrix throw.
            DVector3d d = finalP - initP;
            DMatrix3d matrix = CreateMatrix(d, normal);
            DVector3d deltaGlobal = ToGlobal(matrix, delta);
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);

            // The sweep vector is the axis plus delta mapped into the section plane, so delta
            // shifts the far end sideways; scale and enableCap are passed straight through.
            m_qv.cs_qv_beginSweepExtrude(hElem, (DPoint3d) (d + deltaGlobal), initP, scale, enableCap);

            // Any non-null openings list opens a complex shape here, even an empty one, while the
            // 3D overload also checks Count.
            if (openings != null)
                m_qv.cs_qv_beginComplexShape(hElem, true);

            foreach (var edgeSection in crossSections)
            {
                var edgePoints = new DPoint3d[edgeSection.Count];
                for (var i = 0; i < edgeSection.Count; i++)
                    edgePoints[i] = initP + ToGlobal(matrix, edgeSection[i]);

                m_qv.cs_qv_addShape(hElem, edgePoints.Length, edgePoints, true);
            }

            if (openings != null)
            { 
                foreach (var poly in openings)
                {
                    var polygon_section = new DPoint3d[poly.Count];
                    for (var i = 0; i < poly.Count; i++)
                        polygon_section[i] = initP + ToGlobal(matrix, poly[i]);

                    m_qv.cs_qv_addDisconnect(hElem);
                    m_qv.cs_qv_addShape(hElem, polygon_section.Length, polygon_section, true);
                }
            }

            if (openings != null)
                m_qv.cs_qv_endComplex(hElem);

            // The sweep ends after the complex shape nested inside it, mirroring the order of the
            // begin calls.
            m_qv.cs_qv_endSweep(hElem);

            m_cache.EndElement(hElem);
            return hElem;
        }

        public IntPtr AddExtrudedShape(
                IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints,
                IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings,
                IReadOnlyList<Circle3d> circleOpenings,
                DVector3d extrusion)
        {
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);

            // Profile points are already 3D, so the sweep starts at the origin with scale 1 and
            // caps on, and extrusion is the whole sweep vector.
            m_qv.cs_qv_beginSweepExtrude(
                hElem, (DPoint3d) extrusion, DPoint3d.Zero, 1.0, true);

            bool polys   = polyOpenings   != null && polyOpenings.Count   > 0;
            bool circles = circleOpenings != null && circleOpenings.Count > 0;

            if (polys || circles)
                m_qv.cs_qv_beginComplexShape(hElem, true);

            foreach (var border in edgePoints)
                m_qv.cs_qv_addShape(hElem, border.Count, border.ToArray(), true);

            if (polys)
            {
                foreach (var polyOpening in polyOpenings)
                {
                    m_qv.cs_qv_addDisconnect(hElem);
                    m_qv.cs_qv_addShape(hElem, polyOpening.Count, polyOpening.ToArray(), true);
                }
            }

            if (circles)
            {
                foreach (var circleOpening in circleOpenings)
                {
                    m_qv.cs_qv_addDisconnect(hElem);
                    m_qv.cs_qv_addCircle(hElem,
                        circleOpening.Center, (DPoint3d) circleOpening.Normal, circleOpening.Radius, true);
                }
            }

            if (polys || circles)
                m_qv.cs_qv_endComplex(hElem);

            m_qv.cs_qv_endSweep(hElem);

            m_cache.EndElement(hElem);

            return hElem;
        }

        /// <summary>
        /// Add a Cone to the QVsion elements cache.
        /// </summary>
        /// <param name="r0">The initial point radius.</param>
        /// <param name="r1">The final point radius.</param>
        /// <param name="initP">The initial point of the cone.</param>
        /// <param name="finalP">The final point of the cone.</param>
        /// <param name="delta">The offset of the final point.</param>
        /// <param name="enableCap">
        /// Whether to enable final caps for extreme points.
        /// </param>
        public IntPtr AddCone(double r0, double r1,
            DPoint3d initP, DPoint3d finalP, DVector2d delta, bool enableCap)
        {
            DVector3d d = finalP - initP;
            // With only the axis given, d becomes the X column; ColumnZ and ColumnY are then
            // passed as the cone's two reference directions, and initP equal to finalP makes
            // CreateMatrix throw.
            DMatrix3d matrix = CreateMatrix(d);
            DVector3d deltaGlobal = ToGlobal(matrix, delta);

            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);

            // The end center is finalP shifted by delta within the plane perpendicular to the
            // axis, so r1 is drawn around that offset point.
            m_qv.cs_qv_addCone(hElem, 
                (DPoint3d) matrix.ColumnZ, (DPoint3d) matrix.ColumnY,
                initP, finalP + deltaGlobal, r0, r1, enableCap);

            m_cache.EndElement(hElem);

            return hElem;
        }

        /// <summary>
        /// Add a spheroid to the QVision elements cache.
        /// </summary>
        /// <param name="radiusX">The X radius of the spheroid.</param>
        /// <param name="radiusY">The Y radius of the spheroid.</param>
        /// <param name="center">The center of the spheroid.</param>
        /// <param name="normal">The normal pointing out of the spheroid.</param>
        public IntPtr AddSpheroid(double radiusX, double radiusY, DPoint3d center, DVector3d normal)
        {
            // The normal becomes the X column, passed with ColumnY as the two directions; radiusY
            // goes before radiusX in the QVision argument order.
            DMatrix3d matrix = CreateMatrix(normal);
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);
            m_qv.cs_qv_addSpheroid(hElem, (DPoint3d) matrix.ColumnX, (DPoint3d) matrix.ColumnY,
                center, radiusY, radiusX, null, null);
            m_cache.EndElement(hElem);
            return hElem;
        }

        /// <summary>
        /// Add a dome to the QVision elements cache.
        /// </summary>
        /// <param name="radius">The radius of the dome.</param>
        /// <param name="height">The height of the dome.</param>
        /// <param name="center">The center of the dome.</param>
        /// <param name="normal">The normal pointing out of the dome.</param>
        public IntPtr AddDome(double radius, double height, DPoint3d center, DVector3d normal)
        {
            DMatrix3d matrix = CreateMatrix(normal);
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);
            // Radius R of the sphere that has a cap of base radius r and height h: R = h/2 +
            // r²/(2h). For r = 3 and h = 1, R = 5.
            double halfStelth = height / 2.0 + 4.0 * radius * radius / (8.0 * height);
            // Half-angle of the cap measured from the pole, acos(1 - h/R); the example gives
            // acos(0.8), about 0.6435 rad.
            double stelth = Math.Acos(1.0 - height / halfStelth);
            // The sphere center lies R - h behind center along the normal, so center is the middle
            // of the dome's base and the apex sits h ahead of it. In the example it moves back 4,
            // and the base circle at distance 4 has radius sqrt(25 - 16) = 3.
            m_qv.cs_qv_addSphere(hElem, (DPoint3d) matrix.ColumnX, (DPoint3d) matrix.ColumnY,
                center - matrix.ColumnX * (halfStelth - height), halfStelth, 0.0, stelth);
            m_cache.EndElement(hElem);
            return hElem;
        }

        /// <summary>
        /// Add an ellipsoidal dome to the QVision elements cache.
        /// </summary>
        /// <param name="radiusX">The radius in the X direction.</param>
        /// <param name="radiusY">The radius in the Y direction.</param>
        /// <param name="height">The height of the dome.</param>
        /// <param name="center">The center of the sphere.</param>
        /// <param name="normal">The normal pointing out of the dome.</param>
        public IntPtr AddEllipsoidalDome(double radiusX, double radiusY, double height, DPoint3d center, DVector3d normal)
        {
            DMatrix3d matrix = CreateMatrix(normal);
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);
            // Same cap radius as AddDome, computed from radiusY and height.
            double halfStelth = height / 2.0 + 4.0 * radiusY * radiusY / (8.0 * height);
            double move = halfStelth - height;
            // sqrt(R² - move²) is the cap's base radius and equals radiusY, so newRadiusX =
            // radiusX * R / radiusY stretches the other semi-axis until the base section reaches
            // radiusX. radiusY = 3, h = 1 and radiusX = 6 give R = 5, move = 4 and newRadiusX =
            // 10.
            double newRadiusX = radiusX * halfStelth / Math.Sqrt(halfStelth * halfStelth - move * move);
            double stelth = Math.Acos(1.0 - height / halfStelth);
            m_qv.cs_qv_addSpheroid(hElem, (DPoint3d) matrix.ColumnX, (DPoint3d) matrix.ColumnY,
                center - matrix.ColumnX * (halfStelth - height), halfStelth, newRadiusX, 0.0, stelth);
            m_cache.EndElement(hElem);
            return hElem;
        }

        /// <summary>
        /// Add a torus to the QVision elements cache.
        /// </summary>
        /// <param name="rRadiusX">The X direction radius of the ring.</param>
        /// <param name="rRadiusY">The Y direction radius of the ring.</param>
        /// <param name="eRadiusX">The X direction radius of the tube.</param>
        /// <param name="eRadiusZ">The Z direction radius of the tube.</param>
        /// <param name="center">the center of the torus.</param>
        /// <param name="normal">The normal of the torus.</param>
        public IntPtr AddTorus(double rRadiusX, double rRadiusY, double eRadiusX, double eRadiusZ, DPoint3d center, DVector3d normal)
        {
            DMatrix3d matrix = CreateMatrix(normal);
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);
            // The frame columns are passed in several roles: center + ColumnZ * rRadiusX as one
            // center and center as another, tube radii eRadiusX/eRadiusZ, ring radii
            // rRadiusY/rRadiusX, and a full 2π sweep angle.
            m_qv.cs_qv_addTorus(hElem, (DPoint3d) matrix.ColumnZ, (DPoint3d) matrix.ColumnX,
                center + matrix.ColumnZ * rRadiusX, eRadiusX, eRadiusZ,
                (DPoint3d) matrix.ColumnY, (DPoint3d) matrix.ColumnZ, center, rRadiusY, rRadiusX, (DPoint3d) matrix.ColumnX, 2 * Math.PI, false);
            m_cache.EndElement(hElem);
            return hElem;
        }

        /// <summary>
        /// Add a tube to the QVision elements cache.
        /// </summary>
        /// <param name="radius">The radius of the tube.</param>
        /// <param name="thickness">The thickness of the tube.</param>
        /// <param name="initP">The initial point of the tube.</param>
        /// <param name="finalP">The final point of the tube.</param>
        /// <param name="scale">The cap scale.</param>
        public IntPtr AddTube(
            double radius, double thickness, DPoint3d initP, DPoint3d finalP,
            DVector2d delta, double scale)
        {
            DVector3d d = finalP - initP;
            DMatrix3d matrix = CreateMatrix(d);
            DVector3d deltaGlobal = ToGlobal(matrix, delta);
            // A relative sweep vector cast to the point type the call takes, not a position; delta
            // shifts the far end sideways as in AddExtrudedShape.
            var finalPoint = (DPoint3d) (d + deltaGlobal);

            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);

            m_qv.cs_qv_beginSweepExtrude(hElem, finalPoint, initP, scale, true);

            // The section is a ring: an outer circle of radius and, after a disconnect, an inner
            // one of radius - thickness, both centered at initP and facing along the axis. Radius
            // 5 and thickness 1 give an inner radius of 4.
            m_qv.cs_qv_beginComplexShape(hElem, true);

            m_qv.cs_qv_addCircle(hElem, initP, (DPoint3d) d, radius, true);
            m_qv.cs_qv_addDisconnect(hElem);
            m_qv.cs_qv_addCircle(hElem, initP, (DPoint3d) d, radius - thickness, true);
            
            m_qv.cs_qv_endComplex(hElem);
            m_qv.cs_qv_endSweep(hElem);

            m_cache.EndElement(hElem);

            return hElem;
        }

        /// <summary>
        /// Add a circle to the QVision elements cache.
        /// </summary>
        /// <param name="radius">The radius of the circle.</param>
        /// <param name="center">The center of the circle.</param>
        /// <param name="normal">The normal of the circle.</param>
        public IntPtr AddCircle(double radius, DPoint3d center, DVector3d normal)
        {
            IntPtr hElem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(hElem);
            // Needs no frame; the center and normal go straight to QVision.
            m_qv.cs_qv_addCircle(hElem, center, (DPoint3d) normal, radius, true);
            m_cache.EndElement(hElem);
            return hElem;
        }

        public IntPtr AddMesh(double globalMax, double globalMin,
            IReadOnlyList<double> values,
            IReadOnlyList<DPoint3d> vertexes, IReadOnlyList<bool> borders, bool withCenter)
        {
            // Rebuilds the palette first, so m_meshColors matches m_meshColorCount before the
            // bands are sized.
            UpdateMeshColors();

            // Calculate the small triangles and the exit points.
            TriaInt[] triangles = withCenter ?
                CalculateWithCenterPoint(globalMax, globalMin, values, vertexes) : 
                CalculateWithoutCenterPoint(globalMax, globalMin, values, vertexes);

            // One list of polygons per color band; for each triangle, CalculatePoints returns one
            // point list per band, indexed the same way.
            var points = new List<List<DPoint3d>>[m_meshColorCount];

            for (int i = 0; i < m_meshColorCount; i++)
                points[i] = new List<List<DPoint3d>>();

            // For each triangle.
            foreach (var triangle in triangles)
            {
                // Calculate their points considering their area.
                List<DPoint3d>[] meshPoints = triangle.CalculatePoints(m_meshColorCount);
                for (int i = 0; i < m_meshColorCount; i++)
                    points[i].Add(meshPoints[i]);
            }

            // Flat the points and the indexes to create the elements..
            var indexes     = new List<int>();
            var colorIndexs = new List<int>();
            var flatPoint   = new List<DPoint3d>();
            // Counts the points already in flatPoint, so each polygon's 1-based indices start at
            // indexNumber + 1, stored negated.
            int indexNumber = 0;
            
            for (int i = 0; i < m_meshColorCount; i++)
            {
                foreach (var point in points[i])
                {
                    int pointsCount = point.Count;
                    switch (pointsCount)
                    {
                        // A triangle at indexNumber 0 gives indices -1, -2, -3.
                        case 3:
                            indexes.AddRange(
                                new int[] { -indexNumber - 1, -indexNumber - 2, -indexNumber - 3 });
                            colorIndexs.AddRange(new int[] { i + 1, i + 1, i + 1 });
                            flatPoint.AddRange(point);
                            break;

                        // A quad is split into triangles (1,2,3) and (1,3,4) of its own points; at
                        // indexNumber 4 this gives -5, -7, -8 after -5, -6, -7.
                        case 4:
                            indexes.AddRange(
                                new int[] { -indexNumber - 1, -indexNumber - 2, 
                                            -indexNumber - 3, -indexNumber - 1, 
                                            -indexNumber - 3, -indexNumber - 4 });
                            colorIndexs.AddRange(new int[] { i + 1, i + 1, i + 1, i + 1, i + 1, i + 1 });
                            flatPoint.AddRange(point);
                            break;

                        // A pentagon is fanned from its first point into three triangles.
                        case 5:
                            indexes.AddRange(
                                new int[] { -indexNumber - 1, -indexNumber - 2, 
                                            -indexNumber - 3, -indexNumber - 1, 
                                            -indexNumber - 3, -indexNumber - 4, 
                                            -indexNumber - 1, -indexNumber - 4, 
                                            -indexNumber - 5 });
                            // One 1-based palette index per index entry, so every triangle of band
                            // i takes m_meshColors[i].
                            colorIndexs.AddRange(
                                new int[] { i + 1, i + 1, i + 1, i + 1, i + 1, i + 1, i + 1, i + 1, i + 1 });
                            flatPoint.AddRange(point);
                            break;
                        // Polygons with fewer than three points are skipped; continue also skips
                        // the indexNumber advance, so later indices still match flatPoint.
                        case 0:
                        case 1:
                        case 2:
                            continue;
                        default:
                            // CalculatePoints is expected to return no more than five points per
                            // band polygon; anything larger is rejected here.
                            throw new InvalidOperationException(
                                "Invalid polygon indexes.");
                    }
                    indexNumber += point.Count;
                }
            }

            // Create the element.            
            IntPtr elem = m_cache.BeginElement(m_currentTransform);
            SetMaterialToElement(elem);

            // The border of the mesh.
            int begin = withCenter ? 1 : 0;
            int end   = vertexes.Count - begin;
            for (int i = 0; i < end; i++)
            {
                if (borders == null || borders[i])
                {
                    int iNext = (i + 1) % end;
                    m_qv.cs_qv_addLineStrip(elem, 2, new DPoint3d[] { vertexes[i + begin], vertexes[iNext + begin] });
                }
            }

            // The mesh itself.
            if (indexes.Count > 2)
            {
                // Runs only when at least one triangle was produced: 3 indices per polygon, all
                // negative, colored from m_meshColors through colorIndexs.
                m_qv.cs_qv_addIndexedPolys(elem, 3, indexes.Count,
                    indexes.ToArray(), null, colorIndexs.ToArray(),
                    flatPoint.ToArray(), null, null, m_meshColors, false);
            }

            m_cache.EndElement(elem);
            return elem;
        }

        public void AddText(string text, DPoint3d initP, DPoint3d? finalP,
            HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment,
            TextsDictionary texts)
        {
            var textLine = new TextLine(text, m_currentAttributes.Font);
            // Texts do not go through the cache, so their points are transformed here and stored
            // in world terms.
            var start = m_currentTransform.MultiplyPoint(initP.X, initP.Y, initP.Z);
            DPoint3d? end = finalP == null ? null :
                m_currentTransform.MultiplyPoint(finalP.Value.X, finalP.Value.Y, finalP.Value.Z);

            var textPosition = new TextPosition(start, end, hAlignment, vAlignment);
            
            // Lines sharing one TextPosition (start, end and both alignments) are grouped in a
            // single set.
            if (texts.ContainsKey(textPosition))
            {
                // With m_uniqueText set, a line already present at this position is not added
                // again.
                if (m_uniqueText && texts[textPosition].Contains(textLine)) return;
                texts[textPosition].Add(textLine);
            }
            else
            { 
                var textLines = new HashSet<TextLine> { textLine };
                texts.Add(textPosition, textLines);
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets the current transformation matrix.
        /// </summary>
        public DTransform3d CurrentTransform => m_currentTransform;

        public IntPtr CurrentMaterial => m_currentAttributes.Material;

        public TextStyle CurrentFont => m_currentAttributes.Font;

        public int MeshColorCount
        {
            get => m_meshColorCount;
            set
            {
                // Setting the same value keeps the current palette; any other value forces
                // UpdateMeshColors to rebuild it.
                if (m_meshColorCount == value) return;
                m_meshColorCount = value;
                m_meshColors = null;
            }
        }

        public IReadOnlyList<RGBAColor> MeshColors()
        {
            // Rebuilds the palette if it was cleared, then returns a new list with one converted
            // color per band.
            UpdateMeshColors();
            var colors = new List<RGBAColor>(m_meshColorCount);
            foreach (CsQVrgb color in m_meshColors) colors.Add(color.ToRGB());
            return colors;
        }

        #endregion
        #endregion
    }
}
