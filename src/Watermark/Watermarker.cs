/*
 * Stamps an image or a line of text onto a working copy of a base image, with opacity, a
 * transparent colour key, rotation or flip, margin, scale and a placement. The original stays in
 * source, and image is a separate Bitmap copy that receives every stamp. Stamps pile up until
 * ResetImage copies the original again. DrawText draws the text onto a bitmap sized to fit it and
 * passes that bitmap to DrawImage. DrawImage checks the settings, makes a scaled copy with
 * margins, rotates it, works out its position and draws it through a colour matrix that applies
 * the opacity.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


namespace Watermark
{
    /// <summary>
    /// 一个简单而功能强大的水印制作控件,可以制作图片水印或文字水印,支持透明度设置
    /// </summary>
    [DefaultProperty("SaveOnClose")]
    public class Watermarker
    {
        #region 属性

        /// <summary>
        /// Working bitmap that every DrawImage draws onto.
        /// </summary>
        private Image image;
        /// <summary>
        /// The original base image; it is only copied, never drawn on.
        /// </summary>
        private Image source;
        /// <summary>
        /// Last prepared watermark. GetPosition reads its size, and the next DrawImage disposes and
        /// replaces it.
        /// </summary>
        private Image watermarkImage;
        /// <summary>
        /// The setter accepts any value; DrawImage rejects anything outside 0 to 1.
        /// </summary>
        private float opacity = 1.0F;
        private WatermarkPosition position = WatermarkPosition.Center;
        private int positionX = 0;
        private int positionY = 0;
        /// <summary>
        /// Color.Empty means no colour is keyed out.
        /// </summary>
        private Color transparentColor = Color.Empty;
        private RotateFlipType rotateFlip = RotateFlipType.RotateNoneFlipNone;
        private Padding margin = new Padding(0);
        /// <summary>
        /// Text watermark font, 50 points by default.
        /// </summary>
        private Font font = new Font(FontFamily.GenericSansSerif, 50);
        private Color fontColor = Color.Black;
        /// <summary>
        /// Only values of 0 or below are rejected, so values above 1 enlarge the watermark.
        /// </summary>
        private float scaleRatio = 1.0F;

        [Browsable(false)]
        public Image Image
        {
            // Assigning this replaces the working image without touching source, so a later
            // ResetImage discards it.
            get { return this.image; }
            set { this.image = value; }
        }

        /// <summary>
        /// 水印位置
        /// </summary>
        [Description("水印位置"), DisplayName("水印位置")]
        public WatermarkPosition Position
        {
            get { return this.position; }
            set { this.position = value; }
        }

        /// <summary>
        /// 水印位置X坐标
        /// </summary>
        [DisplayName("水印位置 X"), Description("水印位置 X")]
        public int PositionX
        {
            get { return this.positionX; }
            set { this.positionX = value; }
        }

        /// <summary>
        /// 水印位置Y坐标
        /// </summary>
        [Description("水印位置 Y"), DisplayName("水印位置 Y")]
        public int PositionY
        {
            get { return this.positionY; }
            set { this.positionY = value; }
        }

        /// <summary>
        /// 透明度(0.0-1.0)
        /// </summary>
        [DisplayName("透明度"), Description("透明度")]
        public float Opacity
        {
            get { return this.opacity; }
            set { this.opacity = value; }
        }

        /// <summary>
        /// 通明色
        /// </summary>
        [Description("透明色"), DisplayName("透明色")]
        public Color TransparentColor
        {
            get { return this.transparentColor; }
            set { this.transparentColor = value; }
        }

        /// <summary>
        /// 翻转水印
        /// </summary>
        [DisplayName("旋转翻转"), Description("旋转翻转")]
        public RotateFlipType RotateFlip
        {
            get { return this.rotateFlip; }
            set { this.rotateFlip = value; }
        }

        /// <summary>
        /// 水印边距
        /// </summary>
        [DisplayName("边距"), Description("边距")]
        public Padding Margin
        {
            // Empty space added around the watermark inside its own bitmap, which moves the
            // visible part in from the edge it is placed against.
            get { return this.margin; }
            set { this.margin = value; }
        }

        /// <summary>
        /// 水印比例
        /// </summary>
        [DisplayName("比例尺度"), Description("比例尺度")]
        public float ScaleRatio
        {
            get { return this.scaleRatio; }
            set { this.scaleRatio = value; }
        }

        /// <summary>
        /// 文字水印字体
        /// </summary>
        [DisplayName("字体"), Description("字体")]
        public Font Font
        {
            get { return this.font; }
            set { this.font = value; }
        }

        /// <summary>
        /// 文字水印颜色
        /// </summary>
        [Description("字体颜色"), DisplayName("字体颜色")]
        public Color FontColor
        {
            get { return this.fontColor; }
            set { this.fontColor = value; }
        }

        #endregion

        public Watermarker(Image image)
        {
            this.Init(image);
        }

        public Watermarker(string filename)
        {
            this.Init(Image.FromFile(filename));
        }

        /// <summary>
        /// 重设水印底图,将其还原.
        /// </summary>
        public void ResetImage()
        {
            // Copies the original into a new Bitmap, so later stamps never reach source.
            this.image = new Bitmap(this.source);
        }

        /// <summary>
        /// 添加图片水印
        /// </summary>
        /// <param name="filename">水印文件名</param>
        public void DrawImage(string filename)
        {
            // The loaded file image can be disposed straight away because DrawImage keeps only its
            // own prepared copy.
            using (Image watermarkImage = Image.FromFile(filename))
                this.DrawImage(watermarkImage);
        }

        /// <summary>
        /// 添加图片水印
        /// </summary>
        /// <param name="watermark">水印图片</param>
        public void DrawImage(Image watermark)
        {
            if (watermark == null)
                throw new ArgumentOutOfRangeException("未实例化水印对象或水印被释放!");
            if (this.opacity < 0F || this.opacity > 1F)
                throw new ArgumentOutOfRangeException("水印透明度参数为0.0-1.0的实数,请确保参数正确.");
            if (this.scaleRatio <= 0.0F)
                throw new ArgumentOutOfRangeException("水印图像伸缩比参数为0.0-1.0的实数,请确保参数正确.");

            // The previous watermark is released before a new one is prepared.
            if (this.watermarkImage != null)
                this.watermarkImage.Dispose();
            this.watermarkImage = this.PresetWatermarkAttributes(watermark);
            // The flip is applied to the prepared copy, never to the caller's image. It happens
            // before GetPosition, so a 90° turn of a 200×50 watermark is placed as 50×200.
            this.watermarkImage.RotateFlip(this.rotateFlip);

            // Must come after the copy is rotated, because placement uses the copy's final width
            // and height.
            Point point = this.GetPosition();
            Rectangle destRectangle = new Rectangle(point.X, point.Y, this.watermarkImage.Width, this.watermarkImage.Height);

            // Identity matrix except for the alpha row, which multiplies each pixel's alpha by
            // opacity; at 0.5 an opaque pixel's alpha falls from 255 to about 128.
            float[][] colorMatrixElements ={
                                             new float[] { 1, 0, 0, 0, 0},
                                             new float[] { 0, 1, 0, 0, 0},
                                             new float[] { 0, 0, 1, 0, 0},
                                             new float[] { 0, 0, 0, this.opacity, 0},
                                             new float[] { 0, 0, 0, 0, 1}};

            ColorMatrix colorMatrix = new ColorMatrix(colorMatrixElements);
            ImageAttributes imageAttributes = new ImageAttributes();
            imageAttributes.SetColorMatrix(colorMatrix);
            // Giving the same colour as both bounds makes exactly that colour transparent.
            if (this.transparentColor != Color.Empty)
                imageAttributes.SetColorKey(this.transparentColor, this.transparentColor);

            using (Graphics graphics = Graphics.FromImage(this.image))
            {
                // The watermark is drawn at its own pixel size; any scaling was done earlier by
                // PresetWatermarkAttributes.
                graphics.DrawImage(this.watermarkImage, destRectangle, 0, 0, this.watermarkImage.Width, this.watermarkImage.Height, GraphicsUnit.Pixel, imageAttributes);
            }
            imageAttributes.Dispose();
        }

        /// <summary>
        /// 添加文字水印
        /// </summary>
        /// <param name="text">文字内容</param>
        public void DrawText(string text)
        {
            // The temporary text bitmap is disposed after DrawImage has made its own copy.
            using (Image image = this.CreateTextWatermark(text))
                this.DrawImage(image);
        }

        #region 私有方法
        private void Init(Image image)
        {
            this.source = image;
            this.ResetImage();
        }

        /// <summary>
        /// 添加文字水印
        /// </summary>
        /// <param name="text">文字内容</param>
        /// <returns>创建的文字水印内容,该方法在添加文字水印时已经被内部调用,用户需要自定义实现,由于添加水印后需要重新设置底图.如果单独调用该方法,会改变水印底图,因此不应直接调用.</returns>
        private Image CreateTextWatermark(string text)
        {
            // The text is measured with a Graphics of the working image, and the bitmap size is
            // cut down to whole pixels.
            Brush brush = new SolidBrush(this.fontColor);
            SizeF size;

            using (Graphics graphics = Graphics.FromImage(this.image))
            {
                size = graphics.MeasureString(text, this.font);
            }

            Bitmap bitmap = new Bitmap((int)size.Width, (int)size.Height);
            // Matching the base image's resolution keeps the text the same size when it is drawn
            // back onto it.
            bitmap.SetResolution(this.image.HorizontalResolution, this.image.VerticalResolution);

            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.DrawString(text, this.font, brush, 0, 0);
            }
            brush.Dispose();

            return bitmap;
        }

        /// <summary>
        /// 预置水印设定
        /// </summary>
        /// <param name="image">水印图片</param>
        /// <returns>已经设定好边距或图片进行水平或垂直伸缩的新水印图片</returns>
        private Image PresetWatermarkAttributes(Image image)
        {
            // A copy of the image is returned unchanged only when all four margins are 0 and the
            // scale is exactly 1, so the caller's own image is never rotated.
            if (this.margin.All == 0 && this.scaleRatio == 1.0F)
                return (Image)image.Clone();

            // Convert.ToInt32 rounds half to even, so a 101-pixel side at scale 0.5 (50.5) becomes
            // 50.
            int watermarkWidth = Convert.ToInt32(image.Width * this.scaleRatio);
            int watermarkHeight = Convert.ToInt32(image.Height * this.scaleRatio);

            // The scaled image sits at the left and top margins inside a bitmap widened by both
            // margins. For example, 200×100 at scale 0.5 with all margins 10 gives 100×50 drawn at
            // (10,10) in a 120×70 bitmap.
            Rectangle destRectangle = new Rectangle(this.margin.Left, this.margin.Top, watermarkWidth, watermarkHeight);
            Rectangle sourceRectangle = new Rectangle(0, 0, image.Width, image.Height);
            Bitmap bitmap = new Bitmap(watermarkWidth + this.margin.Left + this.margin.Right, watermarkHeight + this.margin.Top + this.margin.Bottom);
            bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.DrawImage(image, destRectangle, sourceRectangle, GraphicsUnit.Pixel);
            }

            return bitmap;
        }

        /// <summary>
        /// 计算水印应该放置的位置
        /// </summary>
        /// <returns>带有位置的Point对象</returns>
        private Point GetPosition()
        {
            // Integer division centres the watermark: an 800-wide image and a 300-wide watermark
            // give x = 250. A watermark larger than the image gives negative offsets. Absolute
            // uses PositionX and PositionY as they are, and any value not listed stays at (0,0).
            int x = 0;
            int y = 0;
            switch (this.position)
            {
                case WatermarkPosition.Absolute:
                    x = this.positionX;
                    y = this.positionY;
                    break;
                case WatermarkPosition.TopLeft:
                    x = 0;
                    y = 0;
                    break;
                case WatermarkPosition.TopRight:
                    x = this.image.Width - this.watermarkImage.Width;
                    y = 0;
                    break;
                case WatermarkPosition.TopMiddle:
                    x = (this.image.Width - this.watermarkImage.Width) / 2;
                    y = 0;
                    break;
                case WatermarkPosition.BottomLeft:
                    x = 0;
                    y = this.image.Height - this.watermarkImage.Height;
                    break;
                case WatermarkPosition.BottomRight:
                    x = this.image.Width - this.watermarkImage.Width;
                    y = this.image.Height - this.watermarkImage.Height;
                    break;
                case WatermarkPosition.BottomMiddle:
                    x = (this.image.Width - this.watermarkImage.Width) / 2;
                    y = this.image.Height - this.watermarkImage.Height;
                    break;
                case WatermarkPosition.MiddleLeft:
                    x = 0;
                    y = (this.image.Height - this.watermarkImage.Height) / 2;
                    break;
                case WatermarkPosition.MiddleRight:
                    x = this.image.Width - this.watermarkImage.Width;
                    y = (this.image.Height - this.watermarkImage.Height) / 2;
                    break;
                case WatermarkPosition.Center:
                    x = (this.image.Width - this.watermarkImage.Width) / 2;
                    y = (this.image.Height - this.watermarkImage.Height) / 2;
                    break;
            }
            return new Point(x, y);
        }
        #endregion
    }
}
