/*
 * A void callback signature receiving DownLoadFinishArgs and its BgdData list.
 */
namespace CalsaLia
{
    public delegate void DownLoadFinishHandler(object sender, DownLoadFinishArgs e);
}
