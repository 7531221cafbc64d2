using General.Core;
using General.ControlsBuilder.Annotations;
using NZSConnectionDesign.LanguageStrings;
using System;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{

    /// <summary>
    /// This class is designed to hold bolt coordinate data for the purpose of storage in a DataGridView.
    /// As such it contains the attributes that allow a dataGridView to be constructed.
    /// </summary>
    [Serializable]
    [ColumnGroupHeadingAttribute("LABEL_CAR_0000017B", typeof(NZSStrings), 0, 1)]
    public class heBoltsCoordinatesRecord_VM
    {
        /// <summary>
        /// Both coordinates are length quantities, so the grid shows and converts them in the
        /// current length unit rather than as bare numbers.
        /// </summary>
        private Quantity mXCoord;
        private Quantity mYCoord;

        /// <summary>
        /// Constructor.
        /// </summary>
        public heBoltsCoordinatesRecord_VM()
        {
            // Start at zero length so a new grid row has a valid quantity in each cell before the
            // user types anything.
            mXCoord = 0.0.FromDataType(DataType.LENGTH);
            mYCoord = 0.0.FromDataType(DataType.LENGTH);
        }

        /// <summary>
        /// Indexing sets the column order; the group heading spans indexes 0 to 1, so both
        /// coordinates sit under one heading.
        /// </summary>
        [Indexing(0)]
        [Column("LABEL_GON_0000001C", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.LENGTH)]
        public Quantity XCoord
        {
            get { return mXCoord; }
            set
            {
                // An equal value is ignored, so writing back the same quantity leaves the field
                // untouched.
                if (mXCoord.Equals(value)) return;
                mXCoord = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_GON_0000001D", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.LENGTH)]
        public Quantity YCoord
        {
            get { return mYCoord; }
            set
            {
                if (mYCoord.Equals(value)) return;
                mYCoord = value;
            }
        }



    }

}
