/*
 * Wraps one QVision view as a drawing surface for shapes, blocks and texts. Transforms and
 * materials go through a Drawer, and each primitive becomes a QVision element assigned to the
 * view. Elements drawn between BeginID and EndID are recorded against that ID object, so screen
 * picks can map hit handles back to caller objects. Reusable blocks come from CreateBlock and are
 * placed by DrawBlock under a new numbered transform clip each time. The Camera is rebuilt only
 * after view, limits, size, pan, zoom or perspective change. TryDrawHBitmap pushes camera, block
 * clips, highlight, display mode and lights into QVision, then paints.
 */
using General.QVisionWrapper;
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;


namespace General.GraphicsCore
{
    /// <summary>
    /// Owns one QVision instance and one view handle for its whole lifetime; Dispose deletes every
    /// QVision object and then the wrapper itself.
    /// </summary>
    public abstract class GraphicsCore : IDisposable, IDrawingCore
    {
        private readonly QVision m_qv;
        /// <summary>
        /// Element handle to the ID object that was current when the element was drawn outside a
        /// block; filled only while BeginID is active, and Dictionary.Add throws if one handle is
        /// recorded twice.
        /// </summary>
        private readonly Dictionary<nint, object> m_elementsStd = new Dictionary<nint, object>();
        /// <summary>
        /// Block elements are keyed by handle plus transform-clip number, because the same block
        /// element handle is assigned once per DrawBlock call and each placement may belong to a
        /// different ID.
        /// </summary>
        private readonly Dictionary<BlockKey, object> m_elementsBlock = new Dictionary<BlockKey, object>();
        /// <summary>
        /// Keyed by clip number, holds only blocks drawn with a screen-space size; their clip
        /// transforms are recomputed on every paint.
        /// </summary>
        private readonly Dictionary<int, BlockDrawingData> m_blocksDrawData = new Dictionary<int, BlockDrawingData>();
        private readonly Materials m_materials;
        private readonly Bitmaps m_bitmaps;
        /// <summary>
        /// Texts and element handles per block; these collections are shared with the Block made in
        /// CreateBlock, so what the block records shows up here, and ResetView leaves both
        /// dictionaries intact.
        /// </summary>
        private readonly Dictionary<IBlock, TextsDictionary> m_textBlock = new Dictionary<IBlock, TextsDictionary>();
        private readonly Dictionary<IBlock, HashSet<nint>> m_elementHandlers = new Dictionary<IBlock, HashSet<nint>>();
        private readonly Drawer m_drawer;
        private readonly nint m_hView;
        private readonly Cache m_cache;
        private readonly TextsDictionary m_texts;
        private readonly bool m_uniqueText;

        /// <summary>
        /// Non-null only between BeginID and EndID; DrawElement and DrawBlock tag new elements with
        /// it.
        /// </summary>
        private object m_currentID;
        /// <summary>
        /// Last clip number handed out; DrawBlock pre-increments, so the first block gets clip 1
        /// and clip 0 means no block clip in the locate results.
        /// </summary>
        private int m_tClipCount;
        /// <summary>
        /// Cached projection; every setter that changes projection inputs sets it to null so
        /// GetCamera rebuilds it.
        /// </summary>
        private Camera m_camera;

        private DMatrix3d m_viewMatrix = DMatrix3d.Identity;
        private DVector3d m_minLimits = new DVector3d(-1.0, -1.0, -1.0);
        private DVector3d m_maxLimits = new DVector3d(1.0, 1.0, 1.0);
        private DPoint2d m_dcSize;
        private bool m_validLights;
        private double m_zoom = 1.0;
        private DVector2d m_panDelta;
        /// <summary>
        /// Highlight material-symbology handle, created on first paint and reused afterwards;
        /// ResetView does not clear it.
        /// </summary>
        private nint m_hMatSymbHL;
        private nint m_nodeElement = IntPtr.Zero;
        /// <summary>
        /// Set to 1.0 by ResetDisplayOptions in the constructor; values below 1.0 switch the Camera
        /// to perspective.
        /// </summary>
        private double m_perspective;

        /// <summary>
        /// Rebuilds the light set only after ViewMatrix or SetLimits has cleared m_validLights, so
        /// an unchanged view reuses the lights from the previous paint.
        /// </summary>
        private void DefineLights()
        {
            if (m_validLights)
                return;

            // Existing lights are deleted first so repeated rebuilds replace the set instead of
            // adding to it.
            m_qv.cs_qv_deleteLights(m_hView);
            m_qv.cs_qv_addAmbientLight(m_hView, RGBAColor.White.ToCsQVrgb());

            // Light directions are given in view space and mapped to model space with the
            // transposed view matrix, so the lights keep their position relative to the viewer
            // when the view rotates.
            DVector3d lightPosition = m_viewMatrix.MultiplyTranspose(DVector3d.FromXYZ(-1.0, 1.0, -1.0));
            DPoint3d position = new DPoint3d(lightPosition.X, lightPosition.Y, lightPosition.Z);
            m_qv.cs_qv_addSolarLight(m_hView, RGBAColor.White.ToCsQVrgb(), position);

            // Second, dim grey light shines straight along the view Y axis and fills the faces the
            // main light misses.
            lightPosition = m_viewMatrix.MultiplyTranspose(DVector3d.FromXYZ(0.0, 1.0, 0.0));
            position = new DPoint3d(lightPosition.X, lightPosition.Y, lightPosition.Z);
            m_qv.cs_qv_addSolarLight(m_hView, RGBAColor.FromRGB(60, 60, 60).ToCsQVrgb(), position);

            m_validLights = true;
        }

        private void AssignDeviceContext()
        {
            // Uses the whole m_dcSize as both the device size and the extent from the origin, and
            // fills with the current Background; any QVision error becomes an exception.
            if (QVision.cs_qvError(m_qv.cs_qv_assignDC(m_hView, m_dcSize, DPoint2d.Zero, m_dcSize, Background.ToCsQVrgb())))
                throw new InvalidOperationException("QuickVision device context error.");
        }

