using General.Core;

namespace General.ControlsBuilder
{
    /// <summary>
    /// Class that links a class method to an IViewModel.
    /// </summary>
    public class FunctionLinker<TResult>
    {
        private readonly InvokerMethod m_invoker;


        /// <summary>
        /// Constructs the link with only the method invoker.
        /// </summary>
        /// <param name="method">Method linker.</param>
        public FunctionLinker(InvokerMethod method)
        {
            m_invoker = method;
        }

        /// <summary>
        /// Invokes the associated method.
        /// </summary>
        /// <param name="source">The method source.</param>
        /// <param name="parameter">Parameter passed to the method.</param>
        /// <returns>Returns the result of the method invokation.</returns>
        public TResult Invoke(object source, object parameter)
        {
            // With no invoker, every call returns the default of TResult, e.g. null or zero.
            if (m_invoker != null)
                return m_invoker.Get<TResult>(source, parameter);

            return default(TResult);
        }

        /// <summary>
        /// Invokes the associated method.
        /// </summary>
        /// <param name="source">The method source.</param>
        /// <returns>Returns the result of the method invokation.</returns>
        public TResult Invoke(object source)
        {
            return Invoke(source, null);
        }

        /// <summary>
        /// Invokes the associated method.
        /// </summary>
        /// <returns>Returns the result of the method invokation.</returns>
        public TResult Invoke()
        {
            return Invoke(null);
        }
    }

    /// <summary>
    /// Class that links a class method to an IViewModel.
    /// </summary>
    public class FunctionLinker : FunctionLinker<object>
    {
        /// <summary>
        /// Constructs the link with only the method invoker.
        /// </summary>
        /// <param name="method">Method linker.</param>
        public FunctionLinker(InvokerMethod method) : base(method)
        {
        }
    }
}
