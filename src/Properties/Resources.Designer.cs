namespace netRadio.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx, as the designers use them.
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
                    resourceMan = new global::System.Resources.ResourceManager("netRadio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap add35x35
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("add35x35"); }
        }

        internal static global::System.Drawing.Bitmap add35x351
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("add35x351"); }
        }

        internal static global::System.Drawing.Bitmap close35x35
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("close35x35"); }
        }

        internal static global::System.Drawing.Bitmap dust35
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("dust35"); }
        }

        internal static global::System.Drawing.Bitmap mente35x35
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mente35x35"); }
        }

        internal static global::System.Drawing.Bitmap search35x35
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("search35x35"); }
        }

        internal static global::System.Drawing.Bitmap table35x351
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("table35x351"); }
        }
    }
}
