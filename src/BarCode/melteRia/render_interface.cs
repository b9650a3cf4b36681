/*
 * One-method contract: implementers draw a given RensarelFrame through Draw.
 */
namespace BarCode.melteRia
{
    /// <summary>
    /// 渲染接口
    /// </summary>
    public interface render_interface
    {
        void Draw(RensarelFrame obj);
    }
}
