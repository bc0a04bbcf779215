/*
 * Gives typed access to the images embedded as Avatar.Properties.Resources, looking each one up
 * through one shared ResourceManager on every read. GetObject returns null for an unknown name and
 * the cast passes that null on. So a misspelt name yields no image rather than an exception.
 */
using System.Drawing;
using System.Resources;

namespace Avatar.Properties
{
    /// <summary>
    /// 程序的图片资源（Resources.resx）
    /// </summary>
    internal static class Resources
    {
        static readonly ResourceManager resourceManager = new ResourceManager("Avatar.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap step1 { get { return (Bitmap)resourceManager.GetObject("step1"); } }
        internal static Bitmap step2 { get { return (Bitmap)resourceManager.GetObject("step2"); } }
        internal static Bitmap step3 { get { return (Bitmap)resourceManager.GetObject("step3"); } }
        internal static Bitmap step4 { get { return (Bitmap)resourceManager.GetObject("step4"); } }
        internal static Bitmap key { get { return (Bitmap)resourceManager.GetObject("key"); } }
        internal static Bitmap weixin { get { return (Bitmap)resourceManager.GetObject("weixin"); } }
    }
}
