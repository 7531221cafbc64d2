using General.Core;
using General.ControlsBuilder.Annotations;
using NZSConnectionDesign.LanguageStrings;
using System;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{

    /// <summary>
    /// This class is designed to hold anchor coordinate data for the purpose of storage in a DataGridView.
    /// As such it contains the attributes that allow a dataGridView to be constructed.
    /// </summary>
    [Serializable]
    [ColumnGroupHeadingAttribute("LABEL_CAR_0000017B", typeof(NZSStrings), 0, 1)]
    public class heBPAnchorGeometryRecord_VM
    {
        /// <summary>
        /// Stored as length quantities so the grid applies the current length unit to anchor
        /// positions.
        /// </summary>
        private Quantity mXCoord;
        private Quantity mYCoord;

        /// <summary>
        /// Constructor.
        /// </summary>
        public heBPAnchorGeometryRecord_VM()
        {
            // Zero length defaults give a new anchor row valid cells before any entry.
            mXCoord = 0.0.FromDataType(DataType.LENGTH);
            mYCoord = 0.0.FromDataType(DataType.LENGTH);
        }

        /// <summary>
        /// This column has no Width set, unlike the bolt grid, so the grid builder's default width
        /// applies.
        /// </summary>
        [Indexing(0)]
        [Column("LABEL_CAR_0000017C", typeof(NZSStrings))]
        [QuantitySpecifications(DataType.LENGTH)]
        public Quantity XCoord
        {
            get { return mXCoord; }
            set
            {
                // Setting an equal quantity leaves the field as it is.
                if (mXCoord.Equals(value)) return;
                mXCoord = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_CAR_0000017D", typeof(NZSStrings))]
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
