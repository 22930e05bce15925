namespace DAM_pro.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// 图片资源（Resources.resx）。
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("DAM_pro.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap about { get { return (Bitmap)ResourceManager.GetObject("about"); } }
        internal static Bitmap dev_2 { get { return (Bitmap)ResourceManager.GetObject("dev_2"); } }
        internal static Bitmap help_4 { get { return (Bitmap)ResourceManager.GetObject("help_4"); } }
        internal static Bitmap img_filter_input_notext_2 { get { return (Bitmap)ResourceManager.GetObject("img_filter_input_notext_2"); } }
        internal static Bitmap lang_1 { get { return (Bitmap)ResourceManager.GetObject("lang_1"); } }
        internal static Bitmap set2 { get { return (Bitmap)ResourceManager.GetObject("set2"); } }
        internal static Bitmap show_1 { get { return (Bitmap)ResourceManager.GetObject("show_1"); } }
        internal static Bitmap 刷新 { get { return (Bitmap)ResourceManager.GetObject("刷新"); } }
    }
}
