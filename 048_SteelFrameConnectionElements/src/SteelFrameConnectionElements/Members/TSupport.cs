/*
 * Support member whose in-plane length and in-plane and out-of-plane depths depend on the joint
 * type, and for the length also on the section shape. The joint type defaults to a
 * beam-to-column-flange joint and the flange position to the bottom flange.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Members
{
	public class TSupport : TMember
	{
		JointType m_positionType = JointType.BeamToColumnFlange;
		BuiltUpIFlangePosition m_supportFlangePosition = BuiltUpIFlangePosition.BottomFlange;

		public TSupport()
		{
		}

		private double GetInPlaneLength()
		{
			double length = 0.0;
            switch(Section.Shape)
            {
                case SectionShapes.I:
                    {
						switch(m_positionType)
						{
							case (JointType.BeamToGirder):
							case (JointType.BeamToColumnWeb):
							{
								length = Section.tw;
								break;
							}
							case (JointType.BeamToColumnFlange):
							{
								length = Section.d;
								break;
							}
							case (JointType.ColumnSplice):
							case (JointType.ColumnToBase):
							{
								length = 0.0;
								break;
							}

						}
						break;
                    }
                case SectionShapes.HSS_RECT:
                    {
						switch(m_positionType)
						{
							case (JointType.BeamToGirder):
							case (JointType.BeamToColumnWeb):
							{
								length = Section.b;
								break;
							}
							case (JointType.BeamToColumnFlange):
							{
								length = Section.a;
								break;
							}
							case (JointType.ColumnSplice):
							case (JointType.ColumnToBase):
							{
								length = 0.0;
								break;
							}
						}
						break;
                    }
                case SectionShapes.HSS_CIRC:
					{
						if(m_positionType == JointType.ColumnToBase)
						{
							length = 0.0;
						}
						else
						{
							length = Section.d;
						}
						break;
					}
                case SectionShapes.I2C:
                    {
                        if (m_positionType == JointType.ColumnToBase)
                        {
                            length = 0.0;
                        }
						break;
                    }
            }
        	return length;
        }

		protected override double GetInPlaneDepth()
		{
			// Flange joints use the section depth, web and girder joints the width, and every
			// other joint 0.
			double depth;
			switch(m_positionType)
			{
				case (JointType.BeamToColumnFlange):
				{
					depth = SectionDepth;
					break;
				}
				case (JointType.BeamToGirder):
				case (JointType.BeamToColumnWeb):
				{
					depth = SectionWidth;
					break;
				}
				default:
				{
					depth = 0.0;
					break;
				}
			}
			return depth;
		}
        
		protected override double GetOutOfPlaneDepth()
		{
			// Girder supports use the drawing length, which is the stored length because TSupport
			// does not override GetDrawingLength; joint types other than flange, web and girder
			// give 0.
			double height;
			switch(m_positionType)
			{
				case (JointType.BeamToColumnFlange):
				{
					height = SectionWidth;
					break;
				}
				case (JointType.BeamToColumnWeb):
				{
					height = SectionDepth;
					break;
				}
				case (JointType.BeamToGirder):
				{
					height = DrawingLength;
					break;
				}
				default:
				{
					height = 0.0;
					break;
				}
			}
			return height;
		}

		public double InPlaneLength
		{
		    get { return GetInPlaneLength();}
		}

		public JointType PositionType
		{
			get{return m_positionType;}
			set{m_positionType = value;}
		}

		public BuiltUpIFlangePosition SupportFlangePosition
		{
			get{return m_supportFlangePosition;}
			set{m_supportFlangePosition = value;}
		}
	}
}
