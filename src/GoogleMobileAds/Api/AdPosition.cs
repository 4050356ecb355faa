namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a position on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Screen anchors used when creating a banner view.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
