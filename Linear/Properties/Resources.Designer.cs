namespace Linear.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up the images in Resources.resx.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Linear.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   The up arrow button's image, 14 x 10 pixels.
        /// </summary>
        internal static global::System.Drawing.Bitmap UpArrow {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("UpArrow")));
            }
        }
        
        /// <summary>
        ///   The down arrow button's image, 14 x 10 pixels.
        /// </summary>
        internal static global::System.Drawing.Bitmap DownArrow {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DownArrow")));
            }
        }
    }
}
