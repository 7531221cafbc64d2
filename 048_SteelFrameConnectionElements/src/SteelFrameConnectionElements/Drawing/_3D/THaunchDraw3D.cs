/*
 * Draws a tapered built-up T haunch and the fillet weld along its interface. Draw reads the
 * offsets set by AssignOffsets, and until that call both offsets are 0.
 */
using System;
using SteelFrameConnectionElements.Design;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class THaunchDraw3D
	{
		#region ... Members ...
			private readonly Id3d md3d;
			private RDrawingTaperedData FTaperInfo;
			private readonly double FTf;
			private readonly double FBf;
			private readonly double FTw;
			private readonly double FDrawingLength;
			private double FVerticalOffset;
			private double FLongitudinalOffset;
			private readonly double FWeldSize;
		#endregion
		
		#region ... Constructor ...
			public THaunchDraw3D(Id3d d3d, RDrawingTaperedData TaperInfo, double Tf, double Bf, double Tw, double WeldSize, double DrawingLength)
			{
				md3d = d3d;
				FTaperInfo = TaperInfo;
				FDrawingLength = DrawingLength;
				FTf = Tf;
				FBf = Bf;
				FTw = Tw;
				FWeldSize = WeldSize;
			}
		#endregion
		
		#region ... Methods ...
			public void AssignOffsets(double Vertical, double Longitudinal)
			{
				FVerticalOffset = Vertical;
				FLongitudinalOffset = Longitudinal;
			}
			
			double GetDrawingLength()
			{
				// Caps the drawn length at the member length and ignores the sign of the requested
				// length: member 2000 and drawing length -500 give 500.
				return Math.Min(FTaperInfo.MemberLength, Math.Abs(FDrawingLength));
			}
			
			void Draw_DrawBeamHaunchInterfaceWeld(Id3d d3d, bool OppositeMember)
			{
				SlantAnglesTransformer haunchSlopeAnglesTrans = new SlantAnglesTransformer(FTaperInfo.SlopeAngleTopFlange, 0);
				// The weld end is the far point of the drawn length, tilted by the top flange
				// slope. Its z and y become the two coordinates passed as the weld end.
				xyz haunchInterfaceWeldEndPoint = haunchSlopeAnglesTrans.Transform(new xyz(0,0, GetDrawingLength()));
				
				d3d.DrawFilletWeld(xyz.ZERO, new xyz(haunchInterfaceWeldEndPoint.z, haunchInterfaceWeldEndPoint.y), FWeldSize, FTw);
			}

			public void Draw(bool OppositeMember)
			{
				md3d.PushMatrix();
					// A positive vertical offset moves the haunch down, along negative y.
					md3d.Translate(FLongitudinalOffset, - FVerticalOffset, 0);
					md3d.DrawTaperedBuiltUpT(FTaperInfo.PanelCoordinates(GetDrawingLength(), 0.0, FTf), FTf, FBf, FTw, OppositeMember);
					Draw_DrawBeamHaunchInterfaceWeld(md3d, OppositeMember);
				md3d.PopMatrix();
			}
		#endregion
	}
}
