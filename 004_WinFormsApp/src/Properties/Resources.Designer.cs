namespace WinFormsApp.Properties
{
    /// <summary>
    /// Typed access to the images in Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("WinFormsApp.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Church_logo_circle
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Church_logo_circle");
            }
        }
    }
}
