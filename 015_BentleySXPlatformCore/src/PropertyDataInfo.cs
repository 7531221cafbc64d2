/*
 * Pairs a property's data with its attribute reader; ToString gives the property name, or the
 * default type name when Data is null.
 */
namespace General.Core
{
   public class PropertyDataInfo
   {
      public PropertyData Data { get; private set; }
      public IAttributesReader Reader { get; private set; }

      public PropertyDataInfo(PropertyData data, IAttributesReader reader)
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
