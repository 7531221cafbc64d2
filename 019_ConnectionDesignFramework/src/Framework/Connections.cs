/*
 * Holds the connections of a session, keyed by Guid, and sends each operation either to the
 * connection or to the runner built for its registered class. A dictionary pairs each ID with a
 * link holding the connection and its runner. A list keeps the same IDs in insertion order for
 * access by index, and add, delete and clear update both together. New, Load and LoadCtx create
 * entries through AddNewConnection, while the other members work on an ID that is already
 * registered. Rendering, DXF export, design and reporting all run through the runner, using the
 * registered reference instances, parameter adapters and model joint conversors.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Assignment;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using MathExtensions.XYZ;
using DxfDrawing;
namespace ConnectionDesignFramework.Framework
{
    class Connections : IConnections
    {
        /// <summary>
        /// IDs in insertion order, backing ConnectionCount and ConnectionGuid(index); it must hold
        /// exactly the keys of the dictionary below.
        /// </summary>
        readonly List<Guid> mGuids = new List<Guid>();
        /// <summary>
        /// Each link pairs a connection with its runner; DataReport also reads the link's
        /// JointType.
        /// </summary>
        readonly Dictionary<Guid, ConnectionRunnerLink> mGuidRunnerLinkers = new Dictionary<Guid, ConnectionRunnerLink>();
        readonly RegisteredTypes mRegisteredTypes;
        readonly TypeBuilder mTypeBuilder;
        /// <summary>
        /// Turns a missing key into ConnectionDoesNotExistException carrying the ID text.
        /// </summary>
        ConnectionRunner GetConnectionRunner(Guid ID)
        {
            try
            {
                return mGuidRunnerLinkers[ID].Runner;
            }
            catch (KeyNotFoundException)
            {
                throw new ConnectionDoesNotExistException(ID.ToString());
            }
        }

        /// <summary>
        /// Builds "class acronym (model joint acronym)"; for example, acronyms SP and BB give "SP
        /// (BB)". It labels every message in LoadDataAndModelJoint.
        /// </summary>
        string GetErrorTag(ConnectionRunner ConnectionRunner)
        {
            return string.Format("{0} ({1})", ConnectionRunner.ClassData.Acronym, ConnectionRunner.ClassData.ModelJointAcronym);
        }

        CDFConnection GetConnection(Guid ID)
        {
            if (!mGuidRunnerLinkers.TryGetValue(ID, out ConnectionRunnerLink ConnectionRunnerLink))
            {
                throw new ConnectionDoesNotExistException(ID.ToString());
            }
            return ConnectionRunnerLink.Connection;
        }

        /// <summary>
        /// The lookup goes through the runner, so it only works once the connection has been
        /// registered. That is why it can serve as the descriptor delegate after AddNewConnection
        /// has run.
        /// </summary>
        IPropertyDescriptor[] GetDescriptor(CDFConnection Connection)
        {
            return GetConnectionRunner(Connection.ID).PropertyDescriptor();
        }

        /// <summary>
        /// A duplicate ID makes Dictionary.Add throw before the list is touched, so the two
        /// collections stay in step.
        /// </summary>
        CDFConnection AddNewConnection(string ClassName, Guid ID)
        {
            CDFConnection Connection = mTypeBuilder.CreateConnection(ClassName, ID);
            ConnectionClass ConnectionClass = mRegisteredTypes.ConnectionClass(ClassName);

            mGuidRunnerLinkers.Add(ID, new ConnectionRunnerLink(Connection, ConnectionClass));
            mGuids.Add(ID);
            return Connection;
        }
        public Connections(RegisteredTypes RegisterdTypes, TypeBuilder TypeBuilder)
        {
            mRegisteredTypes = RegisterdTypes;
            mTypeBuilder = TypeBuilder;
        }

        public Guid New(string ClassName)
        {
            Guid ID = Guid.NewGuid();
            AddNewConnection(ClassName, ID);
            return ID;
        }

        /// <summary>
        /// What counts as equal is decided by the first connection's EqualData override.
        /// </summary>
        public bool EqualData(Guid ID1, Guid ID2)
        {
            return mGuidRunnerLinkers[ID1].Connection.EqualData(mGuidRunnerLinkers[ID2].Connection);
        }

        /// <summary>
        /// CopyDataTo throws DifferentClassOfConnectionsException when the two connections are of
        /// different classes.
        /// </summary>
        public void CopyData(Guid SourceID, Guid TargetID)
        {
            mGuidRunnerLinkers[SourceID].Connection.CopyDataTo(mGuidRunnerLinkers[TargetID].Connection);
        }

        /// <summary>
        /// Loops over a copy of the keys because Delete removes entries from the dictionary during
        /// the loop.
        /// </summary>
        public void DeleteAll()
        {
            foreach (Guid ID in new List<Guid>(mGuidRunnerLinkers.Keys))
            {
                Delete(ID);
            }
        }

        /// <summary>
        /// Removing an unknown ID changes neither collection.
        /// </summary>
        public void Delete(Guid ID)
        {
            mGuidRunnerLinkers.Remove(ID);
            mGuids.Remove(ID);
        }

        /// <summary>
        /// Stops at the first active variable with an error without building an error list.
        /// </summary>
        public bool IsValid(Guid ID)
        {
            return GetConnection(ID).IsDataValid();
        }

        public bool Exists(Guid ID)
        {
            return mGuidRunnerLinkers.ContainsKey(ID);
        }

        public IVariableErrors Errors(Guid ID)
        {
            return GetConnectionRunner(ID).Errors();
        }

        public bool Render3DLimits(Guid ID, out double Minx, out double Miny, out double Minz, out double Maxx, out double Maxy, out double Maxz)
        {
            return GetConnectionRunner(ID).Drawing3DLimits(out Minx, out Miny, out Minz, out Maxx, out Maxy, out Maxz);
        }

        public void Render3DMemberOffsets(Guid ID, out double Connector, out double[] MemberOffsets)
        {
            GetConnectionRunner(ID).DrawingOffsets(out Connector, out MemberOffsets);
        }

        /// <summary>
        /// COM failures raised by the drawing callback are wrapped in
        /// GraphicsRenderingCallbackException.
        /// </summary>
        public void Render3D(Guid ID, ConnectionDesignFramework.Drawing.IDrawing3DCallback Drawer, bool DrawMembers)
        {
            try
            {
                GetConnectionRunner(ID).Render3D(Drawer, DrawMembers, mRegisteredTypes.ReferenceInstances, mRegisteredTypes.ParameterAdapters);
            }
            catch (COMException ex)
            {
                throw new GraphicsRenderingCallbackException(ex);
            }
        }

        public void RenderDxf(Guid ID, IDxfDrawer Drawer, int DiagramIndex)
        {
            GetConnectionRunner(ID).RenderDxf(Drawer, DiagramIndex, mRegisteredTypes.ReferenceInstances, mRegisteredTypes.ParameterAdapters);
        }

        public string[] RenderDxfNames(Guid ID)
        {
            return GetConnectionRunner(ID).DiagramNamesDxf();
        }

        /// <summary>
        /// The runner checks the model joint first, and if it reports errors they are returned with
        /// nothing assigned. Otherwise geometry is assigned before the loads from this single
        /// joint, and null means success.
        /// </summary>
        public IErrors AssignModelJoint(Guid ID, IModelJoint ModelJoint)
        {
            CDFConnection Connection = GetConnection(ID);
            IErrors List = GetConnectionRunner(ID).ModelJointErrors(ModelJoint);
            if (List != null)
            {
                return List;
            }

            Connection.AssignModelData(ModelJoint, ModelJoint.DesignParameters, mRegisteredTypes.ModelJointDataConversors);
            GetConnectionRunner(ID).AssignModelJointLoads(new IModelJoint[] { ModelJoint }, mRegisteredTypes.ModelJointDataConversors);
            return null;
        }

        /// <summary>
        /// Unlike AssignModelJoint, this does no check first. It reads the data without patching,
        /// assigns geometry and loads, then turns each variable error into a message tagged with
        /// the class acronyms. It returns null when there are no errors.
        /// </summary>
        public IErrors LoadDataAndModelJoint(Guid ID, IData Data, IModelJoint ModelJoint)
        {
            Read(ID, Data);
            GetConnection(ID).AssignModelData(ModelJoint, ModelJoint.DesignParameters, mRegisteredTypes.ModelJointDataConversors);
            ConnectionRunner Runner = GetConnectionRunner(ID);
            Runner.AssignModelJointLoads(new IModelJoint[] { ModelJoint }, mRegisteredTypes.ModelJointDataConversors);
            IVariableErrors Errors = Runner.Errors();
            if ((Errors == null) || (Errors.Count == 0))
            {
                return null;
            }
            AssignmentErrors Messages = new AssignmentErrors();
            for (int i = 0; i < Errors.Count; i++)
            {
                Messages.Add(GetErrorTag(Runner), Errors[i].ErrorMessage, Errors[i].VariableName);
            }
            return new Errors(Messages.Messages);
        }

        public void AssignModelJointForces(Guid ID, IModelJointCollection ModelJoints)
        {
            // Called only to throw when the ID is unknown.
            GetConnection(ID);
            ConnectionRunner Runner = GetConnectionRunner(ID);
            // Copies the collection into an array so the loads of all joints are assigned in one
            // call.
            IModelJoint[] Joints = new IModelJoint[ModelJoints.Count];
            for (int i = 0; i < ModelJoints.Count; i++)
            {
                Joints[i] = ModelJoints[i];
            }
            Runner.AssignModelJointLoads(Joints, mRegisteredTypes.ModelJointDataConversors);
        }

        public void AdjustGeometry(Guid ID)
        {
            GetConnectionRunner(ID).AdjustGeometry();
        }

        /// <summary>
        /// Only this call passes true as the first flag; Design passes false and returns the
        /// results.
        /// </summary>
        public void Optimize(Guid ID)
        {
            GetConnectionRunner(ID).Design(true, false, null);
        }

        public ConnectionDesignFramework.Design.IDesignResults Design(Guid ID)
        {
            return GetConnectionRunner(ID).Design(false, false, null);
        }

        public object ViewModel(Guid ID)
        {
            return mTypeBuilder.CreateViewModel(GetConnection(ID));
        }

        public Joint CreateJoint(Guid ID)
        {
            return GetConnectionRunner(ID).CreateJoint();
        }

        /// <summary>
        /// AddNewConnection serves as the creator, so the loaded connection is registered under a
        /// fresh Guid before its descriptors are requested.
        /// </summary>
        public Guid LoadCtx(string FileName)
        {
            ConnectionFileManager Manager = new ConnectionFileManager(new OnConnectionCreator(AddNewConnection), new OnDescriptorCollection(GetDescriptor));
            return Manager.Load(FileName);
        }

        public void SaveCtx(Guid ID, string FileName)
        {
            ConnectionFileManager Manager = new ConnectionFileManager(new OnConnectionCreator(AddNewConnection), new OnDescriptorCollection(GetDescriptor));
            string ClassName = GetConnectionRunner(ID).ClassName;
            Manager.Save(FileName, GetConnection(ID), ClassName);
        }

        /// <summary>
        /// Recreates a connection from the ClassName stored in the data, under the given ID, then
        /// loads it with patching. An ID that is already registered makes AddNewConnection throw.
        /// </summary>
        public void Load(Guid ID, IData Data)
        {
            string ClassName = Data.Read("ClassName", string.Empty);
            AddNewConnection(ClassName, ID);
            GetConnection(ID).LoadDataFrom(Data, true);
        }

        /// <summary>
        /// ClassName is written so that Load can recreate the class; Write leaves it out.
        /// </summary>
        public void Save(Guid ID, IData Data)
        {
            Data.Write("ClassName", GetConnectionRunner(ID).ClassName);
            GetConnection(ID).SaveDataTo(Data, true);
        }

        /// <summary>
        /// Reloads an existing connection without applying patches.
        /// </summary>
        public void Read(Guid ID, IData Data)
        {
            GetConnection(ID).LoadDataFrom(Data, false);
        }

        public void Write(Guid ID, IData Data)
        {
            GetConnection(ID).SaveDataTo(Data, true);
        }

        public int ConnectionCount => mGuids.Count;

        public Guid ConnectionGuid(int Index)
        {
            return mGuids[Index];
        }

        public IConnectionClassData ClassData(Guid ID)
        {
            return GetConnectionRunner(ID).ClassData;
        }

        public void Clear()
        {
            mGuidRunnerLinkers.Clear();
            mGuids.Clear();
        }

        /// <summary>
        /// Builds a new joint of the link's joint type, fills it from the connection, and runs the
        /// view model's data report on both. COM exceptions become ReportCallbackException and any
        /// other exception, including an unknown ID, becomes ReporterException. The COM wrapper of
        /// the callback is released whatever the outcome.
        /// </summary>
        public void DataReport(Guid ID, ConnectionDesignFramework.Reports.IDataReporterCallback DataReporter)
        {
            try
            {
                ConnectionRunnerLink Link = mGuidRunnerLinkers[ID];
                ConnectionViewModelClass ViewModel = mRegisteredTypes.ConnectionViewModel(GetConnection(ID));
                Joint Joint = mTypeBuilder.CreateJoint(Link.JointType);
                CDFConnection Connection = GetConnection(ID);
                Connection.AssingData(Joint, null);
                IConnectionDataReport d = ViewModel.CreateDataReport(Connection, Joint);
                d.Run(DataReporter);
            }
            catch (COMException ex)
            {
                throw new ReportCallbackException(ex);
            }
            catch (Exception ex)
            {
                throw new ReporterException(ex);
            }
            finally
            {
                if (Marshal.IsComObject(DataReporter))
                {
                    Marshal.ReleaseComObject(DataReporter);
                }
            }
        }

        /// <summary>
        /// Design runs with reporting on and the callback attached, with the same exception
        /// wrapping and COM release as DataReport.
        /// </summary>
        public void DesignReport(Guid ID, ConnectionDesignFramework.Reports.IDesignReporterCallback DesignReporter)
        {
            try
            {
                GetConnectionRunner(ID).Design(false, true, DesignReporter);
            }
            catch (COMException ex)
            {
                throw new ReportCallbackException(ex);
            }
            catch (Exception ex)
            {
                throw new ReporterException(ex);
            }
            finally
            {
                if (Marshal.IsComObject(DesignReporter))
                {
                    Marshal.ReleaseComObject(DesignReporter);
                }
            }
        }

        public ConnectionDesignFramework.Framework.IConnection this[Guid ID] => GetConnection(ID);

        /// <summary>
        /// Each read builds a new characteristics object from the registered classes.
        /// </summary>
        public IConnectionCharacteristics ConnectionCharacteristics => new ConnectionsCharacteristics(mRegisteredTypes.ConnectionClasses);

        /// <summary>
        /// Renders only diagram 0, in quadrant IV, and saves it as a bitmap of the given pixel
        /// size.
        /// </summary>
        public void SaveDxfToBitmap(Guid ID, string fileName, int width, int height)
        {
            DXFDrawer drawer = new DXFDrawer(GraphQuadrant.QuadrantIV);
            RenderDxf(ID, drawer, 0);
            DXFRendering rend = new DXFRendering(drawer, new IDxfLayer[0], false, true);
            rend.SaveAsBitmapFile(fileName, width, height);
        }

        /// <summary>
        /// Exports at scale 1 from the origin.
        /// </summary>
        public void ExportToDXF(Guid ID, int index, string fileName)
        {
            ExportToCustomizedDXF(ID, index, 1.0, 0.0, 0.0, fileName);
        }

        /// <summary>
        /// Renders in quadrant I, scaled and offset by the starting point, then writes the DXF
        /// file.
        /// </summary>
        public void ExportToCustomizedDXF(Guid ID, int index, double scale, double startingPointX, double startingPointY, string fileName)
        {
            MathExtensions.XYZ.xyz POC = new MathExtensions.XYZ.xyz(startingPointX, startingPointY);
            DXFDrawer drawer = new DXFDrawer(GraphQuadrant.QuadrantI, scale, POC);
            RenderDxf(ID, drawer, index);
            DXFRendering rend = new DXFRendering(drawer, new IDxfLayer[0], false, false);
            rend.ExportToDXF(fileName);
        }

        /// <summary>
        /// A runner with no DXF diagram names counts as one connector; otherwise there is one
        /// connector per diagram name.
        /// </summary>
        public int ConnectorCount(Guid ID)
        {
            string[] connectorDiagrams = GetConnectionRunner(ID).DiagramNamesDxf();
            if (connectorDiagrams == null)
                return 1;
            else
                return connectorDiagrams.Length;
        }
    }
}
