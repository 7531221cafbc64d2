/*
 * Holds one editable row of load values for a spreadsheet grid: a description, an axial force, two
 * shear forces, two moments and an integer load type. The Column and Indexing attributes give each
 * property its heading, width and position. QuantitySpecifications ties each Quantity to a force
 * or moment data type. LoadsAxV2V3M2M3_VM copies rows field by field between this class and the
 * stored record interface, and every setter stores the new value only when it differs from the
 * current one.
 */
using System;
using System.ComponentModel;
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
  [ColumnGroupHeading("LABEL_SER_00000004", typeof(ISStrings), 0, 0)]
  [ColumnGroupHeading("LABEL_SER_00000005", typeof(ISStrings), 1, 5)]
  public class LoadsAxV2V3M2M3Record_VM
  {
    private string mDescription;
    private Quantity mColAxial;
    private Quantity mColV2;
    private Quantity mColV3;
    private Quantity mColM22;
    private Quantity mColM33;
    private int mLoadType;

    /// <summary>
    /// Starts all five quantities at zero in their force or moment data type, so a new row never
    /// holds a null Quantity when the setters call Equals on it; mDescription stays null and
    /// mLoadType stays 0.
    /// </summary>
    public LoadsAxV2V3M2M3Record_VM()
    {
        this.mColAxial = 0.0.FromDataType(DataType.FORCE_COMPONENT);
        this.mColV2 = 0.0.FromDataType(DataType.FORCE_COMPONENT);
        this.mColV3 = 0.0.FromDataType(DataType.FORCE_COMPONENT);
        this.mColM22 = 0.0.FromDataType(DataType.MOMENT_COMPONENT);
        this.mColM33 = 0.0.FromDataType(DataType.MOMENT_COMPONENT);
    }

    /// <summary>
    /// Supplies the load type choices, keys 0 and 2 only, with localized captions; the default
    /// mLoadType of 0 matches the first entry. It carries Indexing(6), the same as LoadType.
    /// </summary>
    [Indexing(6)]
    [ValuesList()]
    public static DisplayedKeyValuePair<int>[] LoadTypeItems()
    {
      return new DisplayedKeyValuePair<int>[]
       {
         new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000001),
         new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000002)
       };
    }

    [Indexing(0)]
    [Column("LABEL_SER_00000006", typeof(ISStrings), Width = 110)]
    public string Description
    {
      get
      {
        return mDescription;
      }
      set
      {
        // While mDescription is null the check is skipped, so any value, null included, is stored.
        if ((mDescription != null) && (mDescription.Equals(value))) return;
        mDescription = value;      
      }
    }

    [Indexing(1)]
    [Column("LABEL_SER_00000007", typeof(ISStrings), Width=60)]
    [QuantitySpecifications(DataType.FORCE_COMPONENT)]
    public Quantity ColAxial
    {
      get
      {
        return mColAxial;
      }
      set
      {
        // Equals is called on the stored quantity, which relies on the constructor having set it;
        // an equal value leaves the field untouched.
        if (mColAxial.Equals(value)) return;
        mColAxial = value;
        
      }
    }

    [Indexing(2)]
    [Column("LABEL_SER_00000008", typeof(ISStrings), Width=60)]
    [QuantitySpecifications(DataType.FORCE_COMPONENT)]
    public Quantity ColV2
    {
      get
      {
        return mColV2;
      }
      set
      {
        if (mColV2.Equals(value)) return;
        mColV2 = value;
        
      }
    }

    [Indexing(3)]
    [Column("LABEL_SER_00000009", typeof(ISStrings), Width=60)]
    [QuantitySpecifications(DataType.FORCE_COMPONENT)]
    public Quantity ColV3
    {
      get
      {
        return mColV3;
      }
      set
      {
        if (mColV3.Equals(value)) return;
        mColV3 = value;
        
      }
    }

    [Indexing(4)]
    [Column("LABEL_SER_0000000A", typeof(ISStrings), Width=60)]
    [QuantitySpecifications(DataType.MOMENT_COMPONENT)]
    public Quantity ColM22
    {
      get
      {
        return mColM22;
      }
      set
      {
        if (mColM22.Equals(value)) return;
        mColM22 = value;
        
      }
    }

    [Indexing(5)]
    [Column("LABEL_SER_0000000B", typeof(ISStrings), Width = 60)]
    [QuantitySpecifications(DataType.MOMENT_COMPONENT)]
    public Quantity ColM33
    {
      get
      {
        return mColM33;
      }
      set
      {
        if (mColM33.Equals(value)) return;
        mColM33 = value;
        
      }
    }

    [Indexing(6)]
    [Column("LABEL_SER_0000000C", typeof(ISStrings), Width=100)]
    public int LoadType
    {
      get
      {
        return mLoadType;
      }
      set
      {
        // A key outside the listed ones, such as 1, is still stored, because nothing here checks
        // the value against LoadTypeItems.
        if (mLoadType.Equals(value)) return;
        mLoadType = value;
        
      }
    }
  }
}
