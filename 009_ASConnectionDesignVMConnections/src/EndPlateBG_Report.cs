/*
 * Writes a fixed outline of report sections for an end-plate connection: headings, pictures and
 * labelled values go out through an IDataReporterCallback, in the order they are to appear. Input
 * settings and geometry are read from the EndPlateBG connection. The joint supplies the plate
 * description, the end-plate dimensions and the support bolt column count. Most values are written
 * only when the connection's IsActive check for their integer index passes. Pictures depend on the
 * connection's own visibility checks. Every TitleBegin is matched by a TitleEnd, so the nested
 * sections close in reverse order of opening.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
  /// <summary>
  /// Builds the report for one EndPlateBG connection and its SimpleEndPlateJoint; it holds no other
  /// state, so Run can be called more than once and re-reads the current values each time.
  /// </summary>
  public class EndPlateBG_Report : IConnectionDataReport
  {
    /// <summary>
    /// Source of the input values and of the IsActive and visibility checks that decide what is
    /// written; only read, never changed here.
    /// </summary>
    private readonly EndPlateBG mConnection;

    /// <summary>
    /// Source of the values not taken from the connection: description, end-plate length and width,
    /// and support bolt column count.
    /// </summary>
    private readonly SimpleEndPlateJoint mJoint;

    /// <summary>
    /// Neither argument is checked for null; a null only fails later, when Run first reads from it.
    /// </summary>
    public EndPlateBG_Report(EndPlateBG Connection, SimpleEndPlateJoint Joint)
    {
      this.mConnection = Connection;
      this.mJoint = Joint;
    }

    /// <summary>
    /// Each TitleBegin opens a section nested under the open one and each TitleEnd closes the
    /// innermost; moving or dropping one shifts every later value into the wrong section.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
      // A heading with an empty label adds a nesting level without a visible title; the same
      // pattern opens the end-plate group further down.
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
      // Unlike the coped-beam pictures below, this picture is written with no visibility check, so
      // every report has it.
      Reporter.Bitmap(string.Empty, "ASFlexibleEndPlate.bmp");
      Reporter.TitleEnd();
      // This section is closed at once, so the output shows its heading with nothing under it.
      Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
      Reporter.TitleEnd();
      Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
      // Each Value in this method sits behind IsActive with its own index, so inactive inputs are
      // left out rather than shown blank; the indices are not in label order.
      if (this.mConnection.IsActive(2))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(this.mConnection.EdgeType));
      }
      if (this.mConnection.IsActive(3))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000020, this.mConnection.IsCorrosionExposed.ToYesNoString());
      }
      if (this.mConnection.IsActive(7))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(this.mConnection.WeldCategory));
      }
      // These three ends close, in turn, the 4E section, the unlabelled level and the 58 section.
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      // Beam and support groups are both nested inside the 59 section opened here.
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
      Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
      if (this.mConnection.IsActive(8))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000076, this.mConnection.BeamSection);
      }
      if (this.mConnection.IsActive(9))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000033, this.mConnection.BeamPlateMaterial);
      }
      if (this.mConnection.IsActive(10))
      {
        Reporter.Value(ASStrings.LABEL_SER_000000BD, this.mConnection.MemberLength1.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(11))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000025, this.mConnection.SkewAngle.ToSmartString(DataType.Deg));
      }
      if (this.mConnection.IsActive(12))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000027, this.mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(13))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000005D, LanguageReport.Description(this.mConnection.centered));
      }
      if (this.mConnection.IsActive(14))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000005E, this.mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(15))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(this.mConnection.BeamFlangePosition));
      }
      if (this.mConnection.IsActive(16))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000218, LanguageReport.Description(this.mConnection.Rotation));
      }
      Reporter.TitleEnd();
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000051);
      // The three cope checks are separate ifs, not else-ifs, so zero, one or several cope
      // pictures can appear, depending on what the checks return.
      if (this.mConnection.ASSingleCopedSup_Visible())
      {
        Reporter.Bitmap(string.Empty, "ASSingleCopedSup.bmp");
      }
      if (this.mConnection.ASSingleCopedInf_Visible())
      {
        Reporter.Bitmap(string.Empty, "ASSingleCopedInf.bmp");
      }
      if (this.mConnection.ASDoubleCoped_Visible())
      {
        Reporter.Bitmap(string.Empty, "ASDoubleCoped.bmp");
      }
      // Cope dimensions use the same IsActive gating as the other inputs, independent of which
      // cope picture was shown.
      if (this.mConnection.IsActive(17))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000002A, this.mConnection.Dc1.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(18))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000002B, this.mConnection.Ct.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(19))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000002C, this.mConnection.Dc2.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(20))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000002D, this.mConnection.Cb.ToUnitSystem().ToSmartString());
      }
      Reporter.TitleEnd();
      // Closes the beam group (0C); the support group that follows is its sibling, still inside
      // 59.
      Reporter.TitleEnd();
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000063);
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
      // Section, material and flange-position labels are the same keys as in the beam group; only
      // the enclosing heading tells beam and support apart.
      if (this.mConnection.IsActive(21))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000076, this.mConnection.SupportSection);
      }
      if (this.mConnection.IsActive(22))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000033, this.mConnection.SupportPlateMaterial);
      }
      if (this.mConnection.IsActive(23))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(this.mConnection.SupportFlangePosition));
      }
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      // The last of three ends, closing the 59 section before the end-plate group starts.
      Reporter.TitleEnd();
      Reporter.TitleBegin(ASStrings.LABEL_SER_000000CA);
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
      // The joint description is always written, with no IsActive or visibility check.
      Reporter.Value(ASStrings.LABEL_SER_00000076, this.mJoint.Description);
      if (this.mConnection.EndPlateLength_Visible())
      {
        // The joint's raw length is made into a Quantity by using a parsed zero-millimetre
        // quantity as the sample, then converted to the current unit system for display; width
        // below follows the same path.
        Reporter.Value(ASStrings.LABEL_SER_00000126, Quantity.FromSample(this.mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.EndPlateWidth_Visible())
      {
        Reporter.Value(ASStrings.LABEL_SER_00000127, Quantity.FromSample(this.mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
      }
      // From here the end-plate values go back to the connection's IsActive checks by index.
      if (this.mConnection.IsActive(24))
      {
        Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(this.mConnection.PlateType));
      }
      if (this.mConnection.IsActive(25))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000118, this.mConnection.FullDepthEndPlate.ToYesNoString());
      }
      if (this.mConnection.IsActive(26))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000119, this.mConnection.tp.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(27))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000033, this.mConnection.EndPlateMaterial);
      }
      if (this.mConnection.IsActive(28))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000011A, this.mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
      }
      Reporter.TitleEnd();
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);
      // Weld and bolt-position values go in their own sibling section (55) under the same
      // unlabelled level.
      if (this.mConnection.IsActive(29))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000011B, LanguageReport.Description(this.mConnection.PosC));
      }
      if (this.mConnection.IsActive(30))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000209, this.mConnection.BoltDistanceToTopBeamFlange.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(31))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000045, this.mConnection.EndPlateWeldsWeld);
      }
      if (this.mConnection.IsActive(32))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000011D, this.mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
      }
      Reporter.TitleEnd();
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000056);
      if (this.mConnection.IsActive(33))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000003A, this.mConnection.Bolt);
      }
      // The bolt column count comes from the joint and is always written; the row count just below
      // comes from the connection and is gated.
      Reporter.Value(ASStrings.LABEL_SER_00000128, this.mJoint.EndPlateSupportNcol.ToString());
      if (this.mConnection.IsActive(34))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000011E, this.mConnection.Nrow.ToString());
      }
      if (this.mConnection.IsActive(35))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000011F, this.mConnection.SpaH.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(36))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000120, this.mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(37))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000121, this.mConnection.SpaV.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(38))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000122, this.mConnection.Lev.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(39))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000123, this.mConnection.Leh.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(40))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000049, LanguageReport.Description(this.mConnection.SupportPlateBoltHT));
      }
      if (this.mConnection.IsActive(41))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000004A, LanguageReport.Description(this.mConnection.SupportPlateBoltVertSlot));
      }
      if (this.mConnection.IsActive(42))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000124, LanguageReport.Description(this.mConnection.EndPlateBoltHT));
      }
      if (this.mConnection.IsActive(43))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000125, LanguageReport.Description(this.mConnection.EndPlateBoltVertSlot));
      }
      // These ends close the bolts section, the unlabelled level and the CA group, leaving the
      // reporter at the nesting depth it had before Run.
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
    }
  }
}
