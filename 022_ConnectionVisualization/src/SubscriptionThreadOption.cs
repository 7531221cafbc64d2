namespace ConnectionVisualization
{
    /// <summary>
    /// The thread a subscriber of EventSystemManager wants its events on.
    /// </summary>
    public enum SubscriptionThreadOption
    {
        Publisher,
        UI,
        Background,
    }
}
