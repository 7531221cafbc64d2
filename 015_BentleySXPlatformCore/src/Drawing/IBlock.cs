/*
 * Reusable block of geometry: IDrawingCore.CreateBlock returns one and IDrawingCore.DrawBlock
 * takes it. Its transform methods match those of IDrawingCore, and each Add method mirrors a Draw
 * method there with the same parameters. It has no material, font or attribute setters, unlike
 * IDrawingCore.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using System.Collections.Generic;

namespace General.Core.Drawing
{
    public interface IBlock
    {
        // Methods
        void PushMatrix();
        void PopMatrix();
        /// <summary>
        /// Rotate turns about an arbitrary vector, while the RotateAbout methods use a fixed axis;
        /// every angle parameter is named angleDeg.
        /// </summary>
        void Rotate(DVector3d vector, double angleDeg);
        void RotateAboutX(double angleDeg);
        void RotateAboutY(double angleDeg);
        void RotateAboutZ(double angleDeg);
        /// <summary>
        /// Scale has a per-axis overload that takes a DPoint3d and a uniform overload that takes
        /// one double.
        /// </summary>
        void Scale(DPoint3d values);
        void Scale(double value);
        void Translate(DPoint3d point);

        // Geometry Methods
        void AddBitmap(string name, DPoint3d point);
        void AddCircle(double radius, DPoint3d center, DVector3d normal);
        void AddCone(double r0, double r1, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, bool enableCap);
        void AddDome(double radius, double height, DPoint3d center, DVector3d normal);
        void AddLines(IReadOnlyList<DPoint3d> points);
        void AddPoints(IReadOnlyList<DPoint3d> points);
        void AddShape(IReadOnlyList<DPoint3d> points);
        /// <summary>
        /// This overload pairs the points with a list of bool borders.
        /// </summary>
        void AddShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<bool> borders);
        /// <summary>
        /// The first overload takes one outer point list with openings; the second takes several
        /// border lists with openings.
        /// </summary>
        void AddComplexShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<IReadOnlyList<DPoint3d>> openings);
        void AddComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> borders, IReadOnlyList<IReadOnlyList<DPoint3d>> openings);
        void AddSphere(double radius, DPoint3d center);
        void AddSpheroid(double radiusX, double radiusY, DPoint3d center, DVector3d normal);
        void AddText(string text, DPoint3d startPoint, DPoint3d endPoint, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment);
        void AddText(string text, DPoint3d point, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment);
        /// <summary>
        /// Torus has a four-radius form here and a two-radius form below.
        /// </summary>
        void AddTorus(double rRadiusX, double rRadiusY, double eRadiusX, double eRadiusZ, DPoint3d center, DVector3d normal);
        void AddTorus(double rRadius, double eRadius, DPoint3d center, DVector3d normal);
        void AddTube(double radius, double thickness, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, double scale);
        void AddEllipsoidalDome(double radiusX, double radiusY, double height, DPoint3d center, DVector3d normal);
        /// <summary>
        /// Extrusions come in two forms: 2D cross sections placed between start and end points with
        /// delta, direction, scale and a cap flag, or 3D edge loops with one extrusion vector.
        /// </summary>
        void AddExtrudedShape(IReadOnlyList<DPoint2d> crossSection, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d direction, double scale, bool enableCap);
        void AddExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint2d>> crossSections, IReadOnlyList<IReadOnlyList<DPoint2d>> openings, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d normal, double scale, bool enableCap);
        void AddExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints, IReadOnlyList<IReadOnlyList<DPoint3d>> openings, DVector3d extrusion);
    }
}
