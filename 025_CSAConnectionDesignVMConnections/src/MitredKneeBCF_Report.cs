/*
 * Writes a mitred knee connection's input data to an IDataReporterCallback as a tree of titled
 * sections. Run opens each section with TitleBegin, writes labelled values inside it, and closes
 * it with TitleEnd, so the calls must stay balanced and in order for the nesting to come out
 * right. There are three top-level blocks: connection data (type picture and design option),
 * connected members (beam, haunch, plastic hinge and column), and end plate (plate, welds, bolt
 * groups, column holes and stiffener). Almost every value is written only when the connection's
 * IsActive accepts the matching ShowFlags member, and lengths pass through ToUnitSystem and
 * ToSmartString before output. The end plate width and length come from the joint instead, and
 * they are written without any flag check.
 */
using System;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Report writer for a MitredKneeBCF connection. The caller builds it with the connection and
    /// its joint, then calls Run with a reporter; the object keeps no other state between those two
    /// steps.
    /// </summary>
    public class MitredKneeBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every reported value except the end plate width and length, and also answers
        /// the IsActive and *_Visible checks that decide which entries appear.
        /// </summary>
        private readonly MitredKneeBCF mConnection;
        /// <summary>
        /// Read only for the end plate width and length.
        /// </summary>
        private readonly MitredKneeJoint mJoint;

        /// <summary>
        /// Constructs a new Report object for this Mitred Knee type connection.
        /// </summary>
        /// <param name="Connection">The MitredKneeBCF connection.</param>
        /// <param name="Joint">The mitred knee joint.</param>
        public MitredKneeBCF_Report(MitredKneeBCF Connection, MitredKneeJoint Joint)
        {
            // Cache the Connection
            mConnection = Connection;
            // Neither argument is checked here, so a null connection or joint only shows up as an
            // exception when Run reads from it.
            mJoint = Joint;
        }

        /// <summary>
        /// Writes the connection data to the reporter in the order it will 
        /// appear in an output report.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Write Header
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052); //Connection Data

            // Connection Type
            Reporter.TitleBegin(string.Empty);  // Empty for the Title, which will display the value only	

            #region Type

            // Holds only the connection-type picture or pictures. Each visibility check below is
            // independent, so this section gets one bitmap for every *_Visible method that returns
            // true, and none if all of them return false.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E); //Type

            // Each bitmap is written with an empty label, so the picture stands alone under the
            // Type title.
            if (mConnection.CSAMitredBEPUnstiffened2Flush_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSAMitredBEPUnstiffened2Flush.bmp");
            }
            if (mConnection.CSAMitredBEPUnstiffened4Flush_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSAMitredBEPUnstiffened4Flush.bmp");
            }
            if (mConnection.CSAMitredBEPUnstiffened4Extended_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSAMitredBEPUnstiffened4Extended.bmp");
            }
            if (mConnection.CSAMitredBEPStiffened4Extended_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSAMitredBEPStiffened4Extended.bmp");
            }
            if (mConnection.CSAMitredBEPUnstiffened6Extended_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSAMitredBEPUnstiffened6Extended.bmp");
            }
            if (mConnection.CSAMitredBEPUnstiffened8Extended_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSAMitredBEPUnstiffened8Extended.bmp");
            }
            if (mConnection.CSAMitredBEPStiffened8Extended_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSAMitredBEPStiffened8Extended.bmp");
            }
            if (mConnection.CSAMitredBEPStiffened8ExtendedSeismic_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSAMitredBEPStiffened8ExtendedSeismic.bmp");
            }
            if (mConnection.CSAMitredBEPHaunched_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSAMitredBEPHaunched.bmp");
            }
            // Closes Type. The Beam, Haunch and Design Option titles that follow are its siblings
            // inside the empty-titled section.
            Reporter.TitleEnd();
            #endregion


            #region Beam

            // Opens and closes straight away, so this heading appears under connection data with
            // nothing beneath it.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000047); //Beam
            Reporter.TitleEnd();
            #endregion

            #region Haunch

            // Like the Beam heading above, this is a title with no values between its begin and
            // end.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000048); //Haunch
            Reporter.TitleEnd();
            #endregion

            #region Design_Option

            // Contains at most one entry, the contact surface class, which is written as a
            // localized description of the enum value.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000D4); //Design Option
            // ShowFlags members are cast to int because IsActive takes an integer. The same
            // pattern gates nearly every entry in Run.
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.ContactSurfaceClass))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000018, LanguageReport.Description(mConnection.ContactSurfaceClass));
            }
            Reporter.TitleEnd();
            #endregion

            // Closes the empty-titled section opened after the header.
            Reporter.TitleEnd();
            // Closes Connection Data, so the Connected Members block below starts at the top level
            // again.
            Reporter.TitleEnd();


            #region Connected_Members
            // Connected Members
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000053);

            #region Beam
            // Beam has three children in this order: Section, Haunch and Plastic hinge. Section
            // holds all the beam's own properties.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000000D); //Beam
            // Reuses the section label that the column block uses further down.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A); //Section

            // Type 
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.BeamType))
            {
                // The enum is turned into display text with LanguageReport.Description, while
                // Section and Material on the next entries are passed to Value directly.
                Reporter.Value(CSAStrings.LABEL_DEP_000000E2, LanguageReport.Description(mConnection.BeamType));  //Type
            }

            // Section
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.BeamSection))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000019, mConnection.BeamSection); //Section
            }

            // Beam Material
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.BeamPlateMaterial))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000001A, mConnection.BeamPlateMaterial); //Material
            }


            // The initial and final depths share their labels with the column's initial and final
            // depth entries.
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.BeamInitialDepth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000014E, mConnection.BeamInitialDepth.ToUnitSystem().ToSmartString()); //Initial Depth (h1)
            }
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.BeamFinalDepth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000014F, mConnection.BeamFinalDepth.ToUnitSystem().ToSmartString()); //Final Depth (h2)
            }

            // Slope angle
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.BeamSlopeAngle))
            {
                // An angle does not go through ToUnitSystem. It is formatted with
                // ToSmartString(DataType.Angle) instead of the length conversion used for depths.
                Reporter.Value(CSAStrings.LABEL_DEP_0000001C, mConnection.BeamSlopeAngle.ToSmartString(DataType.Angle)); //Slope angle
            }
            // Strong Axis
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.BeamFlangePosition))
            {
                // The label comment says Strong Axis, but the value written is BeamFlangePosition,
                // turned into text through LanguageReport.Description.
                Reporter.Value(CSAStrings.LABEL_DEP_0000001F, LanguageReport.Description(mConnection.BeamFlangePosition)); //Strong Axis
            }
            // Length between supports
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.LengthBetweenSupports))
            {
                // Length between supports is gated by its own flag, which has no Beam prefix, yet
                // it is still reported inside the beam's Section.
                Reporter.Value(CSAStrings.LABEL_DEP_000000BD, mConnection.LengthBetweenSupports.ToUnitSystem().ToSmartString());//Length between supports
            }

            // Closes the beam Section. Haunch and Plastic hinge open as siblings of Section, still
            // inside Beam.
            Reporter.TitleEnd();
            // Haunch section, depths and length are each gated separately, so this title can
            // appear with only some of them, or with none.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000D6);//Haunch
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.HaunchSection))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.HaunchSection); //Section
            }
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.HaunchInitialDepth))
            {
                // Haunch depths and length go through the same ToUnitSystem then ToSmartString
                // conversion as the other lengths.
                Reporter.Value(CSAStrings.LABEL_DEP_000000BE, mConnection.HaunchInitialDepth.ToUnitSystem() .ToSmartString()); //Initial depth (h1h)
            }
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.HaunchFinalDepth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000BF, mConnection.HaunchFinalDepth.ToUnitSystem() .ToSmartString()); //Final depth (h2h)
            }
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.HaunchLength))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C0, mConnection.HaunchLength.ToUnitSystem() .ToSmartString()); //Length
            }

            Reporter.TitleEnd();
            // Contains only the gravity shear at the plastic hinge, when its flag is active.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000D7);//Plastic hinge
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.GravityPlasticHingeShear))
            {
                // Gravity shear is a Quantity and uses the same unit conversion chain as the
                // lengths.
                Reporter.Value(CSAStrings.LABEL_DEP_000000C1, mConnection.GravityPlasticHingeShear.ToUnitSystem() .ToSmartString()); //Gravity shear
            }
            Reporter.TitleEnd();

            // Closes Beam, which was opened before Section. Column opens next as its sibling under
            // Connected Members.
            Reporter.TitleEnd();

            #endregion

            #region Column
            // Column has a single child, Section, which holds all the column values below.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000005); //Column
            // Same section label as the beam's Section title.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A); //Section
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.ColumnType))
            {
                // Column type uses a different label constant from the beam type, though both
                // values pass through LanguageReport.Description.
                Reporter.Value(CSAStrings.LABEL_DEP_000000BC, LanguageReport.Description(mConnection.ColumnType)); //Type
            }

            // Section
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.ColumnSection))
            {
                // The column section is written under the same label as the haunch section.
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.ColumnSection); //Section   
            }

            // Column Material
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.ColumnMaterial))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ColumnMaterial);//Material
            }

            // Initial and final depth reuse the beam's depth labels, so they are told apart only
            // by the Column title above them.
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.ColumnInitialDepth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000014E, mConnection.ColumnInitialDepth.ToUnitSystem().ToSmartString()); //Initial Depth (h1)
            }
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.ColumnFinalDepth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000014F, mConnection.ColumnFinalDepth.ToUnitSystem() .ToSmartString()); //Final Depth (h2)
            }

            // Length
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.ColumnLength))
            {
                // Column length shares its label with the haunch length.
                Reporter.Value(CSAStrings.LABEL_DEP_000000C0, mConnection.ColumnLength.ToUnitSystem() .ToSmartString()); //Length
            }
            // Flange position
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.ColumnFlangePosition))
            {
                // Column flange position is written as a localized description, as the beam flange
                // position is.
                Reporter.Value(CSAStrings.LABEL_DEP_00000027, LanguageReport.Description(mConnection.ColumnFlangePosition)); //Flange position
            }
            // Two closes in a row: first Section, then Column.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            #endregion
            // Closes Connected Members. End Plate starts another top-level block.
            Reporter.TitleEnd();
            #endregion

            #region End_Plate
            // End Plate 
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000DD); //End Plate
            // Every section in the end plate block (Type, Flange, Web, bolt groups, holes and
            // stiffener) sits under this empty title.
            Reporter.TitleBegin(string.Empty);  // Empty for the Title, which will display the value only	
            // Despite its label, this title holds the plate's bolts, material, dimensions, edge
            // distances, spacing and hole options.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E); //Type

            // Bolts
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.Bolt))
            {
                // Bolt is passed to Value as is, with no unit conversion or description.
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.Bolt);//Bolts
            }
            // Include stitch bolts
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.IncludeStitchBolts))
            {
                // The boolean is shown as yes/no text through ToYesNoString, not as a raw true or
                // false.
                Reporter.Value(CSAStrings.LABEL_DEP_000000E6, mConnection.IncludeStitchBolts.ToYesNoString());//Include stitch bolts
            }

            // EndPlate Material
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.EndPlateMaterial))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C2, mConnection.EndPlateMaterial);//Material
            }

            // endplate width and length
            Reporter.Value(CSAStrings.LABEL_DEP_000000DE, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());//endplate width
            // Like the width on the line before it, the joint's length is turned into a Quantity
            // with FromSample, using a sample parsed from "0 mm", and then converted to the unit
            // system. Both values come from mJoint and are always written, whatever the ShowFlags
            // state.
            Reporter.Value(CSAStrings.LABEL_DEP_000000DF, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());//endplate length

            // endplate thickness
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.EndPlateThickness))
            {
                // Thickness, edge distances and horizontal spacing go back to the flag-gated
                // pattern and use the connection's own Quantity values.
                Reporter.Value(CSAStrings.LABEL_DEP_000000C3, mConnection.EndPlateThickness.ToUnitSystem() .ToSmartString());//endplate thickness
            }
            // endplate le v
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.EndPlateLeV))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C4, mConnection.EndPlateLeV.ToUnitSystem() .ToSmartString());//endplate le v
            }
            // endplate le h
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.EndPlateLeH))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C5, mConnection.EndPlateLeH.ToUnitSystem() .ToSmartString());//endplate le h
            }
            // endplate spa h
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.EndPlateSpaH))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E7, mConnection.EndPlateSpaH.ToUnitSystem() .ToSmartString());//endplate spa h
            }

            // hole type
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.EndPlateHoleType))
            {
                // Hole type and vertical slot are enums written as localized descriptions.
                Reporter.Value(CSAStrings.LABEL_DEP_000000C7, LanguageReport.Description(mConnection.EndPlateHoleType));//Hole Type
            }

            // vertical slot
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.EndPlateVertSlot))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C8, LanguageReport.Description(mConnection.EndPlateVertSlot));//Vert Slot
            }
            // Closes Type. Flange, Web and the rest open as its siblings inside the empty-titled
            // section.
            Reporter.TitleEnd();


            #region Flange
            //Flange
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000D8);
            // Flange Weld Type
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.FlangeWeldType))
            {
                // Flange and web weld entries share the same three labels (weld type, weld and
                // weld size), so their Flange and Web titles are what separates them in the
                // output.
                Reporter.Value(CSAStrings.LABEL_DEP_00000088, LanguageReport.Description(mConnection.FlangeWeldType));  //Weld Type
            }
            // Flange Weld
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.FlangeWeld))
            {
                // FlangeWeld is passed to Value directly, while the weld size below goes through
                // unit conversion.
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.FlangeWeld); //Flange Weld
            }
            // Flange Weld Size
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.FlangeWeldSize))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, mConnection.FlangeWeldSize.ToUnitSystem() .ToSmartString()); //Flange Weld Size
            }

            Reporter.TitleEnd();
            #endregion

            #region Web
            //Web
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000D9);
            // Web Weld Type
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.WebWeldType))
            {
                // Same label as the flange weld type. Only the enclosing Web title tells the two
                // apart.
                Reporter.Value(CSAStrings.LABEL_DEP_00000088, LanguageReport.Description(mConnection.WebWeldType));  //Weld Type
            }
            // Web Weld
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.WebWeld))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.WebWeld);  //Web Weld
            }
            // Web Weld Size
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.WebWeldSize))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, mConnection.WebWeldSize.ToUnitSystem() .ToSmartString()); //Web Weld Size
            }
            Reporter.TitleEnd();
            #endregion

            #region Top Bolt
            //Top Bolts
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000DA);

            // Top Bolts Configuration
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.TopBoltConfiguration))
            {
                // The static and seismic configurations are written under the same label. If both
                // flags are active, two entries with identical labels appear in this section.
                Reporter.Value(CSAStrings.LABEL_DEP_000000CA, LanguageReport.Description(mConnection.TopBoltConfiguration)); //Top Bolts Configuration Static
            }
            // Top Bolts Configuration
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.TopBoltConfigurationSeismic))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CA, LanguageReport.Description(mConnection.TopBoltConfigurationSeismic)); //Top Bolts Configuration Seismic
            }
            // Internal Bolt Spacing V

            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.TopBoltSpaV))
            {
                // Internal vertical spacing, then the outer and inner distances to the beam
                // flange, each gated by its own flag.
                Reporter.Value(CSAStrings.LABEL_DEP_000000CB, mConnection.TopBoltSpaV.ToUnitSystem() .ToSmartString()); //Internal Bolt Spacing V
            }
            // Outer Top Bolt Beam Flange Distance
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.OuterTopBoltBeamFlangeDistance))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CC, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem() .ToSmartString()); //Outer Top Bolt Beam Flange Distance
            }

            // Inner Top Bolt Beam Flange Distance
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.InnerTopBoltBeamFlangeDistance))
            {
                // The inner top distance uses its own label. The inner bottom distance in the next
                // section uses a different one, while the outer distances share a label.
                Reporter.Value(CSAStrings.LABEL_DEP_000000CD, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem() .ToSmartString()); //Inner Top Bolt Beam Flange Distance
            }
            Reporter.TitleEnd();
            #endregion

            #region Bottom Bolt
            //Bottom Bolts
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000DB);

            // Bottom Bolts Configuration
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.BottomBoltConfiguration))
            {
                // As in the top group, the static and seismic bottom configurations share a label
                // and can both appear.
                Reporter.Value(CSAStrings.LABEL_DEP_000000CA, LanguageReport.Description(mConnection.BottomBoltConfiguration)); //Bottom Bolts Configuration Static
            }
            // Bottom Bolts Configuration
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.BottomBoltConfigurationSeismic))
            {
                // The seismic variant is gated by a separate flag from the static one, so which of
                // the two shows up is decided by IsActive.
                Reporter.Value(CSAStrings.LABEL_DEP_000000CA, LanguageReport.Description(mConnection.BottomBoltConfigurationSeismic)); //Bottom Bolts Configuration Seismic
            }
            // Internal Bolt Spacing V
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.BottomBoltSpaV))
            {
                // Bottom bolt vertical spacing reuses the top group's spacing label.
                Reporter.Value(CSAStrings.LABEL_DEP_000000CB, mConnection.BottomBoltSpaV.ToUnitSystem() .ToSmartString()); //Internal Bolt Spacing V
            }
            // Outer Bottom Bolt Beam Flange Distance
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.OuterBottomBoltBeamFlangeDistance))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CC, mConnection.OuterBottomBoltBeamFlangeDistance.ToUnitSystem() .ToSmartString()); //Outer Bottom Bolt Beam Flange Distance
            }
            // Inner Bottom Bolt Beam Flange Distance
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.InnerBottomBoltBeamFlangeDistance))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CE, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem() .ToSmartString()); //Inner Bottom Bolt Beam Flange Distance
            }
            Reporter.TitleEnd();
            #endregion

            #region Bolt Holes in Column

            // Hole Type
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000050);

            // Hole options for the column side use different label constants from the end plate's
            // Hole Type and Vert Slot entries.
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.ColumnHoleType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000043, LanguageReport.Description(mConnection.ColumnHoleType));  //Hole Type
            }

            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.ColumnBoltsVertSlot))
            {
                // Column vertical slot is written as a localized description of its enum value.
                Reporter.Value(CSAStrings.LABEL_DEP_00000044, LanguageReport.Description(mConnection.ColumnBoltsVertSlot)); //Vert Slot
            }
            Reporter.TitleEnd();
            #endregion


            #region Stiffener

            // Stiffener
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000DC);
            // Thickness, weld type, weld, weld size and beam stiffener material are each gated by
            // their own flag, so this title can appear with no entries.
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.ThicknessOfStiffener))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CF, mConnection.ThicknessOfStiffener.ToUnitSystem() .ToSmartString()); //Thickness of stiffener
            }
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.StiffenerWeldType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000D0, LanguageReport.Description(mConnection.StiffenerWeldType));  //Weld Type
            }
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.StiffenerWeld))
            {
                // The stiffener weld is written as is; only the weld size beneath it goes through
                // unit conversion.
                Reporter.Value(CSAStrings.LABEL_DEP_000000D1, mConnection.StiffenerWeld);  //Stiffener Weld
            }
            // Stiffener Weld Size
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.StiffenerWeldSize))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000D2, mConnection.StiffenerWeldSize.ToUnitSystem() .ToSmartString()); //Stiffener Weld Size
            }
            // Beam Stiffener Material
            if (mConnection.IsActive((int)MitredKneeBCF.ShowFlags.BeamStiffenerMaterial))
            {
                // Material is passed straight to Value, as the beam, column and end plate
                // materials are.
                Reporter.Value(CSAStrings.LABEL_DEP_000000D3, mConnection.BeamStiffenerMaterial); //Beam Stiffener Material
            }
            Reporter.TitleEnd();
            #endregion


            // Closes the empty-titled section opened after End Plate.
            Reporter.TitleEnd();
            // Closes End Plate, the last open title. All TitleBegin calls in Run are matched by
            // this point.
            Reporter.TitleEnd();
            #endregion
        }
    }
}
