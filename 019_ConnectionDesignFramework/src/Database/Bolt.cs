/*
 * Holds one bolt entry whose grade, slip data and dimensions are loaded lazily. The object starts
 * with only its name, ID and table and database indices, and the first read of any property runs
 * ValidateData. That method calls the supplied GetBoltDataDelegate once and caches every out value
 * in the fields. The cache lasts until Invalidate clears the valid flag, after which the next
 * property read calls the delegate again. The slip class is adjusted so that a bolt that is not
 * slip-critical reports ClassNone, and IsPreStressed is derived from that result.
 */
using System.Linq;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Bolt is a bolt in database
    /// </summary>
    public class Bolt : Article
    {
        /// <summary>
        /// Supplied by the owning list at construction and readonly, so a bolt cannot be pointed at
        /// another data source later; if it is null, the fields simply keep their current values.
        /// </summary>
        readonly GetBoltDataDelegate mOnGetBoltData;
        /// <summary>
        /// Grade_800 is what Grade reports when no delegate is set, because ValidateData then
        /// leaves this field untouched.
        /// </summary>
        BoltGrade mGrade = BoltGrade.Grade_800;
        BoltThreads mThreads;
        /// <summary>
        /// Not an out target of the delegate; ValidateData sets it from the delegate's
        /// slip-critical flag and slip class together.
        /// </summary>
        BoltSlipClass mSlipClass;
        double mDiameter;
        double mArea;
        double mMinimumPretension;
        double mThreadRunOut;
        double mPitchOfThread;
        double mThreadsPerLong;
        double mUnthreadedShankDiameter;
        double mWidthAcrossFlats;
        double mWidthAcrossCorners;
        double mHeadHeight;
        double mRadiusUnderHead;
        double mWasherDiameter;
        double mWasherThickness;
        double mNutHeight;
        /// <summary>
        /// False until ValidateData has run once since construction or the last Invalidate; every
        /// getter checks it before returning a field.
        /// </summary>
        bool mValid;

        /// <summary>
        /// Each private getter below follows the same pattern: fill the cache if needed, then
        /// return the field, so the delegate runs at most once per validity period however many
        /// properties are read.
        /// </summary>
        private double GetMinimumPretension()
        {
            ValidateData();
            return mMinimumPretension;
        }

        private double GetDiameter()
        {
            ValidateData();
            return mDiameter;
        }

        private BoltGrade GetGrade()
        {
            ValidateData();
            return mGrade;
        }

        private BoltThreads GetThreads()
        {
            ValidateData();
            return mThreads;
        }

        private double GetArea()
        {
            ValidateData();
            return mArea;
        }


        private double GetThreadRunOut()
        {
            ValidateData();
            return mThreadRunOut;
        }

        private double GetPitchOfThread()
        {
            ValidateData();
            return mPitchOfThread;
        }

        private double GetThreadsPerLong()
        {
            ValidateData();
            return mThreadsPerLong;
        }

        private double GetUnthreadedShankDiameter()
        {
            ValidateData();
            return mUnthreadedShankDiameter;
        }

        private double GetWidthAcrossFlats()
        {
            ValidateData();
            return mWidthAcrossFlats;
        }

        private double GetWidthAcrossCorners()
        {
            ValidateData();
            return mWidthAcrossCorners;
        }

        private double GetHeadHeight()
        {
            ValidateData();
            return mHeadHeight;
        }

        private double GetRadiusUnderHead()
        {
            ValidateData();
            return mRadiusUnderHead;
        }

        private double GetWasherDiameter()
        {
            ValidateData();
            return mWasherDiameter;
        }

        private double GetWasherThickness()
        {
            ValidateData();
            return mWasherThickness;
        }

        private double GetNutHeight()
        {
            ValidateData();
            return mNutHeight;
        }


        private void ValidateData()
        {
            // The early return keeps repeated property reads from calling back into the data
            // source.
            if (mValid) { return; }
            if (mOnGetBoltData != null)
            {
                bool LSlipCritical;
                BoltSlipClass LSlipClass;
                // Passes this bolt's own ID and Name so the source knows which entry to load; all
                // the numeric fields, the grade and the threads are overwritten in this single
                // call.
                mOnGetBoltData(this, ID, Name, out mGrade, out mThreads, out LSlipCritical, out LSlipClass, out mDiameter, out mArea, out mMinimumPretension, 
                    out mThreadRunOut, out mPitchOfThread, out mThreadsPerLong, out mUnthreadedShankDiameter,
                    out mWidthAcrossFlats, out mWidthAcrossCorners, out mHeadHeight, out mRadiusUnderHead, out mWasherDiameter, out mWasherThickness, out mNutHeight);
                // Example: SlipCritical false with any SlipClass gives ClassNone, while
                // SlipCritical true copies the returned class, so a bolt counts as pre-stressed
                // only when both flags agree.
                if (LSlipCritical)
                {
                    mSlipClass = LSlipClass;
                }
                else
                {
                    mSlipClass = BoltSlipClass.ClassNone;
                }
            }
            // Set even when there is no delegate, so a bolt without a source is treated as loaded
            // with its defaults (zero sizes, Grade_800) and is not retried until Invalidate.
            mValid = true;
        }

        public Bolt(int DataBaseIndex, int TableIndex, int ID, string Name, GetBoltDataDelegate OnGetBoltData) : base(Name, ID, TableIndex, DataBaseIndex)
        {
            mOnGetBoltData = OnGetBoltData;
            // Explicitly false so that the first property read always goes to the delegate.
            mValid = false;
        }

        public override void Invalidate()
        {
            // Only clears the flag; the old values stay in the fields until the next ValidateData
            // overwrites them, or remain as they are if there is no delegate.
            mValid = false;
        }

        /// <summary>
        /// Assigns if bolt is class A/B
        /// </summary>
        public bool IsPreStressed
        {
            get
            {
                ValidateData();
                // True only when ValidateData stored a real slip class, meaning the source marked
                // the bolt slip-critical and supplied a class other than ClassNone.
                return mSlipClass != BoltSlipClass.ClassNone;
            }
        }

        public BoltGrade Grade
        {
            get { return GetGrade(); }
        }

        public BoltThreads Threads
        {
            get { return GetThreads(); }
        }

        public BoltSlipClass SlipClass
        {
            get
            {
                ValidateData();
                return mSlipClass;
            }
        }

        public double Diameter
        {
            get { return GetDiameter(); }
        }

        public double Area
        {
            get { return GetArea(); }
        }

        public double MinimumPretension
        {
            get
            {
                return GetMinimumPretension();
            }
        }

        public double ThreadRunOut
        {
            get
            {
                return GetThreadRunOut();
            }
        }

        public double PitchOfThread
        {
            get
            {
                return GetPitchOfThread();
            }
        }

        public double ThreadsPerLong
        {
            get
            {
                return GetThreadsPerLong();
            }
        }

        public double UnthreadedShankDiameter
        {
            get
            {
                return GetUnthreadedShankDiameter();
            }
        }

        public double WidthAcrossFlats
        {
            get
            {
                return GetWidthAcrossFlats();
            }
        }

        public double WidthAcrossCorners
        {
            get
            {
                return GetWidthAcrossCorners();
            }
        }

        public double HeadHeight
        {
            get
            {
                return GetHeadHeight();
            }
        }

        public double RadiusUnderHead
        {
            get
            {
                return GetRadiusUnderHead();
            }
        }

        public double WasherDiameter
        {
            get
            {
                return GetWasherDiameter();
            }
        }

        public double WasherThickness
        {
            get
            {
                return GetWasherThickness();
            }
        }

        public double NutHeight
        {
            get
            {
                return GetNutHeight();
            }
        }

        /// <summary>
        /// Hides the base iteration method so the result comes back typed as Bolt; the as cast
        /// yields null if the base returns null or an item that is not a Bolt.
        /// </summary>
        public new Bolt First()
        {
            return base.First() as Bolt;
        }

        public new Bolt Next()
        {
            // Same typed wrapper as First, for stepping to the following item.
            return base.Next() as Bolt;
        }
    }

}
