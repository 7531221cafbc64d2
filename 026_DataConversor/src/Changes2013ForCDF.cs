/*
 * Builds a table of value remappings keyed by connection class name and property name, and hands
 * it out through the ConnectionPropertyChanges property as an IConnectionPropertyChanges. All of
 * the work happens in the constructor. It calls private helpers, and each helper feeds one fixed
 * group of value pairs to mChanges.Add for the given class and property, so a call site names only
 * what changes. Integer groups pair enumerated values with shifted ones, and boolean groups pair a
 * flag with 0 or 1, in straight or reversed order. Entries exist once the constructor returns, and
 * the getter returns that same filled table.
 */
namespace DataConversor
{
    // This class determines all the UI changes that were required in 2013 to do a CDF to RAM data conversion
    public class Changes2013ForCDF
    {
        /// <summary>
        /// Holds every pair registered by the constructor and its helpers. It is readonly, so the
        /// reference the getter hands out never changes, while its contents are filled by the
        /// constructor's calls.
        /// </summary>
        private readonly ConnectionPropertyChanges mChanges = new ConnectionPropertyChanges();

        /// <summary>
        /// Registers all pairs in sequence, grouped roughly by helper and then by class name. A
        /// class can appear in several groups: BS4AnglesBS, for example, gets bolted/welded entries
        /// near the top and slot entries much further down. So a class's entries are not
        /// contiguous, and a new entry belongs in the group of the helper it uses, not under the
        /// class's first block.
        /// </summary>
        public Changes2013ForCDF()
        {

            // BasePlate gets only the two shear lug pairs, 1 with 0 and 2 with 1. A value of 0
            // gets no pair from this helper.
            AddShearLugOrientationChaNge("BasePlate", "ShearLugOrientation");


            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddBoltedWeldedChange("BPlateBCF", "BeamPlateBoltsBolted");
            // Each bolted/welded call adds three pairs: -1 with 0, 0 with 1 and 1 with 2. Two
            // calls therefore give BPlateBCF six pairs across its two properties.
            AddBoltedWeldedChange("BPlateBCF", "SupportPlateBoltsBolted");

            AddBoltedWeldedChange("BPlateBCW", "BeamPlateBoltsBolted");
            AddBoltedWeldedChange("BPlateBCW", "SupportPlateBoltsBolted");
            AddBoltedWeldedChange("BPlateBCW", "SupportPlateBoltsBolted");
            AddBoltedWeldedChange("BPlateBCW", "SupportPlateBoltsBolted");

            AddBoltedWeldedChange("BPlateBG", "BeamPlateBoltsBolted");
            AddBoltedWeldedChange("BPlateBG", "SupportPlateBoltsBolted");


            // Single-property classes such as TeeBracket and BracketPlate use the same three-pair
            // table on a property named just Bolted.
            AddBoltedWeldedChange("TeeBracket", "Bolted");

            AddBoltedWeldedChange("BracketPlate", "Bolted");

            // Names reach mChanges.Add exactly as written, with no case folding here. Lbeam and
            // Rbeam keep their lowercase spelling, unlike the LMember and RMember names below.
            AddBoltedWeldedChange("BS4AnglesBS", "LbeamPlateBoltsBolted");
            AddBoltedWeldedChange("BS4AnglesBS", "RbeamPlateBoltsBolted");

            // The left and right member plate flags each get their own three pairs.
            AddBoltedWeldedChange("SPlateBSBS", "LMemberPlateBoltsBolted");
            AddBoltedWeldedChange("SPlateBSBS", "RMemberPlateBoltsBolted");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddBoltedWeldedChange("CAngleBCF", "BeamPlateBoltsBolted");
            AddBoltedWeldedChange("CAngleBCF", "SupportPlateBoltsBolted");

            AddBoltedWeldedChange("CAngleBCW", "BeamPlateBoltsBolted");
            AddBoltedWeldedChange("CAngleBCW", "SupportPlateBoltsBolted");

            AddBoltedWeldedChange("CAngleBG", "BeamPlateBoltsBolted");
            AddBoltedWeldedChange("CAngleBG", "SupportPlateBoltsBolted");

            // CSFPlatesCS uses top and bottom flange plate properties rather than beam and support
            // ones, with the same three pairs.
            AddBoltedWeldedChange("CSFPlatesCS", "TopFPlateBoltsBolted");
            AddBoltedWeldedChange("CSFPlatesCS", "BotFPlateBoltsBolted");

            // The connector-type helper adds five pairs, -1 through 3, each paired with the next
            // integer. In this table 2 pairs with 3 and 3 with 4. Only LeftBeamConnectorType is
            // listed.
            AddOppositeMomentConnectorTypeChange("DWeldedBCF", "LeftBeamConnectorType");

            // Each EPShear variant lists one property, so these three calls give nine pairs in
            // all.
            AddBoltedWeldedChange("EPShearBCF", "Bolted");
            AddBoltedWeldedChange("EPShearBCW", "Bolted");
            AddBoltedWeldedChange("EPShearBG", "Bolted");   // yes in 2013 EPShearBG was called EPShearBCG with a Bolted property.

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddBoltedWeldedChange("FPlatesBCF", "FPlateBeamPlateBoltsBolted");
            // SupportConnectionType also goes through the bolted/welded helper, so it gets the
            // same -1/0/1 to 0/1/2 pairs as the ...Bolted flags.
            AddBoltedWeldedChange("FPlatesBCF", "SupportConnectionType");

            // FPlatesBCF therefore gets bolted/welded pairs and connector-type pairs on different
            // properties. Both helpers write into the same mChanges.
            AddOppositeMomentConnectorTypeChange("FPlatesBCF", "LeftBeamConnectorType");

            AddBoltedWeldedChange("FPlatedBCW", "FPlateBeamPlateBoltsBolted");
            AddBoltedWeldedChange("FPlatedBCW", "SupportConnectionType");

            AddBoltedWeldedChange("FPlateBG", "FPlateBeamPlateBoltsBolted");
            AddBoltedWeldedChange("FPlateBG", "SupportConnectionType");


            // FPlatedBS has a single property here. Its slot entries are added in the later slot
            // section.
            AddBoltedWeldedChange("FPlatedBS", "FPlatedBeamPlateBoltsBolted");


            // This is the only direct Add call in the constructor. MomentProvidedBy on GPlateBP
            // pairs 0 with 3 and gets no other pair for that property.
            mChanges.Add("GPlateBP", "MomentProvidedBy", 0, 3);    // Being of beam was not supported in 2013

            // Brace system pairs are 4 with 1, 5 with 2 and 6 with 3. Values 0 to 3 get no pair
            // from this helper.
            AddBraceSystemChange("GPlateBP", "BracedFrameSystem");
            AddShearLugOrientationChaNge("GPlateBP", "ShearLugOrientation");

            // For the GPlate classes, the ...DC_Welded, ...WeldedToSupport and ...WeldedToBeam
            // properties reuse the bolted/welded three-pair table.
            AddBoltedWeldedChange("GPlateBP", "URBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateBP", "URColCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateBP", "URColCnx_CA_WeldedToBeam");
            AddBoltedWeldedChange("GPlateBP", "ULBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateBP", "ULColCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateBP", "ULColCnx_CA_WeldedToBeam");

            // Clip type pairs run from -1 with 0 up to 2 with 3, one pair more than bolted/welded.
            AddClipTypeChange("GPlateBP", "URColCnx_ClipType");
            AddClipTypeChange("GPlateBP", "ULColCnx_ClipType");

            // GPlateCBB has the most entries: brace system, ten clip type properties and
            // twenty-four bolted/welded properties. All carry the R, L, UR, UL, LL and LR prefixes
            // used below.
            AddBraceSystemChange("GPlateCBB", "BracedFrameSystem");

            // Each of the ten clip type calls adds four pairs, so this block alone registers
            // forty.
            AddClipTypeChange("GPlateCBB", "RColCnx_ClipType");
            AddClipTypeChange("GPlateCBB", "LColCnx_ClipType");
            AddClipTypeChange("GPlateCBB", "URColCnx_ClipType");
            AddClipTypeChange("GPlateCBB", "URBeamCnx_ClipType");
            AddClipTypeChange("GPlateCBB", "ULColCnx_ClipType");
            AddClipTypeChange("GPlateCBB", "ULBeamCnx_ClipType");
            AddClipTypeChange("GPlateCBB", "LLColCnx_ClipType");
            AddClipTypeChange("GPlateCBB", "LLBeamCnx_ClipType");
            AddClipTypeChange("GPlateCBB", "LRColCnx_ClipType");
            AddClipTypeChange("GPlateCBB", "LRBeamCnx_ClipType");

            // The pattern per prefix is as follows. ColCnx and BeamCnx get WeldedToSupport and
            // WeldedToBeam, and Brace gets DC_Welded. R and L have only ColCnx entries, while UR,
            // UL, LL and LR have all three kinds.
            AddBoltedWeldedChange("GPlateCBB", "RColCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCBB", "RColCnx_CA_WeldedToBeam");
            AddBoltedWeldedChange("GPlateCBB", "LColCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCBB", "LColCnx_CA_WeldedToBeam");
            AddBoltedWeldedChange("GPlateCBB", "URBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateCBB", "URColCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCBB", "URColCnx_CA_WeldedToBeam");
            AddBoltedWeldedChange("GPlateCBB", "URBeamCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCBB", "URBeamCnx_CA_WeldedToBeam");
            AddBoltedWeldedChange("GPlateCBB", "ULBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateCBB", "ULColCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCBB", "ULColCnx_CA_WeldedToBeam");
            AddBoltedWeldedChange("GPlateCBB", "ULBeamCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCBB", "ULBeamCnx_CA_WeldedToBeam");
            AddBoltedWeldedChange("GPlateCBB", "LLBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateCBB", "LLColCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCBB", "LLColCnx_CA_WeldedToBeam");
            AddBoltedWeldedChange("GPlateCBB", "LLBeamCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCBB", "LLBeamCnx_CA_WeldedToBeam");
            AddBoltedWeldedChange("GPlateCBB", "LRBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateCBB", "LRColCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCBB", "LRColCnx_CA_WeldedToBeam");
            AddBoltedWeldedChange("GPlateCBB", "LRBeamCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCBB", "LRBeamCnx_CA_WeldedToBeam");

            // GPlateCVR has a brace system entry, plus bolted/welded and clip entries only on the
            // UR, UL, LL and LR properties listed. That is fewer than GPlateCBB, and there are no
            // ColCnx entries.
            AddBraceSystemChange("GPlateCVR", "BracedFrameSystem");

            AddBoltedWeldedChange("GPlateCVR", "URBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateCVR", "ULBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateCVR", "URBeamCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCVR", "URBeamCnx_CA_WeldedToBeam");
            AddBoltedWeldedChange("GPlateCVR", "LLBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateCVR", "LRBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateCVR", "LRBeamCnx_CA_WeldedToSupport");
            AddBoltedWeldedChange("GPlateCVR", "LRBeamCnx_CA_WeldedToBeam");

            // Only the UR and LR beam connections get clip type pairs for GPlateCVR.
            AddClipTypeChange("GPlateCVR", "URBeamCnx_ClipType");
            AddClipTypeChange("GPlateCVR", "LRBeamCnx_ClipType");

            // GPlateVXB gets no brace system or clip entries here, only the four brace DC_Welded
            // flags.
            AddBoltedWeldedChange("GPlateVXB", "URBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateVXB", "ULBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateVXB", "LLBrace_DC_Welded");
            AddBoltedWeldedChange("GPlateVXB", "LRBrace_DC_Welded");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddBoltedWeldedChange("PRBCF", "TopLBoltsbeamBolted");
            AddBoltedWeldedChange("PRBCF", "SupportConnectionType");

            AddOppositeMomentConnectorTypeChange("PRBCF", "LeftBeamConnectorType");
            // MEPlateBCF also receives a bolt configuration pair and slot pairs further down.
            AddOppositeMomentConnectorTypeChange("MEPlateBCF", "LeftBeamConnectorType");

            // SPlateBSCS has the same two properties as SPlateBSBS above. However, its slot
            // entries later use the transposed helper, unlike SPlateBSBS.
            AddBoltedWeldedChange("SPlateBSCS", "LMemberPlateBoltsBolted");
            AddBoltedWeldedChange("SPlateBSCS", "RMemberPlateBoltsBolted");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddBoltedWeldedChange("TeeBCF", "BeamPlateBoltsBolted");
            AddBoltedWeldedChange("TeeBCF", "SupportPlateBoltsBolted");

            AddBoltedWeldedChange("TeeBCW", "BeamPlateBoltsBolted");
            AddBoltedWeldedChange("TeeBCW", "SupportPlateBoltsBolted");

            AddBoltedWeldedChange("TeeBG", "BeamPlateBoltsBolted");
            AddBoltedWeldedChange("TeeBG", "SupportPlateBoltsBolted");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddBoltedWeldedChange("SSeatBCF", "Bolted");
            AddBoltedWeldedChange("SSeatBCF", "PlateBoltsBolted");
            AddBoltedWeldedChange("SSeatBCF", "TopABoltsbeamBolted");

            AddBoltedWeldedChange("SSeatBCW", "Bolted");
            AddBoltedWeldedChange("SSeatBCW", "PlateBoltsBolted");
            AddBoltedWeldedChange("SSeatBCW", "TopABoltsbeamBolted");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddBoltedWeldedChange("USeatBCF", "SeatBoltsbeamBolted");
            AddBoltedWeldedChange("USeatBCF", "SeatPlateBoltsBolted");
            AddBoltedWeldedChange("USeatBCF", "TopBoltsbeamBolted");
            AddBoltedWeldedChange("USeatBCF", "TopPlateBoltsBolted");

            AddBoltedWeldedChange("USeatBCW", "SeatBoltsbeamBolted");
            AddBoltedWeldedChange("USeatBCW", "SeatPlateBoltsBolted");
            AddBoltedWeldedChange("USeatBCW", "TopBoltsbeamBolted");
            AddBoltedWeldedChange("USeatBCW", "TopPlateBoltsBolted");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddBoltedWeldedChange("CleatAngleBCF", "BeamPlateBoltsBolted");
            AddBoltedWeldedChange("CleatAngleBCF", "SupportPlateBoltsBolted");

            AddBoltedWeldedChange("CleatAngleBCW", "BeamPlateBoltsBolted");
            AddBoltedWeldedChange("CleatAngleBCW", "SupportPlateBoltsBolted");

            AddBoltedWeldedChange("CleatAngleBG", "BeamPlateBoltsBolted");
            AddBoltedWeldedChange("CleatAngleBG", "SupportPlateBoltsBolted");

            // FlangeCoverPlateBS and FlangeCoverPlateCS use the same property names as FPlatedBS
            // and CSFPlatesCS.
            AddBoltedWeldedChange("FlangeCoverPlateBS", "FPlatedBeamPlateBoltsBolted");
            AddBoltedWeldedChange("FlangeCoverPlateCS", "TopFPlateBoltsBolted");
            AddBoltedWeldedChange("FlangeCoverPlateCS", "BotFPlateBoltsBolted");

            // Three more classes get the five connector-type pairs on LeftBeamConnectorType.
            AddOppositeMomentConnectorTypeChange("FlangesWeldedBSBCF", "LeftBeamConnectorType");
            AddOppositeMomentConnectorTypeChange("FullyWeldedBSBCF", "LeftBeamConnectorType");
            AddOppositeMomentConnectorTypeChange("BEPlateBSBCF", "LeftBeamConnectorType");

            // From here on, boolean properties are registered. The slot helper pairs true with 0
            // and false with 1, so a true LbeamPlateBoltsBoltVertSlot lines up with 0.
            AddSlotDirectionChange("BS4AnglesBS", "LbeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("BS4AnglesBS", "LBeamSidePlateBoltsBoltVertSlot");
            AddSlotDirectionChange("BS4AnglesBS", "RbeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("BS4AnglesBS", "RBeamSidePlateBoltsBoltVertSlot");
            AddSlotDirectionChange("BS4AnglesBS", "SupsideplateBoltsBoltVertSlot");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddSlotDirectionChange("BPlateBCF", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("BPlateBCF", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("BPlateBCF", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("BPlateBCF", "SupSidePlateBoltVertSlot");

            AddSlotDirectionChange("BPlateBCW", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("BPlateBCW", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("BPlateBCW", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("BPlateBCW", "SupSidePlateBoltVertSlot");

            AddSlotDirectionChange("BPlateBG", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("BPlateBG", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("BPlateBG", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("BPlateBG", "SupSidePlateBoltVertSlot");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddSlotDirectionChange("CAngleBCF", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CAngleBCF", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("CAngleBCF", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CAngleBCF", "SupSidePlateBoltVertSlot");

            AddSlotDirectionChange("CAngleBCW", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CAngleBCW", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("CAngleBCW", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CAngleBCW", "SupSidePlateBoltVertSlot");

            AddSlotDirectionChange("CAngleBG", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CAngleBG", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("CAngleBG", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CAngleBG", "SupSidePlateBoltVertSlot");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddSlotDirectionChange("EndPlateBCF", "SupportPlateBoltVertSlot");
            AddSlotDirectionChange("EndPlateBCF", "EndPlateBoltVertSlot");
            AddSlotDirectionChange("EndPlateBCW", "SupportPlateBoltVertSlot");
            AddSlotDirectionChange("EndPlateBCW", "EndPlateBoltVertSlot");
            AddSlotDirectionChange("EndPlateBG", "SupportPlateBoltVertSlot");
            AddSlotDirectionChange("EndPlateBG", "EndPlateBoltVertSlot");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddSlotDirectionChange("SSeatBCF", "SangleVertSlot");
            AddSlotDirectionChange("SSeatBCF", "BoltsBoltVertSlot");

            AddSlotDirectionChange("SSeatBCW", "SangleVertSlot");
            AddSlotDirectionChange("SSeatBCW", "BoltsBoltVertSlot");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddSlotDirectionChange("USeatBCF", "SeatPlateBoltVertSlot");
            AddSlotDirectionChange("USeatBCF", "SupportPlateBoltVertSlot");

            AddSlotDirectionChange("USeatBCW", "SeatPlateBoltVertSlot");
            AddSlotDirectionChange("USeatBCW", "SupportPlateBoltVertSlot");

            // PRAngle uses AddAngleChange, whose pairs are the same as the slot helper's: true
            // with 0 and false with 1.
            AddAngleChange("PRBCF", "PRAngle");
            AddSlotDirectionChange("PRBCF", "TopLBoltsbeamBoltVertSlot");
            AddSlotDirectionChange("PRBCF", "PRBeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("PRBCF", "TopLPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("PRBCF", "ColumnPlateBoltsBoltVertSlot");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddSlotDirectionChange("FPlatesBCF", "FPBeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("FPlatesBCF", "TopFPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("FPlatesBCF", "BottomFPlateBoltsBoltVertSlot");

            AddSlotDirectionChange("FPlatedBCW", "FPBeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("FPlatedBCW", "TopFPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("FPlatedBCW", "BottomFPlateBoltsBoltVertSlot");

            AddSlotDirectionChange("FPlateBG", "FPBeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("FPlateBG", "TopFPlateBoltsBoltVertSlot");

            AddSlotDirectionChange("FPlatedBS", "FPBeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("FPlatedBS", "TopFPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("FPlatedBS", "BottomFPlateBoltsBoltVertSlot");

            // CSFPlatesCS lists top column, top flange and bottom column slot flags.
            AddSlotDirectionChange("CSFPlatesCS", "TopColumnPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CSFPlatesCS", "TopFPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CSFPlatesCS", "BotColumnPlateBoltsBoltVertSlot");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddSlotDirectionChange("SPlateBCF", "PlateBoltsVertSlot");
            AddSlotDirectionChange("SPlateBCF", "BeamPlateBoltsVertSlot");

            AddSlotDirectionChange("SPlateBCW", "PlateBoltsVertSlot");
            AddSlotDirectionChange("SPlateBCW", "BeamPlateBoltsVertSlot");

            AddSlotDirectionChange("SPlateBG", "PlateBoltsVertSlot");
            AddSlotDirectionChange("SPlateBG", "BeamPlateBoltsVertSlot");

            // The SPlateBSBS slot flags use the straight order. Compare SPlateBSCS just below.
            AddSlotDirectionChange("SPlateBSBS", "LMemberPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("SPlateBSBS", "LPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("SPlateBSBS", "RMemberPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("SPlateBSBS", "RPlateBoltsBoltVertSlot");

            // The transposed helper reverses the pairing, giving true with 1 and false with 0. A
            // true LPlateBoltsBoltVertSlot on SPlateBSCS therefore lines up with 1, where the
            // straight helper would give 0. The lowercase Lmember and Rmember spellings are kept
            // as written.
            AddTransposedSlotDirectionChange("SPlateBSCS", "LPlateBoltsBoltVertSlot");
            AddTransposedSlotDirectionChange("SPlateBSCS", "LmemberPlateBoltsBoltVertSlot");
            AddTransposedSlotDirectionChange("SPlateBSCS", "RPlateBoltsBoltVertSlot");
            AddTransposedSlotDirectionChange("SPlateBSCS", "RmemberPlateBoltsBoltVertSlot");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddSlotDirectionChange("ThroughPlateBCF", "PlateBoltsVertSlot");
            AddSlotDirectionChange("ThroughPlateBCF", "BeamPlateBoltsVertSlot");

            AddSlotDirectionChange("ThroughPlateBCW", "PlateBoltsVertSlot");
            AddSlotDirectionChange("ThroughPlateBCW", "BeamPlateBoltsVertSlot");

            // for some reason in 2013 BCF, BCW and BG types were swapped to be BG, BCF, BCW
            AddSlotDirectionChange("TeeBCF", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("TeeBCF", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("TeeBCF", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("TeeBCF", "SupSidePlateBoltVertSlot");

            AddSlotDirectionChange("TeeBCW", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("TeeBCW", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("TeeBCW", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("TeeBCW", "SupSidePlateBoltVertSlot");

            AddSlotDirectionChange("TeeBG", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("TeeBG", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("TeeBG", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("TeeBG", "SupSidePlateBoltVertSlot");

            // BracketPlate and TeeBracket use the Bplate and SupportPlate slot flag names.
            AddSlotDirectionChange("BracketPlate", "BplateBoltVertSlot");
            AddSlotDirectionChange("BracketPlate", "SupportPlateBoltVertSlot");

            AddSlotDirectionChange("TeeBracket", "BplateBoltVertSlot");
            AddSlotDirectionChange("TeeBracket", "SupportPlateBoltVertSlot");

            // FourBoltsEndPlate on MEPlateBCF uses the bolt configuration helper, which has the
            // same true/0 and false/1 pairs.
            AddBoltConfigurationChange("MEPlateBCF", "FourBoltsEndPlate");
            AddSlotDirectionChange("MEPlateBCF", "EndPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("MEPlateBCF", "ColumnPlateBoltsBoltVertSlot");

            AddSlotDirectionChange("MEPlateBCW", "EndPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("MEPlateBCW", "ColumnPlateBoltsBoltVertSlot");

            // MEPlateKneeBCF and MEPlateBeamSplice get slot entries only, and the beam splice has
            // just the end plate flag.
            AddSlotDirectionChange("MEPlateKneeBCF", "EndPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("MEPlateKneeBCF", "ColumnPlateBoltsBoltVertSlot");

            AddSlotDirectionChange("MEPlateBeamSplice", "EndPlateBoltsBoltVertSlot");

            AddSlotDirectionChange("CapPlateCC", "CapPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CapPlateCC", "BeamPlateBoltsBoltVertSlot");

            // Manual on GPlateBP uses the calculation method helper, with true paired with 0 and
            // false with 1.
            AddCalculationMethodChange("GPlateBP", "Manual");

            // All twelve GPlateBP slot flags take the transposed order, including the ColCnx ones.
            AddTransposedSlotDirectionChange("GPlateBP", "URBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateBP", "URBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateBP", "URBrace_Splice_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateBP", "URColCnx_SP_BP_bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateBP", "URColCnx_CA_SP_bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateBP", "URColCnx_CA_BP_bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateBP", "ULBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateBP", "ULBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateBP", "ULBrace_Splice_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateBP", "ULColCnx_SP_BP_bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateBP", "ULColCnx_CA_SP_bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateBP", "ULColCnx_CA_BP_bolts_bolt_VertSlot");

            // In GPlateCBB the order depends on the member. Each ColCnx and BeamCnx flag takes the
            // straight helper, and each Brace flag (DC, Claw, Splice) takes the transposed one.
            // This differs from GPlateBP, where the ColCnx flags are transposed too.
            AddCalculationMethodChange("GPlateCBB", "Manual");
            // R and L column connection flags use the straight order: true with 0, false with 1.
            AddSlotDirectionChange("GPlateCBB", "RColCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "RColCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "RColCnx_CA_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LColCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LColCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LColCnx_CA_BP_bolts_bolt_VertSlot");
            // Brace flags switch to the transposed order, so a true URBrace_DC_Bolts_bolt_VertSlot
            // lines up with 1.
            AddTransposedSlotDirectionChange("GPlateCBB", "URBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCBB", "URBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCBB", "URBrace_Splice_Bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "URColCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "URColCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "URColCnx_CA_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "URBeamCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "URBeamCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "URBeamCnx_CA_BP_bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCBB", "ULBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCBB", "ULBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCBB", "ULBrace_Splice_Bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "ULColCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "ULColCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "ULColCnx_CA_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "ULBeamCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "ULBeamCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "ULBeamCnx_CA_BP_bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCBB", "LLBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCBB", "LLBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCBB", "LLBrace_Splice_Bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LLColCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LLColCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LLColCnx_CA_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LLBeamCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LLBeamCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LLBeamCnx_CA_BP_bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCBB", "LRBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCBB", "LRBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCBB", "LRBrace_Splice_Bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LRColCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LRColCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LRColCnx_CA_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LRBeamCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LRBeamCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCBB", "LRBeamCnx_CA_BP_bolts_bolt_VertSlot");

            // GPlateCVR follows the same split as GPlateCBB: BeamCnx flags are straight and Brace
            // flags are transposed.
            AddCalculationMethodChange("GPlateCVR", "Manual");
            AddSlotDirectionChange("GPlateCVR", "URBeamCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCVR", "URBeamCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCVR", "URBeamCnx_CA_BP_bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "URBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "URBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "URBrace_Splice_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "ULBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "ULBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "ULBrace_Splice_Bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCVR", "LRBeamCnx_SP_BP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCVR", "LRBeamCnx_CA_SP_bolts_bolt_VertSlot");
            AddSlotDirectionChange("GPlateCVR", "LRBeamCnx_CA_BP_bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "LLBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "LLBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "LLBrace_Splice_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "LRBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "LRBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateCVR", "LRBrace_Splice_Bolts_bolt_VertSlot");

            // GPlateVXB has only brace flags, all transposed, across the UR, UL, LL and LR
            // prefixes.
            AddTransposedSlotDirectionChange("GPlateVXB", "URBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateVXB", "URBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateVXB", "URBrace_Splice_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateVXB", "ULBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateVXB", "ULBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateVXB", "ULBrace_Splice_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateVXB", "LLBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateVXB", "LLBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateVXB", "LLBrace_Splice_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateVXB", "LRBrace_DC_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateVXB", "LRBrace_Claw_Bolts_bolt_VertSlot");
            AddTransposedSlotDirectionChange("GPlateVXB", "LRBrace_Splice_Bolts_bolt_VertSlot");

            // BEPBeamSpliceBS has a single straight slot flag.
            AddSlotDirectionChange("BEPBeamSpliceBS", "EndPlateBoltsBoltVertSlot");

            // The CleatAngle classes get slot entries on the same four property names as CAngle,
            // BPlate and Tee.
            AddSlotDirectionChange("CleatAngleBCF", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CleatAngleBCF", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("CleatAngleBCF", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CleatAngleBCF", "SupSidePlateBoltVertSlot");

            AddSlotDirectionChange("CleatAngleBCW", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CleatAngleBCW", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("CleatAngleBCW", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CleatAngleBCW", "SupSidePlateBoltVertSlot");

            AddSlotDirectionChange("CleatAngleBG", "BeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CleatAngleBG", "BeamSidePlateBoltVertSlot");
            AddSlotDirectionChange("CleatAngleBG", "SupportPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("CleatAngleBG", "SupSidePlateBoltVertSlot");

            // The FinPlate slot flags are named PlateBoltsVertSlot and BeamPlateBoltsVertSlot,
            // without "Bolt" before VertSlot, as with SPlate and ThroughPlate.
            AddSlotDirectionChange("FinPlateBCF", "PlateBoltsVertSlot");
            AddSlotDirectionChange("FinPlateBCF", "BeamPlateBoltsVertSlot");

            AddSlotDirectionChange("FinPlateBCW", "PlateBoltsVertSlot");
            AddSlotDirectionChange("FinPlateBCW", "BeamPlateBoltsVertSlot");

            AddSlotDirectionChange("FinPlateBG", "PlateBoltsVertSlot");
            AddSlotDirectionChange("FinPlateBG", "BeamPlateBoltsVertSlot");

            // FlangeCoverPlateBS uses the same three slot names as FPlatedBS.
            AddSlotDirectionChange("FlangeCoverPlateBS", "FPBeamPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("FlangeCoverPlateBS", "TopFPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("FlangeCoverPlateBS", "BottomFPlateBoltsBoltVertSlot");

            AddSlotDirectionChange("FlangeCoverPlateCS", "TopColumnPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("FlangeCoverPlateCS", "TopFPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("FlangeCoverPlateCS", "BotColumnPlateBoltsBoltVertSlot");

            // The FlexibleEndPlate flags use the EndPlate slot names, straight order.
            AddSlotDirectionChange("FlexibleEndPlateBCF", "SupportPlateBoltVertSlot");
            AddSlotDirectionChange("FlexibleEndPlateBCF", "EndPlateBoltVertSlot");

            AddSlotDirectionChange("FlexibleEndPlateBCW", "SupportPlateBoltVertSlot");
            AddSlotDirectionChange("FlexibleEndPlateBCW", "EndPlateBoltVertSlot");

            AddSlotDirectionChange("FlexibleEndPlateBG", "SupportPlateBoltVertSlot");
            AddSlotDirectionChange("FlexibleEndPlateBG", "EndPlateBoltVertSlot");

            // BEPlateBSBCF receives slot pairs here and connector-type pairs above.
            AddSlotDirectionChange("BEPlateBSBCF", "ColumnPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("BEPlateBSBCF", "EndPlateBoltsBoltVertSlot");


            // WebCoverPlateBS uses the straight order, like SPlateBSBS.
            AddSlotDirectionChange("WebCoverPlateBS", "LMemberPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("WebCoverPlateBS", "LPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("WebCoverPlateBS", "RMemberPlateBoltsBoltVertSlot");
            AddSlotDirectionChange("WebCoverPlateBS", "RPlateBoltsBoltVertSlot");

            // WebCoverPlateCS uses the transposed order, like SPlateBSCS, with the same four names
            // including the lowercase Lmember and Rmember.
            AddTransposedSlotDirectionChange("WebCoverPlateCS", "LPlateBoltsBoltVertSlot");
            AddTransposedSlotDirectionChange("WebCoverPlateCS", "LmemberPlateBoltsBoltVertSlot");
            AddTransposedSlotDirectionChange("WebCoverPlateCS", "RPlateBoltsBoltVertSlot");
            AddTransposedSlotDirectionChange("WebCoverPlateCS", "RmemberPlateBoltsBoltVertSlot");
        }

        /// <summary>
        /// Adds three pairs for one class and property: -1 with 0, 0 with 1 and 1 with 2. Each
        /// value is paired with the value one above it, so a 1 pairs with 2. Values below -1 or
        /// above 1 get no pair.
        /// </summary>
        private void AddBoltedWeldedChange(string ClassName, string PropertyName)
        {
            mChanges.Add(ClassName, PropertyName, -1, 0);
            mChanges.Add(ClassName, PropertyName, 0, 1);
            mChanges.Add(ClassName, PropertyName, 1, 2);
        }

        /// <summary>
        /// Adds the same pairs as AddBoltedWeldedChange plus 2 with 3, so four pairs cover -1 to 2.
        /// </summary>
        private void AddClipTypeChange(string ClassName, string PropertyName)
        {
            mChanges.Add(ClassName, PropertyName, -1, 0);
            mChanges.Add(ClassName, PropertyName, 0, 1);
            mChanges.Add(ClassName, PropertyName, 1, 2);
            mChanges.Add(ClassName, PropertyName, 2, 3);
        }


        /// <summary>
        /// This is not a shift by one. 4, 5 and 6 pair with 1, 2 and 3, a difference of three each.
        /// </summary>
        private void AddBraceSystemChange(string ClassName, string PropertyName)
        {
            mChanges.Add(ClassName, PropertyName, 4, 1);
            mChanges.Add(ClassName, PropertyName, 5, 2);
            mChanges.Add(ClassName, PropertyName, 6, 3);
        }

        /// <summary>
        /// Adds five pairs, -1 through 3, each with the next integer. This is the longest integer
        /// group among the helpers.
        /// </summary>
        private void AddOppositeMomentConnectorTypeChange(string ClassName, string PropertyName)
        {
            mChanges.Add(ClassName, PropertyName, -1, 0);
            mChanges.Add(ClassName, PropertyName, 0, 1);
            mChanges.Add(ClassName, PropertyName, 1, 2);
            mChanges.Add(ClassName, PropertyName, 2, 3);
            mChanges.Add(ClassName, PropertyName, 3, 4);
        }

        /// <summary>
        /// Adds two pairs, each with the value one below: 1 with 0 and 2 with 1.
        /// </summary>
        private void AddShearLugOrientationChaNge(string ClassName, string PropertyName)
        {
            mChanges.Add(ClassName, PropertyName, 1, 0);    // ConcreteFilled
            mChanges.Add(ClassName, PropertyName, 2, 1);    // Tube
        }

        /// <summary>
        /// Uses the boolean form of Add, pairing true with 0 and false with 1.
        /// </summary>
        private void AddSlotDirectionChange(string ClassName, string PropetyName)
        {
            mChanges.Add(ClassName, PropetyName, true, 0);
            mChanges.Add(ClassName, PropetyName, false, 1);
        }

        /// <summary>
        /// Reverses AddSlotDirectionChange, pairing true with 1 and false with 0. Using the wrong
        /// one of these two flips every affected flag.
        /// </summary>
        private void AddTransposedSlotDirectionChange(string ClassName, string PropetyName)
        {
            mChanges.Add(ClassName, PropetyName, true, 1);
            mChanges.Add(ClassName, PropetyName, false, 0);
        }

        /// <summary>
        /// Adds the same pairs as AddSlotDirectionChange. The bodies are separate, so editing one
        /// changes only its own callers; here the only caller is PRAngle on PRBCF.
        /// </summary>
        private void AddAngleChange(string ClassName, string PropetyName)
        {
            mChanges.Add(ClassName, PropetyName, true, 0);
            mChanges.Add(ClassName, PropetyName, false, 1);
        }

        /// <summary>
        /// Adds the same true/0 and false/1 pairs. Only FourBoltsEndPlate on MEPlateBCF uses it.
        /// </summary>
        private void AddBoltConfigurationChange(string ClassName, string PropetyName)
        {
            mChanges.Add(ClassName, PropetyName, true, 0);
            mChanges.Add(ClassName, PropetyName, false, 1);
        }

        /// <summary>
        /// Adds the same true/0 and false/1 pairs. It is used for Manual on GPlateBP, GPlateCBB and
        /// GPlateCVR.
        /// </summary>
        private void AddCalculationMethodChange(string ClassName, string PropetyName)
        {
            mChanges.Add(ClassName, PropetyName, true, 0);
            mChanges.Add(ClassName, PropetyName, false, 1);
        }

        /// <summary>
        /// Returns the table through IConnectionPropertyChanges. Each get returns the same mChanges
        /// instance that the constructor filled.
        /// </summary>
        public IConnectionPropertyChanges ConnectionPropertyChanges
        {
            get { return mChanges; }
        }
    }
}
