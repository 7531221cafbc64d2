/*
 * Describes one reflected property by name, type and read-only flag, and reads or writes it
 * through optional getter and setter invokers.
 */
using System;

namespace General.Core
{
   public class PropertyData
   {
      #region Private:
      private readonly string m_name;
      private readonly Boolean m_isReadOnly;
      private readonly InvokerMethod m_getter;
      private readonly InvokerMethod m_setter;
      private readonly Type m_propertyType;
      #endregion

      /// <summary>
      /// isReadOnly is stored as given and is not checked against the setter.
      /// </summary>
      public PropertyData(string name, Type propertyType, bool isReadOnly, InvokerMethod getter, InvokerMethod setter)
      {
         m_name = name;
         m_isReadOnly = isReadOnly;
         m_getter = getter;
         m_setter = setter;
         m_propertyType = propertyType;
      }

      public string Name
      {
         get { return m_name; }
      }

      public Type PropertyType
      {
         get { return m_propertyType; }
      }

      public bool IsReadOnly
      {
         get { return m_isReadOnly; }
      }

      public object InvokeGetter(object Instance)
      {
         // The getter runs with no arguments; a missing invoker, or one wrapping no method, yields
         // null.
         return (m_getter != null) ? m_getter.Get(Instance, null) : null;
      }

      public void InvokeSetter(object instance, object value)
      {
         // Without a setter the call does nothing. An error thrown inside the setter comes out
         // unwrapped, because InvokerMethod.Set rethrows the inner exception.
         if (m_setter != null)
         {
            m_setter.Set(instance, value);
         }
      }

      public InvokerMethod Getter
      {
         get
         {
            return m_getter;
         }
      }

      public InvokerMethod Setter
      {
         get
         {
            return m_setter;
         }
      }
   }
}
