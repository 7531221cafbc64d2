/*
 * Three-dimensional drawing interface. SetLimits, SetFont and the SetMaterial overloads set limits
 * and styling, and AddBitmap registers bitmaps by name. BeginID and EndID tag drawing, the Push,
 * Pop, Translate, Rotate and Scale calls transform it, and the Draw methods emit geometry. Blocks
 * from CreateBlock collect the same geometry through IBlock and are placed with DrawBlock.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using System.Collections.Generic;
namespace General.Core.Drawing
{
	public interface IDrawingCore
	{
		/// <summary>
		/// maxLimits is the first parameter and minLimits the second, so swapping the arguments
		/// passes the limits reversed.
		/// </summary>
		void SetLimits(DVector3d maxLimits, DVector3d minLimits);

		/// <summary>
		/// PushAttrib and PopAttrib form a pair, as do PushMatrix and PopMatrix below.
		/// </summary>
		void PushAttrib();

		void PopAttrib();

		/// <summary>
		/// BeginID takes any object and EndID takes none; IRectangularLocator declares the same
		/// pair.
		/// </summary>
		void BeginID(object obj);

		void EndID();

		void SetFont(RGBAColor color, double size);

		void SetMaterial(RGBAColor color);

		/// <summary>
		/// The SetMaterial overloads take one colour; separate line and fill colours with a pen
		/// size and LineStyles; a TextureType with MappingMode, scale and an optional alpha byte;
		/// or a MaterialTypes preset with optional alpha and line colour.
		/// </summary>
		void SetMaterial(RGBAColor lineColor, RGBAColor fillColor, int penSize, LineStyles lineStyle);

		void SetMaterial(TextureType texture, MappingMode mappingMode, double scale, RGBAColor lineColor);

		void SetMaterial(TextureType texture, MappingMode mappingMode, double scale, byte alpha, RGBAColor lineColor);

		void SetMaterial(MaterialTypes type);

		void SetMaterial(MaterialTypes type, byte alpha, RGBAColor lineColor);

		/// <summary>
		/// AddBitmap passes a width, a height and a texel byte array under a name, and HasBitmap
		/// takes the same name string.
		/// </summary>
		void AddBitmap(string name, int xSize, int ySize, byte[] texels);

		bool HasBitmap(string name);

		IBlock CreateBlock();

		void PushMatrix();

		void PopMatrix();

		void Translate(DPoint3d point);

		void Rotate(DVector3d vector, double angleDeg);

		void RotateAboutX(double angleDeg);

		void RotateAboutY(double angleDeg);

		void RotateAboutZ(double angleDeg);

		void Scale(DPoint3d values);

		void Scale(double value);

		void DrawBitmap(string name, DPoint3d point);

		void DrawBlock(IBlock block);

		/// <summary>
		/// This overload adds a size named sizeDIU and an enableRotation flag.
		/// </summary>
		void DrawBlock(IBlock block, double sizeDIU, bool enableRotation);

		void DrawCircle(double radius, DPoint3d center, DVector3d normal);

		void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint2d>> crossSections, IReadOnlyList<IReadOnlyList<DPoint2d>> openings, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d direction, double scale, bool enableCap);

		void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints, IReadOnlyList<IReadOnlyList<DPoint3d>> openings, DVector3d extrusion);

		/// <summary>
		/// Besides polygon openings, this overload and one DrawComplexShape overload accept
		/// circular openings as Circle3d values.
		/// </summary>
		void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints, IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings,
			IReadOnlyList<Circle3d> circleOpenings, DVector3d extrusion);

		void DrawExtrudedShape(IReadOnlyList<DPoint2d> crossSection, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, DVector3d direction, double scale, bool enableCap);

		void DrawLines(IReadOnlyList<DPoint3d> points);

		void DrawPoints(IReadOnlyList<DPoint3d> points);

		void DrawShape(IReadOnlyList<DPoint3d> points);

		void DrawShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<bool> borders);

		void DrawComplexShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<IReadOnlyList<DPoint3d>> openings);

		void DrawComplexShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings, IReadOnlyList<Circle3d> circleOpenings);

		void DrawComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> borders, IReadOnlyList<IReadOnlyList<DPoint3d>> openings);

		void DrawSphere(double radius, DPoint3d center);

		void DrawCone(double r0, double r1, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, bool enableCap);

		void DrawSpheroid(double radiusX, double radiusY, DPoint3d center, DVector3d normal);

		void DrawDome(double radius, double height, DPoint3d center, DVector3d normal);

		void DrawEllipsoidalDome(double radiusX, double radiusY, double height, DPoint3d center, DVector3d normal);

		void DrawTorus(double rRadiusX, double rRadiusY, double eRadiusX, double eRadiusZ,
			DPoint3d center, DVector3d normal);

		void DrawTorus(double rRadius, double eRadius, DPoint3d center, DVector3d normal);

		void DrawTube(double radius, double thickness, DPoint3d startPoint, DPoint3d endPoint, DVector2d delta, double scale);

		void DrawText(string text, DPoint3d startPoint, DPoint3d endPoint, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment);

		void DrawText(string text, DPoint3d point, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment);

		/// <summary>
		/// DrawMesh also puts globalMax before globalMin; it takes values and vertexes as separate
		/// lists, plus borders and a withCenter flag.
		/// </summary>
		void DrawMesh(double globalMax, double globalMin, IReadOnlyList<double> values, IReadOnlyList<DPoint3d> vertexes, IReadOnlyList<bool> borders, bool withCenter);
	}

}
