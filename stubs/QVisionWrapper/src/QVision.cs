// Stand-in for General.QVisionWrapper.QVision, the renderer that part 037 (General.GraphicsCore)
// draws through. It renders nothing: it hands out handles and records what it is given (elements
// with their transform, material and primitives, the elements assigned to the view, materials,
// clips and camera), so the drawing core can run and its output can be read back. A painted frame
// is a blank bitmap of the view's size in its background colour.
using System;
using System.Collections.Generic;
using System.Drawing;
using Bentley.GeometryNET;

namespace General.QVisionWrapper
{
    /// <summary>
    /// One primitive added to an element: its kind (the call's name without "cs_qv_add"), its
    /// points and its radius, where the call has them.
    /// </summary>
    public class QvPrimitive
    {
        public QvPrimitive(string kind, DPoint3d[] points, double radius = 0.0)
        {
            Kind = kind;
            Points = points;
            Radius = radius;
        }

        public string Kind { get; }
        public DPoint3d[] Points { get; }
        public double Radius { get; }
    }

    public class QvElement
    {
        public QvElement(nint handle, nint cache, int id, DTransform3d transform)
        {
            Handle = handle;
            Cache = cache;
            Id = id;
            Transform = transform;
        }

        public nint Handle { get; }
        public nint Cache { get; }
        public int Id { get; }
        public DTransform3d Transform { get; }
        public nint MatSymb { get; internal set; }
        public bool Ended { get; internal set; }
        public List<QvPrimitive> Primitives { get; } = new List<QvPrimitive>();
    }

    /// <summary>
    /// A material symbology: colours as given (0x00BBGGRR with the transparency in the top byte).
    /// </summary>
    public class QvMatSymb
    {
        public long LineColor { get; internal set; }
        public long FillColor { get; internal set; }
        public int Weight { get; internal set; }
        public long Style { get; internal set; }
        public int RenderMaterial { get; internal set; }
    }

    /// <summary>
    /// An element assigned to the view, with the transform clip pushed at that moment (0 for none)
    /// and the view material that overrides the element's own (zero for none).
    /// </summary>
    public class QvViewEntry
    {
        public nint Element { get; internal set; }
        public int Clip { get; internal set; }
        public nint ViewMatSymb { get; internal set; }
    }

    public class QvCamera
    {
        public DPoint3d Position, Direction, Up;
        public double Left, Right, Bottom, Top, Near, Far, FocalLength;
        public bool Perspective;
    }

    public class QVision : IDisposable
    {
        private nint m_nextHandle;
        private readonly Dictionary<nint, QvElement> m_elements = new Dictionary<nint, QvElement>();
        private readonly Stack<int> m_clips = new Stack<int>();
        private nint m_viewMatSymb;
        private DPoint2d m_dcSize;
        private CsQVrgb m_background;

        public QVision()
        {
            Last = this;
        }

        /// <summary>
        /// The renderer created last, for reading back what a drawing core gave it.
        /// </summary>
        public static QVision Last { get; private set; }

        public IReadOnlyCollection<QvElement> Elements => m_elements.Values;
        public List<QvViewEntry> View { get; } = new List<QvViewEntry>();
        public Dictionary<nint, QvMatSymb> MatSymbs { get; } = new Dictionary<nint, QvMatSymb>();
        public Dictionary<int, DTransform3d> TransClips { get; } = new Dictionary<int, DTransform3d>();
        public Dictionary<int, string> RenderMaterials { get; } = new Dictionary<int, string>();
        public Dictionary<int, string> Textures { get; } = new Dictionary<int, string>();
        public QvCamera Camera { get; private set; }
        public int PaintedFrames { get; private set; }

        public QvElement Element(nint hElem) => m_elements[hElem];

        private nint NewHandle() => ++m_nextHandle;

        private void Add(nint hElem, string kind, DPoint3d[] points, double radius = 0.0)
        {
            m_elements[hElem].Primitives.Add(new QvPrimitive(kind, points, radius));
        }

        /// <summary>
        /// Status codes are 0 for success.
        /// </summary>
        public static bool cs_qvError(int status) => status != 0;

        public int cs_qv_init(CsQvInit init) => 0;

        public nint cs_qv_createView() => NewHandle();

        public nint cs_qv_createCache(bool shared) => NewHandle();

        public void cs_qv_deleteAll()
        {
            m_elements.Clear();
            View.Clear();
            MatSymbs.Clear();
            TransClips.Clear();
            RenderMaterials.Clear();
            Textures.Clear();
        }

        public void Dispose()
        {
        }

        public void cs_qv_resetView(nint hView)
        {
            View.Clear();
            TransClips.Clear();
        }

