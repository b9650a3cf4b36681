namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// 多叉树节点，孩子数在创建时给定
    /// </summary>
    public class MLNode<T>
    {
        public T Data;
        public MLNode<T>[] Childs;

        /// <summary>
        /// Child slots start as null, and capacity fixes how many children the node can ever hold.
        /// </summary>
        public MLNode(int capacity)
        {
            Childs = new MLNode<T>[capacity];
        }
    }
}
