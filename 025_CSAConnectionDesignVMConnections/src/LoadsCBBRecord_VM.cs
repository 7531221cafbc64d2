/*
 * Holds one row of a spreadsheet-style loads table as a plain object: a description plus fourteen
 * Quantity values. Each value is exposed through a property whose attributes give its column
 * label, width, position and unit data type. The constructor seeds every Quantity with a zero of
 * the data type its property declares, so a fresh row shows zeros rather than unset values. The
 * setters only store: they raise no change notification and do no validation.
 */
using System;
using CSAConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
  /// <summary>
  /// The two numbers of each ColumnGroupHeading line up with the Indexing values of the properties
  /// below. For example, 4,6 spans LeftBeamAxial, LeftBeamV2 and LeftBeamM3, 7,10 spans the four
  /// Col properties, and 11 to 14 give each brace column a heading of its own. Every axial column
  /// uses LABEL_DEP_00000007, so these headings are what set those columns apart.
  /// </summary>
  [Serializable]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000004), typeof(CSAStrings), 0, 0)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000012), typeof(CSAStrings), 1, 3)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000013), typeof(CSAStrings), 4, 6)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000005), typeof(CSAStrings), 7, 10)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_SER_00000077), typeof(CSAStrings), 11, 11)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_SER_00000002), typeof(CSAStrings), 12, 12)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_SER_00000003), typeof(CSAStrings), 13, 13)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_SER_00000004), typeof(CSAStrings), 14, 14)]
  public class LoadsCBBRecord_VM
  {
    /// <summary>
    /// Starts null, since it is the only field the constructor does not seed.
    /// </summary>
    private string mDescription;
    /// <summary>
    /// Each Quantity field is replaced in the constructor with a zero of the data type named in its
    /// property's QuantitySpecificationsAttribute: ForcePerLength for the Axial and V fields,
    /// ForceLength for the M fields.
    /// </summary>
    private Bentley.Structural.Units.Quantity mAxial;
    private Bentley.Structural.Units.Quantity mV2;
    private Bentley.Structural.Units.Quantity mM33;
    private Bentley.Structural.Units.Quantity mLeftBeamAxial;
    private Bentley.Structural.Units.Quantity mLeftBeamV2;
    private Bentley.Structural.Units.Quantity mLeftBeamM3;
    private Bentley.Structural.Units.Quantity mColAxial;
    private Bentley.Structural.Units.Quantity mColV2;
    private Bentley.Structural.Units.Quantity mColM3;
    private Bentley.Structural.Units.Quantity mColM2;
    private Bentley.Structural.Units.Quantity mBrace1Axial;
    private Bentley.Structural.Units.Quantity mBrace2Axial;
    private Bentley.Structural.Units.Quantity mBrace3Axial;
    private Bentley.Structural.Units.Quantity mBrace4Axial;

    /// <summary>
    /// When a record is filled through an object initializer, as LoadsCBB_VM.CreateRecords does,
    /// every one of these zeros is overwritten straight after. They only remain on a record that is
    /// built without one.
    /// </summary>
    public LoadsCBBRecord_VM()
    {
      this.mAxial = 0.0.FromDataType(DataType.ForcePerLength);
      this.mV2 = 0.0.FromDataType(DataType.ForcePerLength);
      this.mM33 = 0.0.FromDataType(DataType.ForceLength);
      this.mLeftBeamAxial = 0.0.FromDataType(DataType.ForcePerLength);
      this.mLeftBeamV2 = 0.0.FromDataType(DataType.ForcePerLength);
      this.mLeftBeamM3 = 0.0.FromDataType(DataType.ForceLength);
      this.mColAxial = 0.0.FromDataType(DataType.ForcePerLength);
      this.mColV2 = 0.0.FromDataType(DataType.ForcePerLength);
      this.mColM3 = 0.0.FromDataType(DataType.ForceLength);
      this.mColM2 = 0.0.FromDataType(DataType.ForceLength);
      this.mBrace1Axial = 0.0.FromDataType(DataType.ForcePerLength);
      this.mBrace2Axial = 0.0.FromDataType(DataType.ForcePerLength);
      this.mBrace3Axial = 0.0.FromDataType(DataType.ForcePerLength);
      this.mBrace4Axial = 0.0.FromDataType(DataType.ForcePerLength);
    }

    /// <summary>
    /// Indexing(0) puts Description first, alone under the 0,0 group heading, and it is wider (110)
    /// than the 50 used by every Quantity column.
    /// </summary>
    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000006), typeof(CSAStrings), Width = 110.0)]
    [Indexing(0)]
    public string Description
    {
      get => this.mDescription;
      set
      {
        // The null check keeps Equals from being called on a null field; while the field is null,
        // any value, null included, is stored. string.Equals(null) is false, so a non-null
        // description can still be cleared to null.
        if (this.mDescription != null && this.mDescription.Equals(value))
          return;
        this.mDescription = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000007), typeof(CSAStrings), Width = 50.0)]
    [Indexing(1)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity Axial
    {
      get => this.mAxial;
      set
      {
        // The equality check only skips a write of an equal value, so the field ends up equal to
        // value either way. Quantity.Equals decides what counts as equal.
        if (this.mAxial.Equals(value))
          return;
        this.mAxial = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000008), typeof(CSAStrings), Width = 50.0)]
    [Indexing(2)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity V2
    {
      get => this.mV2;
      set
      {
        if (this.mV2.Equals(value))
          return;
        this.mV2 = value;
      }
    }

    /// <summary>
    /// LABEL_DEP_0000000B with ForceLength is reused for LeftBeamM3 and ColM3 as well, told apart
    /// only by the group headings.
    /// </summary>
    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_0000000B), typeof(CSAStrings), Width = 50.0)]
    [Indexing(3)]
    [QuantitySpecificationsAttribute(DataType.ForceLength, false)]
    public Bentley.Structural.Units.Quantity M33
    {
      get => this.mM33;
      set
      {
        if (this.mM33.Equals(value))
          return;
        this.mM33 = value;
      }
    }

    /// <summary>
    /// Same label, width and data type as Axial; only its Indexing (4) places it under the second
    /// group heading.
    /// </summary>
    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000007), typeof(CSAStrings), Width = 50.0)]
    [Indexing(4)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity LeftBeamAxial
    {
      get => this.mLeftBeamAxial;
      set
      {
        if (this.mLeftBeamAxial.Equals(value))
          return;
        this.mLeftBeamAxial = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000008), typeof(CSAStrings), Width = 50.0)]
    [Indexing(5)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity LeftBeamV2
    {
      get => this.mLeftBeamV2;
      set
      {
        if (this.mLeftBeamV2.Equals(value))
          return;
        this.mLeftBeamV2 = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_0000000B), typeof(CSAStrings), Width = 50.0)]
    [Indexing(6)]
    [QuantitySpecificationsAttribute(DataType.ForceLength, false)]
    public Bentley.Structural.Units.Quantity LeftBeamM3
    {
      get => this.mLeftBeamM3;
      set
      {
        if (this.mLeftBeamM3.Equals(value))
          return;
        this.mLeftBeamM3 = value;
      }
    }

    /// <summary>
    /// First of the four columns under the 7 to 10 heading.
    /// </summary>
    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000007), typeof(CSAStrings), Width = 50.0)]
    [Indexing(7)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity ColAxial
    {
      get => this.mColAxial;
      set
      {
        if (this.mColAxial.Equals(value))
          return;
        this.mColAxial = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000008), typeof(CSAStrings), Width = 50.0)]
    [Indexing(8)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity ColV2
    {
      get => this.mColV2;
      set
      {
        if (this.mColV2.Equals(value))
          return;
        this.mColV2 = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_0000000B), typeof(CSAStrings), Width = 50.0)]
    [Indexing(9)]
    [QuantitySpecificationsAttribute(DataType.ForceLength, false)]
    public Bentley.Structural.Units.Quantity ColM3
    {
      get => this.mColM3;
      set
      {
        if (this.mColM3.Equals(value))
          return;
        this.mColM3 = value;
      }
    }

    /// <summary>
    /// The only column in this class labelled LABEL_DEP_0000000A; like the other M columns it uses
    /// ForceLength.
    /// </summary>
    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_0000000A), typeof(CSAStrings), Width = 50.0)]
    [Indexing(10)]
    [QuantitySpecificationsAttribute(DataType.ForceLength, false)]
    public Bentley.Structural.Units.Quantity ColM2
    {
      get => this.mColM2;
      set
      {
        if (this.mColM2.Equals(value))
          return;
        this.mColM2 = value;
      }
    }

    /// <summary>
    /// Brace1Axial to Brace4Axial differ only in Indexing (11 to 14) and their one-column group
    /// headings.
    /// </summary>
    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000007), typeof(CSAStrings), Width = 50.0)]
    [Indexing(11)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity Brace1Axial
    {
      get => this.mBrace1Axial;
      set
      {
        if (this.mBrace1Axial.Equals(value))
          return;
        this.mBrace1Axial = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000007), typeof(CSAStrings), Width = 50.0)]
    [Indexing(12)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity Brace2Axial
    {
      get => this.mBrace2Axial;
      set
      {
        if (this.mBrace2Axial.Equals(value))
          return;
        this.mBrace2Axial = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000007), typeof(CSAStrings), Width = 50.0)]
    [Indexing(13)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity Brace3Axial
    {
      get => this.mBrace3Axial;
      set
      {
        if (this.mBrace3Axial.Equals(value))
          return;
        this.mBrace3Axial = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000007), typeof(CSAStrings), Width = 50.0)]
    [Indexing(14)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity Brace4Axial
    {
      get => this.mBrace4Axial;
      set
      {
        if (this.mBrace4Axial.Equals(value))
          return;
        this.mBrace4Axial = value;
      }
    }
  }
}
