using System;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Weld database class.
    /// </summary>
    public class Weld : Article
    {
        // Data
        private double mFexx;
        private bool mValid;

        // Handler to database capabilities
        readonly private GetWeldDataDelegate mOnGetWeldData;

        // Absorb database information
        private double GetFexx()
        {
            // The first read triggers the callback. Later reads reuse the cached value until
            // Invalidate is called.
            ValidateData();
            return mFexx;
        }

        // Query database.
        private void DoGetWeldData()
        {
            // With no handler, Fexx is set to 0.0 and still marked valid.
            if (mOnGetWeldData != null)
            {
                mOnGetWeldData(this, ID, Name, out mFexx);
            }
            else
            {
                mFexx = 0.0;
            }
        }

        // Validate data.
        private void ValidateData()
        {
            if (mValid)
            {
                return;
            }
            DoGetWeldData();
            // Set after the fetch, so an exception in the callback leaves the data invalid and it
            // is retried on the next read.
            mValid = true;
        }

        /// <summary>
        /// Create a new Weld object
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        /// <param name="OnGetWeldData"></param>
        public Weld(int DataBaseIndex, int TableIndex, int ID, string Name, GetWeldDataDelegate OnGetWeldData)
            : base(Name, ID, TableIndex, DataBaseIndex)
        {
            mOnGetWeldData = OnGetWeldData;
            mValid = false;
        }

        /// <summary>
        /// Invalidate data.
        /// </summary>
        public override void Invalidate()
        {
            // Only clears the flag. The next Fexx read fetches again.
            mValid = false;
        }
        
        /// <summary>
        /// Fexx number readable for read only.
        /// </summary>
        public double Fexx
        {
            get { return GetFexx(); }
        }

        /// <summary>
        /// Equals method implementation.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            Weld Other = obj as Weld;
            if (Other == null)
            {
                return false;
            }
            // Data are considered identical if the name is identical. Shall be unique in database.
            if (!Name.Equals(Other.Name, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// GetHashCode implementation.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash depends on the name only.
            return Name.GetHashCode();
        }
    }
}
