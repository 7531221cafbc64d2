using Bentley.GeometryNET;
using ConnectionDesignFramework.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Geometry;
