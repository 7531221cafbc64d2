/*
 * Runs the connection class selection dialog. It gives the dialog five callbacks, and each one
 * queries the IConnectionCharacteristics supplied at construction for structural types, criterion
 * counts, captions, filtered values or HTML. When the user confirms, the entered name and a class
 * name resolved from the chosen type and criteria come back through out parameters.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionVisualization.View;
using General.Core;

namespace ConnectionVisualization.ViewModels
{
    class ConnectionClassSelectorVM : BaseViewModel
    {
        #region Internal Store
        private readonly IConnectionCharacteristics mCharacteristics = null;
        #endregion
        public ConnectionClassSelectorVM(IConnectionCharacteristics ConnectionCharacteristics)
        {
            mCharacteristics = ConnectionCharacteristics;
        }

        #region Internal Methods
        private string POnGetCaption(string StructuralType, int Index)
        {
            return mCharacteristics.CaptionCriterion(StructuralType, Index);
        }

        private string[] POnGetValues(string StructuralType, string[] Filters)
        {
            return mCharacteristics.ValueCriterion(StructuralType, Filters);
        }

        private int POnGetCriteriaCount(string StructuralType)
        {
            return mCharacteristics.CriterionCount(StructuralType);
        }

        private string[] POnGetStructuralTypes()
        {
            return mCharacteristics.StructuralTypes;
        }

        private string POnGetHtml(string StructuralType, string[] Filters)
        {
            return mCharacteristics.Html(StructuralType, Filters);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Both out values are empty strings unless the dialog returns true, and the return value
        /// mirrors that result.
        /// </summary>
        public bool ShowDlg(
            IConnectionClassSelectorConfigurationCallback Configuration, 
            out string Name, out string ClassName)
        {
            // The dialog is disposed when the using block ends, after its values have been read.
            using (var lView = new ConnectionClassSelectorDialog(Configuration, POnGetCaption, POnGetValues,
                POnGetCriteriaCount, POnGetStructuralTypes, POnGetHtml))
            {
                lView.Width = 600;
                lView.Height = 500;
                bool? lResult = lView.ShowDialog();
                Name = string.Empty;
                ClassName = string.Empty;
                if (lResult.HasValue && lResult.Value)
                {

                    Name = lView.NameValue;
                    // The class name is resolved by the characteristics from the main combo choice
                    // and the selected values, not read from the dialog.
                    ClassName = mCharacteristics.ClassName(lView.MainComboValueSelected, lView.SelectedValues);
                }
                return (lResult.HasValue && lResult.Value);
            }
        }
        #endregion
    }
}
