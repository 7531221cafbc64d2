/*
 * Holds bolt diameter, area, thread pitch and grade as plain values fixed at construction, with no
 * Bolt object behind them, so later changes elsewhere do not reach a copy.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.EndPlateCS
{
   internal struct BoltDesignInfo
   {
      readonly double mDiameter;
      readonly double mArea;
      readonly BoltGrade mGrade;
      readonly double m_pitch;

      public BoltDesignInfo(double diameter, double area, double pitch, BoltGrade grade)
      {
         mDiameter = diameter;
         mArea = area;
         mGrade = grade;
         m_pitch = pitch;
      }

      public double Area
      {
         get { return mArea; }
      }

      public double Diameter
      {
         get { return mDiameter; }
      }

      /// <summary>
      /// Thread pitch, which EndPlateCSDesign passes to the bolt tension resistance along with
      /// diameter and grade.
      /// </summary>
      public double Pitch
      {
         get { return m_pitch; }
      }

      public BoltGrade Grade
      {
         get { return mGrade; }
      }
   }
}
