/*
 * Immutable value type grouping the weld values for a hollow brace: a main weld size, a tee tab
 * plate to cap weld size and a slotted weld length. Each is nullable, so any of them can be left
 * unset as null, and the properties return them unchanged.
 */
namespace NZSConnectionDesign.NZS3404_1997.Design.DirectlyBolted
{
   internal struct HollowBraceOptimizableWeldParameters
   {
      private readonly double? m_weldSize;
      private readonly double? m_teeTabPlateToCapWeldSize;
      private readonly double? m_slottedWeldLength;

      public HollowBraceOptimizableWeldParameters(double? weldSize, double? teeTabPlateToCapWeldSize, double? slottedWeldLength)
      {
         m_weldSize = weldSize;
         m_teeTabPlateToCapWeldSize = teeTabPlateToCapWeldSize;
         m_slottedWeldLength = slottedWeldLength;
      }

      public double? WeldSize
      {
         get { return m_weldSize; }
      }

      public double? TeeTabPlateToCapWeldSize
      {
         get { return m_teeTabPlateToCapWeldSize; }
      }

      public double? SlottedWeldLength
      {
         get { return m_slottedWeldLength; }
      }
   }
}
