namespace CalmeVik.GBMMS.Windows.Member.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找图片
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("CalmeVik.GBMMS.Windows.Member.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap FORMATED
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FORMATED"); }
        }

        internal static global::System.Drawing.Bitmap Delete1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Delete1"); }
        }

        internal static global::System.Drawing.Bitmap _02586
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_02586"); }
        }

        internal static global::System.Drawing.Bitmap refresh
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("refresh"); }
        }
    }
}
