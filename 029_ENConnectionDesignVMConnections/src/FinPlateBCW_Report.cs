/*
 * Writes a nested, titled report of a fin plate beam-to-column connection to a reporter callback,
 * in four top-level sections: detail design pictures, a detailed properties page, design input
 * data and design results. The constructor stores a connection and a joint, and Run reads values
 * from both. Most values are written only when the connection's IsActive returns true for the
 * matching ID, and each picture only when its visibility method returns true. Every TitleBegin is
 * matched by a TitleEnd, so the calls must stay paired and in order for the reporter's nesting to
 * come out right. The joint supplies the description, plate width and plate length in the results;
 * everything else comes from the connection.
 */
namespace ENConnectionDesignVM.Connections
{
  using System;
  using Bentley.Structural.Units;
  using ConnectionDesignFramework.Framework;
  using ConnectionDesignFramework.Joint;
  using ConnectionDesignFramework.Reports;
  using ENConnectionDesign;
  using ENConnectionDesign.Connections;
  using ENConnectionDesign.LanguageStrings;
  using General.Core;

  /// <summary>
  /// Report for FinPlateBCW Connection.
  /// </summary>
  public class FinPlateBCW_Report : IConnectionDataReport
  {
    /// <summary>
    /// Connection.
    /// </summary>
    private readonly FinPlateBCW mConnection;

    /// <summary>
    /// Joint.
    /// </summary>
    private readonly SinglePlateJoint mJoint;

    /// <summary>
    /// Initializes a new instance of the <see cref="FinPlateBCW_Report" /> class.
    /// </summary>
    /// <param name="Connection">Connection.</param>
    /// <param name="Joint">Joint.</param>
    public FinPlateBCW_Report(FinPlateBCW Connection, SinglePlateJoint Joint)
    {
      // Both references are stored as given, with no null check, so a null connection or joint
      // only fails later, when Run dereferences it.
      this.mConnection = Connection;
      this.mJoint = Joint;
    }

    /// <summary>
    /// write input data report
    /// </summary>
    /// <param name="Reporter">callback for input data reporting</param>
    public void Run(IDataReporterCallback Reporter)
    {
      // Section: Detail Design
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);

      // Section: Beam To Column
      Reporter.TitleBegin(string.Empty);

      // Section: Connection Geometrical Details
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
      // The three picture checks are independent, so this title can hold zero, one or several
      // bitmaps, depending on which visibility methods return true.
      if (mConnection.ENFinPlateBCW_Visible())
      {
        Reporter.Bitmap(string.Empty, "ENFinPlateBCW.bmp");
      }

      if (mConnection.ENFinPlateRHS_Visible())
      {
        Reporter.Bitmap(string.Empty, "ENFinPlateRHS.bmp");
      }

      if (mConnection.ENFinPlateCHS_Visible())
      {
        Reporter.Bitmap(string.Empty, "ENFinPlateCHS.bmp");
      }

      // Closes the geometrical details title before the two sibling sections below are opened.
      Reporter.TitleEnd();

      // Section: Connection Ext. Details
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
      // This section is opened and closed with nothing written between, so it shows only as an
      // empty title; the single plate section below is the same.
      Reporter.TitleEnd();

      // Section: Single Plate Geometrical Details
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
      // After this close, the next two closes end the geometrical details and the untitled
      // beam-to-column title, and then the detail design section.
      Reporter.TitleEnd();

      // Section: Connection Geometrical Details
      Reporter.TitleEnd();

      // Section: Beam To Column
      Reporter.TitleEnd();

      // Section: Detailed Properties Page
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);

      // Section: Beam To Column
      Reporter.TitleBegin(string.Empty);

      // Section: Beam Details
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
      // The beam details, notch and stiffener sections on the detailed properties page are all
      // written empty, as title pairs with no values.
      Reporter.TitleEnd();

      // Section: Beam Notch
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
      Reporter.TitleEnd();

      // Section: Stiffners
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
      Reporter.TitleEnd();

