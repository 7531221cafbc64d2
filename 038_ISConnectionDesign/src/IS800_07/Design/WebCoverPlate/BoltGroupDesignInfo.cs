/*
 * Immutable value holder for one bolt group's geometry and classification: bolt diameter, bolt
 * area, spacing along and across the group, internal edge distance, grade and slip class. The
 * cover plate splice designs read LongitudinalSpacing from it to size the plate length, and pass
 * the whole value on to each side's plate design.
 */
namespace ISConnectionDesign.IS800_07.Design.WebCoverPlate
{
   using ConnectionDesignFramework.Database;

   internal struct BoltGroupDesignInfo
   {
      private readonly double m_diameter;
      private readonly double m_area;
      private readonly double m_longitudinalSpacing;
      private readonly double m_transverseSpacing;
      private readonly double m_internalEdgeDistance;
      private readonly BoltGrade m_grade;
      private readonly BoltSlipClass m_slipClass;

      /// <summary>
      /// Arguments come in the order diameter, area, longitudinal spacing, transverse spacing,
      /// internal edge distance, grade, slip class. Every value is stored as given, with no range
      /// check.
      /// </summary>
      public BoltGroupDesignInfo(double diameter, double area, double longitudinalSapacing, double transverseSpacing, double internalEdgeDistance, BoltGrade grade, BoltSlipClass slipClass)
      {
         this.m_diameter = diameter;
         this.m_longitudinalSpacing = longitudinalSapacing;
         this.m_transverseSpacing = transverseSpacing;
         this.m_area = area;
         this.m_internalEdgeDistance = internalEdgeDistance;
         this.m_grade = grade;
         this.m_slipClass = slipClass;
      }

      public double Diameter => this.m_diameter;

      public double Area => this.m_area;

      public double LongitudinalSpacing => this.m_longitudinalSpacing;

      public double TransverseSpacing => this.m_transverseSpacing;

      public double InternalEdgeDistance => this.m_internalEdgeDistance;

      public BoltGrade Grade => this.m_grade;

      public BoltSlipClass SlipClass => this.m_slipClass;
   }
}
