/*
 * Fills in variables that stored connection data lacks for three groups of classes. Horizontal
 * gussets get boolean member flags, and chevron gussets get integer brace-member counts of zero.
 * GPlateCBB gussets get full-end-plate flags and clip types chosen by design code and connector
 * type. Each step adds a variable only when it is absent, so values already present are kept and
 * running the patch again changes nothing. For NZS and CSA data the two connector type reads throw
 * when either is missing, and Patch reports that as a PatchVariablesException.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using General.DataRepository;

namespace ConnectionDesignFramework.Patches
{
    internal class PatchVariables_13_4_0 : PatchVariables
    {
        /// <summary>
        /// The stored data is compared against these variable names, class names and design codes,
        /// so they must match the stored keys exactly.
        /// </summary>
        public static class VarNames
        {
            // NEW for 13_4
            public const string HasBeamAtColumnFlange = "HasBeamAtColumnFlange";
            public const string HasBeamAtColumnWeb = "HasBeamAtColumnWeb";
            public const string AttachedOnlyToGirder = "AttachedOnlyToGirder";
            public const string UpperBracesMembersAvailable = "UpperBracesMembersAvailable";
            public const string LowerBracesMembersAvailable = "LowerBracesMembersAvailable";
            public const string RightSideConnectorType = "RightSideConnectorType";
            public const string LeftSideConnectorType = "LeftSideConnectorType";
            public const string HasFullEndPlateAtRightSide = "HasFullEndPlateAtRightSide";
            public const string HasFullEndPlateAtLeftSide = "HasFullEndPlateAtLeftSide";
            public const string URColCnx_ClipType = "URColCnx_ClipType";
            public const string LRColCnx_ClipType = "LRColCnx_ClipType";
            public const string RColCnx_ClipType = "RColCnx_ClipType";
            public const string ULColCnx_ClipType = "ULColCnx_ClipType";
            public const string LLColCnx_ClipType = "LLColCnx_ClipType";
            public const string LColCnx_ClipType = "LColCnx_ClipType";

            // Variable class names
            public const string HorizontalGussetCBB = "HorizontalGussetCBB";
            public const string HorizontalGussetBBB = "HorizontalGussetBBB";
            public const string GPlateCVR = "GPlateCVR";
            public const string GPlateCBB = "GPlateCBB";

            //Design codes for gusset CBB
            public const string NZS = "NZS";
            public const string AS = "AS";
            public const string CSA = "CSA";
            public const string AISC = "AISC";
        }

        /// <summary>
        /// Connector type codes read from RightSideConnectorType and LeftSideConnectorType; the
        /// single plate, clip angle and directly welded codes are also written as the upper and
        /// lower clip types of a side.
        /// </summary>
        private const int GUSSET_FULL_END_PLATE = 4;
        private const int GUSSET_CLIP_ANGLE = 2;
        private const int GUSSET_SINGLE_PLATE = 1;
        private const int GUSSET_DIRECTLY_WELDED = 3;

        public PatchVariables_13_4_0(IData2 data) : base(data)
        {
        }

        /// <summary>
        /// The three steps test different class names, so at most one of them changes any given
        /// data set.
        /// </summary>
        protected override void ExecutePatch()
        {
            PatchHorizontalGussetsMembers();
            PatchChevronGussetsMembers();
            PatchCBBConnectors();
        }

        private void PatchHorizontalGussetsMembers()
        {
            // HorizontalGussetCBB data that lacks either beam flag gets that flag as true.
            if (ClassInfo.ClassName == VarNames.HorizontalGussetCBB)
            {
                if (!ExistsVar(VarNames.HasBeamAtColumnFlange))
                {
                    AddNewVar(VarNames.HasBeamAtColumnFlange, true, DataValueType.Bool);
                }
                if (!ExistsVar(VarNames.HasBeamAtColumnWeb))
                {
                    AddNewVar(VarNames.HasBeamAtColumnWeb, true, DataValueType.Bool);
                }
            }
            // HorizontalGussetBBB data gets AttachedOnlyToGirder as false when it is absent.
            if (ClassInfo.ClassName == VarNames.HorizontalGussetBBB)
            {
                if (!ExistsVar(VarNames.AttachedOnlyToGirder))
                {
                    AddNewVar(VarNames.AttachedOnlyToGirder, false, DataValueType.Bool);
                }
            }
        }

        private void PatchChevronGussetsMembers()
        {
            // GPlateCVR data gets each absent brace-member count as the integer 0.
            if (ClassInfo.ClassName == VarNames.GPlateCVR)
            {
                if (!ExistsVar(VarNames.UpperBracesMembersAvailable))
                {
                    AddNewVar(VarNames.UpperBracesMembersAvailable, 0, DataValueType.Int);
                }
                if (!ExistsVar(VarNames.LowerBracesMembersAvailable))
                {
                    AddNewVar(VarNames.LowerBracesMembersAvailable, 0, DataValueType.Int);
                }
            }
        }

        private void PatchCBBConnectors()
        {
            if (ClassInfo.ClassName == VarNames.GPlateCBB)
            {
                // NZS and CSA share one path that depends on connector types, and AS uses fixed
                // defaults; any other design code, AISC included, leaves GPlateCBB data unchanged.
                if (ClassInfo.DesignCode == VarNames.NZS || ClassInfo.DesignCode == VarNames.CSA)
                {
                    PatchNZS_CSAGussetCBB();
                }
                if (ClassInfo.DesignCode == VarNames.AS)
                {
                    PatchASGussetCBB();
                }
            }
        }

        /// <summary>
        /// Unlike the NZS and CSA path, this reads no connector type and gives both sides a false
        /// full-end-plate flag and clip type 2 wherever these are absent.
        /// </summary>
        private void PatchASGussetCBB()
        {
            if (!ExistsVar(VarNames.HasFullEndPlateAtRightSide))
            {
                AddNewVar(VarNames.HasFullEndPlateAtRightSide, false, DataValueType.Bool);
            }
            if (!ExistsVar(VarNames.RColCnx_ClipType))
            {
                AddNewVar(VarNames.RColCnx_ClipType, 2, DataValueType.Int);//due to a bug in framework
            }
            if (!ExistsVar(VarNames.HasFullEndPlateAtLeftSide))
            {
                AddNewVar(VarNames.HasFullEndPlateAtLeftSide, false, DataValueType.Bool);
            }
            if (!ExistsVar(VarNames.LColCnx_ClipType))
            {
                AddNewVar(VarNames.LColCnx_ClipType, 2, DataValueType.Int);
            }
        }

        private void PatchNZS_CSAGussetCBB()
        {
            // The right side connectors and the left side connectors are separate streams,
            // so each side is patched on its own.
            int RightSideConnectorType = GetIntValue(VarNames.RightSideConnectorType);
            // Both types are read before any write, so a missing one aborts the patch with nothing
            // changed on either side.
            int LeftSideConnectorType = GetIntValue(VarNames.LeftSideConnectorType);

            // A type outside 1 to 4 matches no case, so that side gets no new variables.
            switch (RightSideConnectorType)
            {
                // A full end plate only sets the flag to true; no clip types are added for that
                // side.
                case GUSSET_FULL_END_PLATE:
                    {
                        if (!ExistsVar(VarNames.HasFullEndPlateAtRightSide))
                        {
                            AddNewVar(VarNames.HasFullEndPlateAtRightSide, true, DataValueType.Bool);
                        }
                    }
                    break;
                // Example: type 3 gives HasFullEndPlateAtRightSide false, URColCnx_ClipType and
                // LRColCnx_ClipType 3, and RColCnx_ClipType 2.
                case GUSSET_DIRECTLY_WELDED:
                    {
                        if (!ExistsVar(VarNames.HasFullEndPlateAtRightSide))
                        {
                            AddNewVar(VarNames.HasFullEndPlateAtRightSide, false, DataValueType.Bool);
                        }
                        if (!ExistsVar(VarNames.URColCnx_ClipType))
                        {
                            AddNewVar(VarNames.URColCnx_ClipType, GUSSET_DIRECTLY_WELDED, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.LRColCnx_ClipType))
                        {
                            AddNewVar(VarNames.LRColCnx_ClipType, GUSSET_DIRECTLY_WELDED, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.RColCnx_ClipType))
                        {
                            AddNewVar(VarNames.RColCnx_ClipType, 2, DataValueType.Int);//due to a bug in framework
                        }
                    }
                    break;
                // Single plate and clip angle write their own code to all three right clip types,
                // so type 1 yields 1, 1, 1 and type 2 yields 2, 2, 2.
                case GUSSET_SINGLE_PLATE:
                    {
                        if (!ExistsVar(VarNames.HasFullEndPlateAtRightSide))
                        {
                            AddNewVar(VarNames.HasFullEndPlateAtRightSide, false, DataValueType.Bool);
                        }
                        if (!ExistsVar(VarNames.URColCnx_ClipType))
                        {
                            AddNewVar(VarNames.URColCnx_ClipType, GUSSET_SINGLE_PLATE, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.LRColCnx_ClipType))
                        {
                            AddNewVar(VarNames.LRColCnx_ClipType, GUSSET_SINGLE_PLATE, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.RColCnx_ClipType))
                        {
                            AddNewVar(VarNames.RColCnx_ClipType, GUSSET_SINGLE_PLATE, DataValueType.Int);
                        }
                    }
                    break;
                case GUSSET_CLIP_ANGLE:
                    {
                        if (!ExistsVar(VarNames.HasFullEndPlateAtRightSide))
                        {
                            AddNewVar(VarNames.HasFullEndPlateAtRightSide, false, DataValueType.Bool);
                        }
                        if (!ExistsVar(VarNames.URColCnx_ClipType))
                        {
                            AddNewVar(VarNames.URColCnx_ClipType, GUSSET_CLIP_ANGLE, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.LRColCnx_ClipType))
                        {
                            AddNewVar(VarNames.LRColCnx_ClipType, GUSSET_CLIP_ANGLE, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.RColCnx_ClipType))
                        {
                            AddNewVar(VarNames.RColCnx_ClipType, GUSSET_CLIP_ANGLE, DataValueType.Int);
                        }
                    }
                    break;
            }
            // The left side mirrors the right, using HasFullEndPlateAtLeftSide and the UL, LL and
            // L clip type names.
            switch (LeftSideConnectorType)
            {
                case GUSSET_FULL_END_PLATE:
                    {
                        if (!ExistsVar(VarNames.HasFullEndPlateAtLeftSide))
                        {
                            AddNewVar(VarNames.HasFullEndPlateAtLeftSide, true, DataValueType.Bool);
                        }
                    }
                    break;
                case GUSSET_DIRECTLY_WELDED:
                    {
                        if (!ExistsVar(VarNames.HasFullEndPlateAtLeftSide))
                        {
                            AddNewVar(VarNames.HasFullEndPlateAtLeftSide, false, DataValueType.Bool);
                        }
                        if (!ExistsVar(VarNames.ULColCnx_ClipType))
                        {
                            AddNewVar(VarNames.ULColCnx_ClipType, GUSSET_DIRECTLY_WELDED, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.LLColCnx_ClipType))
                        {
                            AddNewVar(VarNames.LLColCnx_ClipType, GUSSET_DIRECTLY_WELDED, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.LColCnx_ClipType))
                        {
                            // As on the right, a directly welded side gets clip type 2 here rather
                            // than its own code 3.
                            AddNewVar(VarNames.LColCnx_ClipType, 2, DataValueType.Int);
                        }
                    }
                    break;
                case GUSSET_SINGLE_PLATE:
                    {
                        if (!ExistsVar(VarNames.HasFullEndPlateAtLeftSide))
                        {
                            AddNewVar(VarNames.HasFullEndPlateAtLeftSide, false, DataValueType.Bool);
                        }
                        if (!ExistsVar(VarNames.ULColCnx_ClipType))
                        {
                            AddNewVar(VarNames.ULColCnx_ClipType, GUSSET_SINGLE_PLATE, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.LLColCnx_ClipType))
                        {
                            AddNewVar(VarNames.LLColCnx_ClipType, GUSSET_SINGLE_PLATE, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.LColCnx_ClipType))
                        {
                            AddNewVar(VarNames.LColCnx_ClipType, GUSSET_SINGLE_PLATE, DataValueType.Int);
                        }
                    }
                    break;
                case GUSSET_CLIP_ANGLE:
                    {
                        if (!ExistsVar(VarNames.HasFullEndPlateAtLeftSide))
                        {
                            AddNewVar(VarNames.HasFullEndPlateAtLeftSide, false, DataValueType.Bool);
                        }
                        if (!ExistsVar(VarNames.ULColCnx_ClipType))
                        {
                            AddNewVar(VarNames.ULColCnx_ClipType, GUSSET_CLIP_ANGLE, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.LLColCnx_ClipType))
                        {
                            AddNewVar(VarNames.LLColCnx_ClipType, GUSSET_CLIP_ANGLE, DataValueType.Int);
                        }
                        if (!ExistsVar(VarNames.LColCnx_ClipType))
                        {
                            AddNewVar(VarNames.LColCnx_ClipType, GUSSET_CLIP_ANGLE, DataValueType.Int);
                        }
                    }
                    break;
            }
        }
    }
}
