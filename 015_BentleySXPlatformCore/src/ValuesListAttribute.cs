/*
 * Marks a property or method as offering a list of values, with a ListItemType that defaults to
 * ComboBox when the parameterless constructor is used.
 */
using System;

namespace General.Core
{
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = false)]
   public class ValuesListAttribute : Attribute
   {
      readonly ListItemType m_listenItemType;

      public ValuesListAttribute(ListItemType listItemType)
      {
         m_listenItemType = listItemType;
      }
      public ValuesListAttribute()
      {
         m_listenItemType = ListItemType.ComboBox;
      }

      public ListItemType ListItemType
      {
         get
         {
            return m_listenItemType;
         }
      }
   }
}
