/*
 * Builds a map-based ISM model filter. Initialize reads the log path from the initializer text and
 * registers the kept object types and properties through CObjectsKeeper. The base filter then
 * calls KeepObject per object, which adds the curve-member and feature-addition rules and counts
 * rejections in the shared static Omission log. FilterModel runs the base filtering, prunes
 * definitions left unused, and writes the counts to the log file.
 */
using Bentley.Structural.Ism.Api_8_1;
using System;
using System.Collections.Generic;

namespace RAMConnectionIsmFilter
{
    public class CFilter : IsmModelFilterByMap
    {
        private string mFileNameLog;
        private CCurveMemberKeeper mCurveMemberKeeper;
        private CFeatureAdditionKeeper mFeatureAdditionKeeper;

        /// <summary>
        /// Wraps the inherited AddKeeperObjectType so it can be handed to CObjectsKeeper as an
        /// AddKeeperObjectTypeDelegate.
        /// </summary>
        private void AddKeeperObjectTypeExecute(IsmObjectType Value)
        {
            AddKeeperObjectType(Value);
        }

        private void AddKeeperPropertyExecute(IsmObjectType ObjectType, string PropertyName)
        {
            AddKeeperProperty(ObjectType, PropertyName);
        }

        /// <summary>
        /// Removes at most one quote from each end, so "\"C:\log.txt\"" becomes C:\log.txt; callers
        /// trim before this, so spaces inside the quotes stay.
        /// </summary>
        private string RemoveQuotes(string Value)
        {
            if (Value.StartsWith("\"")) Value = Value.Remove(0, 1);
            if (Value.EndsWith("\"")) Value = Value.Remove(Value.Length - 1, 1);
            return Value;
        }

        private void GetArguments(
            string Args,
            out string OmissionPath,
            out bool ConsiderLoads,
            out bool SyncMembersAlignment,
            out bool SyncSteelConnections)
        {
            OmissionPath = "";
            ConsiderLoads = true;
            SyncMembersAlignment = true;
            SyncSteelConnections = true;

            // Arguments are split on '-', and a piece without '=' is joined back onto the previous
            // value, so a value such as a path may contain a hyphen. A repeated key throws from Add.
            SortedDictionary<string, string> tArguments = new SortedDictionary<string, string>();
            List<string> tParts = new List<string>();
            foreach (string tPart in Args.Split('-'))
            {
                // Example: OmissionPath=C:\a-b\log.txt -ConsiderLoads=true splits into
                // "OmissionPath=C:\a", "b\log.txt " and "ConsiderLoads=true"; the middle piece has
                // no '=', so the first becomes "OmissionPath=C:\a-b\log.txt ".
                if (tPart.Contains("=") || tParts.Count == 0) tParts.Add(tPart);
                else tParts[tParts.Count - 1] += "-" + tPart;
            }
            foreach (string tArg in tParts)
            {
                string[] a = tArg.Split('=');
                // Pieces with no '=' or with more than one '=' give a length other than 2 and are
                // ignored.
                if (a.Length == 2) tArguments.Add(RemoveQuotes(a[0].Trim()), RemoveQuotes(a[1].Trim()));
            }

            // A missing key throws KeyNotFoundException, and bool.Parse throws on anything other
            // than true or false, so all four keys must be present and valid.
            OmissionPath = tArguments["OmissionPath"];
            ConsiderLoads = bool.Parse(tArguments["ConsiderLoads"]);
            SyncMembersAlignment = bool.Parse(tArguments["SyncMembersAlignment"]);
            SyncSteelConnections = bool.Parse(tArguments["SyncSteelConnections"]);
        }

        public override void Initialize(string initializer)
        {
            mCurveMemberKeeper = new CCurveMemberKeeper();
            mFeatureAdditionKeeper = new CFeatureAdditionKeeper();

            // Only the log path is kept; the three flags are still parsed, so their keys are
            // required.
            GetArguments(
                initializer, out mFileNameLog,
                out bool Unused1,
                out bool Unused2,
                out bool Unused3);

            CObjectsKeeper mObjectsKeeper = new CObjectsKeeper(AddKeeperObjectTypeExecute, AddKeeperPropertyExecute);
            mObjectsKeeper.Run();
        }

        public override bool KeepObject(IIsmObject ismObject)
        {
            // The base map check runs first, so the type-specific rules only see objects it
            // already keeps.
            if (!base.KeepObject(ismObject)) return false;

            if (ismObject.IsmType == IsmObjectType.CurveMember)
            {
                return mCurveMemberKeeper.Keep((IIsmCurveMember)ismObject);
            }
            if (ismObject.IsmType == IsmObjectType.FeatureAddition)
            {
                return mFeatureAdditionKeeper.Keep((IIsmFeatureAddition)ismObject);
            }
            return true;
        }

        public override void FilterModel(IIsmModel ismModel)
        {
            base.FilterModel(ismModel);

            // Runs after base filtering, so definitions referenced only by removed objects are
            // pruned too.
            ismModel.RemoveUnusedMaterials();
            ismModel.RemoveUnusedConcretes();
            ismModel.RemoveUnusedSteels();
            ismModel.RemoveUnusedSections();
            ismModel.RemoveUnusedParametricSections();
            ismModel.RemoveUnusedVaryingSections();
            ismModel.RemoveUnusedTableSections();
            ismModel.RemoveUnusedStories();
            ismModel.RemoveUnusedLoadCases();

            // The Omission counts are static and never cleared, so a later call in the same
            // process writes cumulative totals.
            Omission.Save(mFileNameLog);
        }
    }
}
