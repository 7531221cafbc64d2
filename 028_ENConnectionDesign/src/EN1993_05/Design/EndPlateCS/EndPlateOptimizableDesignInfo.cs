/*
 * Carries the four starting values that EndPlateCSDesign copies into its mutable fields when it is
 * constructed: plate thickness, bolt columns, bolt count for circular arrays and column weld size.
 * The optimizer changes those copies, never this struct, whose fields are readonly. Only one of
 * the two bolt counts is used, depending on whether the section is rectangular.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.EndPlateCS
{
   internal struct EndPlateOptimizableDesignInfo
   {
      readonly double m_plateThickness;
      readonly int m_boltsColumns;
      readonly int m_boltsNumberForCircularArray;
      readonly double m_columnWeldSize;

      public EndPlateOptimizableDesignInfo(double plateThickness, int boltsColumns, int boltsNumberForCircularArray, double columnWeldSize)
      {
         m_plateThickness = plateThickness;
         m_boltsColumns = boltsColumns;
         m_boltsNumberForCircularArray = boltsNumberForCircularArray;
         m_columnWeldSize = columnWeldSize;
      }

      public double EndPlateThickness
      {
         get { return m_plateThickness; }
      }

      public int BoltsColumns
      {
         get { return m_boltsColumns; }
      }

      public int BoltsNumberForCircularArray
      {
         get { return m_boltsNumberForCircularArray; }
      }

      public double ColumnWeldSize
      {
         get { return m_columnWeldSize; }
      }

   }
}
