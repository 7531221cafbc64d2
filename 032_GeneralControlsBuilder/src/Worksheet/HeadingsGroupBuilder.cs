/*
 * Turns the ColumnGroupHeadingAttribute entries on an item type into an ordered list of column
 * heading groups for a worksheet. Build reads the attributes, sorts them by position, checks each
 * range and its order against the previous one, and fills each gap before, between and after them
 * with an untitled group, so the groups run without holes from column 0. It also returns the
 * type's PersistentAttribute name through an out parameter.
 */
using General.ControlsBuilder.Annotations;
using General.Core;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace General.ControlsBuilder.Worksheet
{
    class HeadingsGroupBuilder
    {
        public HeadingGroupData[] Build(Type ItemType, int ColumnsCount, out string sourceName)
        {
            sourceName = ReadSourceName(ItemType);
            var orderedGroups = GetOrderedHeadingGroups(ItemType);

            // With no group attributes the result is null, not an empty array; sourceName has
            // already been set.
            if (orderedGroups.Length == 0)
            {
                return null;
            }
            List<HeadingGroupData> groups = new List<HeadingGroupData>();
            HeadingGroupData lastGroupData = null;
            foreach (var currentGroupData in orderedGroups)
            {
                ValidateRangeColumns(currentGroupData);

                // Example: the first group starts at column 2, so an untitled group (0, 1) is
                // inserted before it.
                if (lastGroupData == null && currentGroupData.Start > 0)
                {
                    groups.Add(new HeadingGroupData(string.Empty, 0, currentGroupData.Start - 1));
                }

                if (lastGroupData != null)
                {
                    ValidateConsecutiveHeadingsGroups(lastGroupData, currentGroupData);

                    // Example: previous ends at 3 and current starts at 6, giving an untitled
                    // group (4, 5); adjacent groups such as End 3 and Start 4 get none.
                    if (lastGroupData.End + 1 < currentGroupData.Start)
                    {
                        groups.Add(new HeadingGroupData(string.Empty, lastGroupData.End + 1, currentGroupData.Start - 1));
                    }
                }

                groups.Add(currentGroupData);
                lastGroupData = currentGroupData;
            }

            // Example with 10 columns and the last group ending at 6: adds an untitled group (7,
            // 9). A last group ending at or past column 9 adds nothing.
            if (lastGroupData != null && lastGroupData.End < ColumnsCount - 1)
            {
                groups.Add(new HeadingGroupData(string.Empty, lastGroupData.End + 1, ColumnsCount - 1));
            }

            return groups.ToArray();
        }

        private string ReadSourceName(Type ItemType)
        {
            PersistentAttribute name = ItemType.GetCustomAttribute<PersistentAttribute>();
            if (name != null)
            {
                return name.Name;
            }
            // A type without PersistentAttribute gives a null source name.
            return null;
        }

        private void ValidateConsecutiveHeadingsGroups(HeadingGroupData PreviousData, HeadingGroupData CurrentData)
        {
            // A group that overlaps or touches the previous range throws, e.g. previous (0, 3) and
            // current starting at 3.
            if (CurrentData.Start <= PreviousData.End)
            {
                throw new ArgumentOutOfRangeException("Headings group attribute", string.Format("Range error between Headings groups index columns: {0}  y {1}", PreviousData.ToString(), CurrentData.ToString()));
            }
        }

        private void ValidateRangeColumns(HeadingGroupData Data)
        {
            // Start and End are inclusive, so a single-column group has Start equal to End.
            if (Data.Start > Data.End)
            {
                throw new ArgumentOutOfRangeException("Headings group attribute", string.Format("Range error columns index configuration: {0}", Data.ToString()));
            }
        }

        private HeadingGroupData[] GetOrderedHeadingGroups(Type ItemType)
        {
            var groups = new List<HeadingGroupData>();
            // Attributes arrive in reflection order, so they are sorted before any checks.
            foreach (var attribute in ItemType.GetCustomAttributes<ColumnGroupHeadingAttribute>())
            {
                groups.Add(new HeadingGroupData(attribute.Title, attribute.StartColumnIndex, attribute.EndColumnIndex));
            }
            groups.Sort(POnCompareHeadingGroups);
            return groups.ToArray();
        }

        /// <summary>
        /// Returns -1 only when the first group ends before the second starts and 1 otherwise,
        /// which puts non-overlapping groups in ascending column order.
        /// </summary>
        private int POnCompareHeadingGroups(HeadingGroupData Group1, HeadingGroupData Group2)
        {
            if (Group1.End < Group2.Start)
            {
                return -1;
            }
            return 1;
        }
    }
}
