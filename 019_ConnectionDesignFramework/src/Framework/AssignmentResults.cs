/*
 * These types carry the outcome of assigning connections to model joints. AssignmentErrors gathers
 * message strings. AssignmentResults pairs a caller-supplied total with one result per joint. Each
 * joint result holds either its assigned connections, which are ID and template pairs, or its
 * errors. The arrays are kept by reference exactly as passed in, and every result exposes Count
 * and an index rather than the array itself.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Collects the messages of one model joint group's assignment; a tag names the connection
    /// class that gave the message.
    /// </summary>
    internal class AssignmentErrors
    {
        private readonly List<string> mMessages = new List<string>();

        public void Add(string Message)
        {
            mMessages.Add(Message);
        }

        /// <summary>
        /// The tag comes first, so Add("X", "bad") stores "X: bad".
        /// </summary>
        public void Add(string Tag, string Message)
        {
            mMessages.Add(string.Format("{0}: {1}", Tag, Message));
        }

        /// <summary>
        /// The variable name is placed between the tag and the message, although it is the last
        /// argument. For example, Add("X", "too small", "t") stores "X: t: too small".
        /// </summary>
        public void Add(string Tag, string Message, string VariableName)
        {
            mMessages.Add(string.Format("{0}: {1}: {2}", Tag, VariableName, Message));
        }

        /// <summary>
        /// Each read builds a new array, so messages added later do not appear in an array that was
        /// already returned.
        /// </summary>
        public string[] Messages => mMessages.ToArray();
    }

    internal class AssignmentResults : IAssignmentResults
    {
        private readonly int mTotalConnectionsAssigned;
        private readonly IModelJointAssignmentResults[] mResults;

        public AssignmentResults(int TotalConnectionsAssigned, IModelJointAssignmentResults[] Results)
        {
            mTotalConnectionsAssigned = TotalConnectionsAssigned;
            mResults = Results;
        }

        /// <summary>
        /// The caller supplies this total; it is not counted from the per-joint results.
        /// </summary>
        public int TotalConnectionsAssigned => mTotalConnectionsAssigned;

        public int Count => mResults.Length;

        /// <summary>
        /// Valid indexes run from 0 to Count - 1, and the array throws for any index outside that
        /// range.
        /// </summary>
        public IModelJointAssignmentResults this[int Index] => mResults[Index];
    }

    /// <summary>
    /// A joint either received connections or has errors; the other one is null.
    /// </summary>
    internal class ModelJointAssignmentResults : IModelJointAssignmentResults
    {
        /// <summary>
        /// This constructor leaves Errors null.
        /// </summary>
        public ModelJointAssignmentResults(int ModelJointID, IModelJointAssignedConnections Connections)
        {
            this.ModelJointID = ModelJointID;
            this.Connections = Connections;
        }

        /// <summary>
        /// This constructor leaves Connections null.
        /// </summary>
        public ModelJointAssignmentResults(int ModelJointID, IErrors Errors)
        {
            this.ModelJointID = ModelJointID;
            this.Errors = Errors;
        }

        public int ModelJointID { get; }

        public IErrors Errors { get; }

        public IModelJointAssignedConnections Connections { get; }
    }

    internal class ModelJointAssignedConnections : IModelJointAssignedConnections
    {
        private readonly IAssignedConnectionData[] mConnections;

        public ModelJointAssignedConnections(IAssignedConnectionData[] Connections)
        {
            mConnections = Connections;
        }

        public int Count => mConnections.Length;

        public IAssignedConnectionData this[int Index] => mConnections[Index];
    }

    internal class AssignedConnectionData : IAssignedConnectionData
    {
        public AssignedConnectionData(Guid ID, string Template)
        {
            this.ID = ID;
            this.Template = Template;
        }

        public Guid ID { get; }

        public string Template { get; }
    }
}