      // Section: Beam To Column
      Reporter.TitleEnd();

      // Section: Detailed Properties Page
      Reporter.TitleEnd();

      // Section: Design Input Data
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);

      //// Section: Beam To Column
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);

      // Section: Beam Detail
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

      // Write all data which is active for reporting.
      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.BeamSection))
      {
        // Each input is guarded by IsActive with its own ID enum value cast to int. An inactive
        // entry is skipped entirely rather than written blank, so the report lists only the inputs
        // that apply.
        Reporter.Value(ENStrings.LABEL_SCR_00000048, this.mConnection.BeamSection);
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.BeamPlateMaterial))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000049, this.mConnection.BeamPlateMaterial);
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.MemberLength1Need))
      {
        // Lengths are passed through ToUnitSystem before ToSmartString, so they appear in the
        // current unit system; the skew and slope angles below are formatted without that step.
        Reporter.Value(ENStrings.LABEL_SCR_000000A7, this.mConnection.MemberLength1.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.SkewAngleNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_000000DD, this.mConnection.SkewAngle.ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.slopeAngleNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_000000A1, this.mConnection.slopeAngle.ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.EccNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000109, this.mConnection.ConnEcc.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.SetbackNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_0000010A, this.mConnection.Setback.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.IsBeamEndInsideSupportNeed))
      {
        // Boolean inputs are rendered through ToYesNoString rather than as raw true or false.
        Reporter.Value(ENStrings.LABEL_SCR_00000163, this.mConnection.IsBeamEndInsideSupport.ToYesNoString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.StiffenPlateNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000164, this.mConnection.StiffenPlate.ToYesNoString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.BeamFlangePositionNeed))
      {
        // Option values are written through their Description text, not their enum names; the same
        // pattern is used for rotation and the later bolt hole options.
        Reporter.Value(ENStrings.LABEL_SCR_000001EA, this.mConnection.BeamFlangePosition.Description());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.RotationNeed))
      {
        Reporter.Value(ENStrings.LABEL_SER_00000005, this.mConnection.Rotation.Description());
      }

      // Closes beam detail; beam notch opens next as its sibling under the beam-to-column input
      // title.
      Reporter.TitleEnd();

      ////Section: Beam Notch
      Reporter.TitleBegin(ENStrings.LABEL_SCR_0000011D);

      // The notch pictures are written before the notch dimensions, and more than one can appear
      // if several visibility checks pass.
      if (this.mConnection.ENSingleNotchedSup_Visible())
      {
        Reporter.Bitmap(string.Empty, "ENSingleNotchedSup.bmp");
      }

      if (this.mConnection.ENSingleNotchedInf_Visible())
      {
        Reporter.Bitmap(string.Empty, "ENSingleNotchedInf.bmp");
      }

      if (this.mConnection.ENDoubleNotched_Visible())
      {
        Reporter.Bitmap(string.Empty, "ENDoubleNotched.bmp");
      }

      // The four notch dimensions are each gated on their own ID, so a notch of one kind can
      // report only some of them.
      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.dc1Need))
      {
        Reporter.Value(ENStrings.LABEL_SCR_0000010B, this.mConnection.dc1.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.ctNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_0000010C, this.mConnection.ct.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.dc2Need))
      {
        Reporter.Value(ENStrings.LABEL_SCR_0000010D, this.mConnection.dc2.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.cbNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_0000010E, this.mConnection.cb.ToUnitSystem().ToSmartString());
      }

      Reporter.TitleEnd();

      // Closes the beam-to-column input title, so the column detail that follows is its sibling
      // under design input data rather than nested inside it.
      Reporter.TitleEnd();

      // Section: Column Detail
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);

      // Section: Support Detail
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

      // Write all data which is active for reporting.
      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.SupportSectionNeed))
      {
        // The section and material labels are the same ones used for the beam, but the values come
        // from the support properties.
        Reporter.Value(ENStrings.LABEL_SCR_00000048, this.mConnection.SupportSection);
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.SupportPlateMaterialNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000049, this.mConnection.SupportPlateMaterial);
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.ColumnEndNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_0000010F, this.mConnection.ColumnEnd.ToYesNoString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.SupportFlangePositionNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_000001EA, this.mConnection.SupportFlangePosition.Description());
      }

      Reporter.TitleEnd();
      // The first close above ends support detail, this one ends column detail, and the next ends
      // the whole design input data section.
      Reporter.TitleEnd();

      Reporter.TitleEnd();

      // Section: Design Results
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000160);

      // Section: Beam To Column
      Reporter.TitleBegin(string.Empty);

      // Section: Connection Geometrical Details
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);

      // Write all data which is active for reporting.
      Reporter.Value(ENStrings.LABEL_SCR_00000048, this.mJoint.Description);
      // The joint's plate width is turned into a Quantity by FromSample, using a zero-millimetre
      // quantity parsed from a persistence string as the sample. It is then converted and
      // formatted like the connection's lengths. These first three results are written with no
      // IsActive check.
      Reporter.Value(ENStrings.LABEL_SCR_00000161, Quantity.FromSample(this.mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
      // The plate length follows the same path as the width, with the sample string parsed again
      // on this call.
      Reporter.Value(ENStrings.LABEL_SCR_0000011F, Quantity.FromSample(this.mJoint.SinglePlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

      // From here on, results come from the connection rather than the joint, and each one is
      // gated on its own ID again.
      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.plateTpNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000154, this.mConnection.plateTp.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.PlateMaterialNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000049, this.mConnection.PlateMaterial);
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.PosCNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000111, this.mConnection.PosC.Description());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.DistTopPlateEdgeNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000112, this.mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.BoltNeed))
      {
        // The bolt value is passed to the reporter as is, like the section and material values,
        // with no unit conversion or formatting.
        Reporter.Value(ENStrings.LABEL_SCR_000000BA, this.mConnection.Bolt);
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.NrowNeed))
      {
        // Row and column counts are plain numbers, so they use ToString instead of the unit-aware
        // formatting used for the spacings and edge distances.
        Reporter.Value(ENStrings.LABEL_SCR_0000015C, this.mConnection.Nrow.ToString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.NcolNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_0000015D, this.mConnection.Ncol.ToString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.SpaHNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000115, this.mConnection.SpaH.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.SpaVNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000116, this.mConnection.SpaV.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.LevNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000117, this.mConnection.Lev.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.LehNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000118, this.mConnection.Leh.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.ANeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_0000015E, this.mConnection.A.ToUnitSystem().ToSmartString());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.PlateBoltsHTNeed))
      {
        // The hole type and vertical slot options are written separately for the plate and the
        // beam plate, each through its Description.
        Reporter.Value(ENStrings.LABEL_SCR_000000BB, this.mConnection.PlateBoltsHT.Description());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.PlateBoltsVertSlotNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_000000BC, this.mConnection.PlateBoltsVertSlot.Description());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.BeamPlateBoltsHTNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_00000119, this.mConnection.BeamPlateBoltsHT.Description());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.BeamPlateBoltsVertSlotNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_0000011A, this.mConnection.BeamPlateBoltsVertSlot.Description());
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.WeldNeed))
      {
        // The weld is passed as is, and its size is a length, so that size goes through unit
        // conversion.
        Reporter.Value(ENStrings.LABEL_SCR_000000EC, this.mConnection.Weld);
      }

      if (this.mConnection.IsActive((int)ENFinPlateBCW.ID.WeldSizeNeed))
      {
        Reporter.Value(ENStrings.LABEL_SCR_0000015F, this.mConnection.WeldSize.ToUnitSystem().ToSmartString());
      }

      // Closes the results geometrical details; the two closes after it end the untitled
      // beam-to-column title and then the design results section, which balances every title
      // opened in Run.
      Reporter.TitleEnd();

      Reporter.TitleEnd();
      Reporter.TitleEnd();
    }
  }
}
