/*
 * A bool-returning callback; when several handlers are attached, only the last one's return value
 * reaches the caller.
 */
namespace CalsaLia
{
    public delegate bool DownLoadBeforeHandler(object sender, DownLoadBeforeArgs e);
}
