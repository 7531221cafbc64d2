/*
 * Pairs a method's data with its attribute reader; ToString gives the method name, or the default
 * type name when Data is null.
 */
namespace General.Core
{
   public class MethodDataInfo
   {
      public MethodData Data { get; private set; }
      public IAttributesReader Reader { get; private set; }

      public MethodDataInfo(MethodData data, IAttributesReader reader)
      {
         Data = data;
         Reader = reader;
      }

      public override string ToString()
      {
         if (Data != null)
         {
            return Data.Name;
         }
         return base.ToString();
      }
   }
}
