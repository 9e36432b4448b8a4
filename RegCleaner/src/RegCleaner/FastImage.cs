/*
 * Converts the application's embedded page images into 32-bit premultiplied-ARGB bitmaps of the
 * same size and resolution. Every field is an instance initializer, so constructing a FastImage
 * decodes and converts all 22 images at once, and each instance owns its own copies. The fields
 * come in pairs, a plain image and one with an R suffix, with matching names.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace RegCleaner
{
    public class FastImage
    {
        /// <summary>
        /// Creates a premultiplied-ARGB bitmap with the source's size and DPI, then draws the
        /// source into it.
        /// </summary>
        private static Bitmap LoadImage(Image original)
        {
            var clone = new Bitmap(original.Width, original.Height, PixelFormat.Format32bppPArgb);
            clone.SetResolution(original.HorizontalResolution, original.VerticalResolution);
            using (Graphics gr = Graphics.FromImage(clone))
            {
                // Source and destination rectangles are identical and measured in pixels, so the
                // copy is pixel for pixel; an 800×600 source gives an 800×600 clone.
                gr.DrawImage(original, new Rectangle(new Point(0, 0), clone.Size), new Rectangle(new Point(0, 0), clone.Size), GraphicsUnit.Pixel);
            }
            // Each resource access decodes a new bitmap, so the source is released once copied.
            original.Dispose();
            return clone;
        }
        
        /// <summary>
        /// LoadImage disposes what it is given, so each field must receive an image that nothing
        /// else uses.
        /// </summary>
        public readonly Image PgHome = FastImage.LoadImage(Properties.Resources._01);
        public readonly Image PgScan = FastImage.LoadImage(Properties.Resources._02_1);
        public readonly Image PgErrors = FastImage.LoadImage(Properties.Resources._02_2);
        public readonly Image PgBackup = FastImage.LoadImage(Properties.Resources._04_1);
        public readonly Image PgSettingsAreas = FastImage.LoadImage(Properties.Resources._05_1);
        public readonly Image PgSettingsExclusions = FastImage.LoadImage(Properties.Resources._05_2);
        public readonly Image PgSettingsSchedule = FastImage.LoadImage(Properties.Resources._05_3);
        public readonly Image PgSettingsGeneral = FastImage.LoadImage(Properties.Resources._05_4);
        public readonly Image PgDefrag = FastImage.LoadImage(Properties.Resources._03);
        public readonly Image PgFixRegistry = FastImage.LoadImage(Properties.Resources._02_3);
        public readonly Image PgAfterFix = FastImage.LoadImage(Properties.Resources._02_4);

        /// <summary>
        /// The R set mirrors the fields above one for one, loaded from the _regd resources.
        /// </summary>
        public readonly Image PgHomeR = FastImage.LoadImage(Properties.Resources._01_regd);
        public readonly Image PgScanR = FastImage.LoadImage(Properties.Resources._02_1_regd);
        public readonly Image PgErrorsR = FastImage.LoadImage(Properties.Resources._02_2_regd);
        public readonly Image PgBackupR = FastImage.LoadImage(Properties.Resources._04_1_regd);
        public readonly Image PgSettingsAreasR = FastImage.LoadImage(Properties.Resources._05_1_regd);
        public readonly Image PgSettingsExclusionsR = FastImage.LoadImage(Properties.Resources._05_2_regd);
        public readonly Image PgSettingsScheduleR = FastImage.LoadImage(Properties.Resources._05_3_regd);
        public readonly Image PgSettingsGeneralR = FastImage.LoadImage(Properties.Resources._05_4_regd);
        public readonly Image PgDefragR = FastImage.LoadImage(Properties.Resources._03_regd);
        public readonly Image PgFixRegistryR = FastImage.LoadImage(Properties.Resources._02_3_regd);
        public readonly Image PgAfterFixR = FastImage.LoadImage(Properties.Resources._02_4_regd);
    }
}
