/*
 * Describes connection load data in two forms: a single record of a description, an axial force,
 * three moments and an int load type, and a set of columns holding those same six values.
 */
using Bentley.Structural.Units;
using General.Core;

namespace AASHTOConnectionDesign.Connections
{
    public interface ILoadsM3M2AxRecord
    {
        string Description
        {
            get;
            set;
        }

        [QuantitySpecifications(DataType.Force)]
        Quantity Axial
        {
            get;
            set;
        }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M33
        {
            get;
            set;
        }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22
        {
            get;
            set;
        }
        
        [QuantitySpecifications(DataType.Moment)]
        Quantity M11
        {
            get;
            set;
        }

        int LoadType
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Column form of the record above: each member has the same name as a record member, with the
    /// string, Quantity and int values held in matching column types, and is get-only.
    /// </summary>
    public interface ILoadsM3M2Ax
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn M33 { get; }
        
        IQuantityColumn M22 { get; }

        IQuantityColumn M11 { get; }

        IIntColumn LoadType { get; }

    }
}
