/*
 * Draws a moment end plate, optionally backed by a connection plate and followed by an HSS back
 * weld. The constructor builds the plate data from the drawing info: it adds haunch data when
 * present, bolts when asked and welds always. AssignConnectionPlate and AssignHSSBackWeld switch
 * the extras on and must run before Draw to have any effect.
 */
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class TMomentEndPlateConnectorDraw3D
	{
		#region ... Members ...
			private readonly Id3d m_d3d;
			private readonly TRectangularEndPlate m_plateData; 
			private TRectangularEndPlate m_connectionPlateData;
		#endregion
		
		#region ... Constructor ...
			public TMomentEndPlateConnectorDraw3D(Id3d d3d, RMomentEndPlateDrawingInfo DrawingInfo, bool IncludeBolts)
			{
				m_d3d = d3d;

				m_plateData = new TRectangularEndPlate(DrawingInfo.PlateInfo);
				if (DrawingInfo.HasHaunch)
					m_plateData.AssignHaunchInfo(DrawingInfo.HaunchInfo, DrawingInfo.HaunchWeldsInfo);
				
				if (IncludeBolts)
					m_plateData.AssignBoltGroups(DrawingInfo.BoltsInfo);
				
				m_plateData.AssignWeldGroups(DrawingInfo.WeldsInfo, DrawingInfo.WeldsVerticalEccentricity);
				
				m_includeConnectionPlate = false;
				m_includeHSSBackWeld = false;
			}
			
			/// <summary>
			/// Shorthand for the constructor above that always includes bolts.
			/// </summary>
			public TMomentEndPlateConnectorDraw3D(Id3d d3d, RMomentEndPlateDrawingInfo DrawingInfo)
				: this(d3d, DrawingInfo, true)
			{}
		#endregion
		
		#region ... Methods ...
			bool m_includeConnectionPlate;
			bool m_includeHSSBackWeld;
			double m_HSSBackWeldSize;
			double m_HSSBackWeldSeparation;
			public void AssignConnectionPlate(RPlateDrawingInfo ConnectionPlateDrawingInfo)
			{
				m_includeConnectionPlate = true;
				m_connectionPlateData = new TRectangularEndPlate(ConnectionPlateDrawingInfo);
			}
			
			public void AssignHSSBackWeld(double WeldSize, double Separation)
			{
				m_includeHSSBackWeld = true;
				m_HSSBackWeldSize = WeldSize;
				m_HSSBackWeldSeparation = Separation;
			}

			void DrawHSSBackWeld()
			{
				m_d3d.PushMatrix();
				// Starts half the plate height down and half the separation back, then turns 90
				// degrees about Z so the weld runs the full plate height.
				m_d3d.Translate(0, - m_plateData.Height / 2.0, - m_HSSBackWeldSeparation / 2);
				m_d3d.RotateAboutZ(90);
				m_d3d.DrawWeldFillet(m_HSSBackWeldSize, m_plateData.Height, - m_HSSBackWeldSeparation, false);
				m_d3d.PopMatrix();
			}
			
			void DrawPlate()
			{
				m_d3d.PushMatrix();
				m_d3d.RotateAboutY(90);
				
				m_d3d.PushMatrix();
				
				// With a connection plate, the end plate is pushed out by the connection plate's
				// thickness and the connection plate is drawn at the original place as a gusset,
				// so the two stack.
				if (m_includeConnectionPlate) {
					m_d3d.Translate(0, 0, m_connectionPlateData.Thickness);
					m_d3d.DrawRectangularPlate(m_plateData, PlateTypes.EndPlate);
					m_d3d.Translate(0, 0, - m_connectionPlateData.Thickness);
					m_d3d.DrawRectangularPlate(m_connectionPlateData, PlateTypes.Gusset);
				}
				else
					m_d3d.DrawRectangularPlate(m_plateData, PlateTypes.EndPlate);

				m_d3d.PopMatrix();
				m_d3d.PopMatrix();
			}
			
			public void Draw()
			{
				m_d3d.DrawOrigin();
				DrawPlate();
				
				if (m_includeHSSBackWeld)
					DrawHSSBackWeld();

			}
		#endregion
	}
}
