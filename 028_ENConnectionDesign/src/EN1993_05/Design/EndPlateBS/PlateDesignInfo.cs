/*
 * Holds, in one immutable value, the end-plate data its design checks need: plate material, three
 * edge distances, vertical and horizontal bolt spacings, hole type, slot direction and plate
 * component type. Every field is set once by the constructor and exposed through a read-only
 * property. The yield and ultimate strengths are not stored separately but read from the held
 * material.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;


namespace ENConnectionDesign.EN1993_05.Design.EndPlateBS
{
  /// <summary>
  /// Readonly struct representing the informations related with
  /// end plates needed to perform its design checks.
  /// </summary>
  internal struct PlateDesignInfo
  {
    #region Private fields

      private readonly Material m_material;

      private readonly double m_e1;

      private readonly double m_e3;

      private readonly double m_e2;

      private readonly HoleTypes m_holeType;

      private readonly SlotDirection m_slotDirection;

      private readonly double m_spaV;

      private readonly double m_spaH;

      private readonly PlateComponentType m_plateType;

    #endregion

    #region Constructors

      /// <summary>
      /// Edge distances arrive as E1, E3, E2 and spacings as SpaV then SpaH; because all five are
      /// doubles, a swapped argument compiles silently, and no value is checked.
      /// </summary>
      public PlateDesignInfo(Material material, double E1, double E3, double E2, double SpaV, double SpaH, 
        HoleTypes holeType, SlotDirection slotDirection, PlateComponentType plateType)
      {
          m_material = material;
          m_e1 = E1;
          m_e3 = E3;
          m_e2 = E2;
          m_spaV = SpaV;
          m_spaH = SpaH;
          m_holeType = holeType;
          m_slotDirection = slotDirection;
          m_plateType = plateType;
      }
      #endregion

    #region Public properties

      public double E1
      {
          get { return m_e1; }
      }

      public HoleTypes HoleType
      {
          get { return m_holeType; }
      }

      public SlotDirection SlotDirection
      {
          get { return m_slotDirection; }
      }

      public double E3
      {
          get { return m_e3; }
      }

      public double SpaH
      {
          get { return m_spaH; }
      }

      public double SpaV
      {
          get { return m_spaV; }
      }

      public double E2
      {
          get { return m_e2; }
      }

      /// <summary>
      /// Taken from the material on each read, as is Fu below.
      /// </summary>
      public double Fy
      {
          get { return m_material.Fy; }
      }

      public double Fu
      {
          get { return m_material.Fu; }
      }

      public PlateComponentType PlateType
      {
          get { return m_plateType; }
      }

    #endregion
  }
}
