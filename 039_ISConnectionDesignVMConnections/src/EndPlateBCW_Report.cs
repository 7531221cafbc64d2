using ISConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;
using General.Core;
using Bentley.Structural.Units;
using ISConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;


namespace ISConnectionDesignVM.Connections
{
  /// <summary>
  /// Writes the input-data section of the end-plate report through a reporter callback, using the
  /// connection for settings and the joint for computed plate and bolt-column values.
  /// </summary>
  public class EndPlateBCW_Report : IConnectionDataReport
  {
    private readonly EndPlateBCW mConnection;
    private readonly SimpleEndPlateJoint mJoint;


    #region Constructor
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="Connection"></param>
    /// <param name="Joint"></param>
    public EndPlateBCW_Report(EndPlateBCW Connection, SimpleEndPlateJoint Joint)
    {
      mConnection = Connection;
      mJoint = Joint;
    }
    #endregion


    #region Public methods
    /// <summary>
    /// Run.
    /// </summary>
    /// <param name="Reporter"></param>
    public void Run(IDataReporterCallback Reporter)
    {
      // Every TitleBegin must be matched by a TitleEnd in the same order, because the reporter
      // nests sections; an extra or missing TitleEnd shifts every later heading to a different
      // level.
      Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B); // Connection
      // This unlabeled title is a wrapper level that keeps View and General one level deeper than
      // Connection; it is closed by the third TitleEnd after the General block.
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D); // View
      // Both plate sketches are always shown, whatever the full-depth setting, so the reader can
      // compare the two layouts.
      Reporter.Bitmap(string.Empty, "ISFullDepthEndPlate.bmp"); // Full depth end plate
      Reporter.Bitmap(string.Empty, "ISPartialDepthEndPlate.bmp"); // Partial depth end plate
      Reporter.TitleEnd();
      Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D); // General
      Reporter.TitleEnd();
      // This unlabeled subsection stays open even when the friction coefficient is inactive, so
      // the General heading can end up with an empty child.
      Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E);
      // The numbers passed to IsActive are field indices from 9 to 44, one per reported input, and
      // each must match the field that the following line prints; renumbering on the connection
      // side silently hides or shows the wrong rows.
      if (mConnection.IsActive(9)) // Friction coefficient
        Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString()); // Friction coefficient
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C); // Members
      Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F); // End plate
      Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC); // Data
      if (mConnection.IsActive(10)) // Section
        Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BeamSection); // Section
      if (mConnection.IsActive(11)) // Material
        Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BeamPlateMaterial); // Material
      if (mConnection.IsActive(12)) // Length
        Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.MemberLength1.ToUnitSystem().ToSmartString()); // Length
      if (mConnection.IsActive(13)) // End skew angle
        Reporter.Value(ISStrings.LABEL_SER_000000B7, mConnection.SkewAngle.ToSmartString(DataType.Inches)); // End skew angle
      if (mConnection.IsActive(14)) // Base beam flange slope
        Reporter.Value(ISStrings.LABEL_SER_00000079, mConnection.SlopeAngle.ToSmartString(DataType.Inches)); // Base beam flange slope
      if (mConnection.IsActive(15)) // Eccentricity
        Reporter.Value(ISStrings.LABEL_SER_000000D8, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString()); // Eccentricity
      if (mConnection.IsActive(16)) // Beam flange position
        Reporter.Value(ISStrings.LABEL_SER_000000DA, mConnection.BeamFlangePosition.Description()); // Beam flange position
      if (mConnection.IsActive(17)) // Rotation
        Reporter.Value(ISStrings.LABEL_SER_00000176, mConnection.Rotation.Description()); // Rotation
      Reporter.TitleEnd();
      Reporter.TitleBegin(ISStrings.LABEL_SER_000000EE); // Notch
      // At most one notch sketch is expected; the visibility checks on the connection decide which
      // one, independently of the notch dimension indices below.
      if (mConnection.ENSingleNotchedSup_Visible())
        Reporter.Bitmap(string.Empty, "ENSingleNotchedSup.bmp"); // Single notched sup.
      if (mConnection.ENSingleNotchedInf_Visible())
        Reporter.Bitmap(string.Empty, "ENSingleNotchedInf.bmp"); // Single notched inf.
      if (mConnection.ENDoubleNotched_Visible())
        Reporter.Bitmap(string.Empty, "ENDoubleNotched.bmp"); // Double notched
      if (mConnection.IsActive(18)) // Width of flange cope
        Reporter.Value(ISStrings.LABEL_SER_000000DB, mConnection.Dc1.ToUnitSystem().ToSmartString()); // Width of flange cope
      if (mConnection.IsActive(19)) // Depth of web cope
        Reporter.Value(ISStrings.LABEL_SER_000000DC, mConnection.Ct.ToUnitSystem().ToSmartString()); // Depth of web cope
      if (mConnection.IsActive(20)) // Width of web notch
        Reporter.Value(ISStrings.LABEL_SER_000000DD, mConnection.Dc2.ToUnitSystem().ToSmartString()); // Width of web notch
      if (mConnection.IsActive(21)) // Depth of flange notch
        Reporter.Value(ISStrings.LABEL_SER_000000DE, mConnection.Cb.ToUnitSystem().ToSmartString()); // Depth of flange notch
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleBegin(ISStrings.LABEL_SER_00000005); // Base
      Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC); // Data
      if (mConnection.IsActive(22)) // Section
        Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.SupportSection); // Section
      if (mConnection.IsActive(23)) // Material
        Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.SupportPlateMaterial); // Material
      if (mConnection.IsActive(24)) // Column end
        Reporter.Value(ISStrings.LABEL_SER_000000DF, mConnection.ColumnEnd.ToYesNoString()); // Column end
      if (mConnection.IsActive(25)) // Beam flange position
        Reporter.Value(ISStrings.LABEL_SER_000000DA, mConnection.SupportFlangePosition.Description()); // Beam flange position
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleBegin(ISStrings.LABEL_SER_000000FC); // End plate
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D); // View
      // The joint description is printed unconditionally, even though it uses the Section label.
      Reporter.Value(ISStrings.LABEL_SER_00000021, mJoint.Description);
      // End plate length and width come from the joint as raw numbers, so their display is
      // governed by visibility methods rather than IsActive indices.
      if (mConnection.EndPlateLength_Visible())
        Reporter.Value(ISStrings.LABEL_SER_000000FD, (Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm"))).ToUnitSystem().ToSmartString()); // Length
      if (mConnection.EndPlateWidth_Visible())
        Reporter.Value(ISStrings.LABEL_SER_000000FE, (Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm"))).ToUnitSystem().ToSmartString()); // Width
      // Indices 26 to 29 follow the length and width rows, so the plate subsection lists the
      // computed dimensions first and the input settings after them.
      if (mConnection.IsActive(26)) // Full depth end plate
        Reporter.Value(ISStrings.LABEL_SER_000000F6, mConnection.FullDepthEndPlate.ToYesNoString()); // Full depth end plate
      if (mConnection.IsActive(27)) // End plate thickness
        Reporter.Value(ISStrings.LABEL_SER_00000082, mConnection.tp.ToUnitSystem().ToSmartString()); // End plate thickness
      if (mConnection.IsActive(28))
        Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.EndPlateMaterial);
      if (mConnection.IsActive(29)) // Flush extension distance
        Reporter.Value(ISStrings.LABEL_SER_000000F7, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString()); // Flush extension distance
      Reporter.TitleEnd();
      Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8); // Weld
      if (mConnection.IsActive(30)) // Placement
        Reporter.Value(ISStrings.LABEL_SER_000000F8, mConnection.PosC.Description()); // Placement
      if (mConnection.IsActive(31)) // Distance to edge of plate
        Reporter.Value(ISStrings.LABEL_SER_000000E2, mConnection.DistTopEdge.ToUnitSystem().ToSmartString()); // Distance to edge of plate
      if (mConnection.IsActive(32)) // Weld
        Reporter.Value(ISStrings.LABEL_SER_000000F9, mConnection.EndPlateWeldsWeld); // Weld
      if (mConnection.IsActive(33)) // Size
        Reporter.Value(ISStrings.LABEL_SER_000000FA, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString()); // Size
      Reporter.TitleEnd();
      Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9); // Bolts
      if (mConnection.IsActive(34)) // Type
        Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.Bolt); // Type
      // The column count comes from the joint and has no IsActive index, so it is always printed,
      // unlike the row count below.
      Reporter.Value(ISStrings.LABEL_SER_000000E3, mJoint.EndPlateSupportNcol.ToString());
      if (mConnection.IsActive(35)) // Number of Rows
        Reporter.Value(ISStrings.LABEL_SER_000000E4, mConnection.Nrow.ToString()); // Number of rows
      if (mConnection.IsActive(36)) // Spacing (horizontal)
        Reporter.Value(ISStrings.LABEL_SER_000000FB, mConnection.SpaH.ToUnitSystem().ToSmartString()); // Spacing (horizontal)
      // Index 37 is printed between the horizontal and vertical spacing and has no inline name, so
      // the connection's field list is the only way to check which input it covers.
      if (mConnection.IsActive(37))
        Reporter.Value(ISStrings.LABEL_SER_0000009B, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());

      if (mConnection.IsActive(38)) // Spacing (vertical)
        Reporter.Value(ISStrings.LABEL_SER_000000E6, mConnection.SpaV.ToUnitSystem().ToSmartString()); // Spacing (vertical)
      if (mConnection.IsActive(39)) // Edge distance (vertical)
        Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.Lev.ToUnitSystem().ToSmartString()); // Edge distance (vertical)
      if (mConnection.IsActive(40)) // Edge distance (horizontal)
        Reporter.Value(ISStrings.LABEL_SER_000000E8, mConnection.Leh.ToUnitSystem().ToSmartString()); // Edge distance (horizontal)
      // The four hole-type rows use indices 41 to 44, two for the base and two for the end plate
      // side, and each row is shown on its own.
      if (mConnection.IsActive(41)) // Standard holes - base plate - hz
        Reporter.Value(ISStrings.LABEL_SER_000000BB, mConnection.SupportPlateBoltHT.Description()); // Standard holes - base plate - hz
      if (mConnection.IsActive(42)) // Slotted holes - base plate - vert
        Reporter.Value(ISStrings.LABEL_SER_000000BC, mConnection.SupportPlateBoltVertSlot.Description()); // Slotted holes - base plate - vert
      if (mConnection.IsActive(43)) // Standard holes - beam flange - hz
        Reporter.Value(ISStrings.LABEL_SER_00000094, mConnection.EndPlateBoltHT.Description()); // Standard holes - beam flange - hz
      if (mConnection.IsActive(44)) // Slotted holes - beam flange - vert
        Reporter.Value(ISStrings.LABEL_SER_00000095, mConnection.EndPlateBoltVertSlot.Description()); // Slotted holes - beam flange - vert
      // These three TitleEnd calls close Bolts, the unlabeled wrapper opened at the start of the
      // End plate block, and End plate itself, in that order.
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
    }
    #endregion
  }
}
