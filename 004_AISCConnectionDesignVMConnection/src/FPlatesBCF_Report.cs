/*
 * Writes the read-only design report for a flange-plate moment connection by walking a fixed
 * outline of titled sections and sending each entry to the reporter callback. Two objects feed it.
 * The connection supplies the input values and decides, entry by entry, whether a line appears,
 * either through IsActive on its member index or through a named *_Visible predicate. The joint
 * supplies computed values, such as plate descriptions, lengths and widths, but only where the
 * connection's matching predicate allows them. Nothing is cached between calls, so the report
 * mirrors whatever state the two objects hold when Run executes.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

using General.Core;
using Bentley.Structural.Units;


namespace AISCConnectionDesignVM.Connections
{
  /// <summary>
  /// Holds the two objects it reports on and does all its work in Run; it keeps no other state and
  /// sends no results back to either object.
  /// </summary>
  public class FPlatesBCF_Report : IConnectionDataReport
  {
    /// <summary>
    /// Source of every input value in the report and of every gate, including the gates that
    /// control the lines read from the joint.
    /// </summary>
    private readonly FPlatesBCF mConnection;
    /// <summary>
    /// Read only for the computed lines; each read sits behind a predicate on mConnection, not on
    /// the joint itself.
    /// </summary>
    private readonly FlangePlateJoint mJoint;

    /// <summary>
    /// Stores both references as given with no null checks, so a null argument surfaces only when
    /// Run first dereferences it.
    /// </summary>
    public FPlatesBCF_Report(FPlatesBCF Connection, FlangePlateJoint Joint)
    {
      mConnection = Connection;
      mJoint = Joint;
    }

    /// <summary>
    /// Emits four top-level sections in a fixed order: Design Report, Data, Flange Plate
    /// Preparation and Stiffeners in Beam. Nesting is set only by the order of TitleBegin and
    /// TitleEnd calls, because the braces below are plain C# blocks with no effect. Every
    /// TitleBegin in this method has a matching TitleEnd, so a new group needs its own closing
    /// call; without it, every later title would open one level deeper.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {
      // An unnamed title opens inside Design Report and wraps Diagram and the three preparation
      // groups. Both are closed by the two back-to-back TitleEnd calls after the last group.
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064); //'Design Report'
      Reporter.TitleBegin(string.Empty);
      {
        Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066); //'Diagram'
        {
          // The four bitmap checks are independent, so zero, one or several diagrams can appear,
          // in the order written here.
          if (mConnection.CnxFlangeplateBoltHss_Visible())
          {
            Reporter.Bitmap(string.Empty, "CnxFlangeplateBoltHss.bmp");
          }
          if (mConnection.CnxFlangeplateWeldHss_Visible())
          {
            Reporter.Bitmap(string.Empty, "CnxFlangeplateWeldHss.bmp");
          }
          if (mConnection.CnxFlangeplateBCFBolt_Visible())
          {
            Reporter.Bitmap(string.Empty, "CnxFlangeplateBCFBolt.bmp");
          }
          if (mConnection.CnxFlangeplateBCFWeld_Visible())
          {
            Reporter.Bitmap(string.Empty, "CnxFlangeplateBCFWeld.bmp");
          }
        }
        Reporter.TitleEnd();

        // These three groups have no body, so each one writes only its title.
        Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C); //'Column Preparation'
        {
          //Empty
        }
        Reporter.TitleEnd();

        Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D); //'Beam Preparation'
        {
          //Empty
        }
        Reporter.TitleEnd();

        Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095); //'Weld Joint Moved by Moving Instructions'
        {
          //Empty
        }
        Reporter.TitleEnd();
      }
      // Closes the unnamed title first and Design Report second, the reverse of the order they
      // were opened.
      Reporter.TitleEnd();
      Reporter.TitleEnd();

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //'Data'
      {
        // Unlike the one in Design Report, this unnamed title closes right after Input. The side
        // groups that follow therefore sit directly under Data rather than under the unnamed
        // title.
        Reporter.TitleBegin(string.Empty);
        {
          Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000C9); //'Input'
          {
            // Each input is printed only when IsActive is true for that member's index. The index
            // is the CollectionMemberDefinition value cast to int, so the enum member must stay in
            // step with the property read on the next line.
            if (mConnection.IsActive((int)CollectionMemberDefinition.HasOppositeConnection))
            {
              // Boolean inputs are written through ToYesNoString rather than their raw value.
              Reporter.Value(AISCStrings.LABEL_SCR_000000A0, mConnection.HasOppositeConnection.ToYesNoString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.CenteredBeamMembers))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_000000BB, mConnection.CenteredBeamMembers.ToYesNoString());
            }
          }
          Reporter.TitleEnd();
        }
        Reporter.TitleEnd();

        Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003); //'Right Side'
        {
          Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //'Beam Data'
          {
            if (mConnection.IsActive((int)CollectionMemberDefinition.BeamSection))
            {
              // Section and material values are passed to Value exactly as the connection holds
              // them, with no unit conversion or formatting.
              Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BeamPlateMaterial))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.SkewAngle))
            {
              // Angles are formatted with ToSmartString(DataType.Count) and are never passed
              // through ToUnitSystem, unlike the length entries below.
              Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString(DataType.Count));
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.SlopeAngle))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString(DataType.Count));
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.Setback))
            {
              // Length-type inputs take two steps: ToUnitSystem converts them to the current unit
              // system, then ToSmartString formats them. Most quantity lines in the report follow
              // this pattern.
              Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.ConnEccHrz))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BeamFlangePosition))
            {
              // Choice-type inputs are shown by the text their Description() returns.
              Reporter.Value(AISCStrings.LABEL_SCR_0000029E, mConnection.BeamFlangePosition.Description());
            }
          }
          Reporter.TitleEnd();

          // On this side the RBS group lists only the hinge distance, span and gravity shear. The
          // left-side group below also reports the RBS flag and the three a, b and c dimensions.
          Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000117); //'Reduced Beam Section (RBS)'
          {
            if (mConnection.IsActive((int)CollectionMemberDefinition.HingeLocationDistance))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000105, mConnection.HingeLocationDistance.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LengthBetweenSupports))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000106, mConnection.LengthBetweenSupports.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.GravityPlasticHingeShear))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000107, mConnection.GravityPlasticHingeShear.ToUnitSystem().ToSmartString());
            }
          }
          Reporter.TitleEnd();
        }
        Reporter.TitleEnd();

        // Groups the Left-prefixed members: beam section, material, angles, connector and RBS
        // data. The labels match those on the right side wherever both report the same kind of
        // value.
        Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000011A);
        {
          Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //'Beam Data'
          {
            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftBeamSection))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LeftBeamSection);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftBeamMaterial))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LeftBeamMaterial);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftBeamSkewAngle))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.LeftBeamSkewAngle.ToSmartString(DataType.Count));
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftBeamSlopeAngle))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.Count));
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftBeamConnectorType))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000108, mConnection.LeftBeamConnectorType.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftConnectorThickness))
            {
              // Connector thickness is a quantity, so it is converted and formatted. The weld size
              // that follows is printed with plain ToString.
              Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LeftConnectorThickness.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftConnectorWeldD))
            {
              // Weld sizes are printed through plain ToString throughout this report, with no unit
              // conversion.
              Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.LeftConnectorWeldD.ToString());
            }
          }
          Reporter.TitleEnd();

          Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000117); //'Reduced Beam Section (RBS)'
          {
            // LeftIsRBS gets its own line. Its a, b and c entries are gated separately, so each
            // one appears only if its own member is active, whatever the flag's value.
            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftIsRBS))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000101, mConnection.LeftIsRBS.ToYesNoString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftRBSa))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000102, mConnection.LeftRBSa.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftRBSb))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000103, mConnection.LeftRBSb.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftRBSc))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000104, mConnection.LeftRBSc.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftHingeLocationDistance))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000105, mConnection.LeftHingeLocationDistance.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftLengthBetweenSupports))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000106, mConnection.LeftLengthBetweenSupports.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.LeftGravityPlasticHingeShear))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000107, mConnection.LeftGravityPlasticHingeShear.ToUnitSystem().ToSmartString());
            }
          }
          Reporter.TitleEnd();
        }
        Reporter.TitleEnd();

        // The support group reuses the Beam Data label for its inner title while listing the
        // support section, plate material, column-end flag and flange position.
        Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005); //'Support Left'
        {
          Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //'Beam Data'
          {
            if (mConnection.IsActive((int)CollectionMemberDefinition.SupportSection))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.SupportPlateMaterial))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.ColumnEnd))
            {
              // ColumnEnd is a flag, so it is reported as yes/no text.
              Reporter.Value(AISCStrings.LABEL_SCR_000000E9, mConnection.ColumnEnd.ToYesNoString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.SupportFlangePosition))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000029F, mConnection.SupportFlangePosition.Description());
            }
          }

          // Closes the inner title and then the support group. The TitleEnd after it closes the
          // whole Data section.
          Reporter.TitleEnd();
        }

        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();

      // Contains one unnamed title with three groups: Diagram, which holds the plate sizes, then
      // Bolted, then Welded. Lines in this section draw on both the joint and the connection.
      Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000008); //'Flange Plate Preparation'
      {
        Reporter.TitleBegin(string.Empty);
        {
          Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066); //'Diagram'
          {
            // Joint-derived lines are gated by a named _Visible predicate on the connection rather
            // than by IsActive, and read their value from mJoint.
            if (mConnection.TopFlangePlateDescription_Visible())
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000143, mJoint.TopFlangePlateDescription);
            }

            if (mConnection.TopFlangePlateLength_Visible())
            {
              // The joint length is turned into a Quantity through Quantity.FromSample, using a
              // sample parsed from the persistence string "0 in". It then goes through the same
              // ToUnitSystem and ToSmartString steps as the input lengths.
              Reporter.Value(AISCStrings.LABEL_SCR_0000028C, Quantity.FromSample(mJoint.TopFlangePlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            // Uses the same label as the full-length line above. If both predicates hold, two
            // lines with the same label appear, one after the other.
            if (mConnection.TopFlangePlateDataReportPartialLength_Visible())
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000028C, Quantity.FromSample(mJoint.TopFlangePlateDataReportPartialLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            // The input TopFPlateL also uses that label, so up to three top-plate length lines can
            // share one caption, depending on which gates are true.
            if (mConnection.IsActive((int)CollectionMemberDefinition.TopFPlateL))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000028C, mConnection.TopFPlateL.ToUnitSystem().ToSmartString());
            }

            if (mConnection.TopFlangePlateWidth_Visible())
            {
              // The width lines pass a sample parsed from "5 in" to FromSample, where the length
              // lines pass "0 in"; the rest of the conversion is the same.
              Reporter.Value(AISCStrings.LABEL_SCR_0000012B, Quantity.FromSample(mJoint.TopFlangePlateWidth, Quantity.ParsePersistenceString("5 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.TopFPlateB))
            {
              // Shares its label with the joint width above, so both lines appear when both gates
              // hold.
              Reporter.Value(AISCStrings.LABEL_SCR_0000012B, mConnection.TopFPlateB.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.TopFPlateTp))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000012C, mConnection.TopFPlateTp.ToUnitSystem().ToSmartString());
            }

            if (mConnection.BottomFlangePlateDescription_Visible())
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000145, mJoint.BottomFlangePlateDescription);
            }

            if (mConnection.BottomFlangePlateLength_Visible())
            {
              // The bottom-plate lines follow the same pattern as the top ones, using the bottom
              // joint values, their own predicates and their own labels.
              Reporter.Value(AISCStrings.LABEL_SCR_0000028D, Quantity.FromSample(mJoint.BottomFlangePlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.BottomFlangePlateDataReportPartialLength_Visible())
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000028D, Quantity.FromSample(mJoint.BottomFlangePlateDataReportPartialLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BottomFPlateL))
            {
              // The input BottomFPlateL uses a different label from the two joint bottom-length
              // lines above. The top input length, by contrast, shares its label with the joint
              // lines.
              Reporter.Value(AISCStrings.LABEL_SCR_0000012D, mConnection.BottomFPlateL.ToUnitSystem().ToSmartString());
            }

            if (mConnection.BottomFlangePlateWidth_Visible())
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000012E, Quantity.FromSample(mJoint.BottomFlangePlateWidth, Quantity.ParsePersistenceString("5 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BottomFPlateB))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000012E, mConnection.BottomFPlateB.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BottomFPlateTp))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000012F, mConnection.BottomFPlateTp.ToUnitSystem().ToSmartString());
            }

            // These two members are reported with the same conversion and formatting as the other
            // lengths.
            if (mConnection.IsActive((int)CollectionMemberDefinition.ws))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000130, mConnection.ws.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.wh))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000131, mConnection.wh.ToUnitSystem().ToSmartString());
            }

            // Only the top plate's material is listed here; this group has no separate
            // bottom-plate material line.
            if (mConnection.IsActive((int)CollectionMemberDefinition.TopFPlateMaterial))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.TopFPlateMaterial);
            }
          }
          Reporter.TitleEnd();

          // Besides bolt data, this group also lists the beam-plate weld, its arrangement, weld
          // sizes and the top and bottom weld setbacks. Each line shows only when its own member
          // is active.
          Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098); //'Bolted'
          {
            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateBeamPlateBoltsBolted))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.FPlateBeamPlateBoltsBolted.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateBeamPlateBoltsBolt))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.FPlateBeamPlateBoltsBolt);
            }

            if (mConnection.FlangePlateBeamNcol_Visible())
            {
              // The column count comes from the joint and is printed with plain ToString. It is
              // gated by FlangePlateBeamNcol_Visible, while the row count that follows is an input
              // gated by IsActive.
              Reporter.Value(AISCStrings.LABEL_SCR_00000080, mJoint.FlangePlateBeamNcol.ToString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateBeamPlateBoltsNrow))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.FPlateBeamPlateBoltsNrow.ToString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateBeamPlateBoltsSpah))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.FPlateBeamPlateBoltsSpah.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateBeamPlateBoltsSpav))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.FPlateBeamPlateBoltsSpav.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateTopFPlateLev))
            {
              // The edge-distance entries come in a fixed order: top plate first, then bottom
              // plate, each with its own label.
              Reporter.Value(AISCStrings.LABEL_SCR_00000132, mConnection.FPlateTopFPlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateTopFPlateLeh))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000133, mConnection.FPlateTopFPlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateTopef))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000134, mConnection.FPlateTopef.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateBottomFPlateLev))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000135, mConnection.FPlateBottomFPlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateBottomFPlateLeh))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000136, mConnection.FPlateBottomFPlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.BottomFlangePlateDistToBeamEdge_Visible())
            {
              // The joint distance and the FPlateBotef input share one label. Each has its own
              // gate, so neither, either or both can appear.
              Reporter.Value(AISCStrings.LABEL_SCR_00000137, Quantity.FromSample(mJoint.BottomFlangePlateDistToBeamEdge, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateBotef))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000137, mConnection.FPlateBotef.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPBeamPlateBoltsBoltHT))
            {
              // The hole-type and slot entries come in pairs, for the beam plate, the top plate
              // and the bottom plate in that order. Each pair has its own labels.
              Reporter.Value(AISCStrings.LABEL_SCR_00000088, mConnection.FPBeamPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPBeamPlateBoltsBoltVertSlot))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000089, mConnection.FPBeamPlateBoltsBoltVertSlot.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.TopFPlateBoltsBoltHT))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000138, mConnection.TopFPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.TopFPlateBoltsBoltVertSlot))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000139, mConnection.TopFPlateBoltsBoltVertSlot.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BottomFPlateBoltsBoltHT))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000013A, mConnection.BottomFPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BottomFPlateBoltsBoltVertSlot))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000013B, mConnection.BottomFPlateBoltsBoltVertSlot.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateBeamPlateWeldsWeld))
            {
              // The weld object is passed to Value unformatted, like the section and material
              // entries.
              Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.FPlateBeamPlateWeldsWeld);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateArrangeF))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000013C, mConnection.FPlateArrangeF.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.FPlateBeamPlateWeldsWeldD))
            {
              // The beam-plate and bottom-plate weld sizes have separate labels and are printed
              // with ToString.
              Reporter.Value(AISCStrings.LABEL_SCR_0000013D, mConnection.FPlateBeamPlateWeldsWeldD.ToString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BottomFPlateWeldsWeldD))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000013E, mConnection.BottomFPlateWeldsWeldD.ToString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.TopWeldSetback))
            {
              // The two setbacks are lengths and use the usual convert-then-format chain.
              Reporter.Value(AISCStrings.LABEL_SCR_0000013F, mConnection.TopWeldSetback.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BottomWeldSetback))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000140, mConnection.BottomWeldSetback.ToUnitSystem().ToSmartString());
            }
          }
          Reporter.TitleEnd();

          // Lists the weld type of each flange plate, then the member-plate weld and its size for
          // the top, then the same for the bottom.
          Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099); //'Welded'
          {
            if (mConnection.IsActive((int)CollectionMemberDefinition.TopFlangePlateWeldType))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000141, mConnection.TopFlangePlateWeldType.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BottomFlangePlateWeldType))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000142, mConnection.BottomFlangePlateWeldType.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.MemberPlateWeldsWeld))
            {
              // The top and bottom member-plate welds share one label. They are told apart only by
              // their position and by the distinct labels on the size lines that follow each one.
              Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.MemberPlateWeldsWeld);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.MemberPlateWeldsWeldD))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000026B, mConnection.MemberPlateWeldsWeldD.ToString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BottomMemberPlateWeldsWeld))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.BottomMemberPlateWeldsWeld);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.BottomMemberPlateWeldsWeldD))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000026C, mConnection.BottomMemberPlateWeldsWeldD.ToString());
            }
          }
          Reporter.TitleEnd();
        }
        // Closes the unnamed title and then Flange Plate Preparation, in reverse order of opening.
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();

      // Has one unnamed title with two groups, Through and Panel Zone. Each can start with a gated
      // bitmap, followed by a joint description and then the inputs.
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000E5); //'Stiffeners in Beam'
      {
        Reporter.TitleBegin(string.Empty);
        {
          Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000009); //'Through'
          {
            if (mConnection.cnxTransverseStiffeners_Visible())
            {
              // The bitmap comes before any values in this group, so the diagram leads the group's
              // output whenever its predicate holds.
              Reporter.Bitmap(string.Empty, "cnxTransverseStiffeners.bmp");
            }

            if (mConnection.TransStiffenerDescription_Visible())
            {
              // The joint's stiffener description is printed under the same label the left-beam
              // group uses for its section.
              Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.TransStiffenerDescription);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.TransverseStiffenersLocation))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000010A, mConnection.TransverseStiffenersLocation.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.IsFullDepth))
            {
              // Both stiffener flags are shown as yes/no text and are gated separately.
              Reporter.Value(AISCStrings.LABEL_SCR_0000010B, mConnection.IsFullDepth.ToYesNoString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.IsSloped))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000010C, mConnection.IsSloped.ToYesNoString());
            }

            if (mConnection.TransStiffenerLength_Visible())
            {
              // The stiffener length comes from the joint, wrapped through FromSample with a "0
              // in" sample before conversion.
              Reporter.Value(AISCStrings.LABEL_SCR_0000009E, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.Ls))
            {
              // The stiffener dimension and thickness inputs that follow all use the
              // convert-then-format chain.
              Reporter.Value(AISCStrings.LABEL_SCR_0000010D, mConnection.Ls.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.Bs))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000010E, mConnection.Bs.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.CcLength))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000010F, mConnection.CcLength.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.CcWidth))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000110, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.Ts))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000111, mConnection.Ts.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.StiffenersMaterial))
            {
              // The material uses the same label as the left-beam material and is passed
              // unformatted.
              Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.StiffenersMaterial);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.StiffenerWeldType))
            {
              // Weld type, weld and weld size follow the same three-step order as the web
              // stiffener entries in Panel Zone.
              Reporter.Value(AISCStrings.LABEL_SCR_00000041, mConnection.StiffenerWeldType.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.StiffenersWeld))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.StiffenersWeld);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.StiffenersWeldD))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.StiffenersWeldD.ToString());
            }
          }
          Reporter.TitleEnd();

          Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000119); //'Panel Zone'
          {
            // The two panel-zone bitmaps have independent gates, so both diagrams can appear
            // together.
            if (mConnection.cnxDiagonalStiffener_Visible()) 
            { 
              Reporter.Bitmap(string.Empty, "cnxDiagonalStiffener.bmp"); 
            }

            if (mConnection.cnxDoubler_Visible()) 
            { 
              Reporter.Bitmap(string.Empty, "cnxDoubler.bmp"); 
            }

            // Two joint descriptions share one label, each with its own predicate, so both can
            // print one after the other.
            if (mConnection.PanelZoneStiffenerDescription_Visible())
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.PanelZoneStiffenerDescription);
            }
            if (mConnection.PanelZoneDiagonalStiffenerDescription_Visible())
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.PanelZoneDiagonalStiffenerDescription);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.WebPanelZoneStiffenersType))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000112, mConnection.WebPanelZoneStiffenersType.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.DoublerLocation))
            {
              // DoublerLocation shares its label with the transverse stiffener location in the
              // Through group.
              Reporter.Value(AISCStrings.LABEL_SCR_0000010A, mConnection.DoublerLocation.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.DoublersFlush))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000113, mConnection.DoublersFlush.ToYesNoString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.WebStiffenerWidth))
            {
              // The web stiffener width input and the joint's panel-zone width have different
              // labels. Both can appear, with the joint width and length coming right after the
              // input width.
              Reporter.Value(AISCStrings.LABEL_SCR_00000114, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.PanelZoneStiffenerWidth_Visible())
            {
              // Panel-zone width and length are read from the joint, wrapped through FromSample
              // with a "0 in" sample, then converted and formatted.
              Reporter.Value(AISCStrings.LABEL_SCR_0000003F, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.PanelZoneStiffenerLength_Visible())
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000009E, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.WebStiffenerTp))
            {
              // The remaining panel-zone entries repeat the Through group's order: thickness,
              // corner sizes, material, weld type, weld and weld size.
              Reporter.Value(AISCStrings.LABEL_SCR_00000115, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.WebStiffenerCcLength))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000010F, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.WebStiffenerCcWidth))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000110, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.WebStiffenerMaterial))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.WebStiffenerMaterial);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.WebStiffenerWeldType))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000116, mConnection.WebStiffenerWeldType.Description());
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.WebStiffenerWeld))
            {
              Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.WebStiffenerWeld);
            }

            if (mConnection.IsActive((int)CollectionMemberDefinition.WebStiffenerWeldD))
            {
              // The panel-zone weld size reuses the label from the Through group's weld size and
              // is printed with ToString.
              Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.WebStiffenerWeldD.ToString());
            }
          }
          Reporter.TitleEnd();
        }

        // Closes the unnamed title; the final TitleEnd then closes Stiffeners in Beam. This leaves
        // no title open when Run returns.
        Reporter.TitleEnd();
      }

      Reporter.TitleEnd();

    }
  }
}
