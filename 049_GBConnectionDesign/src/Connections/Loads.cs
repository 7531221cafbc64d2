using System;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;

namespace GBConnectionDesign.Connections
{
    /// <summary>One load of the AxV2M3 table.</summary>
    public interface ILoadsAxV2M3Record
    {
        string Description { get; set; }
        Quantity Axial { get; set; }
        Quantity V2 { get; set; }
        Quantity M33 { get; set; }
    }

    [Serializable]
    public class LoadsAxV2M3Record : ILoadsAxV2M3Record
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity M33 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsAxV2M3Record()
        {
            Axial = (0.0).FromDataType(DataType.Force);
            V2 = (0.0).FromDataType(DataType.Force);
            M33 = (0.0).FromDataType(DataType.Moment);
        }
    }

    /// <summary>
    /// The AxV2M3 load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsAxV2M3 : SpreadSheetData<ILoadsAxV2M3Record>
    {
        public LoadsAxV2M3(string Name) : base(Name)
        {
        }

        protected override ILoadsAxV2M3Record CreateRecord()
        {
            return new LoadsAxV2M3Record();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsAxV2M3Record>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsAxV2M3Record>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsAxV2M3 Target)
        {
            Target.Clear();
            foreach (ILoadsAxV2M3Record record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].Axial = record.Axial;
                Target[row].V2 = record.V2;
                Target[row].M33 = record.M33;
            }
        }
    }

    /// <summary>One load of the AxV2V3M2M3 table.</summary>
    public interface ILoadsAxV2V3M2M3Record
    {
        string Description { get; set; }
        Quantity ColAxial { get; set; }
        Quantity ColV2 { get; set; }
        Quantity ColV3 { get; set; }
        Quantity ColM22 { get; set; }
        Quantity ColM33 { get; set; }
    }

    [Serializable]
    public class LoadsAxV2V3M2M3Record : ILoadsAxV2V3M2M3Record
    {
        public string Description { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColV2 { get; set; }
        public Quantity ColV3 { get; set; }
        public Quantity ColM22 { get; set; }
        public Quantity ColM33 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsAxV2V3M2M3Record()
        {
            ColAxial = (0.0).FromDataType(DataType.Force);
            ColV2 = (0.0).FromDataType(DataType.Force);
            ColV3 = (0.0).FromDataType(DataType.Force);
            ColM22 = (0.0).FromDataType(DataType.Moment);
            ColM33 = (0.0).FromDataType(DataType.Moment);
        }
    }

    /// <summary>
    /// The AxV2V3M2M3 load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsAxV2V3M2M3 : SpreadSheetData<ILoadsAxV2V3M2M3Record>
    {
        public LoadsAxV2V3M2M3(string Name) : base(Name)
        {
        }

        protected override ILoadsAxV2V3M2M3Record CreateRecord()
        {
            return new LoadsAxV2V3M2M3Record();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsAxV2V3M2M3 Target)
        {
            Target.Clear();
            foreach (ILoadsAxV2V3M2M3Record record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].ColAxial = record.ColAxial;
                Target[row].ColV2 = record.ColV2;
                Target[row].ColV3 = record.ColV3;
                Target[row].ColM22 = record.ColM22;
                Target[row].ColM33 = record.ColM33;
            }
        }
    }

    /// <summary>One load of the CAxCV2CV3CM2CM3BrAx1BrAx2 table.</summary>
    public interface ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record
    {
        string Description { get; set; }
        Quantity ColAxial { get; set; }
        Quantity ColV2 { get; set; }
        Quantity ColV3 { get; set; }
        Quantity ColM22 { get; set; }
        Quantity ColM33 { get; set; }
        Quantity Brace1Axial { get; set; }
        Quantity Brace2Axial { get; set; }
    }

    [Serializable]
    public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record : ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record
    {
        public string Description { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColV2 { get; set; }
        public Quantity ColV3 { get; set; }
        public Quantity ColM22 { get; set; }
        public Quantity ColM33 { get; set; }
        public Quantity Brace1Axial { get; set; }
        public Quantity Brace2Axial { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record()
        {
            ColAxial = (0.0).FromDataType(DataType.Force);
            ColV2 = (0.0).FromDataType(DataType.Force);
            ColV3 = (0.0).FromDataType(DataType.Force);
            ColM22 = (0.0).FromDataType(DataType.Moment);
            ColM33 = (0.0).FromDataType(DataType.Moment);
            Brace1Axial = (0.0).FromDataType(DataType.Force);
            Brace2Axial = (0.0).FromDataType(DataType.Force);
        }
    }

    /// <summary>
    /// The CAxCV2CV3CM2CM3BrAx1BrAx2 load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 : SpreadSheetData<ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record>
    {
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2(string Name) : base(Name)
        {
        }

        protected override ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record CreateRecord()
        {
            return new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Target)
        {
            Target.Clear();
            foreach (ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].ColAxial = record.ColAxial;
                Target[row].ColV2 = record.ColV2;
                Target[row].ColV3 = record.ColV3;
                Target[row].ColM22 = record.ColM22;
                Target[row].ColM33 = record.ColM33;
                Target[row].Brace1Axial = record.Brace1Axial;
                Target[row].Brace2Axial = record.Brace2Axial;
            }
        }
    }

    /// <summary>One load of the CBB table.</summary>
    public interface ILoadsCBBRecord
    {
        string Description { get; set; }
        Quantity Axial { get; set; }
        Quantity V2 { get; set; }
        Quantity M33 { get; set; }
        Quantity LeftBeamAxial { get; set; }
        Quantity LeftBeamV2 { get; set; }
        Quantity LeftBeamM3 { get; set; }
        Quantity ColAxial { get; set; }
        Quantity ColV2 { get; set; }
        Quantity Brace1Axial { get; set; }
        Quantity Brace2Axial { get; set; }
        Quantity Brace3Axial { get; set; }
        Quantity Brace4Axial { get; set; }
    }

    [Serializable]
    public class LoadsCBBRecord : ILoadsCBBRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity M33 { get; set; }
        public Quantity LeftBeamAxial { get; set; }
        public Quantity LeftBeamV2 { get; set; }
        public Quantity LeftBeamM3 { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColV2 { get; set; }
        public Quantity Brace1Axial { get; set; }
        public Quantity Brace2Axial { get; set; }
        public Quantity Brace3Axial { get; set; }
        public Quantity Brace4Axial { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsCBBRecord()
        {
            Axial = (0.0).FromDataType(DataType.Force);
            V2 = (0.0).FromDataType(DataType.Force);
            M33 = (0.0).FromDataType(DataType.Moment);
            LeftBeamAxial = (0.0).FromDataType(DataType.Force);
            LeftBeamV2 = (0.0).FromDataType(DataType.Force);
            LeftBeamM3 = (0.0).FromDataType(DataType.Moment);
            ColAxial = (0.0).FromDataType(DataType.Force);
            ColV2 = (0.0).FromDataType(DataType.Force);
            Brace1Axial = (0.0).FromDataType(DataType.Force);
            Brace2Axial = (0.0).FromDataType(DataType.Force);
            Brace3Axial = (0.0).FromDataType(DataType.Force);
            Brace4Axial = (0.0).FromDataType(DataType.Force);
        }
    }

    /// <summary>
    /// The CBB load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsCBB : SpreadSheetData<ILoadsCBBRecord>
    {
        public LoadsCBB(string Name) : base(Name)
        {
        }

        protected override ILoadsCBBRecord CreateRecord()
        {
            return new LoadsCBBRecord();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsCBBRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsCBBRecord>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsCBB Target)
        {
            Target.Clear();
            foreach (ILoadsCBBRecord record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].Axial = record.Axial;
                Target[row].V2 = record.V2;
                Target[row].M33 = record.M33;
                Target[row].LeftBeamAxial = record.LeftBeamAxial;
                Target[row].LeftBeamV2 = record.LeftBeamV2;
                Target[row].LeftBeamM3 = record.LeftBeamM3;
                Target[row].ColAxial = record.ColAxial;
                Target[row].ColV2 = record.ColV2;
                Target[row].Brace1Axial = record.Brace1Axial;
                Target[row].Brace2Axial = record.Brace2Axial;
                Target[row].Brace3Axial = record.Brace3Axial;
                Target[row].Brace4Axial = record.Brace4Axial;
            }
        }
    }

    /// <summary>One load of the CM3M2Ax table.</summary>
    public interface ILoadsCM3M2AxRecord
    {
        string Description { get; set; }
        Quantity Axial { get; set; }
        Quantity M22 { get; set; }
        Quantity M33 { get; set; }
    }

    [Serializable]
    public class LoadsCM3M2AxRecord : ILoadsCM3M2AxRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity M22 { get; set; }
        public Quantity M33 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsCM3M2AxRecord()
        {
            Axial = (0.0).FromDataType(DataType.Force_Small);
            M22 = (0.0).FromDataType(DataType.Moment_Small);
            M33 = (0.0).FromDataType(DataType.Moment_Small);
        }
    }

    /// <summary>
    /// The CM3M2Ax load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsCM3M2Ax : SpreadSheetData<ILoadsCM3M2AxRecord>
    {
        public LoadsCM3M2Ax(string Name) : base(Name)
        {
        }

        protected override ILoadsCM3M2AxRecord CreateRecord()
        {
            return new LoadsCM3M2AxRecord();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsCM3M2AxRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsCM3M2AxRecord>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsCM3M2Ax Target)
        {
            Target.Clear();
            foreach (ILoadsCM3M2AxRecord record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].Axial = record.Axial;
                Target[row].M22 = record.M22;
                Target[row].M33 = record.M33;
            }
        }
    }

    /// <summary>One load of the CV2 table.</summary>
    public interface ILoadsCV2Record
    {
        string Description { get; set; }
        Quantity V2 { get; set; }
    }

    [Serializable]
    public class LoadsCV2Record : ILoadsCV2Record
    {
        public string Description { get; set; }
        public Quantity V2 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsCV2Record()
        {
            V2 = (0.0).FromDataType(DataType.Force_Small);
        }
    }

    /// <summary>
    /// The CV2 load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsCV2 : SpreadSheetData<ILoadsCV2Record>
    {
        public LoadsCV2(string Name) : base(Name)
        {
        }

        protected override ILoadsCV2Record CreateRecord()
        {
            return new LoadsCV2Record();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsCV2Record>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsCV2Record>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsCV2 Target)
        {
            Target.Clear();
            foreach (ILoadsCV2Record record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].V2 = record.V2;
            }
        }
    }

    /// <summary>One load of the M3Ax table.</summary>
    public interface ILoadsM3AxRecord
    {
        string Description { get; set; }
        Quantity Axial { get; set; }
        Quantity M33 { get; set; }
    }

    [Serializable]
    public class LoadsM3AxRecord : ILoadsM3AxRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity M33 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsM3AxRecord()
        {
            Axial = (0.0).FromDataType(DataType.Force_Small);
            M33 = (0.0).FromDataType(DataType.Moment_Small);
        }
    }

    /// <summary>
    /// The M3Ax load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsM3Ax : SpreadSheetData<ILoadsM3AxRecord>
    {
        public LoadsM3Ax(string Name) : base(Name)
        {
        }

        protected override ILoadsM3AxRecord CreateRecord()
        {
            return new LoadsM3AxRecord();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsM3Ax Target)
        {
            Target.Clear();
            foreach (ILoadsM3AxRecord record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].Axial = record.Axial;
                Target[row].M33 = record.M33;
            }
        }
    }

    /// <summary>One load of the M3M2Ax table.</summary>
    public interface ILoadsM3M2AxRecord
    {
        string Description { get; set; }
        Quantity Axial { get; set; }
        Quantity M22 { get; set; }
        Quantity M33 { get; set; }
    }

    [Serializable]
    public class LoadsM3M2AxRecord : ILoadsM3M2AxRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity M22 { get; set; }
        public Quantity M33 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsM3M2AxRecord()
        {
            Axial = (0.0).FromDataType(DataType.Force_Small);
            M22 = (0.0).FromDataType(DataType.Moment_Small);
            M33 = (0.0).FromDataType(DataType.Moment_Small);
        }
    }

    /// <summary>
    /// The M3M2Ax load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsM3M2Ax : SpreadSheetData<ILoadsM3M2AxRecord>
    {
        public LoadsM3M2Ax(string Name) : base(Name)
        {
        }

        protected override ILoadsM3M2AxRecord CreateRecord()
        {
            return new LoadsM3M2AxRecord();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsM3M2AxRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsM3M2AxRecord>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsM3M2Ax Target)
        {
            Target.Clear();
            foreach (ILoadsM3M2AxRecord record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].Axial = record.Axial;
                Target[row].M22 = record.M22;
                Target[row].M33 = record.M33;
            }
        }
    }

    /// <summary>One load of the StiffenerE table.</summary>
    public interface ILoadsStiffenerERecord
    {
        string Description { get; set; }
        Quantity Axial { get; set; }
        Quantity V2 { get; set; }
        Quantity M33 { get; set; }
        Quantity LeftBeamAxial { get; set; }
        Quantity LeftBeamM3 { get; set; }
        Quantity ColAxial { get; set; }
        Quantity ColV2 { get; set; }
    }

    [Serializable]
    public class LoadsStiffenerERecord : ILoadsStiffenerERecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity M33 { get; set; }
        public Quantity LeftBeamAxial { get; set; }
        public Quantity LeftBeamM3 { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColV2 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsStiffenerERecord()
        {
            Axial = (0.0).FromDataType(DataType.Force_Small);
            V2 = (0.0).FromDataType(DataType.Force_Small);
            M33 = (0.0).FromDataType(DataType.Moment_Small);
            LeftBeamAxial = (0.0).FromDataType(DataType.Force_Small);
            LeftBeamM3 = (0.0).FromDataType(DataType.Moment_Small);
            ColAxial = (0.0).FromDataType(DataType.Force_Small);
            ColV2 = (0.0).FromDataType(DataType.Force_Small);
        }
    }

    /// <summary>
    /// The StiffenerE load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsStiffenerE : SpreadSheetData<ILoadsStiffenerERecord>
    {
        public LoadsStiffenerE(string Name) : base(Name)
        {
        }

        protected override ILoadsStiffenerERecord CreateRecord()
        {
            return new LoadsStiffenerERecord();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsStiffenerE Target)
        {
            Target.Clear();
            foreach (ILoadsStiffenerERecord record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].Axial = record.Axial;
                Target[row].V2 = record.V2;
                Target[row].M33 = record.M33;
                Target[row].LeftBeamAxial = record.LeftBeamAxial;
                Target[row].LeftBeamM3 = record.LeftBeamM3;
                Target[row].ColAxial = record.ColAxial;
                Target[row].ColV2 = record.ColV2;
            }
        }
    }

    /// <summary>One load of the StiffenerM table.</summary>
    public interface ILoadsStiffenerMRecord
    {
        string Description { get; set; }
        Quantity Axial { get; set; }
        Quantity M33 { get; set; }
        Quantity LeftBeamAxial { get; set; }
        Quantity LeftBeamM3 { get; set; }
        Quantity ColAxial { get; set; }
        Quantity ColV2 { get; set; }
    }

    [Serializable]
    public class LoadsStiffenerMRecord : ILoadsStiffenerMRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity M33 { get; set; }
        public Quantity LeftBeamAxial { get; set; }
        public Quantity LeftBeamM3 { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColV2 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsStiffenerMRecord()
        {
            Axial = (0.0).FromDataType(DataType.Force);
            M33 = (0.0).FromDataType(DataType.Moment);
            LeftBeamAxial = (0.0).FromDataType(DataType.Force);
            LeftBeamM3 = (0.0).FromDataType(DataType.Moment);
            ColAxial = (0.0).FromDataType(DataType.Force);
            ColV2 = (0.0).FromDataType(DataType.Force);
        }
    }

    /// <summary>
    /// The StiffenerM load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsStiffenerM : SpreadSheetData<ILoadsStiffenerMRecord>
    {
        public LoadsStiffenerM(string Name) : base(Name)
        {
        }

        protected override ILoadsStiffenerMRecord CreateRecord()
        {
            return new LoadsStiffenerMRecord();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsStiffenerMRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsStiffenerMRecord>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsStiffenerM Target)
        {
            Target.Clear();
            foreach (ILoadsStiffenerMRecord record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].Axial = record.Axial;
                Target[row].M33 = record.M33;
                Target[row].LeftBeamAxial = record.LeftBeamAxial;
                Target[row].LeftBeamM3 = record.LeftBeamM3;
                Target[row].ColAxial = record.ColAxial;
                Target[row].ColV2 = record.ColV2;
            }
        }
    }

    /// <summary>One load of the V2Ax table.</summary>
    public interface ILoadsV2AxRecord
    {
        string Description { get; set; }
        Quantity Axial { get; set; }
        Quantity V2 { get; set; }
    }

    [Serializable]
    public class LoadsV2AxRecord : ILoadsV2AxRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsV2AxRecord()
        {
            Axial = (0.0).FromDataType(DataType.Force);
            V2 = (0.0).FromDataType(DataType.Force);
        }
    }

    /// <summary>
    /// The V2Ax load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsV2Ax : SpreadSheetData<ILoadsV2AxRecord>
    {
        public LoadsV2Ax(string Name) : base(Name)
        {
        }

        protected override ILoadsV2AxRecord CreateRecord()
        {
            return new LoadsV2AxRecord();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2AxRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2AxRecord>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsV2Ax Target)
        {
            Target.Clear();
            foreach (ILoadsV2AxRecord record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].Axial = record.Axial;
                Target[row].V2 = record.V2;
            }
        }
    }

    /// <summary>One load of the V2M3Ax table.</summary>
    public interface ILoadsV2M3AxRecord
    {
        string Description { get; set; }
        Quantity Axial { get; set; }
        Quantity V2 { get; set; }
        Quantity M33 { get; set; }
    }

    [Serializable]
    public class LoadsV2M3AxRecord : ILoadsV2M3AxRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity M33 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsV2M3AxRecord()
        {
            Axial = (0.0).FromDataType(DataType.Force);
            V2 = (0.0).FromDataType(DataType.Force);
            M33 = (0.0).FromDataType(DataType.Moment);
        }
    }

    /// <summary>
    /// The V2M3Ax load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsV2M3Ax : SpreadSheetData<ILoadsV2M3AxRecord>
    {
        public LoadsV2M3Ax(string Name) : base(Name)
        {
        }

        protected override ILoadsV2M3AxRecord CreateRecord()
        {
            return new LoadsV2M3AxRecord();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsV2M3Ax Target)
        {
            Target.Clear();
            foreach (ILoadsV2M3AxRecord record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].Axial = record.Axial;
                Target[row].V2 = record.V2;
                Target[row].M33 = record.M33;
            }
        }
    }

    /// <summary>One load of the V2M3 table.</summary>
    public interface ILoadsV2M3Record
    {
        string Description { get; set; }
        Quantity V2 { get; set; }
        Quantity M33 { get; set; }
    }

    [Serializable]
    public class LoadsV2M3Record : ILoadsV2M3Record
    {
        public string Description { get; set; }
        public Quantity V2 { get; set; }
        public Quantity M33 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsV2M3Record()
        {
            V2 = (0.0).FromDataType(DataType.Force);
            M33 = (0.0).FromDataType(DataType.Moment);
        }
    }

    /// <summary>
    /// The V2M3 load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsV2M3 : SpreadSheetData<ILoadsV2M3Record>
    {
        public LoadsV2M3(string Name) : base(Name)
        {
        }

        protected override ILoadsV2M3Record CreateRecord()
        {
            return new LoadsV2M3Record();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2M3Record>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2M3Record>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsV2M3 Target)
        {
            Target.Clear();
            foreach (ILoadsV2M3Record record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].V2 = record.V2;
                Target[row].M33 = record.M33;
            }
        }
    }

    /// <summary>One load of the V2 table.</summary>
    public interface ILoadsV2Record
    {
        string Description { get; set; }
        Quantity V2 { get; set; }
    }

    [Serializable]
    public class LoadsV2Record : ILoadsV2Record
    {
        public string Description { get; set; }
        public Quantity V2 { get; set; }

        /// <summary>
        /// Quantities start at zero with their data types set, so a new row holds no null load.
        /// </summary>
        public LoadsV2Record()
        {
            V2 = (0.0).FromDataType(DataType.Force);
        }
    }

    /// <summary>
    /// The V2 load table: a row a load, saved with the connection as a table of its own name.
    /// </summary>
    public class LoadsV2 : SpreadSheetData<ILoadsV2Record>
    {
        public LoadsV2(string Name) : base(Name)
        {
        }

        protected override ILoadsV2Record CreateRecord()
        {
            return new LoadsV2Record();
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2Record>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2Record>(this).ReadFromTable(Name, Data);
        }

        public void CopyDataTo(LoadsV2 Target)
        {
            Target.Clear();
            foreach (ILoadsV2Record record in this)
            {
                int row = Target.Append();
                Target[row].Description = record.Description;
                Target[row].V2 = record.V2;
            }
        }
    }
}
