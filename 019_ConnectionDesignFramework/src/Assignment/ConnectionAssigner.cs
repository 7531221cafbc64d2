/*
 * Assigns connection designs to model joints in two passes. First, Assign turns each repository
 * entry into a connection class template and groups the joints by tolerant equality, or gives each
 * joint its own group when assigning individually. For each group it designs every template the
 * first joint's assigner accepts, and offers each design back to that assigner until it answers
 * Stop. Second, for each group that produced connections, every joint gets its own copy of each
 * chosen connection in the shared connection store, while a group with only errors gives each
 * joint an error result. Cancel sets a flag that every loop polls; the resulting
 * CancelAssignmentException ends Assign with a null result.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Assignment
{
    /// <summary>
    /// Works on the registered types, the type builder and the connection store passed to the
    /// constructor, and adds new connection copies to that store during the second pass.
    /// </summary>
    internal class ConnectionAssigner : IConnectionAssigner
    {
        /// <summary>
        /// Key read from each template repository entry for the registered connection class name;
        /// an entry whose value is empty or whitespace is rejected.
        /// </summary>
        private const string REPOSITORY_CLASS_NAME = "ClassName";
        /// <summary>
        /// Key read from each template repository entry for the template's own name, stored on the
        /// created template and carried into each design result.
        /// </summary>
        private const string REPOSITORY_NAME = "Name";

        private readonly TypeBuilder mTypeBuilder;
        private readonly IRegisteredTypes mRegisteredTypes;
        private readonly IConnections mConnections;

        /// <summary>
        /// Set by Cancel and polled at the top of every loop in both passes; the code shown never
        /// sets it back to false.
        /// </summary>
        private bool mCanceled = false;

        /// <summary>
        /// Read only in AssignConnectionToEqualJointsGroup, where true makes each new copy's
        /// geometry adjust after its joint is assigned.
        /// </summary>
        private bool m_ConsiderAdjustGeometry = true;

        public ConnectionAssigner(TypeBuilder TypeBuilder, IRegisteredTypes RegisteredTypes, IConnections Connections)
        {
            mTypeBuilder = TypeBuilder;
            mRegisteredTypes = RegisteredTypes;
            mConnections = Connections;
        }

        public bool ConsiderAdjustGeometry
        {
            get { return m_ConsiderAdjustGeometry; }
            set { m_ConsiderAdjustGeometry = value; }
        }

        public void Cancel()
        {
            mCanceled = true;
        }

        /// <summary>
        /// Returns null when cancelled; any other exception, such as a template without Name or
        /// ClassName, reaches the caller. The finally block runs in every case, so a COM callback
        /// is released even when an exception escapes.
        /// </summary>
        public IAssignmentResults Assign(IDataRepository Templates, bool AssingIndividually, IModelJointCollection ModelJoints, IAssignmentProgressCallback ProgressCallback)
        {
            try
            {
                // Templates are built before any joint is looked at, so one bad repository entry
                // stops the whole call before any design work starts.
                ConnectionClassTemplate[] ConnectionTemplates = CreateConnectionClassTemplates(Templates);
                ModelJointGroup[] ModelJointGroups = CreateTolerantModelJointGroups(ModelJoints, AssingIndividually);
                ModelJointGroupAssignmentResults[] CreatedConnections = FindConnectionsForModelJointGroups(ConnectionTemplates, ModelJointGroups, ProgressCallback);
                return CreateAssigmentResults(CreatedConnections);
            }
            catch (CancelAssignmentException)
            {
                // Copies that the second pass has already added to the connection store before the
                // cancel are not removed here.
                return null;
            }
            finally
            {
                if (ProgressCallback != null)
                {
                    // Only a runtime-callable wrapper is released; a managed callback object is
                    // left alone.
                    if (Marshal.IsComObject(ProgressCallback))
                    {
                        Marshal.ReleaseComObject(ProgressCallback);
                    }
                }
            }
        }

        #region Analysis
        /// <summary>
        /// Whitespace is trimmed after splitting, so "A, B,,C" gives A, B and C, while "A, ,C"
        /// keeps a third entry that becomes an empty string.
        /// </summary>
        private string[] GetTemplates(string CommaSeparatedTemplateNames)
        {
            string[] Templates = CommaSeparatedTemplateNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < Templates.Length; i++)
            {
                Templates[i] = Templates[i].Trim();
            }

            return Templates;
        }

        /// <summary>
        /// With acronym X and joint acronym Y this gives "X (Y)", the prefix put on each
        /// per-template error message.
        /// </summary>
        private string GetErrorTag(ConnectionRunner ConnectionRunner)
        {
            return $"{ConnectionRunner.ClassData.Acronym} ({ConnectionRunner.ClassData.ModelJointAcronym})";
        }

        /// <summary>
        /// Compares the joint only with each group's first joint, and the first match in list order
        /// wins, so a joint can join a group even when it does not equal the other members.
        /// </summary>
        public bool TryFindGroupForJoint(List<ModelJointGroup> ModelJointGroups, IModelJoint ModelJoint, JointComparisonMethod ComparisonMethod, out ModelJointGroup Group)
        {
            foreach (ModelJointGroup CurrentGroup in ModelJointGroups)
            {
                if (ModelJoint.Equals(CurrentGroup.FirstJoint, ComparisonMethod))
                {
                    Group = CurrentGroup;
                    return true;
                }
            }
            Group = null;
            return false;
        }

        /// <summary>
        /// A COMException from the callback is swallowed, so a failing client cannot stop the
        /// assignment; the next call tries the callback again.
        /// </summary>
        private void SetStage(IAssignmentProgressCallback ProgressCallback, string Stage)
        {
            if (ProgressCallback == null)
            {
                return;
            }
            try
            {
                ProgressCallback.Stage = Stage;
            }
            catch (COMException)
            {
                ProgressCallback = null;
            }
        }

        /// <summary>
        /// Handles COMException in the same way as SetStage; the value is a fraction between 0 and
        /// 1 supplied by FindConnectionsForModelJointGroups.
        /// </summary>
        private void SetProgress(IAssignmentProgressCallback ProgressCallback, double Progress)
        {
            if (ProgressCallback == null)
            {
                return;
            }
            try
            {
                ProgressCallback.Progress = Progress;
            }
            catch (COMException)
            {
                ProgressCallback = null;

            }
        }

        /// <summary>
        /// Groups keep the order in which their first joints appear. For J1, J2 and J3, where only
        /// J2 is tolerant-equal to J1, the result is [J1, J2] and [J3]. When assigning
        /// individually, the result is three single-joint groups.
        /// </summary>
        private ModelJointGroup[] CreateTolerantModelJointGroups(IModelJointCollection ModelJoints, bool AssingIndividually)
        {
            List<ModelJointGroup> CreatedModelJointGroups = new List<ModelJointGroup>();

            for (int i = 0; i < ModelJoints.Count; i++)
            {
                if (mCanceled)
                {
                    throw new CancelAssignmentException();
                }
                IModelJoint ModelJoint = ModelJoints[i];

                ModelJointGroup Group = null;
                if (AssingIndividually)
                {
                    CreatedModelJointGroups.Add(new ModelJointGroup(ModelJoint));
                }
                else if (TryFindGroupForJoint(CreatedModelJointGroups, ModelJoint, JointComparisonMethod.Tolerant, out Group))
                {
                    Group.Add(ModelJoint);
                }
                else
                {
                    CreatedModelJointGroups.Add(new ModelJointGroup(ModelJoint));
                }
            }

            return CreatedModelJointGroups.ToArray();
        }

        /// <summary>
        /// Splits one tolerant group by strict equality. AssignConnectionToEqualJointsGroup still
        /// handles each joint on its own, so this split only sets the order of the per-joint
        /// results.
        /// </summary>
        private ModelJointGroup[] CreateStrictModelJointGroups(ModelJointGroup ModelJointGroup)
        {
            List<ModelJointGroup> CreatedModelJointGroups = new List<ModelJointGroup>();
            foreach (IModelJoint GroupJoint in ModelJointGroup)
            {
                if (mCanceled)
                {
                    throw new CancelAssignmentException();
                }

                ModelJointGroup Group;
                if (TryFindGroupForJoint(CreatedModelJointGroups, GroupJoint, JointComparisonMethod.Strict, out Group))
                {
                    Group.Add(GroupJoint);
                }
                else
                {
                    CreatedModelJointGroups.Add(new ModelJointGroup(GroupJoint));
                }
            }
            return CreatedModelJointGroups.ToArray();
        }

        /// <summary>
        /// The output has one template per repository entry, in the same order. Name is checked
        /// before ClassName, but both failures throw the same exception.
        /// </summary>
        private ConnectionClassTemplate[] CreateConnectionClassTemplates(IDataRepository Templates)
        {
            ConnectionClassTemplate[] ConnectionTemplates = new ConnectionClassTemplate[Templates.Count];

            for (int i = 0; i < Templates.Count; i++)
            {
                IData ConnectionRepo = Templates[i];
                string TemplateName = ConnectionRepo.Read(REPOSITORY_NAME, string.Empty);
                if (string.IsNullOrWhiteSpace(TemplateName))
                {
                    throw new ConnectionTemplateMustHaveClassNameAndNameException();
                }

                string ConnectionClassName = ConnectionRepo.Read(REPOSITORY_CLASS_NAME, string.Empty);
                if (string.IsNullOrWhiteSpace(ConnectionClassName))
                {
                    throw new ConnectionTemplateMustHaveClassNameAndNameException();
                }

                ConnectionTemplates[i] = new ConnectionClassTemplate(mRegisteredTypes.ConnectionClass(ConnectionClassName).Data, TemplateName, ConnectionRepo);
            }
            return ConnectionTemplates;
        }

        private ConnectionRunner CreateConnectionRunner(string ConnectionClass, CDFConnection Connection)
        {
            return new ConnectionRunner(mRegisteredTypes.ConnectionClass(ConnectionClass), Connection);
        }

        /// <summary>
        /// Designs run only on the group's first joint, though loads from every joint in the group
        /// are assigned. A template that fails any check adds tagged errors and the loop moves on
        /// to the next one. The result carries null connections only when the assigner cannot be
        /// created.
        /// </summary>
        private ModelJointGroupAssignmentResults FindConnectionsForModelJointGroup(ConnectionClassTemplate[] ConnectionTemplates, ModelJointGroup ModelJointGroup)
        {
            AssignmentErrors Errors = new AssignmentErrors();

            IModelJoint ModelJoint = ModelJointGroup.FirstJoint;

            IAssigner Assigner = null;
            try
            {
                // The assigner decides which templates count as valid for this joint and keeps
                // whatever designs it accepts.
                Assigner = ModelJoint.CreateAssigner(ConnectionTemplates);
            }
            catch (ModelJointException Ex)
            {
                Errors.Add(Ex.Message);
                return new ModelJointGroupAssignmentResults(ModelJointGroup, Errors.Messages, null);
            }

            foreach (ConnectionClassTemplate Template in Assigner.ValidTemplates)
            {
                if (mCanceled)
                {
                    throw new CancelAssignmentException();
                }

                // A template that yields no connection is skipped without any error.
                CDFConnection Connection = Template.CreateConnection(mTypeBuilder);
                if (Connection == null)
                {
                    continue;
                }
                // The runner is built before the type checks so that their error messages can
                // carry its tag.
                ConnectionRunner ConnectionRunner = CreateConnectionRunner(Template.ClassData.ClassName, Connection);

                if (!ModelJointTypeMatches(ModelJoint, Template.ClassData.ClassName))
                {
                    Errors.Add(GetErrorTag(ConnectionRunner), LanguageStrings.Exceptions.ConnectionDoesNotMatchJointType);
                    continue;
                }
                if (!ModelJointDesignParametersTypeMatches(ModelJoint, Template.ClassData.ClassName))
                {
                    Errors.Add(GetErrorTag(ConnectionRunner), LanguageStrings.Exceptions.ConnectionDesignParametersDoesNotMatchJointType);
                    continue;
                }

                // Any non-null errors object rejects the template, even one that holds no entries.
                IErrors ModelJointErrors = ConnectionRunner.ModelJointErrors(ModelJoint);
                if (ModelJointErrors != null)
                {
                    for (int i = 0; i < ModelJointErrors.Count; i++)
                    {
                        Errors.Add(GetErrorTag(ConnectionRunner), ModelJointErrors[i]);
                    }

                    continue;
                }

                // Geometry and design parameters come from the first joint only.
                Connection.AssignModelData(ModelJoint, ModelJoint.DesignParameters, mRegisteredTypes.ModelJointDataConversors);

                // Loads from every joint in the group go to this one connection, so its design has
                // to cover the whole group.
                ConnectionRunner.AssignModelJointLoads(ModelJointGroup.ToArray(), mRegisteredTypes.ModelJointDataConversors);

                // As with the joint errors, any non-null result skips the template.
                IVariableErrors Errores = ConnectionRunner.Errors();
                if (Errores != null)
                {
                    for (int i = 0; i < Errores.Count; i++)
                    {
                        Errors.Add(GetErrorTag(ConnectionRunner), Errores[i].ErrorMessage, Errores[i].VariableName);
                    }
                    continue;
                }

                IDesignResults DesignResults = null;
                try
                {
                    // Any exception from the design becomes one generic message without a tag, and
                    // the next template is tried.
                    DesignResults = ConnectionRunner.Design(Connection.Optimize, false, null);
                }
                catch
                {
                    Errors.Add(LanguageStrings.Exceptions.InternalConnectionDesignError);
                    continue;
                }

                // A class with no design (its designer builder yields none) is assigned as not
                // designed; a connection without loads still cannot be.
                if (DesignResults == null && mRegisteredTypes.ConnectionClass(Template.ClassData.ClassName).Loads(Connection).Count == 0)
                {
                    // This is not caught in the loop or in Assign, so it ends the whole call and
                    // reaches the caller.
                    throw new InvalidOperationException("Connection cannot be design without loads");
                }

                // A null design result is recorded with the status NotDesigned rather than being
                // dropped.
                IConnectionClassDesignData ClassDesignData = new ConnectionClassDesignData(ConnectionRunner.ClassData, new ConnectionDesignData(DesignResults == null ? StatusType.NotDesigned : DesignResults.Status, Connection, Template.TemplateName));

                // Stop ends the template loop for this group; any other answer goes on to the next
                // valid template.
                AssignerAction AssignResults = Assigner.TryAssign(ClassDesignData);

                if (AssignResults == AssignerAction.Stop)
                {
                    break;
                }
            }
            // The connections the assigner accepted are returned together with the collected
            // errors, and either may be empty.
            return new ModelJointGroupAssignmentResults(ModelJointGroup, Errors.Messages, Assigner.ConnectionTemplates);
        }

        /// <summary>
        /// IsAssignableFrom lets a joint of a subclass of the registered joint type match.
        /// </summary>
        private bool ModelJointTypeMatches(IModelJoint ModelJoint, string ConnectionClassName)
        {
            return mRegisteredTypes.ConnectionClass(ConnectionClassName).ModelJointType.IsAssignableFrom(ModelJoint.GetType());
        }

        /// <summary>
        /// Returns false when the joint has no design parameters or the class registers no
        /// parameters type; otherwise a subtype of the registered type matches.
        /// </summary>
        private bool ModelJointDesignParametersTypeMatches(IModelJoint ModelJoint, string ConnectionClassName)
        {
            Type AnalysisData = ModelJoint.DesignParameters == null ? null : ModelJoint.DesignParameters.GetType();
            Type AnalysisDataType = mRegisteredTypes.ConnectionClass(ConnectionClassName).ModelJointDesignParametersType;

            if (AnalysisData == null)
            {
                return false;
            }

            return AnalysisDataType != null && AnalysisData != null && AnalysisDataType.IsAssignableFrom(AnalysisData);
        }

        /// <summary>
        /// Progress is reported before each group is designed. With 4 groups the values are 0.25,
        /// 0.5, 0.75 and 1.0, so 1.0 is sent before the last group is done. With no groups the
        /// stage is still set but no progress is reported.
        /// </summary>
        private ModelJointGroupAssignmentResults[] FindConnectionsForModelJointGroups(ConnectionClassTemplate[] ConnectionTemplates, ModelJointGroup[] ModelJointGroups, IAssignmentProgressCallback ProgressCallback)
        {
            ModelJointGroupAssignmentResults[] CreatedConnections = new ModelJointGroupAssignmentResults[ModelJointGroups.Length];
            SetStage(ProgressCallback, LanguageStrings.GeneralStrings.StageDesigningConnections);

            for (int i = 0; i < ModelJointGroups.Length; i++)
            {
                if (mCanceled)
                {
                    throw new CancelAssignmentException();
                }
                SetProgress(ProgressCallback, (double)(i + 1) / ModelJointGroups.Length);
                CreatedConnections[i] = FindConnectionsForModelJointGroup(ConnectionTemplates, ModelJointGroups[i]);
            }
            return CreatedConnections;
        }
        #endregion
        #region Assignment

        /// <summary>
        /// The class is found from the connection's runtime type, and a new entry of that class is
        /// created in the store. Its data is then filled from the designed connection, and the new
        /// entry's ID is returned.
        /// </summary>
        private Guid AddCopy(CDFConnection Connection)
        {
            ConnectionClass ConnectionClass = mRegisteredTypes.ConnectionClass(Connection.GetType());
            Guid CopyID = mConnections.New(ConnectionClass.ClassName);
            Connection.CopyDataTo(mConnections[CopyID]);
            return CopyID;
        }

        /// <summary>
        /// Every joint gets its own copy of every option, so 3 joints with 2 options add 6
        /// connections to the store.
        /// </summary>
        private ModelJointAssignmentResults[] AssignConnectionToEqualJointsGroup(ModelJointGroup ModelJointGroup, IConnectionTemplateData[] Connections)
        {
            List<ModelJointAssignmentResults> Result = new List<ModelJointAssignmentResults>();
            foreach (IModelJoint ModelJoint in ModelJointGroup)
            {
                if (mCanceled)
                {
                    throw new CancelAssignmentException();
                }

                List<IAssignedConnectionData> Assigned = new List<IAssignedConnectionData>();
                foreach (IConnectionTemplateData ConnectionOption in Connections)
                {
                    Guid CopyID = AddCopy(ConnectionOption.Connection);
                    mConnections.AssignModelJoint(CopyID, ModelJoint);
                    // The adjustment runs after the joint is assigned, so it works on that joint's
                    // data.
                    if (m_ConsiderAdjustGeometry) { mConnections.AdjustGeometry(CopyID); }
                    Assigned.Add(new AssignedConnectionData(CopyID, ConnectionOption.Template));
                }

                // The assigned connections keep the order of the options.
                Result.Add(new ModelJointAssignmentResults(ModelJoint.ID, new ModelJointAssignedConnections(Assigned.ToArray())));
            }

            return Result.ToArray();
        }

        private ModelJointAssignmentResults[] AssignConnectionsToGroup(ModelJointGroup Group, IConnectionTemplateData[] Connections)
        {
            List<ModelJointAssignmentResults> Result = new List<ModelJointAssignmentResults>();
            foreach (ModelJointGroup EqualJointsGroup in CreateStrictModelJointGroups(Group))
            {
                Result.AddRange(AssignConnectionToEqualJointsGroup(EqualJointsGroup, Connections));
            }
            return Result.ToArray();
        }

        /// <summary>
        /// ConnectionAssignments counts joint results, not connection copies. A group with a
        /// non-null but empty connection list still adds one empty result per joint. When
        /// connections are present, that group's errors are left out of the results.
        /// </summary>
        private AssignmentResults CreateAssigmentResults(ModelJointGroupAssignmentResults[] ModelJointGroupConnections)
        {
            List<IModelJointAssignmentResults> Result = new List<IModelJointAssignmentResults>();
            int ConnectionAssignments = 0;
            foreach (ModelJointGroupAssignmentResults ResultConnection in ModelJointGroupConnections)
            {
                if (mCanceled)
                {
                    throw new CancelAssignmentException();
                }
                if (ResultConnection.Connections != null)
                {
                    ModelJointAssignmentResults[] ModelJointResult = AssignConnectionsToGroup(ResultConnection.ModelJointGroup, ResultConnection.Connections);
                    Result.AddRange(ModelJointResult);
                    ConnectionAssignments += ModelJointResult.Length;
                }
                else if (ResultConnection.Errors != null)
                {
                    foreach (ModelJoint ModelJoint in ResultConnection.ModelJointGroup)
                    {
                        // Every joint in a failed group gets the same list of error messages.
                        Result.Add(new ModelJointAssignmentResults(ModelJoint.ID, new Errors(ResultConnection.Errors)));
                    }
                }
            }
            return new AssignmentResults(ConnectionAssignments, Result.ToArray());
        }
        #endregion

    }
}
