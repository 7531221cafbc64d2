/*
 * VariableError holds an error whose text is already written. VariableErrorData holds only an
 * error ID that still has to be turned into a message. VariableErrorDataList lets callers add an
 * entry by passing its three values.
 */
using System.Collections.Generic;

namespace ConnectionDesignFramework.Framework
{
    internal class VariableError : IVariableError
    {
        /// <summary>
        /// This type takes the ID before the name, which is the reverse of the VariableErrorData
        /// constructor.
        /// </summary>
        public VariableError(int VariableID, string VariableName, string ErrorMessage)
        {
            this.VariableID = VariableID;
            this.VariableName = VariableName;
            this.ErrorMessage = ErrorMessage;
        }

        public int VariableID { get; }

        public string VariableName { get; }

        public string ErrorMessage { get; }
    }

    /// <summary>
    /// One invalid variable of a connection, with the error ID that its text provider turns into a
    /// message.
    /// </summary>
    internal class VariableErrorData
    {
        public VariableErrorData(string VariableName, int VariableID, int ErrorID)
        {
            this.VariableName = VariableName;
            this.VariableID = VariableID;
            this.ErrorID = ErrorID;
        }

        public string VariableName { get; }

        public int VariableID { get; }

        public int ErrorID { get; }
    }

    internal class VariableErrorDataList : List<VariableErrorData>
    {
        /// <summary>
        /// The arguments follow the VariableErrorData order: name, then variable ID, then error ID.
        /// </summary>
        public void Add(string VariableName, int VariableID, int ErrorID)
        {
            Add(new VariableErrorData(VariableName, VariableID, ErrorID));
        }
    }
}
