/*
 * Turns the design inputs of a web splice plate connection into nested, labelled report rows sent
 * through a reporter callback. The constructor only stores the connection and the joint, and Run
 * does all the work: it opens titled groups with TitleBegin, writes one Value row for each
 * variable ID whose IsActive check passes, and closes every group with a matching TitleEnd. IDs 8
 * to 125 are visited in ascending order, so the row order of the report follows the ID numbering.
 * Lengths, stresses and other quantities go through ToUnitSystem and then ToSmartString, booleans
 * become yes/no text, enums show their Description, and counts use plain ToString. Nothing is
 * cached between calls, so every call to Run reads the connection again.
 */
using AASHTOConnectionDesign.Connections;
using AASHTOConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AASHTOConnectionDesignVM.Connections
{
    /// <summary>
    /// Report section for a bolted web splice plate, written as the flange splice plate's report:
    /// the design inputs of the WebSplicePlate connection, each row gated by IsActive with the
    /// connection's own variable ID and labelled as the connection labels that variable. The
    /// general design settings (IDs 1 to 7) are left to the design report, as there.
    /// </summary>
    public class WebSplicePlate_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every reported value and of the IsActive answers that decide which rows
        /// appear. It is set once in the constructor and only read afterwards.
        /// </summary>
        private readonly WebSplicePlate mConnection;
        private readonly BSShearPlateJoint mJoint;

        /// <summary>
        /// Only stores the two references and checks neither of them. A null connection therefore
        /// surfaces as a NullReferenceException at the first IsActive call in Run, not here.
        /// </summary>
        public WebSplicePlate_Report(WebSplicePlate Connection, BSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Titles are opened and closed unconditionally; only the value rows are gated. A group
        /// whose IDs are all inactive still gets its TitleBegin/TitleEnd pair. Every TitleBegin
        /// below has exactly one TitleEnd at the same nesting level. Adding or removing one without
        /// its partner would leave the reporter's nesting unbalanced for everything written after
        /// it.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Splice member settings, then the left beam and the right beam (the order of the IDs).
            Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000065);
            {
                // An empty title adds an unlabelled nesting level under the first top-level group.
                // Its TitleEnd comes before the left beam group opens, so the member settings
                // group sits one level deeper than the beam groups beside it.
                Reporter.TitleBegin(string.Empty);
                {
                    // Holds IDs 8 to 10. For example, if ID 8 is inactive and IDs 9 and 10 are
                    // active, only the centred-members and setback rows appear, in that order.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000000C9);
                    {
                        // The splice member type is an enum, so the text shown comes from its
                        // Description rather than its raw name.
                        if (mConnection.IsActive(8))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002BE, mConnection.SpliceMemberType.Description());
                        // The boolean is rendered by ToYesNoString, so the row shows yes/no text,
                        // not True/False.
                        if (mConnection.IsActive(9))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000000BB, mConnection.CenteredMembers.ToYesNoString());
                        // The setback is first converted to the active unit system and then
                        // formatted. The displayed number therefore follows the user's chosen
                        // units rather than the stored internal value.
                        if (mConnection.IsActive(10))
                            Reporter.Value(AASHTOStrings.LABEL_SER_00000003, mConnection.Setback.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Left beam group, covering IDs 11 to 15. It holds one labelled sub-group for the
                // section and its materials.
                Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_0000000E);
                {
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000096);
                    {
                        // The section and the four material values below are passed to Value as
                        // they are, with no ToString or unit conversion at this point.
                        if (mConnection.IsActive(11))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000028, mConnection.LMemberSection);
                        if (mConnection.IsActive(12))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C7, mConnection.LeftBeamMaterial);
                        if (mConnection.IsActive(13))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C3, mConnection.LeftBeamTopFlangeMaterial);
                        if (mConnection.IsActive(14))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C4, mConnection.LeftBeamBottomFlangeMaterial);
                        if (mConnection.IsActive(15))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C5, mConnection.LeftBeamWebMaterial);
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Right beam group, covering IDs 16 to 20. It mirrors the left beam group and
                // reuses the same sub-group title.
                Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_0000000D);
                {
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000096);
                    {
                        // This row uses the same label as the left beam's section row, so the two
                        // rows can be told apart only by their parent group title.
                        if (mConnection.IsActive(16))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000028, mConnection.RMemberSection);
                        if (mConnection.IsActive(17))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.RightBeamMaterial);
                        if (mConnection.IsActive(18))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C3, mConnection.RightBeamTopFlangeMaterial);
                        if (mConnection.IsActive(19))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C4, mConnection.RightBeamBottomFlangeMaterial);
                        if (mConnection.IsActive(20))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C5, mConnection.RightBeamWebMaterial);
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the first top-level group. The nesting depth here is back to where it was
            // before Run started.
            Reporter.TitleEnd();

            // The splice plate, deck and flange bolt settings, the left and right plate bolts, then
            // the tub girder settings.
            Reporter.TitleBegin(AASHTOStrings.LABEL_SER_00000016);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    // Holds IDs 21 to 47, mixing the plate geometry, bolt and surface options,
                    // composite deck data, and the uniform top and bottom flange bolt layouts.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000066);
                    {
                        // Plate thickness is unit-converted like every length in this group before
                        // it is formatted.
                        if (mConnection.IsActive(21))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000163, mConnection.PlateTp.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(22))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.LPlateMaterial);
                        if (mConnection.IsActive(23))
                            Reporter.Value(AASHTOStrings.LABEL_SER_00000018, mConnection.SymmetricalConnection.ToYesNoString());
                        // PlateNp is reported through ToYesNoString, so it is shown as a yes/no
                        // flag even though its name reads like a count.
                        if (mConnection.IsActive(24))
                            Reporter.Value(AASHTOStrings.LABEL_SER_00000019, mConnection.PlateNp.ToYesNoString());
                        if (mConnection.IsActive(25))
                            Reporter.Value(AASHTOStrings.LABEL_SER_0000001A, mConnection.PosC.Description());
                        if (mConnection.IsActive(26))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000027A, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(27))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_00000037, mConnection.MinTopClearance.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(28))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_00000038, mConnection.MinBottomClearance.ToUnitSystem().ToSmartString());
                        // The hole reduction factor skips ToUnitSystem and is formatted directly,
                        // which treats it as a plain number with no unit.
                        if (mConnection.IsActive(29))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000027B, mConnection.HoleReductionFactor.ToSmartString());
                        if (mConnection.IsActive(30))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_00000033, mConnection.IncludeThreads.ToYesNoString());
                        if (mConnection.IsActive(31))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000027D, mConnection.SurfaceCondition.Description());
                        if (mConnection.IsActive(32))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000027E, mConnection.IsCompositeSection.ToYesNoString());
                        // The deck rows (IDs 32 to 39) are gated one by one. Whether they appear
                        // depends on each ID's IsActive answer, not on the composite-section flag
                        // shown just above.
                        if (mConnection.IsActive(33))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000027F, mConnection.DeckConcreteWidth.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(34))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000280, mConnection.DeckConcreteThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(35))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000281, mConnection.HaunchThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(36))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000282, mConnection.DeckConcreteMaterial);
                        if (mConnection.IsActive(37))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_00000039, mConnection.DeckRebarPosition.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(38))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002F3, mConnection.DeckRebarArea.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(39))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002F4, mConnection.DeckRebarMaterial);
                        // The bolt value for the uniform top flange layout is passed without
                        // conversion, like the section and material rows.
                        if (mConnection.IsActive(40))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000001, mConnection.TopFlangeUniformBolts);
                        // The row and column counts are written with plain ToString, so they carry
                        // no unit and no ToSmartString formatting.
                        if (mConnection.IsActive(41))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000000B, mConnection.TopFlangeUniformBoltNrows.ToString());
                        if (mConnection.IsActive(42))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000000C, mConnection.TopFlangeUniformBoltNcolumns.ToString());
                        if (mConnection.IsActive(43))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000009, mConnection.TopFlangePlateConsiderInterior.ToYesNoString());
                        // The bottom flange rows (IDs 44 to 47) follow the same four-row pattern
                        // as the top flange rows (IDs 40 to 43): bolt, rows, columns, then the
                        // interior flag.
                        if (mConnection.IsActive(44))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000003, mConnection.BottomFlangeUniformBolts);
                        if (mConnection.IsActive(45))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000000D, mConnection.BottomFlangeUniformBoltNrows.ToString());
                        if (mConnection.IsActive(46))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000000E, mConnection.BottomFlangeUniformBoltNcolumns.ToString());
                        if (mConnection.IsActive(47))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000000A, mConnection.BottomFlangePlateConsiderInterior.ToYesNoString());
                    }
                    Reporter.TitleEnd();

                    // Left plate bolt group, covering IDs 48 to 64. It has one more row than the
                    // right group (IDs 65 to 80) because of the maximum vertical spacing row at ID
                    // 53.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000000CA);
                    {
                        if (mConnection.IsActive(48))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000007F, mConnection.LMemberPlateBoltsBolt);
                        // Columns are written before rows here, matching the ID order 49 then 50.
                        // The right group also keeps this column-then-row order.
                        if (mConnection.IsActive(49))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000283, mConnection.LMemberPlateBoltsNcol.ToString());
                        if (mConnection.IsActive(50))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000284, mConnection.LMemberPlateBoltsNrow.ToString());
                        if (mConnection.IsActive(51))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_0000003A, mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(52))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_0000003B, mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(53))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_0000003C, mConnection.LMemberPlateBoltsSpaVMax.ToUnitSystem().ToSmartString());
                        // The two edge distances are plate lengths, so they are converted to the
                        // active unit system before formatting.
                        if (mConnection.IsActive(54))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000287, mConnection.LPlateLev.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(55))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000288, mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
                        // IDs 56 to 59 are enum settings for the hole type and vertical slot,
                        // first on the member side and then on the plate side. Each is shown
                        // through Description.
                        if (mConnection.IsActive(56))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000088, mConnection.LMemberPlateBoltsBoltHT.Description());
                        if (mConnection.IsActive(57))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000089, mConnection.LMemberPlateBoltsBoltVertSlot.Description());
                        if (mConnection.IsActive(58))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000008A, mConnection.LPlateBoltsBoltHT.Description());
                        if (mConnection.IsActive(59))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000000D1, mConnection.LPlateBoltsBoltVertSlot.Description());
                        // efL is a length and is converted to the active units like the spacings
                        // above it.
                        if (mConnection.IsActive(60))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_0000003D, mConnection.efL.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(61))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000028A, mConnection.LPlateB.ToUnitSystem().ToSmartString());
                        // The hybrid factors for the top and bottom flange are formatted without
                        // ToUnitSystem, as dimensionless numbers.
                        if (mConnection.IsActive(62))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000028B, mConnection.LHybridFactorTopFlange.ToSmartString());
                        if (mConnection.IsActive(63))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000028D, mConnection.LHybridFactorBottomFlange.ToSmartString());
                        // The nominal shear resistance carries a unit and is converted before
                        // formatting. The right group reuses the same label for its own value at
                        // ID 80.
                        if (mConnection.IsActive(64))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000028F, mConnection.LNominalShearResistance.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    // Right plate bolt group. Apart from the right-side properties and labels,
                    // each row mirrors its left-side counterpart, and there is no maximum vertical
                    // spacing row.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000000CB);
                    {
                        if (mConnection.IsActive(65))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000007F, mConnection.RMemberPlateBoltsBolt);
                        if (mConnection.IsActive(66))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000290, mConnection.RMemberPlateBoltsNcol.ToString());
                        if (mConnection.IsActive(67))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000291, mConnection.RMemberPlateBoltsNrow.ToString());
                        if (mConnection.IsActive(68))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_0000003E, mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(69))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_0000003F, mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(70))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000294, mConnection.RPlateLev.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(71))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000295, mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(72))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000088, mConnection.RMemberPlateBoltsBoltHT.Description());
                        if (mConnection.IsActive(73))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000089, mConnection.RMemberPlateBoltsBoltVertSlot.Description());
                        if (mConnection.IsActive(74))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000008A, mConnection.RPlateBoltsBoltHT.Description());
                        if (mConnection.IsActive(75))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000000D1, mConnection.RPlateBoltsBoltVertSlot.Description());
                        // efR is the right-side counterpart of efL and is converted in the same
                        // way.
                        if (mConnection.IsActive(76))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_00000040, mConnection.efR.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(77))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000297, mConnection.RPlateB.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(78))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000298, mConnection.RHybridFactorTopFlange.ToSmartString());
                        if (mConnection.IsActive(79))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000299, mConnection.RHybridFactorBottomFlange.ToSmartString());
                        if (mConnection.IsActive(80))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000028F, mConnection.RNominalShearResistance.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    // Tub girder group, covering IDs 81 to 125. Every value except the tub flag
                    // and the two web angles is unit-converted.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_RCL_0000003A);
                    {
                        // The tub girder flag is gated like any other row. The tub rows after it
                        // are not nested under it; each one checks its own ID.
                        if (mConnection.IsActive(81))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000000F, mConnection.IsTubGirder.ToYesNoString());
                        // The material values are grouped by property: Fy for IDs 82 to 87, Fu for
                        // IDs 88 to 93, and E for IDs 94 to 99. Each block lists the left top,
                        // bottom and web values first, then the right ones in the same order.
                        if (mConnection.IsActive(82))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000010, mConnection.LeftBeamTubTopFy.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(83))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000011, mConnection.LeftBeamTubBottomFy.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(84))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000012, mConnection.LeftBeamTubWebFy.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(85))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000013, mConnection.RightBeamTubTopFy.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(86))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000014, mConnection.RightBeamTubBottomFy.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(87))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000015, mConnection.RightBeamTubWebFy.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(88))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000016, mConnection.LeftBeamTubTopFu.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(89))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000017, mConnection.LeftBeamTubBottomFu.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(90))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000018, mConnection.LeftBeamTubWebFu.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(91))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000019, mConnection.RightBeamTubTopFu.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(92))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001A, mConnection.RightBeamTubBottomFu.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(93))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001B, mConnection.RightBeamTubWebFu.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(94))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001C, mConnection.LeftBeamTubTopE.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(95))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001D, mConnection.LeftBeamTubBottomE.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(96))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001E, mConnection.LeftBeamTubWebE.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(97))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001F, mConnection.RightBeamTubTopE.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(98))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000020, mConnection.RightBeamTubBottomE.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(99))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000021, mConnection.RightBeamTubWebE.ToUnitSystem().ToSmartString());
                        // From ID 100 on, the order changes to alternating left and right for each
                        // property. Even IDs are the left beam and odd IDs the right beam, up to
                        // ID 123.
                        if (mConnection.IsActive(100))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000022, mConnection.LeftBeamTubBottomFlangeWidth.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(101))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000023, mConnection.RightBeamTubBottomFlangeWidth.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(102))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000024, mConnection.LeftBeamTubBottomFlangeThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(103))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000025, mConnection.RightBeamTubBottomFlangeThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(104))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000026, mConnection.LeftBeamTubWebHeight.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(105))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000027, mConnection.RightBeamTubWebHeight.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(106))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000028, mConnection.LeftBeamTubWebThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(107))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000029, mConnection.RightBeamTubWebThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(108))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002A, mConnection.LeftBeamTubWebTopOffset.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(109))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002B, mConnection.RightBeamTubWebTopOffset.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(110))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002C, mConnection.LeftBeamTubWebBottomOffset.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(111))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002D, mConnection.RightBeamTubWebBottomOffset.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(112))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002E, mConnection.LeftBeamTubTopFlangeWidth.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(113))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002F, mConnection.RightBeamTubTopFlangeWidth.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(114))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000030, mConnection.LeftBeamTubTopFlangeThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(115))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000031, mConnection.RightBeamTubTopFlangeThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(116))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000032, mConnection.LeftBeamTubTopFlangeWebOffset.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(117))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000033, mConnection.RightBeamTubTopFlangeWebOffset.ToUnitSystem().ToSmartString());
                        // The bracing spacing rows, the distance between webs and the bracing area
                        // rows continue the left/right alternation, and each is converted to the
                        // active units.
                        if (mConnection.IsActive(118))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000034, mConnection.LeftBeamTubTopLateralBracingSpacing.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(119))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000035, mConnection.RightBeamTubTopLateralBracingSpacing.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(120))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000036, mConnection.LeftBeamTubTopDistanceBetweenWebs.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(121))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000037, mConnection.RightBeamTubTopDistanceBetweenWebs.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(122))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000038, mConnection.LeftBeamTubAreaTopLateralBracing.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(123))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000039, mConnection.RightBeamTubAreaTopLateralBracing.ToUnitSystem().ToSmartString());
                        // The vertical web angles are the only tub values formatted without
                        // ToUnitSystem, so they are shown in whatever unit the stored value
                        // already has.
                        if (mConnection.IsActive(124))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000046, mConnection.LeftBeamTetaVertAngleWebTub.ToSmartString());
                        if (mConnection.IsActive(125))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000047, mConnection.RightBeamTetaVertAngleWebTub.ToSmartString());
                    }
                    // Closes the tub girder sub-group. The next TitleEnd closes the unlabelled
                    // level opened at the start of the second group.
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the second top-level group and balances the TitleBegin that opened it. Run
            // ends with the reporter at the same nesting depth it started at.
            Reporter.TitleEnd();
        }
    }
}
