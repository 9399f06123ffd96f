using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;

namespace GalteZo.Resource
{
    /// <summary>
    /// 读取程序集内嵌的图片资源。
    /// The image files themselves are not shipped with this project: a name that is not embedded gets a
    /// plain drawn image instead (the caption button glyphs for the img_pect_bg_* names, an empty image
    /// otherwise), so that forms which paint them still work.
    /// </summary>
    public static class AssemblyHelper
    {
        /// <summary>
        /// 按文件名取图片
        /// </summary>
        public static Image GetImage(string name)
        {
            Assembly asm = typeof(AssemblyHelper).Assembly;
            foreach (string res in asm.GetManifestResourceNames())
            {
                if (res.EndsWith("." + name))
                {
                    using (Stream s = asm.GetManifestResourceStream(res))
                        return Image.FromStream(s);
                }
            }
            return DrawPlain(name);
        }

        private static Image DrawPlain(string name)
        {
            Bitmap bmp = new Bitmap(28, 20);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                if (name.EndsWith("_lightup.png"))
                    g.Clear(Color.FromArgb(80, Color.White));
                else if (name.EndsWith("_lightdown.png"))
                    g.Clear(Color.FromArgb(120, Color.Black));
                using (Pen pen = new Pen(Color.White, 1.5f))
                {
                    if (name.Contains("_close_"))
                    {
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        g.DrawLine(pen, 9, 5, 19, 15);
                        g.DrawLine(pen, 19, 5, 9, 15);
                    }
                    else if (name.Contains("_min_"))
                        g.DrawLine(pen, 9, 14, 19, 14);
                    else if (name.Contains("_max_"))
                        g.DrawRectangle(pen, 9, 5, 10, 9);
                    else if (name.Contains("_dump_"))
                    {
                        g.DrawRectangle(pen, 9, 7, 8, 7);
                        g.DrawLine(pen, 11, 5, 19, 5);
                        g.DrawLine(pen, 19, 5, 19, 12);
                    }
                }
            }
            return bmp;
        }
    }
}
