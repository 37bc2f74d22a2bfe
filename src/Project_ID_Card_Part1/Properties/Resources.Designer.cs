namespace Project_ID_Card_Part1.Properties
{
    
    
    /// <summary>
    ///   The program's images. There is no resource file: the only image, the default signature,
    ///   is a blank placeholder made here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        
        /// <summary>
        ///   The default signature image: a blank white 100 x 50 bitmap, a new one on each call.
        /// </summary>
        internal static global::System.Drawing.Bitmap signature
        {
            get
            {
                global::System.Drawing.Bitmap obj = new global::System.Drawing.Bitmap(100, 50);
                using (global::System.Drawing.Graphics g = global::System.Drawing.Graphics.FromImage(obj))
                {
                    g.Clear(global::System.Drawing.Color.White);
                }
                return obj;
            }
        }
    }
}
