using System.Windows.Forms;

namespace BraraTra.melteRia.ResponseEntity
{
    //orderResponseEntity
    public class orderResponseEntity
    {
        /// <summary>
        /// 状态码 1 正常 空对应数据
        /// </summary>
        public string orderResult { get; set; }
    }

}
