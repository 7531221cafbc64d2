// Stand-in for the installed ISM implementation: hands out the API interfaces over plain classes.
// A call goes to the public member of the same name and argument count on the class behind the
// interface; a property without such a member reads or writes the object's property bag; any other
// call throws NotSupportedException.
using Bentley.Structural.Ism.Api_8_1;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    /// <summary>
    /// A plain class handed out as the API interface that it stands for.
    /// </summary>
    internal abstract class Face
    {
        public readonly object Proxy;

        protected Face(Type face)
        {
            Proxy = new Dispatch(face, this).GetTransparentProxy();
        }
    }

    internal class Dispatch : RealProxy, IRemotingTypeInfo
    {
        private readonly Type mFace;
        private readonly Face mTarget;

        public Dispatch(Type face, Face target) : base(face)
        {
            mFace = face;
            mTarget = target;
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType.IsAssignableFrom(mFace);
        }

        public override IMessage Invoke(IMessage message)
        {
            IMethodCallMessage call = (IMethodCallMessage)message;
            MethodInfo method = (MethodInfo)call.MethodBase;
            object[] args = call.Args.Select(In).ToArray();
            try
            {
                object result;
                MethodInfo own = mTarget.GetType().GetMethods().FirstOrDefault(m => m.Name == call.MethodName && m.GetParameters().Length == args.Length);
                Item item = mTarget as Item;
                if (method.DeclaringType == typeof(object))
                    result = method.Name == "Equals" ? ReferenceEquals(mTarget, args[0]) : method.Invoke(mTarget, args);
                else if (own != null)
                    result = own.Invoke(mTarget, args);
                else if (item != null && call.MethodName.StartsWith("get_") && args.Length == 0)
                    result = item.Properties.TryGetValue(call.MethodName.Substring(4), out result) ? result : null;
                else if (item != null && call.MethodName.StartsWith("set_") && args.Length == 1)
                    result = item.Properties[call.MethodName.Substring(4)] = args[0];
                else
                    throw new NotSupportedException("The stand-in does not do " + method.DeclaringType.Name + "." + call.MethodName);

                return new ReturnMessage(Out(result, method.ReturnType), null, 0, call.LogicalCallContext, call);
            }
            catch (Exception exception)
            {
                return new ReturnMessage(exception is TargetInvocationException ? exception.InnerException : exception, call);
            }
        }

        private static object In(object value)
        {
            return (value != null && RemotingServices.IsTransparentProxy(value) && RemotingServices.GetRealProxy(value) is Dispatch dispatch) ? dispatch.mTarget : value;
        }

        /// <summary>
        /// Hands plain objects back as their interfaces, and lists of them as lists of the type that
        /// the interface member returns.
        /// </summary>
        private static object Out(object value, Type type)
        {
            if (value is Face face) return face.Proxy;
            if (value is IEnumerable<Face> faces && type.IsGenericType)
            {
                IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type.GetGenericArguments()[0]));
                foreach (Face f in faces) list.Add(f.Proxy);
                return list;
            }
            if (value == null && type.IsValueType && type != typeof(void) && Nullable.GetUnderlyingType(type) == null) return Activator.CreateInstance(type);
            return value;
        }
    }
}
