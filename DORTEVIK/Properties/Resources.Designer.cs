namespace DORTEVIK.Properties
{
    /// <summary>
    /// The bitmaps of Resources.resx, by name.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("DORTEVIK.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap acselection { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("acselection"); } }
        internal static System.Drawing.Bitmap dortevik_background { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dortevik_background"); } }
        internal static System.Drawing.Bitmap process_481 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("process_481"); } }
        internal static System.Drawing.Bitmap save { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save"); } }
        internal static System.Drawing.Bitmap Topdown_Airplane_View { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Topdown_Airplane_View"); } }
        internal static System.Drawing.Bitmap undo { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("undo"); } }
    }
}
