using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.WindowsMobile.Status;
using TaskFacade.Dialogs.Theme;
using CF = TaskFacade.NativeMethods.CoreDll;
namespace TaskFacade
{
        internal class DrawHelper
        {
        /// <summary>
				///    نمایش تصاویر با کنترل شفافیت
				/// </summary>
				/// <param name="gx">Graphics object for painting</param>
				/// <param name="image">Bitmap for paint</param>
				/// <param name="x">Coordinate X of Image</param>
				/// <param name="y">Coordinate Y of Image</param>
				/// <param name="transp">Transparency, [0,255]</param>
        public static void DrawAlpha(Graphics gx,Bitmap image,byte transp,int x,int y)
        {
            using(Graphics g=Graphics.FromImage(image))
            {
                IntPtr h1=gx.GetHdc();
                IntPtr h2=g.GetHdc();
                CF.BlendFunction bf=new CF.BlendFunction();
                bf.BlendOp=0;
                bf.BlendFlags=0;
                // One constant alpha is applied to every pixel: 255 draws the image opaque, 0
                // leaves the target unchanged, 128 gives about half.
                bf.SourceConstantAlpha=transp;
                // AlphaFormat 0 ignores any per-pixel alpha in the bitmap; only the constant alpha
                // above is used.
                bf.AlphaFormat=0;
                // Source rectangle is the whole bitmap at its own size, so the image is copied
                // unscaled with its top-left corner at (x, y).
                CF.AlphaBlend(h1,x,y,image.Width,image.Height,h2,0,0,image.Width,image.Height,bf);
                // Both device contexts must be released before g is disposed and before gx is
                // drawn on again.
                gx.ReleaseHdc(h1);
                g.ReleaseHdc(h2);
            }
        }

        /// <summary>
				///    نمایش تصاویر با کنترل شفافیت
				/// </summary>
				/// <param name="gx">Graphics object for painting</param>
				/// <param name="image">Bitmap for paint</param>
        /// <param name="rect">Destination rectangle</param>
				/// <param name="transp">Transparency, [0,255]</param>
        public static void DrawAlpha(Graphics gx,Bitmap image,byte transp,Rectangle rect)
        {
            using(Graphics g=Graphics.FromImage(image))
            {
                IntPtr h1=gx.GetHdc();
                IntPtr h2=g.GetHdc();
                CF.BlendFunction bf=new CF.BlendFunction();
                bf.BlendOp=0;
                bf.BlendFlags=0;
                bf.SourceConstantAlpha=transp;
                bf.AlphaFormat=0;
                // The full bitmap is stretched or shrunk into rect, e.g. a 50x50 image drawn into
                // a 100x25 rectangle doubles its width and halves its height.
                CF.AlphaBlend(h1,rect.X,rect.Y,rect.Width,rect.Height,h2,0,0,image.Width,image.Height,bf);
                gx.ReleaseHdc(h1);
                g.ReleaseHdc(h2);
            }
        }
    }
}
namespace TaskFacade.Dialogs.Theme
{
    /// <summary>
    ///   اندازه قاب
    /// </summary>
    internal enum FrameTypesEnum
    {
        UsualFrame,            
        SelectedFrame          
    }

    /// <summary>
    ///   Ориентация экрана
    /// </summary>
    public enum OrientationEnum
    {

        /// <summary>
        ///   Портретный режим
        /// </summary>
        Portrait,
        
        /// <summary>
        ///   Ландшафтный режим
        /// </summary>
        Landscape
    }
}
