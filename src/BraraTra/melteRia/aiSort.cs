namespace BraraTra.melteRia
{
    /// <summary>
    /// UDI 生产标识的排列顺序：id 小的 AI 排在前面
    /// </summary>
    public class aiSort
    {
        public int id { get; set; }

        public string ai { get; set; }
    }
}
