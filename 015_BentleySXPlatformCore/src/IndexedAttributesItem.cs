/*
 * Holds one group of indexed members, keeping properties and methods in two separate sorted lists
 * keyed by an order index, so the read-only views come back in ascending order. A member added
 * without an index goes after the current highest key. A duplicate key makes SortedList.Add throw
 * ArgumentException. The query methods tell the caller whether the group is a lone property, a
 * lone method or a real list, and whether any member carries ValuesListAttribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace General.Core
{
   public class IndexedAttributesItem
   {
      #region Private:
      private readonly SortedList<int, PropertyDataInfo> m_properties = new SortedList<int, PropertyDataInfo>();
      private readonly SortedList<int, MethodDataInfo> m_methods = new SortedList<int, MethodDataInfo>();

      private int GetNextPropertyIndex()
      {
         // Last() on a SortedList gives its highest key, so keys 0 and 5 give 6, and an empty list
         // starts at 0.
         return (m_properties.Count == 0) ? 0 : m_properties.Last().Key + 1;
      }

      private int GetNextMethodIndex()
      {
         return (m_methods.Count == 0) ? 0 : m_methods.Last().Key + 1;
      }
      #endregion

      public void AddProperty(PropertyDataInfo value)
      {
         AddProperty(GetNextPropertyIndex(), value);
      }

      public void AddProperty(int orderIndex, PropertyDataInfo value)
      {
         m_properties.Add(orderIndex, value);
      }

      public void AddMethod(MethodDataInfo value)
      {
         AddMethod(GetNextMethodIndex(), value);
      }

      public void AddMethod(int index, MethodDataInfo value)
      {
         m_methods.Add(index, value);
      }

      public IReadOnlyList<PropertyDataInfo> Properties
      {
         get { return new ReadOnlyCollection<PropertyDataInfo>(m_properties.Values); }
      }

      public IReadOnlyList<MethodDataInfo> Methods
      {
         get { return new ReadOnlyCollection<MethodDataInfo>(m_methods.Values); }
      }

      /// <summary>
      /// An empty group counts as indexed, and so does a group holding one property and one method.
      /// </summary>
      public bool IsIndexed()
      {
         return !HasSingleProperty() && !HasSingleMethod();
      }

      public bool HasSingleProperty()
      {
         return ((m_properties.Count == 1) && (m_methods.Count == 0));
      }

      public bool HasSingleMethod()
      {
         return ((m_methods.Count == 1) && (m_properties.Count == 0));
      }

      public bool HasValuesList()
      {
         foreach (var data in Properties)
         {
            if (data.Reader.HasAttribute<ValuesListAttribute>())
            {
               return true;
            }
         }

         foreach (var data in Methods)
         {
            if (data.Reader.HasAttribute<ValuesListAttribute>())
            {
               return true;
            }
         }

         return false;
      }
   }
}
