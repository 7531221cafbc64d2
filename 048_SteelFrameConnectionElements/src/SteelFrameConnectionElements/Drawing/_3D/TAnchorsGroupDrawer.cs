/*
 * Draws every anchor of an RAnchorsGroupData through an Id3d context. Draw first moves to the
 * group's insertion point. For each anchor position it then moves there, lets RotateBolt turn
 * non-headed anchors, and lets DrawBolt draw the rod shape for the anchor type. Both helpers act
 * on the transform Draw has just set up.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class TAnchorsGroupDrawer
	{
		#region ... Members ...
			private readonly Id3d md3d;
			private readonly RAnchorsGroupData FGroup;
		#endregion
		
		#region ... Constructor ...
			public TAnchorsGroupDrawer(Id3d d3d, RAnchorsGroupData Group)
			{
				this.md3d = d3d;
				this.FGroup = Group;
			}
		#endregion
		
		#region ... Methods ...
			void RotateBolt(int Index)
			{
				// Longitudinal turns the anchor 180 degrees about Z only for positions with x
				// below MathEx.ZERO. Transversal turns it 270 degrees for y below MathEx.ZERO and
				// 90 degrees otherwise. Any other orientation leaves the anchor unturned.
				switch (FGroup.HookOrientation) {
					case BasePlateAnchorsHookOrientation.Longitudinal: {
						if (FGroup.Point(Index).x < MathEx.ZERO)
							md3d.RotateAboutZ(180);
					}
					break;
					
					case BasePlateAnchorsHookOrientation.Transversal: {
						if (FGroup.Point(Index).y < MathEx.ZERO)
							md3d.RotateAboutZ(270);
						else
							md3d.RotateAboutZ(90);
					}
					break;
				}
			}
			
			void DrawBolt()
			{
				// Anchor types other than the three listed draw nothing.
				switch(FGroup.AnchorType) {
					case AnchorTypes.Headed :
						md3d.DrawHeadedAnchorBolt(FGroup.Diameter, FGroup.Length, FGroup.LockNutProvided, FGroup.HeadType);
						break;
						
					case AnchorTypes.HookedL :
						md3d.DrawHookedAnchorBoltL(FGroup.Diameter, FGroup.Length, FGroup.LockNutProvided);
						break;
						
					case AnchorTypes.HookedJ :
						md3d.DrawHookedAnchorBoltJ(FGroup.Diameter, FGroup.Length, FGroup.LockNutProvided);
						break;
				}
			}
		#endregion
		
		#region ... Methods ...
			public void Draw()
			{
				md3d.PushMatrix();
				
					xyz IPoint = FGroup.InsertionPoint;
					md3d.Translate(IPoint.x, IPoint.y, IPoint.z);
				
					for(int i = 0; i < FGroup.PointCount; i++) {
						md3d.PushMatrix();
						md3d.Translate(FGroup.Point(i));
							
							// Headed anchors keep their default orientation and are never turned.
							if (FGroup.AnchorType != AnchorTypes.Headed)
								RotateBolt(i);
							
							DrawBolt();
							
						md3d.PopMatrix();
					}
					
				md3d.PopMatrix();
			}
			
			public void GetLimits(ref double MinX, ref double MaxX, ref double MinY, ref double MaxY, ref double MinZ, ref double MaxZ)
			{
				
			}
		#endregion
	}
}
