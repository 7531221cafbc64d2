/*
 * Exposes a list of Requirement rows as a four-column report table: requirement text, required
 * value, permissible value and a boolean status. Each indexer access builds a fresh column array
 * from the list, so the table shows the list's current contents rather than a copy taken at
 * construction.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework.Reports;
using System;
using System.Collections.Generic;


namespace AISCConnectionDesign.SeismicPrequalified
{
    public class PermisibleValuesDataTable : IDataTable
    {
        private const int COLUMN_COUNT = 4;
        private readonly List<Requirement> mRequirementsList;


        /// <summary>
        /// Column 0 reads Description, column 1 RequiredValue and column 2 AllowableValue; for any
        /// other index no case matches, so every entry stays null.
        /// </summary>
        private string[] GetStringColumn(int ColumnIndex)
        {
            string[] Strings = new string[mRequirementsList.Count];
            for (int i = 0; i < mRequirementsList.Count; i++)
                switch (ColumnIndex)
                {
                    case 0:
                        Strings[i] = mRequirementsList[i].Description;
                        break;
                    case 1:
                        Strings[i] = mRequirementsList[i].RequiredValue;
                        break;
                    case 2:
                        Strings[i] = mRequirementsList[i].AllowableValue;
                        break;
                }
            return Strings;
        }

        /// <summary>
        /// ColumnIndex is not consulted, because Status is the only boolean column.
        /// </summary>
        private bool[] GetBoolColumn(int ColumnIndex)
        {
            bool[] Bools = new bool[mRequirementsList.Count];
            for (int i = 0; i < mRequirementsList.Count; i++)
                Bools[i] = mRequirementsList[i].Status;
            return Bools;
        }

        /// <summary>
        /// Indices outside 0 to 3 return null instead of throwing, so callers should stay below
        /// ColumnCount.
        /// </summary>
        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {
                case 0:
                    return new DesignDataColumm<string[]>(LanguageReport.RequirementHeading, EColumnDataType.String, GetStringColumn(Index));
                case 1:
                    return new DesignDataColumm<string[]>(LanguageReport.ValueHeading, EColumnDataType.String, GetStringColumn(Index));
                case 2:
                    return new DesignDataColumm<string[]>(LanguageReport.PermissibleHeading, EColumnDataType.String, GetStringColumn(Index));
                case 3:
                    return new DesignDataColumm<bool[]>(LanguageReport.StatusHeading, EColumnDataType.Boolean, GetBoolColumn(Index));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Stores the caller's list by reference; rows added to it later show up in RowCount and in
        /// any column built afterwards.
        /// </summary>
        public PermisibleValuesDataTable(List<Requirement> RequirementsList)
        {
            this.mRequirementsList = RequirementsList;
        }

        public int ColumnCount
        {
            get { return COLUMN_COUNT; }
        }

        public int RowCount
        {
            get { return mRequirementsList.Count; }
        }

        public IDataColumn this[int Index]
        {
            get { return GetDataColumn(Index); }
        }
    }
}
