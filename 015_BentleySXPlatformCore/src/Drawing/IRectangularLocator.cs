/*
 * Takes lines, points and polygons in 3D under the same BeginID/EndID pair and transform calls as
 * IDrawingCore, with matching signatures, so one call sequence fits either interface.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace General.Core.Drawing
{
	public interface IRectangularLocator
	{
		void AddLines(IReadOnlyList<DPoint3d> lines);

		void AddPoint(DPoint3d point);

		void AddPolygon(IReadOnlyList<DPoint3d> points);

		void BeginID(object obj);

		void EndID();

		void PopMatrix();

		void PushMatrix();

		void Rotate(DVector3d vector, double angleDeg);

		void RotateAboutX(double angleDeg);

		void RotateAboutY(double angleDeg);

		void RotateAboutZ(double angleDeg);

		void Scale(DPoint3d scale);

		void Scale(double value);

		void Translate(DPoint3d point);
	}

}
