namespace Bentley.GeometryNET.Common
{
    /// <summary>
    /// A value with a count of how often it was set, so a reader can tell a value read from one
    /// never seen.
    /// </summary>
    public struct AssignmentCounted<T>
    {
        private T m_value;
        private int m_count;

        public T Value
        {
            get { return m_value; }
            set { m_value = value; m_count++; }
        }

        public bool HasValue => m_count > 0;

        public void Reset()
        {
            m_value = default(T);
            m_count = 0;
        }
    }
}
