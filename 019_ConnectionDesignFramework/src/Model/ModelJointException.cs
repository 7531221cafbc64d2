using System;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// A message without arguments binds to the plain constructor, so braces stay literal; with
    /// arguments, string.Format throws FormatException if placeholders don't match them.
    /// </summary>
    [Serializable]
    //This class represents model exception for a joint.
    public class ModelJointException : ConnectionDesignFrameworkException
    {
        //Constructor with defined message.
        public ModelJointException(string Message) : base(Message) { }

        //Constructor with defined inner exception and message.
        public ModelJointException(Exception InnerException, string Message) : base(Message, InnerException) { }

        //Constructor with defined message and arguments.
        public ModelJointException(string Message, params object[] Args) : base(string.Format(Message, Args)) { }

        //Constructor with defined inner exception, message and arguments.
        public ModelJointException(Exception InnerException, string Message, params object[] Args) : base(string.Format(Message, Args), InnerException) { }
    }
}