        /// <summary>
        /// Called from the constructor; Perspective 1.0 gives an orthographic camera, because
        /// PerspectiveFlag requires a value below 1.0.
        /// </summary>
        private void ResetDisplayOptions()
        {
            this.Perspective = 1.0;
            this.Outlined = false;
            this.Monochrome = false;
            this.DisplayMode = DisplayModes.Smooth;
            this.FontSizeFactor = 1.0;
        }

        /// <summary>
        /// Read at every paint, so DisplayMode, Monochrome and Outlined need no invalidation when
        /// set; an unknown mode throws before painting.
        /// </summary>
        private void AssignDisplayMode()
        {
            switch (DisplayMode)
            {
                case DisplayModes.Wireframe:
                    m_qv.cs_qv_viewWireframe(m_hView, 1, Monochrome ? CsQvWireframe.SingleColored : CsQvWireframe.Normal);
                    break;
                case DisplayModes.HideLine:
                    m_qv.cs_qv_viewRasterHLine(m_hView, 1, Monochrome ? CsQvHiddenLine.Mono : CsQvHiddenLine.None);
                    break;
                case DisplayModes.HideLineFill:
                    m_qv.cs_qv_viewRasterHLine(m_hView, 1, Monochrome ? CsQvHiddenLine.MonoFill : CsQvHiddenLine.WithFill);
                    break;
                case DisplayModes.Phong:
                    // Monochrome replaces the read-color and fog flags instead of adding to them;
                    // Outlined is OR-ed on afterwards, and Computed is always added for Phong.
                    CsQvPhong i = CsQvPhong.ReadColor | CsQvPhong.ReadFog;
                    if (Monochrome)
                        i = CsQvPhong.PhongLighting;
                    if (Outlined)
                        i |= CsQvPhong.OutlineMode;
                    m_qv.cs_qv_viewPhong(m_hView, 1, i | CsQvPhong.Computed);
                    break;
                case DisplayModes.Smooth:
                    // Smooth follows the same pattern as Phong: Monochrome swaps the color flags
                    // for plain z-buffering, and Outlined adds the outline bit.
                    CsQvShade g = CsQvShade.ReadColor | CsQvShade.ReadFog;
                    if (Monochrome)
                        g = CsQvShade.ZBuffered;
                    if (Outlined)
                        g |= CsQvShade.OutlineMode;
                    m_qv.cs_qv_viewSmooth(m_hView, true, g);
                    break;
                default:
                    throw new InvalidOperationException("Unknown display mode.");
            }
        }

        private void SetHighLight()
        {
            CsQvOverride ovr = (CsQvOverride.NoColor | CsQvOverride.LWeight | CsQvOverride.Line);
            // Defined once; later paints reuse the same handle.
            if (m_hMatSymbHL == IntPtr.Zero)
                m_hMatSymbHL = m_qv.cs_qv_defineMatSymb(255, 255, 2, 0);
            m_qv.cs_qv_setHighlightOverride(m_hView, m_hMatSymbHL, ovr, CsQvHighLight.InvPixels);
        }

        /// <summary>
        /// Handles blocks drawn with DrawBlock(block, sizeDIU, enableRotation) by replacing each
        /// clip's transform so the block keeps a fixed on-screen size at its current depth. It
        /// redefines the clip number already used when the block was assigned, and it must run each
        /// paint because zoom, pan and view changes alter the scale.
        /// </summary>
        private void DefineBlocksTransClips()
        {
            foreach (int clip in m_blocksDrawData.Keys)
            {
                BlockDrawingData data = m_blocksDrawData[clip];
                var center = data.Transform.Translation;
                double z;
                var point = GetCamera().ModelToScreen(center, out z);
                // Moving SizeDIU pixels to the right at the same depth and mapping back gives the
                // model length of that many pixels; for example, if the origin projects to
                // (100,50) and SizeDIU is 20, unprojecting (120,50) at 1.0 unit away gives scale
                // 1.0.
                var testValue = GetCamera().ScreenToModel(point + new DPoint2d(data.SizeDIU, 0.0), z);
                double scale = (center - testValue).Magnitude;

                var trans = data.Transform;
                if (!data.EnableRotation)
                    trans *= m_viewMatrix.Transpose();
                // Uniform scale is applied last, so a unit-sized block spans about SizeDIU pixels.
                trans *= new DMatrix3d(scale, 0.0, 0.0, 0.0, scale, 0.0, 0.0, 0.0, scale);
                m_qv.cs_qv_defineTransClip(m_hView, clip, 0, trans, 0.0);
            }
        }

        /// <summary>
        /// Returns the distinct ID objects hit within radius of a screen point, and skips hits on
        /// untagged elements. After the bookmark call, locate is repeated until it returns a zero
        /// handle or the loop reaches the count of recorded tagged elements.
        /// </summary>
        private HashSet<object> LocateElements(DPoint2d point, double radius)
        {
            m_qv.cs_qv_bookmark(m_hView, true, false);
            var set = new HashSet<object>();

            for (int i = 0; i < (m_elementsStd.Count + m_elementsBlock.Count); i++)
            {
                int[] clips = new int[2];
                int count;
                nint hElem = m_qv.cs_qv_locate(m_hView, point, radius, 1, ref clips, out count);
                if (hElem == IntPtr.Zero)
                    break;

                // clips[0] is the transform clip of the hit, 0 for elements outside blocks; the
                // block key is tried before the plain handle.
                var key = new BlockKey(hElem, clips[0]);
                if (m_elementsBlock.ContainsKey(key))
                    set.Add(m_elementsBlock[key]);
                else if (m_elementsStd.ContainsKey(hElem))
                    set.Add(m_elementsStd[hElem]);
            }

            return set;
        }

        /// <summary>
        /// Records the ID before assigning, so an element drawn inside BeginID/EndID becomes
        /// pickable.
        /// </summary>
        private void DrawElement(nint hElem)
        {
            if (m_currentID != null)
                m_elementsStd.Add(hElem, m_currentID);
            m_qv.cs_qv_assignElementToView(m_hView, hElem, CsQvViewMode.Normal);
        }

