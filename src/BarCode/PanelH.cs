using System.Windows.Forms;

namespace BarCode
{
    /// <summary>
    /// 画板面板：双缓冲绘制，图层拖动、缩放时不闪烁
    /// </summary>
    public class PanelH : Panel
    {
        public PanelH()
        {
            // This is set in the constructor, so the panel paints through an offscreen buffer from
            // its very first paint.
            this.DoubleBuffered = true;
        }
    }
}
