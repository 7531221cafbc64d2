/*
 * Carries the bolt diameter, area, spacings, pitch and grade of a directly bolted group as one
 * value that only its constructor fills.
 */
using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.DirectlyBolted
{
	internal struct BoltGroupDesignInfo
	{
		/// <summary>
		/// The longitudinalSapacing argument is stored as LongitudinalSpacing, and the private
		/// setters leave this constructor as the only writer.
		/// </summary>
		public BoltGroupDesignInfo(double diameter, double area, 
			double longitudinalSapacing,double transverseSpacing,double pitch,BoltGrade grade)
		{
			Diameter = diameter;
			Area = area;
			Pitch = pitch;
			Grade = grade;
			LongitudinalSpacing = longitudinalSapacing;
			TransverseSpacing = transverseSpacing;
		}
		public double Diameter { get; private set; }
		public double Area { get; private set; }
		public double LongitudinalSpacing { get; private set; }
		public double TransverseSpacing { get; private set; }
		public double Pitch { get; private set; }
		public BoltGrade Grade { get; private set; }
	}
}
