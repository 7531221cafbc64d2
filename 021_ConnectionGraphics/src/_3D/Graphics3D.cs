/*
 * Draws connection geometry in 3D by turning calls into IDrawingCore operations, converting
 * MathExtensions points and vectors to Bentley types along the way. Transform calls go straight to
 * the core's matrix stack. The explicit IDrawing3DCallback members route into the same public
 * methods, so both entry paths behave alike. Each solid-drawing method pushes the attribute state,
 * sets a material, draws, and pops in a finally block, so its material does not leak into later
 * calls. The Transparent flag is read each time a material is set and then replaces the alpha with
 * TransparentAlpha.
 */
using System;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Drawing;
using General.Core.Drawing;
using System.Drawing;
using General;
using System.Runtime.InteropServices;
using Bentley.GeometryNET;

namespace ConnectionGraphics._3D
{
	[Guid("F8CCE7E5-8DA7-4063-959D-1C5F6C414D92")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IGraphics3D
	{
		[DispId(1)]
		void PopMatrix ();
		[DispId(2)]
		void PushMatrix ();
		[DispId(3)]
		void Rotate (double angleDeg, Ixyz vector);
		[DispId(4)]
		void Translate (double x, double y, double z);

		[DispId(5)]
		void DrawMemberSegment (IxyzList points);
		[DispId(6)]
		void DrawWeld (Ixyz p1, Ixyz p2, double size);
		[DispId(7)]
		void DrawPipe (Ixyz p1, Ixyz p2, double diameter, double thickness);
		[DispId(8)]
		void DrawPlate (double length, double width, double thickness);
		[DispId(9)]
		void DrawPoints (IxyzList points);
		[DispId(10)]
		void DrawLines (IxyzList points);
		[DispId(11)]
		void SetColor (Color value);
		[DispId(12)]
		void DrawPlate (double length, double width, double thickness, Color color);
	}


	public class Graphics3D : IGraphics3D, IDrawing3DCallback
	{
		const byte TransparentAlpha = 128;

		static RGBAColor MemberColor = RGBAColor.LightGray;

		readonly IDrawingCore m_gc;

		/// <summary>
		/// When Transparent is set, the color's own alpha is replaced by TransparentAlpha;
		/// otherwise the color is passed unchanged, keeping its own alpha.
		/// </summary>
		private void SetMaterial (RGBAColor color)
		{
			if (Transparent)
				m_gc.SetMaterial (RGBAColor.FromRGBa (color, TransparentAlpha));
			else
				m_gc.SetMaterial (color);
		}

		/// <summary>
		/// Copies all four channels of the System.Drawing color, including alpha, and then applies
		/// the same transparency rule.
		/// </summary>
		private void SetMaterial (Color color)
		{
			SetMaterial (RGBAColor.FromRGBa (color.R, color.G, color.B, color.A));
		}

		/// <summary>
		/// Named materials are tinted white, with alpha 255 when opaque and TransparentAlpha when
		/// transparent.
		/// </summary>
		private void SetMaterial (MaterialTypes material)
		{
			if (Transparent)
				m_gc.SetMaterial (material, TransparentAlpha, RGBAColor.White);
			else
				m_gc.SetMaterial (material, 255, RGBAColor.White);
		}

		public Graphics3D (IDrawingCore gc)
		{
			m_gc = gc;
		}

		public void PopMatrix ()
		{
			m_gc.PopMatrix ();
		}

		public void PushMatrix ()
		{
			m_gc.PushMatrix ();
		}

		public void Translate (double x, double y, double z)
		{
			m_gc.Translate (DPoint3d.FromXYZ (x, y, z));
		}

		/// <summary>
		/// Explicit implementations keep the callback surface off the public API while sharing the
		/// public methods' code.
		/// </summary>
		void IDrawing3DCallback.PopMatrix ()
		{
			PopMatrix ();
		}

		void IDrawing3DCallback.PushMatrix ()
		{
			PushMatrix ();
		}

		void IDrawing3DCallback.Rotate (double Angle, Ixyz Vector)
		{
			Rotate (Angle, Vector);
		}

		/// <summary>
		/// Each axis rotation uses the matching unit vector and passes the angle through untouched.
		/// </summary>
		void IDrawing3DCallback.RotateAboutX (double Angle)
		{
			Rotate (Angle, xyz.UNITARY_X);
		}

		void IDrawing3DCallback.RotateAboutY (double Angle)
		{
			Rotate (Angle, xyz.UNITARY_Y);
		}

		void IDrawing3DCallback.RotateAboutZ (double Angle)
		{
			Rotate (Angle, xyz.UNITARY_Z);
		}

		void IDrawing3DCallback.Translate (Ixyz P)
		{
			Translate (P.x, P.y, P.z);
		}

		/// <summary>
		/// The two-argument form places the translation at z = 0.
		/// </summary>
		void IDrawing3DCallback.Translate (double X, double Y)
		{
			Translate (X, Y, 0.0);
		}

		void IDrawing3DCallback.Translate (double X, double Y, double Z)
		{
			Translate (X, Y, Z);
		}

		/// <summary>
		/// The core takes the axis first and the angle second, which is the reverse of this
		/// method's parameter order.
		/// </summary>
		public void Rotate (double angleDeg, Ixyz vector)
		{
			m_gc.Rotate (vector.ToVector3d (), angleDeg);
		}

		/// <summary>
		/// This value is read on each SetMaterial call, so toggling it affects only materials set
		/// afterwards.
		/// </summary>
		public bool Transparent
		{
			get;
			set;
		}

		public void DrawMemberSegment (IxyzList points)
		{
			// The pushed attributes are restored in finally, so the material reverts even if
			// DrawShape throws.
			m_gc.PushAttrib ();
			try
			{
				SetMaterial (MaterialTypes.BlueSilver);

				m_gc.DrawShape (points.ToDPoint3d ());
			} finally
			{
				m_gc.PopAttrib ();
			}
		}

		public void DrawWeld (Ixyz p1, Ixyz p2, double size)
		{
			m_gc.PushAttrib ();
			try
			{
				SetMaterial (RGBAColor.FromRGB (255, 200, 30));
				// The same size is passed for both of the first two arguments.
				m_gc.DrawCone (size, size, p1.ToDPoint3d (), p2.ToDPoint3d (), DVector2d.Zero, true);
			} finally
			{
				m_gc.PopAttrib ();
			}
		}

		public void DrawPipe (Ixyz p1, Ixyz p2, double diameter, double thickness)
		{
			m_gc.PushAttrib ();
			try
			{
				SetMaterial (MaterialTypes.BlueSilver);
				// The diameter is halved into a radius, for example 100 becomes 50; the thickness
				// passes through unchanged.
				m_gc.DrawTube (diameter / 2.0, thickness, p1.ToDPoint3d (), p2.ToDPoint3d (), DVector2d.Zero, 1.0);
			} finally
			{
				m_gc.PopAttrib ();
			}
		}

		public void DrawPlate (double length, double width, double thickness)
		{
			// Defaults the plate color to LimeGreen.
			DrawPlate (length, width, thickness, Color.LimeGreen);
		}

		public void DrawPlate (double length, double width, double thickness, Color color)
		{
			m_gc.PushAttrib ();
			try
			{
				// FromRGB takes only red, green and blue, so the color's alpha does not reach the
				// material.
				SetMaterial (RGBAColor.FromRGB (color.R, color.G, color.B));

				// The rectangle is centered on the local origin; with length 200 and width 100 the
				// corners are (-100,-50), (100,-50), (100,50) and (-100,50).
				DPoint2d[] square = new DPoint2d[]
				{
					DPoint2d.FromXY(-length / 2.0, -width / 2.0 ),
					DPoint2d.FromXY(length / 2.0, -width / 2.0 ),
					DPoint2d.FromXY(length / 2.0, width / 2.0 ),
					DPoint2d.FromXY(-length / 2.0, width / 2.0 ) };

				// Extrudes from z = -thickness/2 to +thickness/2, so the plate is centered on the
				// origin; a thickness of 10 spans -5 to 5.
				m_gc.DrawExtrudedShape (square, DPoint3d.FromXYZ (0.0, 0.0, -thickness / 2.0), DPoint3d.FromXYZ (0.0, 0.0, thickness / 2.0), DVector2d.Zero, DVector3d.UnitY, 1.0, true);
			} finally
			{
				m_gc.PopAttrib ();
			}
		}

		/// <summary>
		/// DrawPoints and DrawLines neither push attributes nor set a material, so they draw with
		/// whatever material is current, such as one left by SetColor.
		/// </summary>
		public void DrawPoints (IxyzList points)
		{
			m_gc.DrawPoints (points.ToDPoint3d ());
		}

		public void DrawLines (IxyzList points)
		{
			m_gc.DrawLines (points.ToDPoint3d ());
		}

		/// <summary>
		/// Changes the current material without a push, so it persists until an enclosing
		/// PopAttrib. The drawing methods that push attributes restore this material after they
		/// finish.
		/// </summary>
		public void SetColor (Color color)
		{
			SetMaterial (color);
		}
	}
}
