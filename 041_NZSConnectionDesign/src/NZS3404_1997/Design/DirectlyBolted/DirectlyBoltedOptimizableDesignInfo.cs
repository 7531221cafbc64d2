/*
 * Immutable value type holding one set of directly bolted connection sizes: bolt columns and rows,
 * tab plate thickness and an optional tee cap plate thickness. The constructor sets every field
 * and the properties only read them back, so a changed candidate needs a new instance.
 */
namespace NZSConnectionDesign.NZS3404_1997.Design.DirectlyBolted
{
   internal struct DirectlyBoltedOptimizableDesignInfo
   {
      private readonly int m_boltsColumns;
      private readonly int m_boltsRows;
      private readonly double m_tabPlateThickness;
      private readonly double? m_teeCapPlateThickness;

      public DirectlyBoltedOptimizableDesignInfo(int boltsColumns, int boltsRows, double tabPlateThickness, double? teeCapPlateThickness)
      {
         m_boltsColumns = boltsColumns;
         m_boltsRows = boltsRows;
         m_tabPlateThickness = tabPlateThickness;
         m_teeCapPlateThickness = teeCapPlateThickness;
      }

      public int BoltsColumns
      {
         get { return m_boltsColumns; }
      }

      public int BoltsRows
      {
         get { return m_boltsRows; }
      }

      public double TabPlateThickness
      {
         get { return m_tabPlateThickness; }
      }

      public double? TeeCapPlateThickness
      {
         get { return m_teeCapPlateThickness; }
      }
   }
}
