namespace BarCode
{
    /// <summary>
    /// GS1 应用标识：AI 含括号，如 "(01)"，data 为示例数据
    /// </summary>
    public class aistruct
    {
        public string AI { get; set; }

        public string Descript { get; set; }

        public string data { get; set; }
    }
}
