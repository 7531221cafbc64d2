/*
 * Draws two channel-section stiffeners of the given length on either side of a column. The fifth
 * size passed is 1.5 times tf, so tf 10 gives 15.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class TBasePlateStiffenerChannelDrawer
	{
		#region ... Members ...
			private readonly Id3d md3d;
			private readonly Section FStiffenerSection;
			private readonly double FStiffenerLength;
			private readonly double FColumnDepth;
		#endregion
		
		#region ... Constructor ...
			public TBasePlateStiffenerChannelDrawer(Id3d d3d, Section Section, double Length, double ColumnDepth)
			{
				md3d = d3d;
				FStiffenerSection = Section;
				
				FStiffenerLength = Length;
				FColumnDepth = ColumnDepth;
			}
		#endregion
		
		#region ... Methods ...
			public void Draw()
			{
                md3d.PushMatrix();
				
				md3d.RotateAboutY(90);
				md3d.Translate(FColumnDepth / 2.0, 0, 0);
				md3d.DrawSectionC(FStiffenerSection.d, FStiffenerSection.bf, FStiffenerSection.tw, FStiffenerSection.tf, 1.5 * FStiffenerSection.tf, FStiffenerLength, SectionType.Stiffener);
				
				// After the half turn the x axis points the other way, so moving by ColumnDepth
				// puts the second channel on the opposite side: with depth 300 the first sits at
				// +150 and the second at -150.
				md3d.RotateAboutY(180);
				
				md3d.Translate(FColumnDepth, 0, 0);
				md3d.DrawSectionC(FStiffenerSection.d, FStiffenerSection.bf, FStiffenerSection.tw, FStiffenerSection.tf, 1.5 * FStiffenerSection.tf, FStiffenerLength, SectionType.Stiffener);

                md3d.PopMatrix();
			}
		#endregion
	}
}
