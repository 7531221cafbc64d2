/*
 * Draws a weld group's points as fillet welds at its insertion point. The signs of the two weld
 * legs come from a quarter-turn rotation, which can be mirrored.
 */
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class WeldsGroupDrawer
	{
		#region ... Members ...
			private readonly Id3d md3d;
			private readonly RWeldGroups FGroup;
			private readonly Rotation FRotation;
		#endregion
		
		#region ... Constructor ...
			public WeldsGroupDrawer(Id3d d3d, RWeldGroups Group, Rotation Rotation)
			{
				this.md3d = d3d;
				this.FGroup = Group;
				this.FRotation = Rotation;
			}
		#endregion
		
		#region ... Methods ...
			Rotation GetModifiedRotation(bool Symmetrical)
			{
				if (!Symmetrical)
					return FRotation;
				
				// Mirroring swaps 0 with 270 and 90 with 180; unknown values fall back to Angle0.
				switch(FRotation) {
					case Rotation.Angle0:
						return Rotation.Angle270;
						
					case Rotation.Angle90:
						return Rotation.Angle180;
						
					case Rotation.Angle180:
						return Rotation.Angle90;
						
					case Rotation.Angle270:
						return Rotation.Angle0;
						
					default:
						return Rotation.Angle0;
				}
			}
			
			public void Draw(bool Symmetrical)
			{
				// An empty group draws nothing.
				if (this.FGroup.PointsCount == 0)
					return;
				
				double SizeX = 0;
				double SizeY = 0;
				
				// Each rotation sets the leg signs: 0 gives (+,+), 90 gives (-,+), 180 gives (-,-)
				// and 270 gives (+,-). For example, Angle90 mirrored becomes Angle180, so size 6
				// draws with -6 and -6.
				switch(GetModifiedRotation(Symmetrical)) {
					case Rotation.Angle0: {
						SizeX = FGroup.Size;
						SizeY = FGroup.Size;
					}
						break;
						
					case Rotation.Angle90: {
						SizeX = -FGroup.Size;
						SizeY = FGroup.Size;
					}
						break;
					
					case Rotation.Angle180: {
						SizeX = -FGroup.Size;
						SizeY = -FGroup.Size;
					}
						break;
					
					case Rotation.Angle270: {
						SizeX = FGroup.Size;
						SizeY = -FGroup.Size;
					}
						break;
						
					default: {
						SizeX = FGroup.Size;
						SizeY = FGroup.Size;
					}
						break;
				}
				
				md3d.PushMatrix();
				md3d.Translate(FGroup.InsertionPoint);
				md3d.DrawWelds(FGroup.Points, SizeX, SizeY, WeldTypeDraw.Fillet);
				md3d.PopMatrix();
			}
		#endregion
	}
}
