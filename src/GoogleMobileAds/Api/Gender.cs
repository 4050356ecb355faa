namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents user's gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown covers users whose gender was not given.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
