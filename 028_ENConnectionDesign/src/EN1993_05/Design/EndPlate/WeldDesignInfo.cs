/*
 * Holds a weld size as a value whose Size can be read and reassigned; each copy of the struct
 * keeps its own size.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.EN1993_05.Design.EndPlate
{
   internal struct WeldDesignInfo
   {
      double mWeldSize;

      public WeldDesignInfo(double WeldSize)
      {
         mWeldSize = WeldSize;
      }

      public double Size
      {
         get { return mWeldSize; }
         set { mWeldSize = value; }
      }

   }
}
