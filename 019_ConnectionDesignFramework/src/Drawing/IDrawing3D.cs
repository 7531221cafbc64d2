/*
 * COM callbacks for 3D drawing. One manages a transform stack with rotations and translations, and
 * the other draws debug points and lines in a chosen color.
 */
using ConnectionDesignFramework.Framework;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using MathExtensions.XYZ;

namespace ConnectionDesignFramework.Drawing
{
    [ComVisible(true)]
    [Guid("74BA915B-0A04-4B35-8D7C-A56554544EC3")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDrawing3DCallback
    {
        [DispId(1)]
        void PushMatrix();

        [DispId(2)]
        void PopMatrix();

        [DispId(3)]
        void Rotate(double Angle, Ixyz Vector);

        [DispId(4)]
        void RotateAboutX(double Angle);

        [DispId(5)]
        void RotateAboutY(double Angle);

        [DispId(6)]
        void RotateAboutZ(double Angle);

        [DispId(7)]
        void Translate(double X, double Y, double Z);

        /// <summary>
        /// The three Translate overloads need distinct DispIds because IDispatch looks methods up
        /// by name without overloading. COM interop exports the later overloads under decorated
        /// names.
        /// </summary>
        [DispId(8)]
        void Translate(double X, double Y);

        [DispId(9)]
        void Translate(Ixyz P);
    }

    [ComVisible(true)]
    [Guid("E054A64F-F320-471E-BE32-5FF8DC0571FB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDrawing3DDebugCallback
    {
        [DispId(1)]
        void Color(Color Value);

        [DispId(2)]
        void Point(Ixyz Coord, double Size);

        [DispId(3)]
        void Line(Ixyz Point1, Ixyz Point2);
    }
}
