namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Picks a card background from the background library that ships beside the program
    /// (images\Background; the .dld files there are images), shown as thumbnails, the way
    /// Image_library picks a picture. OK leaves the chosen file's full path in IMAGE_PATH; after
    /// Cancel it stays empty.
    /// </summary>
    public class BackGround_Library : Image_library
    {
        public BackGround_Library() : base("Background", "Background Library")
        {
        }

        /// <summary>
        /// Full path of the chosen background; empty until one is chosen with OK.
        /// </summary>
        public string IMAGE_PATH
        {
            get { return ImageLocation; }
        }
    }
}
