/*
 * Holds one editable row of anchor coordinates: an X and a Y value, both geometry quantities shown
 * as grid columns under one column group heading. heBPAnchorGeometry_VM copies rows between this
 * class and the stored record interface.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder;
using ConnectionDesignFramework.Framework;
using ISConnectionDesign.Connections;
using General.ControlsBuilder.Annotations;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
  [Serializable]
  [ColumnGroupHeading("LABEL_SER_00000001", typeof(ISStrings), 0, 1)]
  public class heBPAnchorGeometryRecord_VM
  {
    private Quantity mXCoord;
    private Quantity mYCoord;

    /// <summary>
    /// Both coordinates start at zero as geometry quantities, so a new row has no null Quantity
    /// when the setters call Equals on it.
    /// </summary>
    public heBPAnchorGeometryRecord_VM()
    {
        this.mXCoord = 0.0.FromDataType(DataType.GEOMETRY_QUANTITY);
        this.mYCoord = 0.0.FromDataType(DataType.GEOMETRY_QUANTITY);
    }

    [Indexing(0)]
    [Column("LABEL_SER_00000002", typeof(ISStrings))]
    [QuantitySpecifications(DataType.GEOMETRY_QUANTITY)]
    public Quantity XCoord 
    { 
      get
      {
        return mXCoord;
      }
      set
      {
        // An equal value leaves the field unchanged; the setter does nothing else.
        if (mXCoord.Equals(value)) return;
        mXCoord = value;
        
      }
    }

    [Indexing(1)]
    [Column("LABEL_SER_00000003", typeof(ISStrings))]
    [QuantitySpecifications(DataType.GEOMETRY_QUANTITY)]
    public Quantity YCoord 
    { 
      get
      {
        return mYCoord;
      }
      set
      {
        if (mYCoord.Equals(value)) return;
        mYCoord = value;
        
      }
    }
  }
}
