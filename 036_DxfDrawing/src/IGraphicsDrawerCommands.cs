/*
 * Declares stateless drawing commands in which each shape call carries its own geometry and an
 * SPenAttributes value, rather than relying on earlier setter calls.
 */
using General.Core.Drawing;

using MathExtensions.XYZ;

namespace DxfDrawing
{
    public interface IGraphicsDrawerCommands
    {
        void Line(xyz p1, xyz p2, SPenAttributes attributes);
        void LineLoop(xyz[] points, SPenAttributes attributes);
        void LineStrip(xyz[] points, SPenAttributes attributes);
        void Circumference(xyz point, double radius, SPenAttributes attributes);
        /// <summary>
        /// Endpoints, two radii, a large-arc flag and a rotation angle describe an elliptical arc
        /// between two points.
        /// </summary>
        void Arc(xyz startPoint, xyz endPoint, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, SPenAttributes attributes);
        void Circle(xyz point, double radius, SPenAttributes attributes);
        void Point(xyz position, SPenAttributes attributes);
        void Polygon(xyz[] points, SPenAttributes attributes);
        /// <summary>
        /// Takes an array, unlike the four-point Quad on IDxfGraphicsDrawer.
        /// </summary>
        void Quad(xyz[] points, SPenAttributes attributes);
        /// <summary>
        /// Takes no position argument, so everything about the text comes from STextAttributes.
        /// </summary>
        void Text(STextAttributes attributes);
        void BackgroundColor(RGBAColor Color);
    }
}
