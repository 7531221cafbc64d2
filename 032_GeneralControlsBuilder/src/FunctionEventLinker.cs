/*
 * Three wrappers adapt a stored Func delegate to the matching IFunctionLinker interface: one with
 * no argument, one with a typed result, and one with one parameter. Each Execute is an explicit
 * interface member, so callers reach it only through the interface.
 */
using System;

namespace General.ControlsBuilder {
    public class FunctionEventLinker: IFunctionLinker {
        readonly Func<object> m_func;

        public FunctionEventLinker(Func<object> function) {
            // A null delegate is accepted here; the failure surfaces only when Execute is called.
            m_func=function;
        }

        object IFunctionLinker.Execute() {
            if (m_func != null) {
                return m_func();
            }
            else {
                // Thrown without a parameter name, the same way in all three classes.
                throw new ArgumentNullException();
            }
        }
    }

    public class FunctionEventLinker<TResult>: IFunctionLinker<TResult> {
        readonly Func<TResult> m_func;

        public FunctionEventLinker(Func<TResult> function) {
            m_func=function;
        }

        TResult IFunctionLinker<TResult>.Execute() {
            if (m_func != null) {
                return m_func();
            }
            else {
                throw new ArgumentNullException();
            }
        }
    }

    public class FunctionEventLinker<P, TResult>: IFunctionLinker<P, TResult> {
        readonly Func<P, TResult> m_func;

        public FunctionEventLinker(Func<P, TResult> function) {
            m_func=function;
        }

        TResult IFunctionLinker<P, TResult>.Execute(P parameter) {
            if (m_func != null) {
                return m_func(parameter);
            }
            else {
                throw new ArgumentNullException();
            }
        }
    }

}
