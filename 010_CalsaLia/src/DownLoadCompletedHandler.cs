/*
 * A void callback signature taking a sender and BgdDetailArgs.
 */
namespace CalsaLia
{
    public delegate void DownLoadCompletedHandler(object sender, BgdDetailArgs e);
}
