/*
 * Event delegates of the invoice download helper (TaxFpHelper): a line of output, a finished
 * download and a client-control package.
 */
namespace DaltatraHelper.Business.ChinaTax
{
    public delegate void OutputEventHandler(object sender, OutputEventArgs e);

    public delegate void FpDownCompletedHandler(object sender, FpDownCompletedArgs e);

    public delegate void DownLoadClientControl(object sender, ClientControlArgs e);
}
