/*
 * Implements IBlock on top of a Drawer it creates itself, forwarding both transform calls and
 * geometry calls to it. Each geometry call stores the handle returned by the Drawer in a set
 * shared with the creator. Text calls write into a shared texts dictionary instead. Convenience
 * overloads fill in defaults (equal radii, null borders, null openings, single-item lists) and
 * then call the more general Drawer overload.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;
using System.Collections.Generic;
using General.QVisionWrapper;

namespace General.GraphicsCore
{
  internal class Block : IBlock
  {
    private readonly QVision m_qv;
    private readonly Drawer m_drawer;
    /// <summary>
    /// Owned by the caller; each geometry call adds the handle the Drawer returns, and because this
    /// is a set, a repeated handle is stored only once.
    /// </summary>
    private readonly HashSet<nint> m_elementHandlers;
    private readonly TextsDictionary m_texts;

    /// <summary>
    /// qv and texts are kept; bitmaps, materials and cache are only handed on to the Drawer.
    /// </summary>
    public Block(QVision qv, 
                 Bitmaps bitmaps, 
                 Materials materials,
                 Cache cache,
                 TextsDictionary texts,
                 HashSet<nint> elementHandlers,
                 bool uniqueText)
    {
      m_qv = qv;
      m_texts = texts;
      m_elementHandlers = elementHandlers;
      // The Drawer is created per Block and receives the shared bitmaps, materials and cache; the
      // uniqueText flag is only passed through.
      m_drawer = new Drawer(qv, bitmaps, materials, cache, uniqueText);
    }

    /// <summary>
    /// Resets the drawer and the shared texts, but leaves handles already added to the element set
    /// in place.
    /// </summary>
    public void Clear()
    {
      m_drawer.Clear();
      m_texts.Clear();
    }

    /// <summary>
    /// Transform calls only forward to the Drawer; pairing each PushMatrix with a PopMatrix is up
    /// to the caller.
    /// </summary>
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

    /// <summary>
    /// The Add methods return nothing; the Drawer's handle goes only into the shared set, so the
    /// caller reads it from there.
    /// </summary>
    public void AddSphere(double radius, DPoint3d center)
    {
      m_elementHandlers.Add(m_drawer.AddSphere(radius, center));
    }

    public void AddCone(double r0, double r1, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, bool enableCap)
    {
      m_elementHandlers.Add(m_drawer.AddCone(r0, r1, startPoint, endPoint, delta, enableCap));
    }

    public void AddSpheroid(double radiusX, double radiusY, DPoint3d center, DVector3d normal)
    {
      m_elementHandlers.Add(m_drawer.AddSpheroid(radiusX, radiusY, center, normal));
    }

    public void AddDome(double radius, double height, DPoint3d center, DVector3d normal)
    {
      m_elementHandlers.Add(m_drawer.AddDome(radius, height, center, normal));
    }

    public void AddEllipsoidalDome(double radiusX, double radiusY, double height, DPoint3d center, DVector3d normal)
    {
      m_elementHandlers.Add(m_drawer.AddEllipsoidalDome(radiusX, radiusY, height, center, normal));
    }

    /// <summary>
    /// Circular torus: AddTorus(5, 1, ...) becomes AddTorus(5, 5, 1, 1, ...), with equal in-plane
    /// radii and equal tube radii.
    /// </summary>
    public void AddTorus(double rRadius, double eRadius, DPoint3d center, DVector3d normal)
    {
      double rRadiusX = rRadius; double rRadiusY = rRadius;
      double eRadiusX = eRadius; double eRadiusZ = eRadius;
      m_elementHandlers.Add(m_drawer.AddTorus(rRadiusX, rRadiusY, eRadiusX, eRadiusZ, center, normal));
    }

    public void AddTorus(double rRadiusX, double rRadiusY, double eRadiusX, double eRadiusZ, DPoint3d center, DVector3d normal)
    {
      m_elementHandlers.Add(m_drawer.AddTorus(rRadiusX, rRadiusY, eRadiusX, eRadiusZ, center, normal));
    }

    public void AddTube(double radius, double thickness, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, double scale)
    {
      m_elementHandlers.Add(m_drawer.AddTube(radius, thickness, startPoint, endPoint, delta, scale));
    }

    public void AddPoints(IReadOnlyList<DPoint3d> points)
    {
      m_elementHandlers.Add(m_drawer.AddPoints(points));
    }

    public void AddBitmap(string name, DPoint3d point)
    {
      m_elementHandlers.Add(m_drawer.AddBitmap(name, point));
    }

    public void AddLines(IReadOnlyList<DPoint3d> points)
    {
      m_elementHandlers.Add(m_drawer.AddLines(points));
    }

    /// <summary>
    /// No per-edge border flags are given; null is passed in their place.
    /// </summary>
    public void AddShape(IReadOnlyList<DPoint3d> points)
    {
      m_elementHandlers.Add(m_drawer.AddShape(points, null));
    }

    public void AddShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<bool> borders)
    {
      m_elementHandlers.Add(m_drawer.AddShape(points, borders));
    }

    //Filled complex paths
    public void AddComplexShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<IReadOnlyList<DPoint3d>> openings)
    {
      // Wraps the single outline in a one-element array so the multi-border Drawer overload can be
      // used; border flags are null.
      m_elementHandlers.Add(m_drawer.AddShape(new IReadOnlyList<DPoint3d>[] { points }, openings, null));
    }

    public void AddComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> borders, IReadOnlyList<IReadOnlyList<DPoint3d>> openings)
    {
      m_elementHandlers.Add(m_drawer.AddShape(borders, openings, null));
    }

    public void AddCircle(double radius, DPoint3d center, DVector3d normal)
    {
      m_elementHandlers.Add(m_drawer.AddCircle(radius, center, normal));
    }

    /// <summary>
    /// Text is not stored in the handle set; the Drawer is given the shared texts dictionary
    /// instead.
    /// </summary>
    public void AddText(string text, DPoint3d startPoint, DPoint3d endPoint, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment)
    {
      m_drawer.AddText(text, startPoint, endPoint, hAlignment, vAlignment, m_texts);
    }

    public void AddText(string text, DPoint3d point, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment)
    {
      // Uses a single anchor point, so the end point is passed as null.
      m_drawer.AddText(text, point, null, hAlignment, vAlignment, m_texts);
    }

    //Complex Extruded elements
    public void AddExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint2d>> crossSections, IReadOnlyList<IReadOnlyList<DPoint2d>> openings, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d normal, double scale, bool enableCap)
    {
      m_elementHandlers.Add(m_drawer.AddExtrudedShape(
                              crossSections, openings, startPoint, endPoint, delta, normal, scale, enableCap));
    }

    //Complex paths
    public void AddExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints, IReadOnlyList<IReadOnlyList<DPoint3d>> openings, DVector3d extrusion)
    {
      // No circular openings, so null is passed for them.
      m_elementHandlers.Add(m_drawer.AddExtrudedShape(
                              edgePoints, openings, null, extrusion));
    }

    /// <summary>
    /// Polygonal and circular openings are passed through unchanged.
    /// </summary>
    public void AddExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints, IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings, IReadOnlyList<Circle3d> circleOpenings, DVector3d extrusion)
    {
      m_elementHandlers.Add(m_drawer.AddExtrudedShape(
                              edgePoints, polyOpenings, circleOpenings, extrusion));
    }

    //Extruded elements
    public void AddExtrudedShape(IReadOnlyList<DPoint2d> crossSection, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d normal, double scale, bool enableCap)
    {
      // Wraps the one cross-section in a one-element list and passes null openings, then uses the
      // complex extrusion overload.
      IReadOnlyList<IReadOnlyList<DPoint2d>> crossSections = new List<IReadOnlyList<DPoint2d>> { crossSection };
      m_elementHandlers.Add(m_drawer.AddExtrudedShape(crossSections, null, startPoint, endPoint, delta, normal, scale, enableCap));
    }
  }
}