        /// <summary>
        /// Copies a block's texts into the frame-wide m_texts. Each start and end point is moved by
        /// the Drawer's current transform, and each line is rebuilt with the Drawer's current font,
        /// so only the line text is kept from the block.
        /// </summary>
        private void AssignTextToView(TextsDictionary texts)
        {
            foreach (var pair in texts)
            {
                var startPoint = pair.Key.StartPoint;
                startPoint = m_drawer.CurrentTransform.MultiplyPoint(startPoint.X, startPoint.Y, startPoint.Z);
                DPoint3d? endPoint = null;
                if (pair.Key.EndPoint.HasValue)
                {
                    endPoint = pair.Key.EndPoint.Value;
                    endPoint = m_drawer.CurrentTransform.MultiplyPoint(endPoint.Value.X, endPoint.Value.Y, endPoint.Value.Z);
                }
                var pos = new TextPosition(startPoint, endPoint, pair.Key.HorizontalAlignment, pair.Key.VerticalAlignment);
                var lines = pair.Value;
                var set = new HashSet<TextLine>();
                foreach (var line in lines)
                    set.Add(new TextLine(line.Text, m_drawer.CurrentFont));
                m_texts.Add(pos, set);
            }
        }

        /// <summary>
        /// Gives each placement a new clip number defined from the Drawer's current transform,
        /// pushes it so the block's elements are assigned under it, and pops it afterwards. The
        /// returned number identifies this placement in BlockKey and m_blocksDrawData.
        /// </summary>
        private int DrawBlock(nint hView, IBlock block, CsQvViewMode viewMode)
        {
            m_tClipCount++;
            m_qv.cs_qv_defineTransClip(hView, m_tClipCount, 0, m_drawer.CurrentTransform, 0.0);
            m_qv.cs_qv_pushTransClip(hView, m_tClipCount);

            // A current material overrides the block's own materials only while its elements are
            // assigned, and is reset to zero right after so later primitives are not affected.
            if (m_drawer.CurrentMaterial != IntPtr.Zero)
                m_qv.cs_qv_setViewMatSymb(hView, m_drawer.CurrentMaterial, 0);

            foreach (var element in m_elementHandlers[block])
                m_qv.cs_qv_assignElementToView(hView, element, viewMode);

            if (m_drawer.CurrentMaterial != IntPtr.Zero)
                m_qv.cs_qv_setViewMatSymb(hView, IntPtr.Zero, 0);

            // Texts are copied on every placement, so a block drawn three times adds its texts
            // three times, each with that placement's transform.
            AssignTextToView(m_textBlock[block]);

            m_qv.cs_qv_popTransClip(hView);

            return m_tClipCount;
        }

        /// <summary>
        /// Paints the current frame into a bitmap handle. A non-positive width or height returns
        /// false without touching QVision; otherwise the device context, camera, block clips,
        /// highlight, display mode and lights are set in that order before painting, and a paint
        /// error throws.
        /// </summary>
        protected bool TryDrawHBitmap(out nint hbitmap)
        {
            hbitmap = IntPtr.Zero;

            if (m_dcSize.X <= 0.0 || m_dcSize.Y <= 0.0)
                return false;

            AssignDeviceContext();
            DefineCamera();

            DefineBlocksTransClips();

            SetHighLight();
            AssignDisplayMode();

            DefineLights();

            if (QVision.cs_qvError(m_qv.cs_qv_paintFrame(m_hView, CsQvBuffer.DepthAndCOmpositWindow, null, null, out hbitmap)))
                throw new InvalidOperationException("QuickVision painting frame error.");

            return true;
        }

        /// <summary>
        /// Bitmaps is built before Materials because Materials takes it. QVision init is checked
        /// before the view and cache are created, and the Drawer receives the shared cache,
        /// materials, bitmaps and the uniqueText flag.
        /// </summary>
        public GraphicsCore(bool uniqueText = false)
        {
            m_qv = new QVision();
            m_bitmaps = new Bitmaps(m_qv);
            m_materials = new Materials(m_qv, m_bitmaps);

            if (QVision.cs_qvError(m_qv.cs_qv_init(CsQvInit.Normal)))
                throw new InvalidOperationException("QuickVision initialization error.");

            m_hView = m_qv.cs_qv_createView();
            var hCache = m_qv.cs_qv_createCache(false);
            m_cache = new Cache(m_qv, hCache);
            m_texts = new TextsDictionary();
            m_uniqueText = uniqueText;
            m_drawer = new Drawer(m_qv, m_bitmaps, m_materials, m_cache, m_uniqueText);

            ResetDisplayOptions();
        }

        public void Dispose()
        {
            m_qv.cs_qv_deleteAll();
            m_qv.Dispose();
        }

        /// <summary>
        /// Clears everything drawn for a frame: elements, ID maps, block placements, texts,
        /// materials and the cache. Camera settings, display options, the highlight handle and the
        /// per-block dictionaries are kept.
        /// </summary>
        public void ResetView()
        {
            m_qv.cs_qv_resetView(m_hView);
            m_cache.Clear();
            m_drawer.Clear();
            m_materials.Clear();
            m_currentID = null;
            m_tClipCount = 0;
            m_elementsStd.Clear();
            m_elementsBlock.Clear();
            m_blocksDrawData.Clear();
            m_texts.Clear();
        }

        /// <summary>
        /// Takes the maximum first and the minimum second; the new bounding box changes the camera
        /// distance and light directions, so both are invalidated.
        /// </summary>
        public void SetLimits(DVector3d maxLimits, DVector3d minLimits)
        {
            m_maxLimits = maxLimits;
            m_minLimits = minLimits;
            m_validLights = false;
            m_camera = null;
        }

        /// <summary>
        /// Registers the block's text and handle collections so DrawBlock can find them; passing
        /// DrawBlock an IBlock not made here fails the dictionary lookup.
        /// </summary>
        public IBlock CreateBlock()
        {
            var texts = new TextsDictionary();
            var elements = new HashSet<nint>();
            var block = new Block(m_qv, m_bitmaps, m_materials, m_cache, texts, elements, m_uniqueText);
            m_textBlock.Add(block, texts);
            m_elementHandlers.Add(block, elements);
            return block;
        }

        public void PushAttrib()
        {
            m_drawer.PushMaterial();
        }

        public void PopAttrib()
        {
            m_drawer.PopMaterial();
        }

        public void SetFont(RGBAColor color, double size)
        {
            m_drawer.SetFont(new TextStyle(color, size));
        }

