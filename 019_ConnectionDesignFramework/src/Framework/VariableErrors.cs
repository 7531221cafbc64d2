/*
 * Collects the errors of a connection in two lists: per-variable errors with ID, name and message,
 * and general messages tied to no variable.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Framework
{
    class VariableErrors : IVariableErrors
    {
        readonly List<IVariableError> mList = new List<IVariableError>();
        readonly GeneralErrors mGeneralErrors = new GeneralErrors();
        public void Add(int VariableID, string VariableName, string ErrorMessage)
        {
            mList.Add(new VariableError(VariableID, VariableName, ErrorMessage));
        }

        public void Add(string ErrorMessage)
        {
            mGeneralErrors.Add(ErrorMessage);
        }

        /// <summary>
        /// Counts only per-variable errors. An instance holding only general messages reports 0,
        /// which LoadDataAndModelJoint treats as having no errors.
        /// </summary>
        int IVariableErrors.Count => mList.Count;

        IVariableError IVariableErrors.this[int Index] => mList[Index];

        IGeneralErrors IVariableErrors.GeneralErrors => mGeneralErrors;

        class GeneralErrors : IGeneralErrors
        {
            readonly List<string> mList = new List<string>();
            public void Add(string Error)
            {
                mList.Add(Error);
            }

            public int Count => mList.Count;

            public string this[int Index] => mList[Index];
        }
    }
}
