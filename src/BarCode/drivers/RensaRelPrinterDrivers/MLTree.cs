namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// 多叉树：指令解析时 根-指令-参数 三层
    /// </summary>
    public class MLTree<T>
    {
        public MLNode<T> Head;

        /// <summary>
        /// 把 node 放到 parent 的第 index 个孩子位置
        /// </summary>
        public void Insert(MLNode<T> node, MLNode<T> parent, int index)
        {
            parent.Childs[index] = node;
        }
    }
}
