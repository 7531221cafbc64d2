/*
 * Binds a source object to an InvokerMethod so it can be run directly or exposed as a WPF
 * ICommand.
 */
using General.Core;
using System.Windows.Input;

namespace General.ControlsBuilder {

    public class MethodLinker : IMethodLinker {
        readonly object m_source;
        readonly InvokerMethod m_method;

        public MethodLinker(object source, InvokerMethod method) {
            m_source=source;
            m_method=method;
        }

        public MethodLinker(object source, MethodData propertyData): this(source, propertyData.Invoker) { }

        ICommand IMethodLinker.Command {
            get {
                // A new CustomCommand wrapping ExecuteAction is built on every read.
                return new CustomCommand(ExecuteAction);
            }
        }

        public void ExecuteAction() {
            m_method.Set(m_source);
        }

        /// <summary>
        /// The array is passed by reference, so the invoker may replace it.
        /// </summary>
        public void ExecuteAction(ref object[] values) {
            m_method.Set(m_source, ref values);
        }

    }
}
