using System.Windows.Forms;

namespace BraraTra.melteRia.ResponseEntity
{
    //AIResponseEntity
    public class AIResponseEntity
    {
        /// <summary>
        /// 返回数据
        /// </summary>
        public string AIResult { get; set; }
    }
}
