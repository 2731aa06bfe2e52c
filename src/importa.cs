using System;
using DevExpress.XtraEditors.Controls;
using System.Runtime.InteropServices;
namespace RenriRa
{
    class importa
    {
        [DllImport("Gdi32.dll")]
        public static extern IntPtr CreateRoundRectRgn
        (
         int nLeftRect,    // x-coordinate of upper-left corner
         int nTopRect,     // y-coordinate of upper-left corner
         int nRightRect,   // x-coordinate of lower-right corner
         int nBottomRect,  // y-coordinate of lower-right corner
         int nWidthEllipse,// width of ellipse
         int nHeightEllipse  // height of ellipse
        );

        [DllImport("Gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// The rounded rectangle of CreateRoundRectRgn as a Region. Region.FromHrgn copies the
        /// region, so the handle is deleted once the copy is made.
        /// </summary>
        public static System.Drawing.Region RegionRedondeada(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse)
        {
            IntPtr hrgn = CreateRoundRectRgn(nLeftRect, nTopRect, nRightRect, nBottomRect, nWidthEllipse, nHeightEllipse);
            System.Drawing.Region region = System.Drawing.Region.FromHrgn(hrgn);
            DeleteObject(hrgn);
            return region;
        }
    }
}
