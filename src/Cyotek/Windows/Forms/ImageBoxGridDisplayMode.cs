namespace Cyotek.Windows.Forms
{
    /// <summary>
    /// Specifies values specifying image grid behavior of an <see cref="ImageBox"/> control.
    /// </summary>
    public enum ImageBoxGridDisplayMode
    {
        /// <summary>
        /// The grid will not be displayed.
        /// </summary>
        None,

        /// <summary>
        /// The grid will always be displayed relative to the client area, and will adjust to be the same scale as the image.
        /// </summary>
        Client,

        /// <summary>
        /// The grid will be displayed in the image area, and will not change scale when the image is reduced or enlarged.
        /// </summary>
        Image
    }
}
