/*
 * Carries one file's feedback from a quote reply: its name, flag, message and declaration number,
 * all as plain strings.
 */
namespace BgdDown
{
    /// <summary>
    /// 报价返回的反馈信息
    /// </summary>
    public class BJFkInfo
    {
#pragma warning disable
        public string filename { get; set; }//文件名称
        public string flag { get; set; }//标志
        public string msg { get; set; }//消息
        public string sbYm { get; set; }//申报单号
#pragma warning restore
    }
}
