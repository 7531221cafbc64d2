namespace ConnectionDesignFramework.Design
{
    public class Warning {
        private readonly int mID;
        private readonly object mOwner;

        public Warning(object Owner, int ID) {
            this.mOwner = Owner;
            this.mID = ID;
        }

        public int ID {
            get {
                return this.mID;
            }
        }

        public object Owner {
            get {
                return this.mOwner;
            }
        }

        /// <summary>
        /// A null Owner makes this throw.
        /// </summary>
        public override int GetHashCode() {
            return ((31 * mID.GetHashCode()) + mOwner.GetHashCode());
        }

        /// <summary>
        /// Two warnings are equal for the same owner object (by reference) and ID.
        /// </summary>
        public override bool Equals(object obj) {
            Warning other = obj as Warning;
            return other != null && ReferenceEquals(other.mOwner, mOwner) && other.mID == mID;
        }
    }
}
