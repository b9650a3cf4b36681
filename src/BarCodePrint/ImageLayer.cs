/*
 * Places an image element on a print layout canvas, loading, rotating and drawing it and opening
 * its settings. The constructor resolves the image path through PrintConfigDraw, using GetPubImg
 * when IsFlag is set and GetImg otherwise, then loads the file. If resolution ends on the error
 * image and Base64 data was passed, it writes that data to a new bmp and loads that instead.
 * OnPaint resolves the path again, reloads and rotates the image only once, and stretches it over
 * the control. Mouse handlers open the PicSetting dialog or switch the main form's context menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;
using BarcodeReader = ZXing.BarcodeReader;
using System.Drawing.Drawing2D;
using BarCode;
using Newtonsoft.Json.Serialization;

namespace BarCodePrint
{
    public class ImageLayer : ImageLayerBase
    {
        #region   属性
        public Image Image { get; set; }

        public string ImagePath { get; set; }

        public string ImageFolder { set; get; }

        public bool IsVar { get; set; }

        public int DataSource { get; set; }
        public int Var { get; set; }

        public int Rotat { get; set; }

        public bool Rotat_action { get; set; }



        public bool IsFlag { get; set; }

        #endregion
        /// <summary>
        /// Rotat_action starts true so the first paint reloads the file and applies Rotat. An empty
        /// lookup result falls back to a second public lookup of the error image path.
        /// </summary>
        public ImageLayer(string imgPath, int width, int height, int rotat, bool flag, string ImageBase64 = "") : base(LayerType.Image)
        {

            Width = width;
            Height = height;
            ImagePath = imgPath;
            Rotat_action = true;
            IsFlag = flag;
            Rotat = rotat;
            if (IsFlag)
            {//开始

                imgPath = GetPubImg(imgPath);  //图片
                if (imgPath == "")
                {//如果请求图片失败
                    imgPath = "C:\\ERROR.png";
                    imgPath = GetPubImg(imgPath); //错误图片
                }
            }
            else
            {
                imgPath = GetImg(imgPath);  //logo
                if (imgPath == "")
                {//如果请求图片失败
                    imgPath = "C:\\ERROR.png";
                    imgPath = GetPubImg(imgPath); //错误图片
                }
            }
            // Only the substring "ERROR.png" decides the branch. A normal path is loaded directly.
            // An error path leaves Image unset unless ImageBase64 is non-empty.
            if (imgPath != "" && imgPath.IndexOf("ERROR.png") == -1)
            {
                Image = Image.FromFile(imgPath);
            }

            if (imgPath != "" && imgPath.IndexOf("ERROR.png") != -1)
            {
                if (ImageBase64 != "")
                {
                    // ImagePath becomes a path relative to the startup folder, under images, the
                    // user id and a fresh SnowflakeId. This lets OnPaint rebuild it as
                    // Application.StartupPath + ImagePath.
                    imgPath = "\\images\\" + BraraTra.melteRia.Account.syn.UserId + "\\" + BraraTra.melteRia.comm.PubId.SnowflakeId.ToString() + ".bmp";
                    this.ImagePath = imgPath;
                    BraraTra.melteRia.ServiceApi.Request_Api.Base64ToImage(ImageBase64, Application.StartupPath + imgPath, Path.GetExtension(this.ImagePath));
                    this.Image = Image.FromFile(Application.StartupPath + imgPath);
                }
            }

            // The attribute record gets its own new id and is parented to the paper's attr. The
            // Ori values keep the starting size and position.
            attr = new Attr(this);
            attr.ID = BraraTra.melteRia.comm.PubId.SnowflakeId;
            attr.ParentID = Global.paper.attr.ID;
            OriWidth = width;
            OriHeight = height;
            OriTop = attr.top;
            OriLeft = attr.left;

        }


        string GetImg(string filepath)
        {
            return PrintConfigDraw.GetImg(filepath, IsVar);
        }


        string GetPubImg(string filepath)
        {
            return PrintConfigDraw.GetPubImg(filepath);
        }



        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.InterpolationMode = InterpolationMode.High;
            g.SmoothingMode = SmoothingMode.HighQuality;

            g.Clear(Color.Transparent);

            string imgPath = "";
            if (IsFlag == true)
            {
                imgPath = GetPubImg(ImagePath);
                // When the public lookup returns nothing, the file saved from Base64 under the
                // startup folder is used if it exists.
                if (imgPath == "" && File.Exists(Application.StartupPath + ImagePath))
                {
                    imgPath = Application.StartupPath + ImagePath;
                }
            }
            else
            {
                imgPath = GetImg(ImagePath);  //获取路径
            }
            // Any path that does not exist on disk is replaced by ERROR.png in the startup folder.
            if (!File.Exists(imgPath))
            {
                imgPath = Application.StartupPath + "\\ERROR.png";
            }

        // Rotation happens once per Rotat_action cycle, and clearing the flag makes later paints
        // reuse the cached Image. For example, Rotat 1 reloads the file and turns it 90 degrees
        // clockwise. Values outside 0 to 3 keep the previously loaded Image unrotated.
        if (Rotat_action == true)
            {
                switch (Rotat)
                {
                    case 0:
                        Image = Image.FromFile(imgPath);
                        break;
                    case 1:
                        Image = Image.FromFile(imgPath);
                        Image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                        break;
                    case 2:
                        Image = Image.FromFile(imgPath);
                        Image.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
                        break;
                    case 3:
                        Image = Image.FromFile(imgPath);
                        Image.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                        break;

                }
                Rotat_action = false;
            }
            // The image is stretched to Width by Height whatever its own aspect ratio.
            g.DrawImage(Image, 0, 0, Width, Height);



            BackColor = Color.White;//背景白色
            // An active layer draws its selection rectangle and shows its attr in the shared
            // property grid on every paint.
            if (isActive)
            {
                DrawRectangle();
                Global.propertyGrid1.SelectedObject = attr;
            }

        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            // A left-button double-click opens PicSetting modally for this layer.
            if ((e as MouseEventArgs).Button == MouseButtons.Left)
            {
                PicSetting picSetting = new PicSetting(this);
                picSetting.ShowDialog();

            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            //右击弹出菜单
            if (e.Button == MouseButtons.Right)
            {
                // Switches the menu only while Global.CTRL is false.
                if (Global.CTRL == false)
                {
                    Global.g_fm.changeContexmenu(0);
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // Repeats the OnMouseDown right-button menu switch for click events.
            if ((e as MouseEventArgs).Button == MouseButtons.Right)
            {
                if (Global.CTRL == false)
                {
                    Global.g_fm.changeContexmenu(0);
                }
            }
        }
    }

}
