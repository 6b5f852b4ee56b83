/*
 * The void callback signature through which BgdPdfArgs, and with it a BgdNoticePdfFile, is
 * delivered.
 */
namespace CalsaLia
{
    public delegate void DownLoadBgdPdfHandler(object sender, BgdPdfArgs e);
}
