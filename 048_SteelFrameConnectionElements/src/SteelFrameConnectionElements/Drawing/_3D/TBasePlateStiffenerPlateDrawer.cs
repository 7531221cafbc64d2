/*
 * Draws four stiffener plates around a column on a base plate. One pair sits across the column
 * depth and runs the base plate width. The other pair, turned 90 degrees about Y, sits across the
 * column width and runs the base plate length.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class TBasePlateStiffenerPlateDrawer
	{
		#region ... Members ...
			private readonly Id3d md3d;
			private readonly double FStiffenerHeigth;
			private readonly double FStiffenerThickness;
			private readonly double FBasePlateLength;
			private readonly double FBasePlateWidth;
			private readonly Section FColumnSection;
		#endregion
		
		#region ... Constructor ...
			public TBasePlateStiffenerPlateDrawer(Id3d d3d, double StiffenerHeigth, double StiffenerThickness, double BasePlateLength, double BasePlateWidth, Section ColumnSection)
			{
				md3d = d3d;
				FStiffenerHeigth = StiffenerHeigth;
				FStiffenerThickness = StiffenerThickness;
				FBasePlateLength = BasePlateLength;
				FBasePlateWidth = BasePlateWidth;
				FColumnSection = ColumnSection;
			}
		#endregion
		
		#region ... Methods ...
			public void Draw()
			{
				md3d.PushMatrix();
					// Starts at minus half the run length so the plate spans it, lifts by half the
					// stiffener height, and offsets along z by half of column depth plus stiffener
					// thickness.
					md3d.Translate(- FBasePlateWidth  / 2 , FStiffenerHeigth / 2, (FColumnSection.Depth + FStiffenerThickness) / 2);
						md3d.DrawPlateXZPlane(FBasePlateWidth, FStiffenerHeigth, FStiffenerThickness, PlateTypes.Stiffener);
					// Steps back by the full offset so the twin plate sits opposite: depth 300 and
					// thickness 10 put the plates at z +155 and -155.
					md3d.Translate(0, 0, - (FColumnSection.Depth + FStiffenerThickness));
						md3d.DrawPlateXZPlane(FBasePlateWidth, FStiffenerHeigth, FStiffenerThickness, PlateTypes.Stiffener);
				md3d.PopMatrix();
				
				md3d.PushMatrix();
					md3d.RotateAboutY(90);
					md3d.Translate(- FBasePlateLength  / 2 , FStiffenerHeigth / 2, (FColumnSection.Width + FStiffenerThickness) / 2);
						md3d.DrawPlateXZPlane(FBasePlateLength, FStiffenerHeigth, FStiffenerThickness, PlateTypes.Stiffener);
					md3d.Translate(0, 0, - (FColumnSection.Width + FStiffenerThickness));
						md3d.DrawPlateXZPlane(FBasePlateLength, FStiffenerHeigth, FStiffenerThickness, PlateTypes.Stiffener);
				md3d.PopMatrix();
				
			}
		#endregion
	}
}
