using SteelConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Elements
{
    /// <summary>
    /// Combines plates at the same index of two lists into one plate entry. Thickness and material
    /// come from list A only.
    /// </summary>
    public class CMergePlates
    {
        /// <summary>
        /// Plate list A.
        /// </summary>
        private readonly CPlate[] mListA;

        /// <summary>
        /// Plate list B.
        /// </summary>
        private readonly CPlate[] mListB;

        /// <summary>
        /// Determines if the width of the plates should be merged.
        /// </summary>
        private readonly bool mMergeWidth;

        /// <summary>
        /// Without width merging the lengths add up, so lengths 200 and 150 give 350. With width
        /// merging only list A's length is used.
        /// </summary>
        private double GetPlateLength(int Index)
        {
            double plateLength = this.mListA[Index].Length;
            if (!this.mMergeWidth)
            {
                plateLength += this.mListB[Index].Length;
            }
            return plateLength;
        }

        /// <summary>
        /// With width merging the widths add up, so widths 100 and 120 give 220. Otherwise only
        /// list A's width is used.
        /// </summary>
        private double GetPlateWidth(int Index)
        {
            double plateWidth = this.mListA[Index].Width;
            if (this.mMergeWidth)
            {
                plateWidth += this.mListB[Index].Width;
            }
            return plateWidth;
        }

        private double GetPlateThickness(int Index)
        {
            return this.mListA[Index].Thickness;
        }

        private string GetPlateDescription(int Index)
        {
            return PlateTools.BuildPlateDescription(this.GetPlateLength(Index), this.GetPlateWidth(Index), this.GetPlateThickness(Index));
        }

        private string GetPlateLocation(int Index)
        {
            // Every merged plate reports the beam side, whatever its index.
            return ElementLocations.BeamSide;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CMergePlates(CPlate[] ListA, CPlate[] ListB, bool MergeWidth)
        {
            this.mListA = ListA;
            this.mListB = ListB;
            this.mMergeWidth = MergeWidth;
        }

        /// <summary>
        /// Gets number of plates.
        /// </summary>
        public int Count
        {
            get
            {
                // Lists of different lengths give zero, so nothing is merged rather than an index
                // error being thrown.
                return this.mListA.Length == this.mListB.Length ? this.mListA.Length : 0;
            }
        }

        /// <summary>
        /// Obtains the material name of the plate.
        /// </summary>
        public string MaterialName(int Index)
        {
            return this.mListA[Index].MaterialName;
        }

        /// <summary>
        /// Obtains the description of the plate.
        /// </summary>
        public string Description(int Index)
        {
            return this.GetPlateDescription(Index);
        }

        /// <summary>
        /// Obtains the length of the plate.
        /// </summary>
        public double Length(int Index)
        {
            return this.GetPlateLength(Index);
        }

        /// <summary>
        /// Obtains the width of the plate.
        /// </summary>
        public double Width(int Index)
        {
            return this.GetPlateWidth(Index);
        }

        /// <summary>
        /// Obtains the thickness of the plate.
        /// </summary>
        public double Thickness(int Index)
        {
            return this.GetPlateThickness(Index);
        }

        /// <summary>
        /// Obtains the element location.
        /// </summary>
        public string ElementLocation(int Index)
        {
            return this.GetPlateLocation(Index);
        }
    }
}
