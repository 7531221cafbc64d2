/*
 * Writes the inputs of a web side plate connection and its single plate joint to a report through
 * IDataReporterCallback. Run emits three top-level titled sections in a fixed order, each opened
 * by TitleBegin and closed by a matching TitleEnd. Nested subsections cover the figure, the beam
 * and its notch dimensions, the support, and the plate with its bolts and weld. Most rows appear
 * only when the connection's IsActive returns true for that row's index, but the joint's
 * description, plate width and plate length are always written.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
  public class WebSidePlateBG_Report : IConnectionDataReport
  {
    /// <summary>
    /// The connection supplies the input values and the IsActive and visibility checks, while the
    /// joint supplies the plate description and dimensions for the last section; both are set once
    /// in the constructor.
    /// </summary>
    private readonly ISConnectionDesign.Connections.WebSidePlateBG mConnection;
    private readonly SinglePlateJoint mJoint;

    public WebSidePlateBG_Report(ISConnectionDesign.Connections.WebSidePlateBG Connection,
                                 SinglePlateJoint Joint)
    {
      this.mConnection = Connection;
      this.mJoint = Joint;
    }

    /// <summary>
    /// There are fourteen TitleBegin calls and fourteen TitleEnd calls, and the nesting follows
    /// their order, so a row added between the wrong pair lands in another section.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {     
      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000006B);

      // Opens an untitled group holding the figure subsection, an empty subsection and the
      // friction subsection; the group closes just before the first top-level section does.
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000006D);
      // The figure is added only when the connection reports it as visible, with an empty first
      // argument.
      if (mConnection.ISWebSidePlateBG_Visible()) Reporter.Bitmap(string.Empty, @"ISWebSidePlateBG.bmp");
      Reporter.TitleEnd();

      // Opened and closed with nothing between, so only the title is written.
      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000005D);
      Reporter.TitleEnd();

      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000005E);   
      // FrictionCoefficient goes straight to ToSmartString, without the ToUnitSystem step the
      // lengths use.
      if (mConnection.IsActive(8)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString());
      Reporter.TitleEnd();

      Reporter.TitleEnd();

      Reporter.TitleEnd();

      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000006C);

      // Beam rows use IsActive indices 11 to 22 in order. Lengths pass through ToUnitSystem, the
      // two angles do not, flags use ToYesNoString and option values use Description.
      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000000F);
      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000CC);
      if (mConnection.IsActive(11)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000021, mConnection.BeamSection);
      if (mConnection.IsActive(12)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000022, mConnection.BeamPlateMaterial);
      if (mConnection.IsActive(13)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000007F, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(14)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000B7, mConnection.SkewAngle.ToSmartString());
      if (mConnection.IsActive(15)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000079, mConnection.slopeAngle.ToSmartString());
      if (mConnection.IsActive(16)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000D9, mConnection.Setback.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(17)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000170, mConnection.IsBeamEndInsideSupport.ToYesNoString());
      if (mConnection.IsActive(18)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000171, mConnection.StiffenPlate.ToYesNoString());
      if (mConnection.IsActive(19)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000F1, mConnection.centered.Description());
      if (mConnection.IsActive(20)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000F2, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(21)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000DA, mConnection.BeamFlangePosition.Description());
      if (mConnection.IsActive(22)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000176, mConnection.Rotation.Description());
      Reporter.TitleEnd();

      // Notch subsection inside the beam group: up to three figures, one for each notch type
      // reported as visible, then four dimensions for indices 23 to 26.
      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000EE);
      if (mConnection.ENSingleNotchedSup_Visible()) Reporter.Bitmap(string.Empty, @"ENSingleNotchedSup.bmp");
      if (mConnection.ENSingleNotchedInf_Visible()) Reporter.Bitmap(string.Empty, @"ENSingleNotchedInf.bmp");
      if (mConnection.ENDoubleNotched_Visible()) Reporter.Bitmap(string.Empty, @"ENDoubleNotched.bmp");

      if (mConnection.IsActive(23)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000DB, mConnection.dc1.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(24)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000DC, mConnection.ct.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(25)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000DD, mConnection.dc2.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(26)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000DE, mConnection.cb.ToUnitSystem().ToSmartString());
      // The first call closes the notch subsection and the second closes the beam group that
      // contains both.
      Reporter.TitleEnd();
      Reporter.TitleEnd();

      // Support group with one subsection for section, material and flange position, indices 27 to
      // 29.
      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000F4);
      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000CC);
      if (mConnection.IsActive(27)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000021, mConnection.SupportSection);
      if (mConnection.IsActive(28)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000022, mConnection.SupportPlateMaterial);
      if (mConnection.IsActive(29)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000BA, mConnection.SupportFlangePosition.Description());
      Reporter.TitleEnd();
      Reporter.TitleEnd();

      Reporter.TitleEnd();

      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000016D);

      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000006D);
      Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000021, mJoint.Description);

      // The joint's plate width and length go to Quantity.FromSample with a quantity parsed from
      // "0 mm" as the sample, and are then converted and formatted like the connection's lengths.
      Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000016E, Bentley.Structural.Units.Quantity.FromSample(mJoint.PlateWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString(@"0 mm")).ToUnitSystem().ToSmartString());
      Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000F0, Bentley.Structural.Units.Quantity.FromSample(mJoint.SinglePlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString(@"0 mm")).ToUnitSystem().ToSmartString());

      // Plate rows use indices 30 to 33 and bolt rows 34 to 41; the row and column counts are
      // written with ToString, with no unit conversion.
      if (mConnection.IsActive(30)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000168, mConnection.plateTp.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(31)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000022, mConnection.PlateMaterial);
      if (mConnection.IsActive(32)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000E1, mConnection.PosC.Description());
      if (mConnection.IsActive(33)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000E2, mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());

      if (mConnection.IsActive(34)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000093, mConnection.Bolt);
      if (mConnection.IsActive(35)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000169, mConnection.Nrow.ToString());
      if (mConnection.IsActive(36)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000016A, mConnection.Ncol.ToString());
      if (mConnection.IsActive(37)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000136, mConnection.SpaV.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(38)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000135, mConnection.SpaH.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(39)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000E7, mConnection.Lev.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(40)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000137, mConnection.Leh.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(41)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000016B, mConnection.A.ToUnitSystem().ToSmartString());

      // Hole type and slot options for the plate bolts and the beam plate bolts, indices 42 to 45.
      if (mConnection.IsActive(42)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000094, mConnection.PlateBoltsHT.Description());
      if (mConnection.IsActive(43)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000095, mConnection.PlateBoltsVertSlot.Description());
      if (mConnection.IsActive(44)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000E9, mConnection.BeamPlateBoltsHT.Description());
      if (mConnection.IsActive(45)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000EA, mConnection.BeamPlateBoltsVertSlot.Description());

      if (mConnection.IsActive(46)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000C7, mConnection.Weld);
      if (mConnection.IsActive(47)) Reporter.Value(ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000016C, mConnection.WeldSize.ToUnitSystem().ToSmartString());
      // These three calls close the plate subsection, the untitled group and the third top-level
      // section, leaving every title opened in Run closed.
      Reporter.TitleEnd();
      Reporter.TitleEnd();

      Reporter.TitleEnd();
    }
  }
}
