using System;
using System.Reflection;

namespace General.Core
{
   /// <summary>
   /// Thin wrapper over a MethodInfo that may be null; with null, every call does nothing and Get
   /// returns null or default(T).
   /// </summary>
   public class InvokerMethod
   {
      #region Private:
      private readonly MethodInfo m_method;
      #endregion

      public InvokerMethod(MethodInfo method)
      {
         m_method = method;
      }

      /// <summary>
      /// 'instance' == NULL for static methods or properties
      /// </summary>
      public object Get(object instance, object parameter)
      {
         // A null parameter means "no arguments", so a single null argument cannot be passed
         // through this overload.
         object[] param = null;
         if (parameter != null)
         {
            param = new[] { parameter };
         }

         return (m_method != null) ? m_method.Invoke(instance, param) : null;
      }

      /// <summary>
      /// Method with some inputs, one array item for each
      /// </summary>
      public object Get(object instance, object[] parameters)
      {
         return (m_method != null) ? m_method.Invoke(instance, parameters) : null;
      }

      /// <summary>
      /// 'instance' == NULL for static methods or properties
      /// </summary>
      /// <typeparam name="T"> Expected type for the return value </typeparam>
      public T Get<T>(object instance, object parameter)
      {
         object[] parameters = null;
         if (parameter != null)
         {
            parameters = new[] { parameter };
         }

         object de_result = null;
         if (m_method != null)
         {
            de_result = m_method.Invoke(instance, parameters);
         }

         // A null result gives default(T), so a value type T gets 0 or false rather than an
         // exception; a non-null result of another type still fails the cast.
         return (de_result != null) ? (T)de_result : default(T);
      }

      /// <summary>
      /// 'instance' == NULL for static methods or properties
      /// </summary>
      /// <typeparam name="T"> Expected type for the return value </typeparam>
      public T Get<T>(object instance)
      {
         return Get<T>(instance, null);
      }

      /// <summary>
      /// Static method without params
      /// </summary>
      /// <typeparam name="T"> Expected type for the return value </typeparam>
      public T Get<T>()
      {
         return Get<T>(null, null);
      }

      /// <summary>
      /// Property setter or
      /// Method with one input
      /// </summary>
      public void Set(object instance, object value)
      {
         try
         {
            if (m_method != null)
            {
               m_method.Invoke(instance, new[] { value });
            }
         }
         catch (TargetInvocationException e)
         {
            // Unwraps the reflection wrapper so callers see the exception thrown by the target
            // itself.
            throw e.InnerException;
         }
      }

      /// <summary>
      /// Method with none input or
      /// Setter for boolean properties
      /// </summary>
      public void Set(object instance)
      {
         try
         {
            if (m_method != null)
            {
               m_method.Invoke(instance, null);
            }
         }
         catch (TargetInvocationException e)
         {
            Exception inner_exception = e;
            // Unwraps every nested TargetInvocationException level, not only the first.
            while (inner_exception is TargetInvocationException)
            {
               inner_exception = inner_exception.InnerException;
            }
            throw inner_exception;
         }
      }

      /// <summary>
      /// Method with some inputs or
      /// Static method with some inputs
      /// </summary>
      public void Set(object instance, ref object[] parameters)
      {
         try
         {
            if (m_method != null)
            {
               m_method.Invoke(instance, parameters);
            }
         }
         catch (TargetInvocationException e)
         {
            throw e.InnerException;
         }
      }
   }
}
