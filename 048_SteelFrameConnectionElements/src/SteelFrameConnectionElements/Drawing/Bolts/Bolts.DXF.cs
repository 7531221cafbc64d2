/*
 * Draws bolts and anchor rods as DXF geometry in top, lateral and front views. TBoltBaseDXF works
 * as a template: DrawDxf moves to the bolt position, sets the bolt colour and opens a block. It
 * then calls the nut, body and head hooks for the view, plus the washer for side views.
 * TAnchorBoltDXF overrides these hooks to lay the washer, nut or nuts, threaded shank and plain
 * shank out along x. TAnchorBoltLDXF and TAnchorBoltJDXF add an L or J hook at the head end, and
 * choose the profile for each view from the hook orientation. TBoltDXF wraps a base drawer,
 * rotating it 180 degrees and mapping each view to the next one. FlipHorizontal, set by
 * DrawArrayBolts, is read by the hook drawers.
 */
using System;
using XYZ = MathExtensions.XYZ;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Drawing.Dxf;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing.Bolts
{
	/// <summary>
	/// DXF class to TAnchorBoltDXF class.
	/// </summary>
	public class TAnchorBoltDXF : TBoltBaseDXF
	{
		readonly IDxf mDxf;
		/// <summary>
		/// This is the same geometry object the base class holds, but typed as TAnchorBoltGeometry.
		/// That type gives access to the lock nut, extra length and thread engagement fields.
		/// </summary>
		readonly TAnchorBoltGeometry FAnchor;
		#region DRAW BODIES
		/// <summary>
		/// Lays the anchor out along x, with k = 2 when a lock nut is fitted and 1 otherwise. The
		/// nut and washer block spans 0 to kN + W. The extra length E sits right after that block.
		/// The plain shank ends at x = 0 and starts at -L + kN + E + W. For example, with no lock
		/// nut, W = 10, N = 20 and E = 30, the extra segment is centred at 45 and spans 30 to 60,
		/// while the block spans 0 to 30.
		/// </summary>
		void DrawBoltBody()
		{
			// bolt body mid to head
			mDxf.PushMatrix();
			mDxf.Translate(FAnchor.WasherThickness + FAnchor.NutThickness + FAnchor.ExtraLength / 2, 0);
			// not execute for head type....
			if(FAnchor.LockNutProvided)
				mDxf.Translate(FAnchor.NutThickness, 0);
			mDxf.cdxfGeneralPlate(FAnchor.ExtraLength, FAnchor.Diameter, 0, false);
			DrawBoltBodyThread(FAnchor.ExtraLength);
			// head with lock not translation
			if(FAnchor.LockNutProvided == false) // execute for head type
				mDxf.Translate(FAnchor.NutThickness / 2, 0);

			// This step brings the origin back to the centre of the combined nut and washer block
			// for either nut count. For example, with no lock nut the origin goes from W + 1.5N +
			// E/2 to (W + N) / 2.
			mDxf.Translate(- FAnchor.NutThickness - FAnchor.ExtraLength / 2 - FAnchor.WasherThickness / 2, 0);
			// head or head and lock
			mDxf.cdxfGeneralPlate((FAnchor.LockNutProvided ? 2 : 1) * FAnchor.NutThickness + FAnchor.WasherThickness, FAnchor.Diameter, 0, true);
			if(FAnchor.LockNutProvided)
				mDxf.Translate(- FAnchor.NutThickness, 0);
			else
				mDxf.Translate(- FAnchor.NutThickness / 2, 0);

			// bolt body to head
			mDxf.PushMatrix();
			// The remaining thread length, T - kN - E, is drawn so that it ends at x = W/2. It
			// sits inside its own matrix push so the shank step below starts from W/2.
			mDxf.Translate(- (FAnchor.ThreadEngagementLength - (FAnchor.LockNutProvided ? 2 : 1) * (FAnchor.NutThickness) - FAnchor.ExtraLength) / 2, 0);
			DrawBoltBodyThread(FAnchor.ThreadEngagementLength - (FAnchor.LockNutProvided ? 2 : 1) * (FAnchor.NutThickness) - FAnchor.ExtraLength);
			mDxf.PopMatrix();

			// bolt body withoutthread
			mDxf.Translate(- (FAnchor.Length - (FAnchor.LockNutProvided ? 2 : 1) * (FAnchor.NutThickness) - FAnchor.ExtraLength) / 2, 0);
			// The shank length L - kN - E - W, centred this way, puts its right end at x = 0. Its
			// left side is left open, where the head or hook attaches.
			mDxf.cdxfGeneralPlateWithoutLeftSide(FAnchor.Length - (FAnchor.LockNutProvided ? 2 : 1) * (FAnchor.NutThickness) - FAnchor.ExtraLength - FAnchor.WasherThickness, FAnchor.Diameter);
			mDxf.PopMatrix();
		}
		#endregion
		#region BODIES
		void DrawLockNutLateralView()
		{
			// Without a lock nut there is nothing to draw here.
			if(FAnchor.LockNutProvided == false)
				return;
			mDxf.PushMatrix();
			// DrawNut centres a nut at Width/2, so this shift places the lock nut from N to 2N,
			// directly after the first nut.
			mDxf.Translate(FAnchor.NutThickness, 0);
			DrawNut(0, 0,FAnchor.NutThickness);
			mDxf.PopMatrix();
		}

		/// <summary>
		/// This draws the same outer outline as DrawNut but without the inner rectangle, at normal
		/// line width. PushAll/PopAll restores the previous line width.
		/// </summary>
		void DrawSquareNut(Double X, Double Y, Double Width)
		{
			mDxf.PushAll();

			mDxf.Translate(X,Y);
			mDxf.Translate(Width / 2, 0);

			mDxf.LineWidth(General.Core.Drawing.LineWidth.Normal);
			mDxf.cdxfGeneralPlate(Width, 2 * FAnchor.HeadRadius, 0, false);

			mDxf.PopAll();
		}

		/// <summary>
		/// The head spans from -L/2 - N to -L/2 in the frame set by HeadTranslationOnY. It is
		/// square when the head type is Square or HeavySquare, and a regular nut otherwise.
		/// </summary>
		void DrawBoltHead()
		{
			mDxf.PushMatrix();
			mDxf.Translate(- FAnchor.Length / 2, 0);
			mDxf.Translate(- FAnchor.NutThickness, 0);

			if(FAnchor.HeadType == AnchorHeadTypes.Square || FAnchor.HeadType == AnchorHeadTypes.HeavySquare)
				DrawSquareNut(0, 0, FAnchor.NutThickness);
			else
				DrawNut(0, 0, FAnchor.NutThickness);

			mDxf.PopMatrix();
		}
		#endregion
		#region Aux
		/// <summary>
		/// The thread count is threads per inch times the length in inches, truncated. Dividing by
		/// GlobalUnitSystem.Length.In converts the model length to inches. For example, 8 threads
		/// per inch over 2.5 in gives 20.
		/// </summary>
		public Int32 GetBoltBodyTotalThreads(Double ThreadLength)
		{
			// Threads per inch mutiply thread length on inch
			return MathEx.Trunc(BoltConstants.ThreadsPerInch(FAnchor.Diameter) * ThreadLength / GlobalUnitSystem.Length.In);
		}
		/// <summary>
		/// Starting at the right end and bottom edge of the segment, each pass first steps left by
		/// one thread pitch and then draws a vertical line across the full diameter. The loop bound
		/// is recomputed on every pass from the same inputs.
		/// </summary>
		public void DrawBoltBodyThread(Double ThreadLength)
		{
			mDxf.PushMatrix();
			mDxf.Translate(ThreadLength / 2, -FAnchor.Diameter / 2);
			for (Int32 i = 0; i < GetBoltBodyTotalThreads(ThreadLength); i++)
			{
				mDxf.Translate(-1 / BoltConstants.ThreadsPerInch(FAnchor.Diameter) * GlobalUnitSystem.Length.In, 0);
				mDxf.Begin(DxfDrawing.EElement.Lines);
				mDxf.Vertex(0, 0);
				mDxf.Vertex(0, FAnchor.Diameter);
				mDxf.End();
			}
			mDxf.PopMatrix();
		}
		#endregion

		/// <summary>
		/// The base washer is centred at -W/2 plus this offset, so returning W places the washer
		/// from 0 to W, matching the nut and washer block in DrawBoltBody.
		/// </summary>
		protected override double GetWasherTranslationOnY()
		{
			return FAnchor.WasherThickness;
		}

		protected override void DrawNutLateralView()
		{
			mDxf.PushMatrix();
			// The nut is shifted past the washer, so it sits from W to W + N.
			mDxf.Translate(FAnchor.WasherThickness, 0);
			base.DrawNutLateralView();

			DrawLockNutLateralView();
			mDxf.PopMatrix();
		}

		protected override void DrawBodyFrontView()
		{
			DrawBoltBody();	
		}
		protected override void DrawBodyLateralView()
		{
			
			DrawBoltBody();
		}
		
		protected void HeadTranslationOnY()
		{
			// Moves the origin so that the head drawn by DrawBoltHead, or the hook's start, lands
			// at x = -L + kN + E + W. That is exactly the open left end of the shank. For example,
			// with L = 100, N = 20, E = 30, W = 10 and no lock nut, the head spans -40 to -20.
			mDxf.Translate(- FAnchor.Length / 2 + (FAnchor.LockNutProvided ? 2 : 1) * FAnchor.NutThickness + FAnchor.ExtraLength + FAnchor.WasherThickness, 0);
		}
		protected override void DrawBoltHeadLateralView()
		{
			mDxf.PushMatrix();
			HeadTranslationOnY();
			DrawBoltHead();
			mDxf.PopMatrix();
		}

		protected override void DrawBoltHeadFrontView()
		{
			mDxf.PushMatrix();
			HeadTranslationOnY();
			DrawBoltHead();
			mDxf.PopMatrix();
		}
		public TAnchorBoltDXF(IDxf Dxf, TAnchorBoltGeometry Anchor) : base(Dxf, Anchor)
		{
			mDxf = Dxf;
			FAnchor = Anchor;
		}
	}
	/// <summary>
	/// DXF class to TAnchorBoltJDXF class.
	/// </summary>
	public class TAnchorBoltJDXF : TAnchorBoltLDXF
	{
		readonly IDxf mDxf;
		readonly TAnchorHookedBoltGeometry FAnchor;
		/// <summary>
		/// Draws the straight hook sides back a length HookRadius from the shank end. The left end
		/// is closed with a half circle of radius D/2, and there is a cross line at
		/// HookExtraLength.
		/// </summary>
		protected override void DrawBoltHeadFront()
		{
			mDxf.PushMatrix();
			HeadTranslationOnY();
			mDxf.Translate(- FAnchor.Length / 2, 0);

			mDxf.Begin(DxfDrawing.EElement.Lines);
			mDxf.Vertex(FAnchor.HookExtraLength, - FAnchor.Diameter / 2);
			mDxf.Vertex(FAnchor.HookExtraLength, FAnchor.Diameter / 2);

			mDxf.Vertex(0, - FAnchor.Diameter / 2);
			mDxf.Vertex(- FAnchor.HookRadius, - FAnchor.Diameter / 2);

			mDxf.Vertex(0, FAnchor.Diameter / 2);
			mDxf.Vertex(- FAnchor.HookRadius, FAnchor.Diameter / 2);
			mDxf.End();

			mDxf.Begin(DxfDrawing.EElement.Arcs);
			mDxf.Angles(90, 270, DxfDrawing.EArrowPosition.None);
			mDxf.Radius(FAnchor.Diameter / 2);
			mDxf.Vertex(- FAnchor.HookRadius, 0);
			mDxf.End();
			mDxf.PopMatrix();
		}

		protected override void DrawBoltHeadLateral()
		{
			mDxf.PushMatrix();
			HeadTranslationOnY();
			mDxf.Translate(- FAnchor.Length / 2, 0);
			// For bolts drawn at negative Y through DrawArrayBolts, the hook is drawn in a
			// vertically flipped frame.
			if(FlipHorizontal)
				mDxf.FlipVertical();

			mDxf.Begin(DxfDrawing.EElement.Arcs);
			mDxf.Angles(90, 270, DxfDrawing.EArrowPosition.None);

			// The two half arcs from 90 to 270 degrees are centred at (0, -HookRadius) with radii
			// HookRadius plus and minus Radius. They bend the bar 180 degrees from the shank axis
			// at y = 0 down to y = -2·HookRadius.
			mDxf.Radius(FAnchor.HookRadius + FAnchor.Radius);
			mDxf.Vertex(0, -FAnchor.HookRadius);

			mDxf.Radius(FAnchor.HookRadius - FAnchor.Radius);
			mDxf.Vertex(0, - FAnchor.HookRadius);
			mDxf.End();

			// The return leg spans x from 0 to HookExtraLength along y = -2·HookRadius. Its left
			// side is open where it meets the arc.
			mDxf.Translate(FAnchor.HookExtraLength / 2, -FAnchor.HookRadius *2);
			mDxf.cdxfGeneralPlateWithoutLeftSide(FAnchor.HookExtraLength, FAnchor.Diameter);
			mDxf.PopMatrix();
		}

		public TAnchorBoltJDXF(IDxf Dxf, TAnchorHookedBoltGeometry Anchor, BasePlateAnchorsHookOrientation HeadView) : base(Dxf, Anchor, HeadView)
		{
			mDxf = Dxf;
			FAnchor = Anchor;
		}
	}
	/// <summary>
	/// DXF class to TAnchorBoltLDXF class.
	/// </summary>
	public class TAnchorBoltLDXF : TAnchorBoltDXF
	{
		readonly IDxf mDxf;
		readonly TAnchorHookedBoltGeometry FAnchor;
		readonly BasePlateAnchorsHookOrientation FHeadView;
		#region DRAW HEADS
		/// <summary>
		/// With Transversal orientation, the lateral view shows the bent profile and the front view
		/// the straight one. Any other orientation swaps the two.
		/// </summary>
		protected override void DrawBoltHeadLateralView()
		{
			if(FHeadView == BasePlateAnchorsHookOrientation.Transversal)
				DrawBoltHeadLateral();
			else
				DrawBoltHeadFront();
		}

		protected override void DrawBoltHeadFrontView()
		{
			if(FHeadView == BasePlateAnchorsHookOrientation.Transversal)
				DrawBoltHeadFront();
			else
				DrawBoltHeadLateral();
		}

		protected virtual void DrawBoltHeadLateral()
		{
			mDxf.PushMatrix();
			HeadTranslationOnY();
			mDxf.Translate(- FAnchor.Length / 2, 0);
			if(FlipHorizontal)
				mDxf.FlipVertical();

			mDxf.Begin(DxfDrawing.EElement.Arcs);
			// Quarter arcs from 90 to 180 degrees give a 90 degree bend, with the same inner and
			// outer radii as the J hook.
			mDxf.Angles(90, 180, DxfDrawing.EArrowPosition.None);

			mDxf.Radius(FAnchor.HookRadius + FAnchor.Radius);
			mDxf.Vertex(0, -FAnchor.HookRadius);

			mDxf.Radius(FAnchor.HookRadius - FAnchor.Radius);
			mDxf.Vertex(0, - FAnchor.HookRadius);
			mDxf.End();

			// The leg of length HookExtraLength is drawn after the frame is rotated by -90
			// degrees.
			mDxf.Rotate(-90);
			mDxf.Translate(FAnchor.HookExtraLength / 2 + FAnchor.HookRadius, -FAnchor.HookRadius);
			mDxf.cdxfGeneralPlateWithoutLeftSide(FAnchor.HookExtraLength, FAnchor.Diameter);
			mDxf.PopMatrix();
		}

		protected virtual void DrawBoltHeadFront()
		{
			mDxf.PushMatrix();
			HeadTranslationOnY();
			mDxf.Translate(- FAnchor.Length / 2, 0);

			mDxf.Begin(DxfDrawing.EElement.Lines);
			mDxf.Vertex(0, - FAnchor.Diameter / 2);
			mDxf.Vertex(- FAnchor.HookRadius, - FAnchor.Diameter / 2);

			mDxf.Vertex(0, FAnchor.Diameter / 2);
			mDxf.Vertex(- FAnchor.HookRadius, FAnchor.Diameter / 2);
			mDxf.End();

			// A circle of the bar radius, at the far end of the two hook lines, closes this view
			// of the L hook.
			mDxf.Begin(DxfDrawing.EElement.Circles);
			mDxf.Radius(FAnchor.Radius);
			mDxf.Vertex(- FAnchor.HookRadius, 0);
			mDxf.End();
			mDxf.PopMatrix();
		}
		#endregion
		public TAnchorBoltLDXF(IDxf Dxf, TAnchorHookedBoltGeometry Anchor, BasePlateAnchorsHookOrientation HeadView) : base(Dxf, Anchor)
		{
			mDxf = Dxf;
			FAnchor = Anchor;
			FHeadView = HeadView;
		}
	}

	/// <summary>
	/// bolts DXF.
	/// </summary>
	public class TBoltBaseDXF
	{
		readonly IDxf mDxf;
		readonly TBoltGeometry FBolt;
		/// <summary>
		/// This is set only by DrawArrayBolts(X, Y, View) and the property setter. DrawBolt and
		/// DrawRectangularArrayBolts leave the last value in place.
		/// </summary>
		Boolean FFlipHorizontal;
		/// <summary>
		/// PushAll/PopAll keeps the translation and colour local to one bolt. The parts are drawn
		/// inside one block in this order: nut, body, head, then the washer for lateral and front
		/// views only.
		/// </summary>
		void DrawDxf(Double X, Double Y, ViewType View)
		{
			mDxf.PushAll();

			mDxf.Translate(X, Y);
			mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
			mDxf.BlockBegin(0, 0);

			DrawNutDXF(View);
			DrawBodyDXF(View);
			DrawHeadDXF(View);
			if (View == ViewType.Lateral || View == ViewType.Front)
				DrawWasherLateralView();

			mDxf.BlockEnd();

			mDxf.PopAll();
		}
		#region DRAW COMPLETE

		void DrawBodyDXF(ViewType View)
		{
			switch (View)
			{
				case ViewType.Top:
					DrawBodyTopView();
					break;
				case ViewType.Lateral:
					DrawBodyLateralView();
					break;
				case ViewType.Front:
					DrawBodyFrontView();
					break;
			}
		}
		void DrawNutDXF(ViewType View)
		{
			switch (View)
			{
				case ViewType.Top:
					DrawNutTopView();
					break;
				case ViewType.Lateral:
				case ViewType.Front:
					DrawNutLateralView();
					break;
			}
		}
		void DrawHeadDXF(ViewType View)
		{
			switch (View)
			{
				// In top view the head is drawn with the same polygon outline as the nut.
				case ViewType.Top:
					DrawNutTopView();
					break;
				case ViewType.Lateral:
					DrawBoltHeadLateralView();
					break;
				case ViewType.Front:
					DrawBoltHeadFrontView();
					break;
			}
		}
        #endregion
		#region Bodies: Top view
		void DrawBodyTopView()
		{
			DrawBodyTopViewAxisLines();
			DrawBodyTopViewSolidCircle();
		}

		void DrawNutTopView()
		{
			// The outline points come from the geometry and are drawn rotated 90 degrees. LineLoop
			// closes the polygon back to its first point.
			FBolt.PolygonPointsForBolts(out XYZ.xyz[] LXYZ);
			mDxf.PushMatrix();
			mDxf.Rotate(90);
			mDxf.Begin(DxfDrawing.EElement.LineLoop);
			for (Int32 i = 0; i <= LXYZ.GetUpperBound(0); i++)
				mDxf.Vertex(LXYZ[i].x, LXYZ[i].y);
			mDxf.End();
			mDxf.PopMatrix();
		}
		#endregion
		void DrawHeadLateralView()
		{
			
		}

		void DrawWasherLateralView()
		{
			mDxf.PushMatrix();
			// The washer is centred at -W/2 plus the subclass offset. With the base offset of 0 it
			// spans -W to 0.
			mDxf.Translate(- FBolt.WasherThickness / 2 + GetWasherTranslationOnY(), 0);
			mDxf.cdxfGeneralPlate(FBolt.WasherThickness, 2 * FBolt.WasherRadius, 0, false);
			mDxf.PopMatrix();
		}
		void DrawAxisLine()
		{
			mDxf.PushAttrib();
			mDxf.LineStyle(General.Core.Drawing.LineStyles.DashDot);
			mDxf.Begin(DxfDrawing.EElement.Lines);
			// The axis line runs over the body length plus one diameter, so it sticks out half a
			// diameter past each end.
			mDxf.Vertex((FBolt.Diameter + FBolt.Length) / 2, 0);
			mDxf.Vertex(- (FBolt.Diameter + FBolt.Length) / 2, 0);
			mDxf.End();
			mDxf.PopAttrib();
		}
		#region Aux BoltArray DXF
		public void DrawBodyTopViewAxisLines()
		{
			mDxf.PushAttrib();
			mDxf.LineStyle(General.Core.Drawing.LineStyles.DashDot);
			mDxf.Begin(DxfDrawing.EElement.Lines);
			mDxf.Vertex(- FBolt.Diameter, 0);
			mDxf.Vertex(FBolt.Diameter, 0);

			mDxf.Vertex(0, - FBolt.Diameter);
			mDxf.Vertex(0, FBolt.Diameter);
			mDxf.End();
			mDxf.PopAttrib();
		}

		public void DrawBodyTopViewSolidCircle()
		{
			mDxf.Begin(DxfDrawing.EElement.SolidCircles);
			mDxf.Radius(FBolt.Diameter / 2);
			mDxf.Vertex(0, 0);
			mDxf.End();
		}
		#endregion
		#region Protected METHODS
		public void DrawArrayBolts(Double X, Double Y, ViewType View)
		{
			// A bolt is flagged for flipping when its Y position is negative. Because the flag is
			// shared, it stays set for any bolt drawn later.
			FlipHorizontal = Y < 0;
			DrawDxf(X, Y, View);
		}

		protected virtual void DrawBodyLateralView()
		{
			mDxf.PushMatrix();
			// The body spans -L + N + E to N + E, so it sticks out past the nut by the extra
			// length.
			mDxf.Translate(- FBolt.Length / 2 + FBolt.NutThickness + FBolt.ExtraLength, 0);
			mDxf.cdxfGeneralPlate(FBolt.Length, FBolt.Diameter, 0, false);
			DrawAxisLine();
			mDxf.PopMatrix();
		}

		protected virtual void DrawBodyFrontView()
		{
			mDxf.PushMatrix();
			mDxf.Translate(- FBolt.Length / 2 + FBolt.NutThickness + FBolt.ExtraLength, 0);
			mDxf.cdxfGeneralPlate(FBolt.Length, FBolt.Diameter, 0, false);
			DrawAxisLine();
			mDxf.PopMatrix();
		}
		protected virtual void DrawBoltHeadFrontView()
		{
			DrawBoltHeadLateralView();
		}

		protected virtual void DrawBoltHeadLateralView()
		{
			mDxf.PushMatrix();
			// The head is placed behind the separation and the washer, spanning -(Sep + W + H) to
			// -(Sep + W).
			mDxf.Translate(- FBolt.Separation - FBolt.WasherThickness, 0);
			mDxf.Translate(- FBolt.HeadThickness, 0);
			DrawNut(0, 0, FBolt.HeadThickness);
			mDxf.PopMatrix();
		}
		
		/// <summary>
		/// The nut is centred at X + Width/2. An outer rectangle of height 2·HeadRadius encloses an
		/// inner rectangle of height HeadRadius. The inner one is drawn inside
		/// PushAttrib/PopAttrib.
		/// </summary>
		protected void DrawNut(Double X, Double Y, Double Width)
		{
			mDxf.PushMatrix();

			mDxf.Translate(X,Y);
			mDxf.Translate(Width / 2, 0);
			mDxf.cdxfGeneralPlate(Width, 2 * FBolt.HeadRadius, 0, false);

			mDxf.PushAttrib();
			mDxf.cdxfGeneralPlate(Width, FBolt.HeadRadius, 0, false);
			mDxf.PopAttrib();
			mDxf.PopMatrix();
		}

		protected virtual void DrawNutLateralView()
		{
			mDxf.PushMatrix();
			// The two shifts cancel out, so the nut spans 0 to NutThickness.
			mDxf.Translate(- FBolt.Length / 2, 0);
			DrawNut(FBolt.Length / 2, 0, FBolt.NutThickness);
			mDxf.PopMatrix();
		}

		protected virtual Double GetWasherTranslationOnY()
		{
			return 0;
		}
		#endregion
		#region PUBLIC INTERFACE
		public TBoltBaseDXF(IDxf Dxf, TBoltGeometry Bolt)
		{
			mDxf = Dxf;
			FBolt = Bolt;
		}
	
		public void DrawBolt(ViewType View)
		{
			DrawDxf(0, 0, View);
		}
		#region ARRAY BOLTS
		/// <summary>
		/// Top view uses each point's (x, y). The lateral view places the bolt at Y = -x, and the
		/// front view at Y = -y, with X = 0 in both. The flip flag follows the sign of that Y.
		/// </summary>
		public void DrawArrayBolts(XYZ.xyz[] ArrayOfBolts, ViewType View)
		{
			for (Int32 i = 0; i < ArrayOfBolts.Length; i++)
			{
				mDxf.PushMatrix();
				switch (View)
				{
					case ViewType.Top:
						DrawArrayBolts(ArrayOfBolts[i].x, ArrayOfBolts[i].y, View);
						break;
					case ViewType.Lateral:
						DrawArrayBolts(0, -ArrayOfBolts[i].x, View);
						break;
					case ViewType.Front:
						DrawArrayBolts(0, -ArrayOfBolts[i].y, View);
						break;
				}
				mDxf.PopMatrix();
			}
		}
		#endregion
		#region RECTANGULAR BOLTS
		/// <summary>
		/// Bolts are placed at (BoltColSeparation·j, BoltRowSeparation·i), with columns in the
		/// outer loop. A zero count draws nothing, and the flip flag is not changed.
		/// </summary>
		public void DrawRectangularArrayBolts(Int32 RowBoltCount, Int32 ColBoltCount, Double BoltRowSeparation, Double BoltColSeparation, ViewType View)
		{
			for (Int32 j = 0; j < ColBoltCount; j++)
			{
				for (Int32 i = 0; i < RowBoltCount; i++)
				{
					DrawDxf(BoltColSeparation * j, BoltRowSeparation * i, View);
				}
			}
		}
		#endregion

		#region PROPERTIES
		public Boolean FlipHorizontal
		{
			get { return FFlipHorizontal; }
			set { FFlipHorizontal = value; }
		}
		#endregion
		#endregion
	}

	/// <summary>
	/// DXF class to TBoltDXF class.
	/// </summary>
	public class TBoltDXF
	{
		readonly IDxf mDxf;
		readonly TBoltGeometry FBolt;
		readonly TBoltBaseDXF FBoltBase;

		public TBoltDXF(IDxf Dxf, TBoltGeometry Bolt)
		{
			mDxf = Dxf;
			FBolt = Bolt;
			FBoltBase = new TBoltBaseDXF(Dxf, Bolt);
		}

		/// <summary>
		/// The view cycles Top to Lateral, Lateral to Front, and Front to Top. Any other value
		/// gives Top.
		/// </summary>
		public ViewType DrawBolt_GetChangedView(ViewType View)
		{
			switch(View)
			{
				case ViewType.Top:
					return ViewType.Lateral;
				case ViewType.Lateral:
					return ViewType.Front;
				case ViewType.Front:
					return ViewType.Top;
				default:
					return ViewType.Top;
			}
		}
		public void DrawBolt(ViewType View)
		{
			mDxf.PushMatrix();
			// The frame is turned 180 degrees. For top and lateral views it is then shifted by the
			// separation plus the washer thickness, before the next view in the cycle is drawn.
			mDxf.Rotate(180);
			if(View != ViewType.Front)
				mDxf.Translate(FBolt.Separation + FBolt.WasherThickness, 0);
			FBoltBase.DrawBolt(DrawBolt_GetChangedView(View));
			mDxf.PopMatrix();
		}
	}
}
