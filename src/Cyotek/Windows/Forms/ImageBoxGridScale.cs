namespace Cyotek.Windows.Forms
{
    /// <summary>
    /// Values that specify the default scale of an <see cref="ImageBox"/> control.
    /// </summary>
    public enum ImageBoxGridScale
    {
        /// <summary>
        /// The smallest size.
        /// </summary>
        Small,

        /// <summary>
        /// The intermediate size.
        /// </summary>
        Medium,

        /// <summary>
        /// The largest size.
        /// </summary>
        Large
    }
}
