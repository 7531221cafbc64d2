/*
 * Holds the starting values of the quantities a web side plate design can optimize: plate
 * thickness, bolt columns and rows, and weld size. Each is stored unchanged and exposed read-only.
 */
namespace ISConnectionDesign.IS800_07.Design.WebSidePlate
{
   internal struct WebSidePlateOptimizableDesignInfo
   {
      private readonly double m_plateThickness;
      private readonly int m_boltsColumns;
      private readonly int m_boltsRows;
      private readonly double m_weldSize;

      public WebSidePlateOptimizableDesignInfo(double plateThickness, int boltsColumns, int boltsRows, double weldSize)
      {
         this.m_plateThickness = plateThickness;
         this.m_boltsColumns = boltsColumns;
         this.m_boltsRows = boltsRows;
         this.m_weldSize = weldSize;
      }

      public double PlateThickness => this.m_plateThickness;

      public int BoltsColumns => this.m_boltsColumns;

      public int BoltsRows => this.m_boltsRows;

      public double WeldSize => this.m_weldSize;
   }
}