        public void cs_qv_resetCache(nint hCache)
        {
            var handles = new List<nint>();
            foreach (var element in m_elements.Values)
                if (element.Cache == hCache)
                    handles.Add(element.Handle);
            foreach (var handle in handles)
                m_elements.Remove(handle);
        }

        public nint cs_qv_beginElement(nint hCache, int id, DTransform3d transform)
        {
            var handle = NewHandle();
            m_elements.Add(handle, new QvElement(handle, hCache, id, transform));
            return handle;
        }

        public bool cs_qv_endElement(nint hElem)
        {
            m_elements[hElem].Ended = true;
            return true;
        }

        public void cs_qv_setElemMatSymb(nint hElem, nint matSymb) => m_elements[hElem].MatSymb = matSymb;

        public void cs_qv_assignElementToView(nint hView, nint hElem, CsQvViewMode mode)
        {
            View.Add(new QvViewEntry { Element = hElem, Clip = m_clips.Count > 0 ? m_clips.Peek() : 0, ViewMatSymb = m_viewMatSymb });
        }

        public void cs_qv_setViewMatSymb(nint hView, nint matSymb, int flags) => m_viewMatSymb = matSymb;

        public void cs_qv_defineTransClip(nint hView, int clip, int parent, DTransform3d transform, double unused) => TransClips[clip] = transform;

        public void cs_qv_pushTransClip(nint hView, int clip) => m_clips.Push(clip);

        public void cs_qv_popTransClip(nint hView) => m_clips.Pop();

        // Geometry

        public void cs_qv_addPoints(nint hElem, int count, DPoint3d[] points, int[] colors) => Add(hElem, "Points", points);

        public void cs_qv_addLineStrip(nint hElem, int count, DPoint3d[] points) => Add(hElem, "LineStrip", points);

        public void cs_qv_addShape(nint hElem, int count, DPoint3d[] points, bool filled) => Add(hElem, "Shape", points);

        public void cs_qv_addCircle(nint hElem, DPoint3d center, DPoint3d normal, double radius, bool filled) => Add(hElem, "Circle", new[] { center, normal }, radius);

        public void cs_qv_addIcon(nint hElem, int icon, int selectedIcon, DPoint3d point, DPoint3d? offset) => Add(hElem, "Icon", new[] { point });

        public void cs_qv_addIndexedPolys(nint hElem, int verticesPerPoly, int indexCount, int[] indexes, int[] normalIndexes, int[] colorIndexes,
            DPoint3d[] points, DPoint3d[] normals, double[] textureCoordinates, CsQVrgb[] colors, bool closed) => Add(hElem, "IndexedPolys", points);

        public void cs_qv_addSphere(nint hElem, DPoint3d axisZ, DPoint3d axisX, DPoint3d center, double radius, double? startAngle, double? endAngle) =>
            Add(hElem, "Sphere", new[] { center }, radius);

        public void cs_qv_addSpheroid(nint hElem, DPoint3d axisZ, DPoint3d axisX, DPoint3d center, double radius, double radiusX, double? startAngle, double? endAngle) =>
            Add(hElem, "Spheroid", new[] { center }, radius);

        public void cs_qv_addCone(nint hElem, DPoint3d axisZ, DPoint3d axisY, DPoint3d start, DPoint3d end, double r0, double r1, bool caps) =>
            Add(hElem, "Cone", new[] { start, end }, r0);

        public void cs_qv_addTorus(nint hElem, DPoint3d sectionNormal, DPoint3d sectionAxis, DPoint3d sectionCenter, double sectionRadiusX, double sectionRadiusZ,
            DPoint3d ringNormal, DPoint3d ringAxis, DPoint3d center, double ringRadiusY, double ringRadiusX, DPoint3d startAxis, double sweep, bool caps) =>
            Add(hElem, "Torus", new[] { center }, ringRadiusX);

        public void cs_qv_beginSweepExtrude(nint hElem, DPoint3d sweep, DPoint3d origin, double scale, bool caps) => Add(hElem, "SweepExtrude", new[] { origin, sweep });

        public void cs_qv_endSweep(nint hElem) => Add(hElem, "EndSweep", new DPoint3d[0]);

        public void cs_qv_beginComplexShape(nint hElem, bool filled) => Add(hElem, "ComplexShape", new DPoint3d[0]);

        public void cs_qv_addDisconnect(nint hElem) => Add(hElem, "Disconnect", new DPoint3d[0]);

        public void cs_qv_endComplex(nint hElem) => Add(hElem, "EndComplex", new DPoint3d[0]);

        // Materials

