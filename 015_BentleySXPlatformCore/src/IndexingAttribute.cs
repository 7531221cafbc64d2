/*
 * Marks a property or method as part of an indexed group: Index chooses the group and the optional
 * SecondaryIndex sets the position inside it.
 */
using System;

namespace General.Core
{
   /// <summary>
   /// This attribute lets you identify a list of properties and methods
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = false)]
   public sealed class IndexingAttribute : Attribute
   {
      private readonly int m_index;
      /// <summary>
      /// -1 is the unset value and makes the member take the next free position in its group.
      /// </summary>
      private int m_secondaryIndex = -1;

      public IndexingAttribute(int index)
      {
         m_index = index;
      }

      public int Index
      {
         get
         {
            return m_index;
         }
      }

      public int SecondaryIndex
      {
         get
         {
            return m_secondaryIndex;
         }
         set
         {
            m_secondaryIndex = value;
         }
      }
   }
}
