/*
 * Declares two interfaces: a drawer of simple shapes and text with matrix and attribute stacks,
 * and a disposable renderer that exposes that drawer and writes a bitmap file.
 */
using System;

using General.Core.Drawing;

using MathExtensions.XYZ;

namespace DxfDrawing
{
    public interface IDxfGraphicsDrawer
    {
        void Line(xyz p1, xyz p2);
        void LineLoop(xyz[] points);
        void Polygon(xyz[] points);
        void Quad(xyz p1, xyz p2, xyz p3, xyz p4);
        /// <summary>
        /// Circumference and Circle take only a radius, with no centre point, unlike the line and
        /// polygon calls.
        /// </summary>
        void Circumference(double radius);
        void Circle(double radius);
        void Color(RGBAColor color);
        void PopAttribute();
        void PopMatrix();
        void PushAttribute();
        void PushMatrix();
        void PushAll();
        void PopAll();
        void Translate(double offsetX, double offsetY);
        void Rotate(double angle);
        void TextFontSize(double size);
        void Text(string text);
    }
    /// <summary>
    /// Inherits IDisposable, so code that holds a renderer is expected to dispose it.
    /// </summary>
    public interface IDxfGraphicsRenderer : IDisposable
    {
        IDxfGraphicsDrawer DxfGraphicsDrawer { get; }

        void SaveBitmapToFile(int PixelWidth, int PixelHeight, string FileName);
    }
}
