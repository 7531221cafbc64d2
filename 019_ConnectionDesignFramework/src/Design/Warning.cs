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
        /// A null Owner makes this throw. Equals is not overridden, so the hash is used together
        /// with reference equality.
        /// </summary>
        public override int GetHashCode() {
            return ((31 * mID.GetHashCode()) + mOwner.GetHashCode());
        }
    }
}
