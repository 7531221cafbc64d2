namespace General.Core
{
   /// <summary>
   /// Pairs a method name with its invoker.
   /// </summary>
   public class MethodData
   {
      private readonly string m_name;
      private readonly InvokerMethod m_invoker;

      public MethodData(string name, InvokerMethod info)
      {
         m_name = name;
         m_invoker = info;
      }

      public object Invoke(object obj, object[] parameters)
      {
         // Each array item goes to the method as one argument; null means no arguments.
         return m_invoker.Get(obj, parameters);
      }

      public string Name
      {
         get { return m_name; }
      }

      public InvokerMethod Invoker
      {
         get { return m_invoker; }
      }

      public override string ToString()
      {
         return Name;
      }
   }
}
