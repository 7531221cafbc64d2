/*
 * Dual COM facade over a set of connections, each addressed by the Guid that New or LoadCtx
 * returns. Through it a caller creates, deletes, loads and saves connections, compares and copies
 * their data, runs design, optimization and geometry adjustment, binds model joints and forces,
 * renders in 3D or DXF, and produces data and design reports. ConnectionCount and ConnectionGuid
 * let COM clients list the Guids. Members marked ComVisible(false) use .NET-only types such as DXF
 * drawers, joints and view models, and COM clients cannot see them.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Reports;
using DxfDrawing;
using General.DataRepository;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("AA08CD68-F35F-424A-B7C8-8A7B1F418811")]
    public interface IConnections
    {
        /// <summary>
        /// Returns the Guid of the new connection, and the per-connection members below take that
        /// Guid to find it.
        /// </summary>
        [DispId(1)]
        Guid New(string ClassName);

        [DispId(2)]
        void DeleteAll();

        [DispId(3)]
        void Delete(Guid ID);

        [DispId(4)]
        void Render3D(Guid ID, IDrawing3DCallback Drawer, bool DrawMembers);

        /// <summary>
        /// Returns a bool alongside the six out bounds, so callers should test it before they use
        /// the box.
        /// </summary>
        [DispId(5)]
        bool Render3DLimits(Guid ID, out double Minx, out double Miny, out double Minz, out double Maxx, out double Maxy, out double Maxz);

        /// <summary>
        /// MemberOffsets comes back as an array, so the caller learns the number of offsets from
        /// its length.
        /// </summary>
        [DispId(6)]
        void Render3DMemberOffsets(Guid ID, out double Connector, out double[] MemberOffsets);

        [DispId(7)]
        Guid LoadCtx(string FileName);

        [DispId(8)]
        void SaveCtx(Guid ID, string FileName);

        [DispId(9)]
        bool EqualData(Guid ID1, Guid ID2);

        /// <summary>
        /// Source comes first and target second, so swapping the arguments overwrites the source's
        /// data.
        /// </summary>
        [DispId(10)]
        void CopyData(Guid SourceID, Guid TargetID);

        [DispId(11)]
        bool IsValid(Guid ID);

        [DispId(12)]
        IDesignResults Design(Guid ID);

        [DispId(13)]
        void Optimize(Guid ID);

        [DispId(14)]
        void AdjustGeometry(Guid ID);

        [DispId(15)]
        void Load(Guid ID, IData Data);

        [DispId(16)]
        void Save(Guid ID, IData Data);

        [DispId(17)]
        void Read(Guid ID, IData Data);

        [DispId(18)]
        void Write(Guid ID, IData Data);

        [DispId(19)]
        int ConnectionCount
        {
            get;
        }

        /// <summary>
        /// Works with ConnectionCount to list every Guid, because COM clients get no .NET
        /// enumerator here.
        /// </summary>
        [DispId(20)]
        Guid ConnectionGuid(int Index);

        [DispId(21)]
        IConnectionClassData ClassData(Guid ID);

        /// <summary>
        /// Problems found while binding the joint come back as an IErrors, and a caller reads its
        /// Count to see whether any were reported.
        /// </summary>
        [DispId(22)]
        IErrors AssignModelJoint(Guid ID, IModelJoint ModelJoint);

        [DispId(23)]
        void AssignModelJointForces(Guid ID, IModelJointCollection ModelJoints);

        [DispId(24)]
        void Clear();

        /// <summary>
        /// Looking up a Guid through this indexer gives the IConnection view, and Exists lets a
        /// caller test for a Guid first.
        /// </summary>
        [DispId(25)]
        IConnection this[Guid ID]
        {
            get;
        }

        [DispId(26)]
        void DataReport(Guid ID, IDataReporterCallback DataReporter);

        [DispId(27)]
        void DesignReport(Guid ID, IDesignReporterCallback DesignReporter);

        [DispId(28)]
        bool Exists(Guid ID);

        [DispId(29)]
        void SaveDxfToBitmap(Guid ID, string fileName, int width, int height);

        [DispId(30)]
        void ExportToDXF(Guid ID, int index, string fileName);

        [DispId(31)]
        void ExportToCustomizedDXF(Guid ID, int index, double scale, double startingPointX, double startingPointY, string fileName);

        [DispId(32)]
        IErrors LoadDataAndModelJoint(Guid ID, IData Data, IModelJoint ModelJoint);

        [DispId(33)]
        int ConnectorCount(Guid ID);

        /// <summary>
        /// Kept off the COM interface because IDxfDrawer is a .NET callback. DiagramIndex selects
        /// which diagram to draw.
        /// </summary>
        [ComVisible(false)]
        void RenderDxf(Guid ID, IDxfDrawer Drawer, int DiagramIndex);

        [ComVisible(false)]
        string[] RenderDxfNames(Guid ID);

        /// <summary>
        /// Returns object, so this interface does not depend on any view model type.
        /// </summary>
        [ComVisible(false)]
        object ViewModel(Guid ID);

        [ComVisible(false)]
        IVariableErrors Errors(Guid ID);

        [ComVisible(false)]
        Joint CreateJoint(Guid ID);

        [ComVisible(false)]
        IConnectionCharacteristics ConnectionCharacteristics
        {
            get;
        }
    }
}