        public void SetMaterial(RGBAColor color)
        {
            // One color is used for both line and fill.
            m_drawer.SetMaterial(m_materials.AddColoredMaterial(new ColoredMaterial(color, color)));
        }

        public void SetMaterial(RGBAColor lineColor, RGBAColor fillColor, int penSize, LineStyles lineStyles)
        {
            m_drawer.SetMaterial(m_materials.AddColoredMaterial(new ColoredMaterial(lineColor, fillColor, penSize, lineStyles)));
        }

        public void SetMaterial(TextureType texture, MappingMode mappingMode, double scale, RGBAColor lineColor)
        {
            // Forwards alpha 255 to the five-argument TexturedMaterial constructor, the value the
            // overload below takes as its alpha parameter.
            m_drawer.SetMaterial(m_materials.AddTexturedMaterial(new TexturedMaterial(texture, mappingMode, scale, 255, lineColor)));
        }

        public void SetMaterial(TextureType texture, MappingMode mappingMode, double scale, byte alpha, RGBAColor lineColor)
        {
            m_drawer.SetMaterial(m_materials.AddTexturedMaterial(new TexturedMaterial(texture, mappingMode, scale, alpha, lineColor)));
        }

        public void SetMaterial(MaterialTypes type)
        {
            m_drawer.SetMaterial(m_materials.AddTypedMaterial(new TypedMaterial(type)));
        }

        public void SetMaterial(MaterialTypes type, byte alpha, RGBAColor lineColor)
        {
            m_drawer.SetMaterial(m_materials.AddTypedMaterial(new TypedMaterial(type, alpha, lineColor)));
        }

        /// <summary>
        /// Tagging is not nestable, so a second call without EndID throws. Passing null leaves
        /// tagging off, and a following EndID then throws.
        /// </summary>
        public void BeginID(object obj)
        {
            if (m_currentID != null)
                throw new InvalidOperationException("This method cna't be nested. Call to \"EndID()\"");
            m_currentID = obj;
        }

        public void EndID()
        {
            if (m_currentID == null)
                throw new InvalidOperationException("The \"BeginID()\" method wasn't called yet");
            m_currentID = null;
        }

        public void AddBitmap(string name, int xSize, int ySize, byte[] texels)
        {
            m_bitmaps.AddBitmap(name, xSize, ySize, texels);
        }

        public bool HasBitmap(string name)
        {
            return m_bitmaps.HasBitmap(name);
        }

        public void PushMatrix()
        {
            m_drawer.PushMatrix();
        }

        public void PopMatrix()
        {
            m_drawer.PopMatrix();
        }

        public void Translate(DPoint3d point)
        {
            m_drawer.Translate(point);
        }

        public void Rotate(DVector3d vector, double angleDeg)
        {
            m_drawer.Rotate(vector, angleDeg);
        }

        public void RotateAboutX(double angleDeg)
        {
            m_drawer.RotateAboutX(angleDeg);
        }

        public void RotateAboutY(double angleDeg)
        {
            m_drawer.RotateAboutY(angleDeg);
        }

        public void RotateAboutZ(double angleDeg)
        {
            m_drawer.RotateAboutZ(angleDeg);
        }

        public void Scale(double value)
        {
            m_drawer.Scale(value);
        }

        public void Scale(DPoint3d values)
        {
            m_drawer.Scale(values);
        }

        public void DrawSphere(double radius, DPoint3d center)
        {
            DrawElement(m_drawer.AddSphere(radius, center));
        }

        public void DrawCone(double r0, double r1, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, bool enableCap)
        {
            DrawElement(m_drawer.AddCone(r0, r1, startPoint, endPoint, delta, enableCap));
        }

        public void DrawSpheroid(double radiusX, double radiusY, DPoint3d center, DVector3d normal)
        {
            DrawElement(m_drawer.AddSpheroid(radiusX, radiusY, center, normal));
        }

        public void DrawDome(double radius, double height, DPoint3d center, DVector3d normal)
        {
            DrawElement(m_drawer.AddDome(radius, height, center, normal));
        }

        public void DrawEllipsoidalDome(double radiusX, double radiusY, double height, DPoint3d center, DVector3d normal)
        {
            DrawElement(m_drawer.AddEllipsoidalDome(radiusX, radiusY, height, center, normal));
        }

        public void DrawTorus(double rRadiusX, double rRadiusY, double eRadiusX, double eRadiusZ, DPoint3d center, DVector3d normal)
        {
            DrawElement(m_drawer.AddTorus(rRadiusX, rRadiusY, eRadiusX, eRadiusZ, center, normal));
        }

        /// <summary>
        /// Passes the same radius for both X and Y of the ring and of the section, giving a
        /// circular torus.
        /// </summary>
        public void DrawTorus(double rRadius, double eRadius, DPoint3d center, DVector3d normal)
        {
            DrawElement(m_drawer.AddTorus(rRadius, rRadius, eRadius, eRadius, center, normal));
        }

        public void DrawTube(double radius, double thickness, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, double scale)
        {
            DrawElement(m_drawer.AddTube(radius, thickness, startPoint, endPoint, delta, scale));
        }

        public void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint2d>> crossSections, IReadOnlyList<IReadOnlyList<DPoint2d>> openings, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d normal, double scale, bool enableCap)
        {
            DrawElement(m_drawer.AddExtrudedShape(crossSections, openings, startPoint, endPoint, delta, normal, scale, enableCap));
        }

