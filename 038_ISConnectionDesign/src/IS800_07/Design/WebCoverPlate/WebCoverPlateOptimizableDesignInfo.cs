namespace ISConnectionDesign.IS800_07.Design.WebCoverPlate
{
   /// <summary>
   /// The values the optimizer varies on a web cover plate splice, as the joint holds them when the
   /// design starts: plate thickness and the bolt columns and rows of each side (left/top and
   /// right/bottom).
   /// </summary>
   internal struct WebCoverPlateOptimizableDesignInfo
   {
      private readonly double m_plateThickness;
      private readonly int m_leftBoltsColumns;
      private readonly int m_leftBoltsRows;
      private readonly int m_rightBoltsColumns;
      private readonly int m_rightBoltsRows;

      public WebCoverPlateOptimizableDesignInfo(double plateThickness, int plateLeftColumns, int plateLeftRows, int plateRightColumns, int plateRightRows)
      {
         this.m_plateThickness = plateThickness;
         this.m_leftBoltsColumns = plateLeftColumns;
         this.m_leftBoltsRows = plateLeftRows;
         this.m_rightBoltsColumns = plateRightColumns;
         this.m_rightBoltsRows = plateRightRows;
      }

      public double PlateThickness => this.m_plateThickness;

      public int LeftBoltsColumns => this.m_leftBoltsColumns;

      public int LeftBoltsRows => this.m_leftBoltsRows;

      public int RightBoltsColumns => this.m_rightBoltsColumns;

      public int RightBoltsRows => this.m_rightBoltsRows;
   }
}
