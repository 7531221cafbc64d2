/*
 * Holds one editable row of a load table with a description and seven unit-bearing quantities in
 * three groups. The first group is axial, V2 and M33; the second a left-beam axial load and
 * moment; the third a column axial and V2 load. Indexing orders the columns, and Column and
 * QuantitySpecifications set heading key, width and unit kind. Three class headings group columns
 * 1 to 3, 4 to 5 and 6 to 7. Unlike the other row types, it has no load type column.
 * LoadsStiffenerE_VM builds these rows from stored records and copies them back.
 */
using System;
using System.Windows;
using System.Runtime.Serialization.Json;

using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// By Indexing: 1 to 3 are Axial, V2 and M33; 4 to 5 are LeftBeamAxial and LeftBeamM3; 6 to 7
    /// are ColAxial and ColV2. Description at 0 belongs to no group.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000004", typeof(ENStrings),1,3)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(ENStrings),4,5)]
    [ColumnGroupHeading("LABEL_SCR_00000006", typeof(ENStrings),6,7)]
    public class LoadsStiffenerERecord_VM  
    {
        #region Properties
        /// <summary>
        /// The first assignment passes the null check even when null; later only null or a
        /// different string replaces it.
        /// </summary>
        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings),Width = 110)]
        public string Description { get { return mDescription; } set { if (mDescription != null && mDescription.Equals(value)) return; else mDescription = value; } }

        /// <summary>
        /// These setters call Equals on the field with no null guard, which works only because the
        /// constructor sets every quantity first.
        /// </summary>
        [Indexing(1)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Load)]
        public Quantity Axial { get { return mAxial; } set { if (mAxial.Equals(value)) return; else mAxial = value; } }

        [Indexing(2)]
        [Column("LABEL_SCR_00000009", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Load)]
        public Quantity V2 { get { return mV2; } set { if (mV2.Equals(value)) return; else mV2 = value; } }

        [Indexing(3)]
        [Column("LABEL_SCR_0000000A", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get { return mM33; } set { if (mM33.Equals(value)) return; else mM33 = value; } }

        /// <summary>
        /// Reuses the column key of Axial; only the group heading for columns 4 to 5 tells this
        /// column apart.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Load)]
        public Quantity LeftBeamAxial { get { return mLeftBeamAxial; } set { if (mLeftBeamAxial.Equals(value)) return; else mLeftBeamAxial = value; } }

        /// <summary>
        /// Shares its column key with M33 and is told apart by the group heading.
        /// </summary>
        [Indexing(5)]
        [Column("LABEL_SCR_0000000A", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity LeftBeamM3 { get { return mLeftBeamM3; } set { if (mLeftBeamM3.Equals(value)) return; else mLeftBeamM3 = value; } }

        /// <summary>
        /// Same column keys as Axial and V2 at indexes 1 and 2; the group heading for 6 to 7 is
        /// what tells them apart.
        /// </summary>
        [Indexing(6)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Load)]
        public Quantity ColAxial { get { return mColAxial; } set { if (mColAxial.Equals(value)) return; else mColAxial = value; } }

        [Indexing(7)]
        [Column("LABEL_SCR_00000009", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Load)]
        public Quantity ColV2 { get { return mColV2; } set { if (mColV2.Equals(value)) return; else mColV2 = value; } }
        #endregion

        #region Fields
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mM33;
        private Quantity mLeftBeamAxial;
        private Quantity mLeftBeamM3;
        private Quantity mColAxial;
        private Quantity mColV2;
        #endregion

        /// <summary>
        /// Starts all seven quantities at zero in their load or moment unit, so a new row shows
        /// zeros.
        /// </summary>
        public LoadsStiffenerERecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0.0, DataType.Load);
            mV2 = QuantityExtensions.FromDataType(0.0, DataType.Load);
            mM33 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            mLeftBeamAxial = QuantityExtensions.FromDataType(0.0, DataType.Load);
            mLeftBeamM3 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            mColAxial = QuantityExtensions.FromDataType(0.0, DataType.Load);
            mColV2 = QuantityExtensions.FromDataType(0.0, DataType.Load);
        }
    }
}