        public void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints, IReadOnlyList<IReadOnlyList<DPoint3d>> openings, DVector3d extrusion)
        {
            DrawElement(m_drawer.AddExtrudedShape(edgePoints, openings, null, extrusion));
        }

        public void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints, IReadOnlyList<IReadOnlyList<DPoint3d>> polygonOpenings, IReadOnlyList<Circle3d> circleOpenings, DVector3d extrusion)
        {
            DrawElement(m_drawer.AddExtrudedShape(edgePoints, polygonOpenings, circleOpenings, extrusion));
        }

        public void DrawExtrudedShape(IReadOnlyList<DPoint2d> crossSection, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d normal, double scale, bool enableCap)
        {
            // Wraps the single cross-section in a list and passes no openings.
            DrawElement(m_drawer.AddExtrudedShape(new List<IReadOnlyList<DPoint2d>> { crossSection }, null, startPoint, endPoint, delta, normal, scale, enableCap));
        }

        /// <summary>
        /// Assigns the points directly instead of through DrawElement, so they are never tagged
        /// with the current ID and LocateElements cannot return them.
        /// </summary>
        public void DrawPoints(IReadOnlyList<DPoint3d> points)
        {
            var handler = m_drawer.AddPoints(points);
            m_qv.cs_qv_assignElementToView(m_hView, handler, CsQvViewMode.Normal);
        }

        public void DrawBitmap(string name, DPoint3d point)
        {
            DrawElement(m_drawer.AddBitmap(name, point));
        }

        public void DrawLines(IReadOnlyList<DPoint3d> points)
        {
            DrawElement(m_drawer.AddLines(points));
        }

        public void DrawShape(IReadOnlyList<DPoint3d> points)
        {
            DrawElement(m_drawer.AddShape(points, null));
        }

        public void DrawShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<bool> borders)
        {
            DrawElement(m_drawer.AddShape(points, borders));
        }

        public void DrawComplexShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<IReadOnlyList<DPoint3d>> openings)
        {
            DrawElement(m_drawer.AddShape(new[] { points }, openings, null));
        }

        public void DrawComplexShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings, IReadOnlyList<Circle3d> circleOpenings)
        {
            DrawElement(m_drawer.AddShape(new[] { points }, polyOpenings, circleOpenings));
        }

        public void DrawComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> borders, IReadOnlyList<IReadOnlyList<DPoint3d>> openings)
        {
            DrawElement(m_drawer.AddShape(borders, openings, null));
        }

        public void DrawCircle(double radius, DPoint3d center, DVector3d normal)
        {
            DrawElement(m_drawer.AddCircle(radius, center, normal));
        }

        /// <summary>
        /// Each DrawBlock call gets a fresh clip number, so drawing one block twice records
        /// distinct keys and the two placements can carry different IDs.
        /// </summary>
        public void DrawBlock(IBlock block)
        {
            var tClip = DrawBlock(m_hView, block, CsQvViewMode.Normal);
            if (m_currentID != null)
            {
                var elements = m_elementHandlers[block];
                foreach (var element in elements)
                    m_elementsBlock.Add(new BlockKey(element, tClip), m_currentID);
            }
        }

        public void DrawBlock(IBlock block, double sizeDIU, bool enableRotation)
        {
            var tClip = DrawBlock(m_hView, block, CsQvViewMode.Normal);
            // Records the Drawer's current transform as the placement's base;
            // DefineBlocksTransClips later adds view-dependent scale and optional rotation
            // removal.
            m_blocksDrawData.Add(tClip, new BlockDrawingData(m_drawer.CurrentTransform, sizeDIU, enableRotation));
            if (m_currentID != null)
            {
                var elements = m_elementHandlers[block];
                foreach (var element in elements)
                    m_elementsBlock.Add(new BlockKey(element, tClip), m_currentID);
            }
        }

        public void DrawText(string text, DPoint3d startPoint, DPoint3d endPoint, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment)
        {
            m_drawer.AddText(text, startPoint, endPoint, hAlignment, vAlignment, m_texts);
        }

        public void DrawText(string text, DPoint3d point, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment)
        {
            m_drawer.AddText(text, point, null, hAlignment, vAlignment, m_texts);
        }

        public void DrawMesh(double globalMax, double globalMin, IReadOnlyList<double> values, IReadOnlyList<DPoint3d> vertexes, IReadOnlyList<bool> borders, bool withCenter)
        {
            DrawElement(m_drawer.AddMesh(globalMax, globalMin, values, vertexes, borders, withCenter));
        }

        /// <summary>
        /// Projects collected texts to screen anchors, angles and depths. A single-point text gets
        /// angle 0. For two points, Left anchors at the start, Center at the midpoint with averaged
        /// depth, and Right at the end. The pair is then reordered so the text never reads right to
        /// left. An unknown alignment throws, but only for texts that have an end point.
        /// </summary>
        public IEnumerable<TextGroup> CreateTexts()
        {
            var result = new List<TextGroup>(m_texts.Count);

            foreach (var text in m_texts)
            {
                var position = text.Key;
                double angleDeg = 0.0;
                double depth;
                var startPoint = this.ModelToScreen(position.StartPoint, out depth);
                double resultDepth = depth;
                var resultPoint = startPoint;
                var hAlignment = position.HorizontalAlignment;

                if (position.EndPoint.HasValue)
                {
                    double otherDepth;
                    var endPoint = this.ModelToScreen(position.EndPoint.Value, out otherDepth);

                    switch (position.HorizontalAlignment)
                    {
                        case HorizontalTextAlignment.Center:
                            resultPoint = 0.5 * (startPoint + endPoint);
                            resultDepth = 0.5 * (depth + otherDepth);
                            break;
                        case HorizontalTextAlignment.Right:
                            resultPoint = endPoint;
                            resultDepth = otherDepth;
                            break;
                        default:
                            throw new ArgumentException("Unknown text horizontal alignment");
                        case HorizontalTextAlignment.Left:
                            break;
                    }

                    // Screen Y grows downward, because ModelToScreen maps frustum top to 0. For
                    // example, start (100,50) and end (0,50) are swapped to an angle of 0°, and
                    // Left becomes Right, because the anchor chosen above stays at (100,50), now
                    // the right end. A vertical start (10,0) to end (10,100) becomes -90°.
                    if (startPoint.X > endPoint.X || startPoint.X == endPoint.X && startPoint.Y < endPoint.Y)
                    {
                        Tools.Swap(ref startPoint, ref endPoint);
                        Tools.Swap(ref depth, ref otherDepth);
                        if (hAlignment == HorizontalTextAlignment.Left)
                            hAlignment = HorizontalTextAlignment.Right;
                        else if (hAlignment == HorizontalTextAlignment.Right)
                            hAlignment = HorizontalTextAlignment.Left;
                    }

                    angleDeg = 180.0 / Math.PI * Math.Atan2(endPoint.Y - startPoint.Y, endPoint.X - startPoint.X);
                }

                result.Add(new TextGroup(resultPoint, angleDeg, hAlignment, position.VerticalAlignment, text.Value, resultDepth));
            }

            return result;
        }

        /// <summary>
        /// Picks at one screen point with a fixed radius of 3 and returns tagged objects ordered by
        /// depth. Each hit is located again in detail, inside its block clip when it has one, and
        /// its first hit point gives the depth.
        /// </summary>
        public IReadOnlyList<object> LocateElements(DPoint2d point)
        {
            m_qv.cs_qv_bookmark(m_hView, true, false);

            var newlist = new List<KeyValuePair<double, object>>();
            double shift = 3;

            while (true)
            {
                int[] clips = new int[2];
                int count;
                nint hElem = m_qv.cs_qv_locate(m_hView, point, shift, 1, ref clips, out count);
                if (hElem == IntPtr.Zero)
                    break;

                // Pushing the hit's clip makes the detailed locate use that block placement's
                // transform; it is popped right after so the view's clip stack is unchanged.
                if (clips[0] != 0)
                    m_qv.cs_qv_pushTransClip(m_hView, clips[0]);

                DPoint3d[] pts;
                int[] hits;
                m_qv.cs_qvi_locateElement(m_hView, hElem, point, shift, 1, out pts, out hits);

                if (clips[0] != 0)
                    m_qv.cs_qv_popTransClip(m_hView);

                // The view Y axis is the viewing direction, with the eye on its negative side, so
                // a smaller Y is nearer the viewer.
                var ptd = DMatrix3d.Multiply(m_viewMatrix, pts[0].X, pts[0].Y, pts[0].Z);
                var key = new BlockKey(hElem, clips[0]);
                if (m_elementsBlock.ContainsKey(key))
                    newlist.Add(new KeyValuePair<double, object>(ptd.Y, m_elementsBlock[key]));
                if (m_elementsStd.ContainsKey(hElem))
                    newlist.Add(new KeyValuePair<double, object>(ptd.Y, m_elementsStd[hElem]));
            }

            // Ascending depth puts the nearest hit first.
            newlist.Sort(new DepthComparer());

            return ExtentionMethods.ToArray<object>(newlist);
        }

        /// <summary>
        /// Rectangle pick built from circle picks. With inclusive, it keeps objects hit by both of
        /// two circles, each with a radius of half the longer side. Without inclusive, it takes a
        /// circle around the centre and removes anything also hit by circles just outside each
        /// edge.
        /// </summary>
        public ICollection<object> LocateElements(DPoint2d topLeft, DVector2d size, bool inclusive)
        {
            var center = topLeft + 0.5 * size;
            var bottomRight = topLeft + size;
            if (inclusive)
            {
                double delta;
                DPoint2d point1, point2;
                // For a 100x40 box at (0,0), delta is 50 and the circles are centered at (50,-10)
                // and (50,50).
                if (size.X > size.Y)
                {
                    delta = size.X / 2;
                    point1 = new DPoint2d(center.X, bottomRight.Y - delta);
                    point2 = new DPoint2d(center.X, topLeft.Y + delta);
                }
                else
                {
                    delta = size.Y / 2;
                    point1 = new DPoint2d(bottomRight.X - delta, center.Y);
                    point2 = new DPoint2d(topLeft.X + delta, center.Y);
                }
                var setBottomRight = LocateElements(point1, delta);
                var setTopLeft = LocateElements(point2, delta);
                setBottomRight.IntersectWith(setTopLeft);
                return setBottomRight;
            }

            // Same 100x40 box: center circle at (50,20) with radius 50, top circle at (50,-50)
            // with radius 50, bottom at (50,90) with radius 50, left at (-21,20) with radius 21,
            // right at (121,20) with radius 21.
            var result = LocateElements(center, Math.Max(size.X, size.Y) / 2);

            var delta1 = size.X / 2;
            var delta2 = size.Y / 2;
            var delta4 = delta2 + 1;

            var setTop = LocateElements(new DPoint2d(center.X, topLeft.Y - delta1), delta1);
            var setBottom = LocateElements(new DPoint2d(center.X, topLeft.Y + size.Y + delta1), delta1);
            var setLeft = LocateElements(new DPoint2d(topLeft.X - delta4, center.Y), delta4);
            var setRight = LocateElements(new DPoint2d(topLeft.X + size.X + delta4, center.Y), delta4);

            result.RemoveWhere(value => setTop.Contains(value));
            result.RemoveWhere(value => setBottom.Contains(value));
            result.RemoveWhere(value => setLeft.Contains(value));
            result.RemoveWhere(value => setRight.Contains(value));

            return result;
        }

        public DPoint2d ModelToScreen(DPoint3d point)
        {
            double z;
            return GetCamera().ModelToScreen(point, out z);
        }

        public DPoint2d ModelToScreen(DPoint3d point, out double depth)
        {
            return GetCamera().ModelToScreen(point, out depth);
        }

        /// <summary>
        /// Setting an equal matrix returns early, so neither the camera nor the lights are
        /// invalidated.
        /// </summary>
        public DMatrix3d ViewMatrix
        {
            get { return m_viewMatrix;}
            set
            {
                if (value == m_viewMatrix)
                    return;
                m_viewMatrix = value;
                m_validLights = false;
                m_camera = null;
            }
        }

        public DPoint2d DCSize
        {
            get { return m_dcSize; }
            set
            {
                if (value == m_dcSize)
                    return;

                // Pan is kept as the same fraction of the window; for example, going from 800x600
                // with pan (40,30) to 1600x600 gives pan (80,30). A zero old size skips rescaling.
                if (Math.Abs(m_dcSize.X) > 0.0 && Math.Abs(m_dcSize.Y) > 0.0)
                    m_panDelta = DVector2d.FromXY(value.X / m_dcSize.X * m_panDelta.X, value.Y / m_dcSize.Y * m_panDelta.Y);

                m_dcSize = value;
                m_camera = null;
            }
        }

        /// <summary>
        /// Display options are read when painting and do not invalidate the camera.
        /// </summary>
        public DisplayModes DisplayMode { get; set; }
        public bool Monochrome { get; set; }
        public bool Outlined { get; set; }

        /// <summary>
        /// Below 1.0 the camera is perspective, and the eye moves back as the value grows: with a
        /// 3.46 diagonal, 0.5 gives a near distance of about 11.5 and 0.9 about 28.3. 1.0 and above
        /// are orthographic.
        /// </summary>
        public double Perspective
        {
            get { return m_perspective; }
            set
            {
                if (m_perspective == value)
                    return;
                m_perspective = value;
                m_camera = null;
            }
        }

        public RGBAColor Background { get; set; }

        /// <summary>
        /// Clamped to [0.001, 1000]. The frustum grows in proportion to the value, so 2.0 shows
        /// twice the model width and objects appear smaller. It always invalidates, even when the
        /// value is unchanged.
        /// </summary>
        public double Zoom
        {
            get { return m_zoom; }
            set
            {
                m_zoom = Math.Min(1000.0, Math.Max(0.001, value));
                m_camera = null;
            }
        }

        /// <summary>
        /// Measured in device pixels; Camera converts it into frustum offsets.
        /// </summary>
        public DVector2d PanDelta
        {
            get { return m_panDelta; }
            set
            {
                if (m_panDelta == value)
                    return;

                m_panDelta = value;
                m_camera = null;
            }
        }

        public double FontSizeFactor { get; set; }

        /// <summary>
        /// Builds the camera first if it is stale.
        /// </summary>
        public double FrustumNear { get { return GetCamera().FrustumNear; } }

        public int MeshColorCount
        {
            get { return m_drawer.MeshColorCount; }
            set { m_drawer.MeshColorCount = value; }
        }

        public IReadOnlyList<RGBAColor> MeshColors()
        {
            return m_drawer.MeshColors();
        }

        /// <summary>
        /// Lazily rebuilt from the current inputs; Calculate must run before any Camera property is
        /// read.
        /// </summary>
        private Camera GetCamera()
        {
            if (m_camera == null)
            {
                m_camera = new Camera(m_viewMatrix, m_maxLimits, m_minLimits, m_dcSize, m_panDelta, Perspective, m_zoom);
                m_camera.Calculate();
            }
            return m_camera;
        }

        /// <summary>
        /// Sends the cached camera to QVision; any error becomes an exception.
        /// </summary>
        private void DefineCamera()
        {
            var cam = GetCamera();

            if (QVision.cs_qvError(m_qv.cs_qv_defineCamera(m_hView, cam.Position, cam.Direction, cam.Up, cam.FrustumLeft, cam.FrustumRight, cam.FrustumBottom,
                cam.FrustumTop, cam.FrustumNear, cam.FrustumFar, cam.FocalLength, cam.PerspectiveFlag)))
                throw new InvalidOperationException("QuickVision frustum error.");
        }

        /// <summary>
        /// Has only readonly fields and relies on default struct equality, so keys with the same
        /// handle and clip number compare equal as dictionary keys.
        /// </summary>
        private struct BlockKey
        {
            private readonly nint m_hElem;
            private readonly int m_tClip;

            public BlockKey(nint hElem, int tClip)
            {
                m_hElem = hElem;
                m_tClip = tClip;
            }
        }

        /// <summary>
        /// Sorts pairs by ascending key; equal keys, and NaN against anything, compare as 0.
        /// </summary>
        private class DepthComparer : IComparer<KeyValuePair<double, object>>
        {
            public int Compare(KeyValuePair<double, object> x, KeyValuePair<double, object> y)
            {
                if (x.Key > y.Key)
                    return +1;
                if (x.Key < y.Key)
                    return -1;
                return 0;
            }
        }

        /// <summary>
        /// Snapshot of one fixed-size block placement taken at DrawBlock time.
        /// </summary>
        private struct BlockDrawingData
        {
            private readonly DTransform3d m_transform;
            private readonly double m_sizeDIU;
            private readonly bool m_enableRotation;

            public BlockDrawingData(DTransform3d transform, double sizeDIU, bool enableRotation)
            {
                m_transform = transform;
                m_sizeDIU = sizeDIU;
                m_enableRotation = enableRotation;
            }

            public DTransform3d Transform
            {
                get { return m_transform; }
            }

            public double SizeDIU
            {
                get { return m_sizeDIU; }
            }

            public bool EnableRotation
            {
                get { return m_enableRotation; }
            }
        }

        /// <summary>
        /// Immutable projection built from a snapshot of the view settings. Calculate fills the
        /// eye, frustum and near plane, and ModelToScreen/ScreenToModel convert between model
        /// points and device pixels, using view-space Y as depth.
        /// </summary>
        private class Camera
        {
            private readonly DMatrix3d m_viewMatrix;
            private readonly DVector3d m_maxLimits;
            private readonly DVector3d m_minLimits;
            private readonly DPoint2d m_dcSize;
            private readonly DVector2d m_panDelta;
            private readonly double m_perspective;
            private readonly double m_zoom;

            private DPoint3d m_center;
            private double m_radius;
            private DPoint3d m_position;
            private DPoint3d m_direction;
            private DPoint3d m_up;
            private double m_frustumLeft;
            private double m_frustumRight;
            private double m_frustumBottom;
            private double m_frustumTop;
            private double m_frustumNear;
            private double m_frustumFar;
            private double m_focalLength;

            public Camera(DMatrix3d viewMatrix, DVector3d maxLimits, DVector3d minLimits, DPoint2d dcSize, DVector2d panDelta, double perspective, double zoom)
            {
                m_viewMatrix = viewMatrix;
                m_maxLimits = maxLimits;
                m_minLimits = minLimits;
                m_dcSize = dcSize;
                m_panDelta = panDelta;
                m_perspective = perspective;
                m_zoom = zoom;
            }

            public void Calculate()
            {
                // Works in view space centred on the limits box. For limits ±1, the diagonal is
                // √12 ≈ 3.46, and m_radius (half of it) ≈ 1.73.
                m_center = (DPoint3d)((m_maxLimits + m_minLimits) * 0.5);
                var radius = (m_maxLimits - m_minLimits).Magnitude;

                double front, back;
                if (PerspectiveFlag)
                {
                    // Orthographic leaves front at 0; perspective puts the near plane front units
                    // before the bounding sphere and uses that distance as the focal length.
                    front = (10.0 * m_perspective * radius / (2.0 - m_perspective));
                    back = front + radius;
                    m_focalLength = front;
                }
                else
                {
                    front = 0.0;
                    back = radius;
                    m_focalLength = 0.0;
                }

                m_radius = radius / 2.0;
                var center = new DVector3d(0.0, front + m_radius, 0.0);
                // The eye backs off along negative view Y by front plus half the diagonal, so the
                // near distance equals front. Direction and up are view Y and view Z mapped into
                // model space.
                m_position = m_center - m_viewMatrix.MultiplyTranspose(center);
                m_direction = (DPoint3d)m_viewMatrix.MultiplyTranspose(new DVector3d(0.0, 1.0, 0.0));
                m_up = (DPoint3d)m_viewMatrix.MultiplyTranspose(new DVector3d(0.0, 0.0, 1.0));

                // At zoom 1 the shorter window axis spans exactly ±m_radius. For 800x600 and
                // m_radius 1.73, pu ≈ 0.00289, so left/right are ±2.31 and top/bottom ±1.73; pan
                // (100,0) shifts left to -2.89 and right to 1.73, moving the content 100 pixels
                // right.
                var initialScale = Math.Min(m_dcSize.X, m_dcSize.Y);
                var puX = m_zoom * m_radius / initialScale;
                var puY = m_zoom * m_radius / initialScale;
                m_frustumLeft = puX * (-2.0 * m_panDelta.X - m_dcSize.X);
                m_frustumRight = puX * (-2.0 * m_panDelta.X + m_dcSize.X);
                m_frustumTop = (puY * (2.0 * m_panDelta.Y + m_dcSize.Y));
                m_frustumBottom = puY * (2.0 * m_panDelta.Y - m_dcSize.Y);
                m_frustumNear = front;
                m_frustumFar = back;
            }

            public DPoint3d Position { get { return m_position; } }
            public DPoint3d Direction { get { return m_direction; } }
            public DPoint3d Up { get { return m_up; } }
            public double FrustumLeft { get { return m_frustumLeft; } }
            public double FrustumRight { get { return m_frustumRight; } }
            public double FrustumBottom { get { return m_frustumBottom; } }
            public double FrustumTop { get { return m_frustumTop; } }
            public double FrustumNear { get { return m_frustumNear; } }
            public double FrustumFar { get { return m_frustumFar; } }
            public double FocalLength { get { return m_focalLength; } }
            public bool PerspectiveFlag { get { return m_perspective < 1.0; } }
            
            /// <summary>
            /// Depth is the view Y of the point relative to the box centre. For perspective, the
            /// eye ray through the point is cut by the plane y = -m_radius, where the frustum
            /// extents hold; then X maps left..right to 0..width and Z maps top..bottom to
            /// 0..height. With the frustum above, the centre lands at (400,300).
            /// </summary>
            public DPoint2d ModelToScreen(DPoint3d point, out double depth)
            {
                var point1 = m_viewMatrix.Multiply(point - m_center);
                depth = point1.Y;
                DPoint3d nearPoint;
                if (PerspectiveFlag)
                {
                    var planePoint = new DPoint3d(0.0, -m_radius, 0.0);
                    var planeNormal = new DVector3d(0.0, 1.0, 0.0);
                    var plane = new DPlane3d(planePoint, planeNormal);
                    var rayPoint = new DPoint3d(0.0, -m_frustumNear - m_radius, 0.0);
                    var raySegment = new DSegment3d(rayPoint, (DPoint3d)point1);
                    double fraction;
                    if (!DPlane3d.Intersect(plane, raySegment, out fraction, out nearPoint))
                        throw new InvalidOperationException("Couldn't intersect near plane and point ray.");
                }
                else
                    nearPoint = (DPoint3d)point1;

                return new DPoint2d((nearPoint.X - m_frustumLeft) / (m_frustumRight - m_frustumLeft)*m_dcSize.X,
                    (nearPoint.Z - m_frustumTop) /(m_frustumBottom - m_frustumTop) * m_dcSize.Y);
            }

            public DPoint3d ScreenToModel(DPoint2d point, double depth)
            {
                // Inverse of ModelToScreen. The pixel is placed on the plane y = -m_radius, then
                // moved along the eye ray (or straight along Y when orthographic) to the given
                // depth, which must be the view-relative depth that ModelToScreen returns.
                var nearPoint = new DPoint3d(point.X / m_dcSize.X * (m_frustumRight - m_frustumLeft) + m_frustumLeft, -m_radius,
                    point.Y / m_dcSize.Y * (m_frustumBottom - m_frustumTop) + m_frustumTop);

                DPoint3d recurrentPoint;
                if (PerspectiveFlag)
                {
                    var planePoint = new DPoint3d(0.0, depth, 0.0);
                    var planeNormal = new DVector3d(0.0, 1.0, 0.0);
                    var plane = new DPlane3d(planePoint, planeNormal);
                    var rayPoint = new DPoint3d(0.0, -m_frustumNear - m_radius, 0.0);
                    var raySegment = new DSegment3d(rayPoint, nearPoint);
                    double fraction;
                    if (!DPlane3d.Intersect(plane, raySegment, out fraction, out recurrentPoint))
                        throw new InvalidOperationException("Couldn't intersect depth plane and point ray.");
                }
                else
                    recurrentPoint = new DPoint3d(nearPoint.X, depth, nearPoint.Z);
                // Rotates back with the transposed view matrix and restores the box centre offset.
                return (DPoint3d)m_viewMatrix.MultiplyTranspose(new DVector3d(recurrentPoint.X, recurrentPoint.Y, recurrentPoint.Z)) + m_center;
            }

            /// <summary>
            /// Projects every point and orders the results by ascending depth, nearest first.
            /// </summary>
            public IReadOnlyList<DPoint2d> ModelToScreen(DPoint3d[] points)
            {
                var list = new List<KeyValuePair<double, object>>();

                foreach (var point3 in points)
                {
                    double z;
                    var point2 = this.ModelToScreen(point3, out z);
                    list.Add(new KeyValuePair<double, object>(z, point2));
                }
                list.Sort(new DepthComparer());

                return ExtentionMethods.ToArray<DPoint2d>(list);
            }
        }
    }
}
