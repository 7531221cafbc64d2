/*
 * One row of a bolt coordinate grid: two length quantities, X and Y, shown as columns 0 and 1
 * under a single group heading set by the class attribute. Each starts at zero and is replaced
 * only when a different value is assigned.
 */
using System;
using System.Windows.Controls;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using General.ControlsBuilder.Annotations;
using General.Core;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Record representing one row in a grid of bolt coordinates
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(ENStrings), 0, 1)]
    public class heBoltsCoordinatesRecord_VM 
    {
        private Quantity mXCoord;
        private Quantity mYCoord;

        /// <summary>
        /// Constructor
        /// </summary>
        public heBoltsCoordinatesRecord_VM()
        {
            // Zero lengths give a new row a value to show and give the setters' Equals calls
            // something to compare with.
            mXCoord = 0.0.FromDataType(DataType.Length);
            mYCoord = 0.0.FromDataType(DataType.Length);
        }

        [Indexing(0)]
        [Column("LABEL_GON_00000025", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Length, false)]
        public Quantity XCoord
        {
            get { return mXCoord; }
            set
            {
                // An equal value returns early; any other value replaces the field.
                if (mXCoord.Equals(value)) return;
                mXCoord = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_GON_00000026", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Length, false)]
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