        public nint cs_qv_defineMatSymb(long lineColor, long fillColor, int weight, long style)
        {
            var handle = NewHandle();
            MatSymbs.Add(handle, new QvMatSymb { LineColor = lineColor, FillColor = fillColor, Weight = weight, Style = style });
            return handle;
        }

        public nint cs_qv_defineFullMatSymb(long lineColor, long fillColor, int weight, long style, int transparency, int priority, bool useFont,
            nint font, int layer, int renderMaterial)
        {
            var handle = NewHandle();
            MatSymbs.Add(handle, new QvMatSymb { LineColor = lineColor, FillColor = fillColor, Weight = weight, Style = style, RenderMaterial = renderMaterial });
            return handle;
        }

        public void cs_qv_defineFullRenderMaterial(int id, CsQVrgb diffuse, CsQVrgb specular, CsQVrgb? ambient, double diffuseFactor, double specularFactor,
            double reflect, double refract, double transparency, double finish, double glow, string name, CsQvRenderMaterial flags) => RenderMaterials[id] = name;

        public void cs_qv_deleteRenderMaterial(int id) => RenderMaterials.Remove(id);

        public void cs_qv_defineTexture(int id, string name, int xSize, int ySize, bool icon, CsQvFormat format, byte[] texels) => Textures[id] = name;

        public void cs_qv_defineIcon(int id, string name, int xSize, int ySize, bool icon, CsQvFormat format, byte[] texels) => Textures[id] = name;

        public void cs_qv_defineTextureMapping(int renderMaterial, int texture, int layer, DPoint3d? origin, CsQvMappingMode mode, CsQvMapping mapping,
            DPoint3d? axisU, DPoint3d? axisV, DPoint3d? offset, DPoint3d? angles, DPoint3d scale) => RenderMaterials[renderMaterial] = Textures[texture];

        // View

        public int cs_qv_assignDC(nint hView, DPoint2d size, DPoint2d origin, DPoint2d area, CsQVrgb background)
        {
            m_dcSize = size;
            m_background = background;
            return 0;
        }

        public int cs_qv_defineCamera(nint hView, DPoint3d position, DPoint3d direction, DPoint3d up, double left, double right, double bottom, double top,
            double near, double far, double focalLength, bool perspective)
        {
            Camera = new QvCamera
            {
                Position = position, Direction = direction, Up = up, Left = left, Right = right, Bottom = bottom, Top = top,
                Near = near, Far = far, FocalLength = focalLength, Perspective = perspective
            };
            return 0;
        }

        public void cs_qv_deleteLights(nint hView)
        {
        }

        public void cs_qv_addAmbientLight(nint hView, CsQVrgb color)
        {
        }

        public void cs_qv_addSolarLight(nint hView, CsQVrgb color, DPoint3d direction)
        {
        }

        public void cs_qv_viewWireframe(nint hView, int on, CsQvWireframe mode)
        {
        }

        public void cs_qv_viewRasterHLine(nint hView, int on, CsQvHiddenLine mode)
        {
        }

        public void cs_qv_viewPhong(nint hView, int on, CsQvPhong mode)
        {
        }

        public void cs_qv_viewSmooth(nint hView, bool on, CsQvShade mode)
        {
        }

        public void cs_qv_setHighlightOverride(nint hView, nint matSymb, CsQvOverride overrides, CsQvHighLight mode)
        {
        }

        /// <summary>
        /// Paints none of the elements: the handle given back is a blank frame of the assigned size,
        /// filled with the background colour.
        /// </summary>
        public int cs_qv_paintFrame(nint hView, CsQvBuffer buffer, DPoint2d? origin, DPoint2d? size, out nint hBitmap)
        {
            PaintedFrames++;
            using (var frame = new Bitmap((int)m_dcSize.X, (int)m_dcSize.Y))
            {
                using (var graphics = Graphics.FromImage(frame))
                    graphics.Clear(Color.FromArgb((int)Math.Round(255 * m_background.Red), (int)Math.Round(255 * m_background.Green), (int)Math.Round(255 * m_background.Blue)));
                hBitmap = frame.GetHbitmap();
            }
            return 0;
        }

        // Locating: nothing is painted, so nothing is hit.

        public void cs_qv_bookmark(nint hView, bool start, bool highlighted)
        {
        }

        public nint cs_qv_locate(nint hView, DPoint2d point, double radius, int maxHits, ref int[] clips, out int count)
        {
            count = 0;
            return IntPtr.Zero;
        }

        public void cs_qvi_locateElement(nint hView, nint hElem, DPoint2d point, double radius, int maxHits, out DPoint3d[] points, out int[] hits)
        {
            points = new DPoint3d[0];
            hits = new int[0];
        }
    }
}
