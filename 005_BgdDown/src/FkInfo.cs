/*
 * Feedback record like BJFkInfo, but with upper-case names and a file size that is kept as a
 * string.
 */
namespace BgdDown
{
    /// <summary>
    /// 报价返回的反馈信息
    /// </summary>
    public class FkInfo
    {
#pragma warning disable
        public string MSG { get; set; }//消息
        public string FILESIZE { get; set; }//文件大小
        public string FILENAME { get; set; }//文件名称
        public string FLAG { get; set; }//标志
#pragma warning restore
    }
}
