/*
 * Turns SearchingAttributeFlags into reflection BindingFlags, mapping only Public, Instance and
 * Static. Reflection returns nothing unless Instance or Static is set, and non-public members are
 * never requested.
 */
using System.Reflection;

namespace General.Core
{
   internal static class SearchingFlagsConverter
   {
      public static BindingFlags ConvertTo(SearchingAttributeFlags flags)
      {
         BindingFlags bindingFlags = BindingFlags.Default;

         if ((flags & SearchingAttributeFlags.Public) != 0)
         {
            bindingFlags |= BindingFlags.Public;
         }

         if ((flags & SearchingAttributeFlags.Instance) != 0)
         {
            bindingFlags |= BindingFlags.Instance;
         }

         if ((flags & SearchingAttributeFlags.Static) != 0)
         {
            bindingFlags |= BindingFlags.Static;
         }

         return bindingFlags;
      }
   }
}
