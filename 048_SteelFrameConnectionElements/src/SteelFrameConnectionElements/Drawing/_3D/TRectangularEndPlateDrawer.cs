/*
 * Draws a rectangular end plate with its welds and bolts from TRectangularEndPlate data. Draw
 * first places the welds in their own transform. It then shifts to the plate's left edge and
 * vertical eccentricity to draw the bolts and the plate contour. The member type decides which
 * weld set is drawn.
 */
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class TRectangularEndPlateDrawer
	{
		#region ... Members ...
			private readonly Id3d m_d3d;
			private readonly TRectangularEndPlate m_data;
			private readonly PlateTypes m_plateType;
		#endregion
		
		#region ... Constructor ...
			public TRectangularEndPlateDrawer(Id3d d3d, TRectangularEndPlate Data, PlateTypes PlateType)
			{
				m_d3d = d3d;
				m_data = Data;
				m_plateType = PlateType;
			}
		#endregion
		
		#region ... Methods ...
			void DrawSectionIWelds()
			{
				m_d3d.SectionIWelded(m_data.BeamSection, m_data.TopFlangeWeld, m_data.BottomFlangeWeld, m_data.WebWeld, new SlantAnglesTransformer(m_data.BeamSlopeAngle, m_data.BeamSkewAngle));
			}
			
			void DrawWeldsHaunch()
			{
				// Haunch welds reuse the beam's web weld. They take separate slope transformers
				// for the haunch's top and bottom flanges, along with the haunch initial depth and
				// the beam depth.
				m_d3d.SectionIHaunchWelded(m_data.HaunchSection,
				                           m_data.HaunchWeldFlange,
				                           m_data.WebWeld,
				                           m_data.HaunchInitialDepth,
				                           m_data.BeamSection.d, 
				                           new SlantAnglesTransformer(m_data.HaunchTopFlangeSlopeAngle, m_data.BeamSkewAngle), 
				                           new SlantAnglesTransformer(m_data.HaunchBotFlangeSlopeAngle, m_data.BeamSkewAngle)
				                          );
			}
			
			void DrawSectionITarperedWelded()
			{
				m_d3d.SectionITaperedWelded(m_data.BeamSection, 
				                            m_data.TopFlangeWeld, 
				                            m_data.BottomFlangeWeld, 
				                            m_data.WebWeld, 
				                            new SlantAnglesTransformer(m_data.BeamSlopeAngleTopFlange, m_data.BeamSkewAngle), 
				                            new SlantAnglesTransformer(m_data.BeamSlopeAngleBottomFlange, m_data.BeamSkewAngle));
			}
			
			void DrawWeldsGroups()
			{
				if (!m_data.HasWelds)
					return;

				m_d3d.PushMatrix();
				m_d3d.Translate(0, m_data.WeldsVerticalEccentricity, m_data.Thickness);
				// Prismatic adds haunch welds only when the plate has a haunch; Haunched always
				// draws both sets; Tapered draws only the tapered set. Any other member type draws
				// no welds.
				switch(m_data.MemberType) {
					case MemberSectionType.Prismatic: {
						DrawSectionIWelds();
						
						if(m_data.HasHaunch)
							DrawWeldsHaunch();
						
					}
						break;
						
					case MemberSectionType.Haunched: {
						DrawSectionIWelds();
						DrawWeldsHaunch();
					}
						break;
						
					case MemberSectionType.Tapered: {
						DrawSectionITarperedWelded();
					}
						break;
				}
				m_d3d.PopMatrix();
			}
			
			public void Draw()
			{
				DrawWeldsGroups();
				m_d3d.PushMatrix();
				m_d3d.Translate(-m_data.Width / 2, m_data.VerticalEccentricity, m_data.Thickness);

				if (m_data.HasBolts)
					m_d3d.DrawBoltsGroups(m_data.Bolts);

				m_d3d.PushMatrix();
				// The plate is drawn half its thickness back from the bolt level: thickness 20
				// puts the bolts at z 20 and the plate at z 10.
				m_d3d.Translate(0, 0, - m_data.Thickness / 2);
				m_d3d.DrawPlate(m_data.Thickness, m_data.ContourPoints, m_plateType);
				m_d3d.PopMatrix();
				
				m_d3d.PopMatrix();
			}
		#endregion
	}
}
