/*
 * Stores an unbraced length for each brace position; GussetBraceObjects reads it through the four
 * named properties. A per-position entry is created on the first set and reused by later sets.
 * Reads go straight to the stored entry.
 */
using General.Data;

namespace SteelFrameConnectionElements
{
    public class TMemberSeismicData
    {
        private double FUnbracedLength;

        public double UnbracedLength { get => FUnbracedLength; set => FUnbracedLength = value; }
    }

    public class TGussetJointSeismicDesignData
    {
        /// <summary>
        /// Built with MissingValueOption.ReturnDefaultValue; CreateBraceData relies on an unset
        /// position reading as null.
        /// </summary>
        private readonly EnumDictionary<BracePosition, TMemberSeismicData> FBracesData = new EnumDictionary<BracePosition, TMemberSeismicData>(MissingValueOption.ReturnDefaultValue);

        /// <summary>
        /// Creates the entry only when it is missing, so a second set overwrites the length on the
        /// same object.
        /// </summary>
        private void CreateBraceData(BracePosition Index)
        {
            if (FBracesData[Index] == null)
            {
                FBracesData[Index] = new TMemberSeismicData();
            }
        }

        private double GetBracesUnbracedLength(BracePosition Index)
        {
            return FBracesData[Index].UnbracedLength;
        }

        private void SetBracesUnbracedLength(BracePosition Index, double Value)
        {
            CreateBraceData(Index);
            FBracesData[Index].UnbracedLength = Value;
        }

        /// <summary>
        /// Gives indexed access equal to the four named getters, for example
        /// BracesUnbracedLength(BracePosition.UpperLeft) matches UpperLeftBracesUnbracedLength.
        /// </summary>
        public double BracesUnbracedLength(BracePosition Index)
        {
            return GetBracesUnbracedLength(Index);
        }

        public double UpperRightBracesUnbracedLength
        {
            get { return GetBracesUnbracedLength(BracePosition.UpperRight); }
            set { SetBracesUnbracedLength(BracePosition.UpperRight, value); }
        }

        public double UpperLeftBracesUnbracedLength
        {
            get { return GetBracesUnbracedLength(BracePosition.UpperLeft); }
            set { SetBracesUnbracedLength(BracePosition.UpperLeft, value); }
        }

        public double LowerLeftBracesUnbracedLength
        {
            get { return GetBracesUnbracedLength(BracePosition.LowerLeft); }
            set { SetBracesUnbracedLength(BracePosition.LowerLeft, value); }
        }

        public double LowerRightBracesUnbracedLength
        {
            get { return GetBracesUnbracedLength(BracePosition.LowerRight); }
            set { SetBracesUnbracedLength(BracePosition.LowerRight, value); }
        }
    }
}
