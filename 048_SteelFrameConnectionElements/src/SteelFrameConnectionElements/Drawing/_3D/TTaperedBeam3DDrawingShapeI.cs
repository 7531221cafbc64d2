using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class TTaperedBeam3DDrawingShapeI
	{
		#region ... Members ...
			private readonly Id3d m_d3d;
			private readonly RDrawingBeamData m_data;
			private readonly RDrawingTaperedData m_tapered;
		#endregion
		
		#region ... Constructor ...
			public TTaperedBeam3DDrawingShapeI(Id3d d3d, RDrawingBeamData Data, RDrawingTaperedData TaperedData)
			{
				m_d3d = d3d;
				m_data = Data;
				m_tapered = TaperedData;
			}
		#endregion
		
		#region ... Methods ...
			SectionIInfo GetSection()
			{
				return m_data.Section;
			}
			
			double GetLength()
			{
				return m_data.Length;
			}
			
			double GetDrawingSlopeAngle()
			{
				if (m_data.MomentEndPlateAlignment == PlateDirection.BeamAligned)
					return 0.0;
				else
					return m_data.SlopeAngle;
			}

			void DrawTaperedBeam(bool enableTransparency)
			{
				m_d3d.PushMatrix();
				// Lifts by half the initial depth before drawing; an initial depth of 600 moves
				// the beam 300 up.
				m_d3d.Translate(0, m_tapered.InitialDepth / 2.0, 0);
				// Top and bottom flange sizes are passed separately, so unequal flanges are drawn
				// as such; the transparency flag passes through unchanged.
				m_d3d.DrawTaperedBuiltUpI(m_tapered.PanelCoordinates(GetLength(), GetSection().tfTop, GetSection().tfBot), GetSection().tfTop, GetSection().bfTop, GetSection().tfBot, GetSection().bfBot, GetSection().tw, enableTransparency);
				m_d3d.PopMatrix();	
			}
			
			public void Draw(double RotationAngle, bool enableTransparency)
			{
				m_d3d.PushMatrix();
				m_d3d.RotateAboutY(RotationAngle);
				DrawTaperedBeam(enableTransparency);
				m_d3d.PopMatrix();
			}
			
		#endregion
	}
}
