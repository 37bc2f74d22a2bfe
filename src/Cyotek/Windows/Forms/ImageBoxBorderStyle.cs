namespace Cyotek.Windows.Forms
{
    /// <summary>
    /// Specifies the border style of an <see cref="ImageBox"/> control.
    /// </summary>
    public enum ImageBoxBorderStyle
    {
        /// <summary>
        /// No border will be used.
        /// </summary>
        None,

        /// <summary>
        /// Uses a single, flat border.
        /// </summary>
        FixedSingle,

        /// <summary>
        /// Uses a single, flat border with drop shadow.
        /// </summary>
        FixedSingleDropShadow

    }
}
