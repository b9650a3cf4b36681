using System.Windows.Forms;

namespace BraraTra.melteRia.ResponseEntity
{
    //mpvalidatedCodeResponseEntity
    public class mpvalidatedCodeResponseEntity
    {
        /// <summary>
        /// 验证码
        /// </summary>
        public string validatedCode { get; set; }
    }

}
