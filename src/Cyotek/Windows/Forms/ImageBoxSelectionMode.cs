namespace Cyotek.Windows.Forms
{
    /// <summary>
    /// Specifies the selection mode of an <see cref="ImageBox"/> control.
    /// </summary>
    public enum ImageBoxSelectionMode
    {
        /// <summary>
        /// No selection.
        /// </summary>
        None,

        /// <summary>
        /// A rectangle is selected.
        /// </summary>
        Rectangle
    }
}
