namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents standard banner positions where a banner ad is placed.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// A banner positioned at the top of the view.
        /// </summary>
        Top,

        /// <summary>
        /// A banner positioned at the bottom of the view.
        /// </summary>
        Bottom,

        /// <summary>
        /// A banner positioned at the top left of the view.
        /// </summary>
        TopLeft,

        /// <summary>
        /// A banner positioned at the top right of the view.
        /// </summary>
        TopRight,

        /// <summary>
        /// A banner positioned at the bottom left of the view.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// A banner positioned at the bottom right of the view.
        /// </summary>
        BottomRight
    }
}
