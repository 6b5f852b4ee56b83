/*
 * Declares the event signatures the helpers raise: each delegate takes the raising object and one
 * args object, and returns nothing.
 */
namespace CalsaLia
{
    /// <summary>
    /// Handlers of the list, data and finish events that the portal helpers raise (and that
    /// SingleWindowHelper passes on), one per args class of the *_Handle.cs files.
    /// </summary>
    public delegate void SearchBgdListHandler(object sender, SearchBgdListArgs e);
    public delegate void SearchEmsListHandler(object sender, SearchEmsListArgs e);
    public delegate void QueryEmsDataHandler(object sender, EmsDataArgs e);
    public delegate void QueryEmsFinishHandler(object sender, QueryEmsFinishArgs e);
    public delegate void SearchEmlListHandler(object sender, SearchEmlListArgs e);
    public delegate void QueryEmlDataHandler(object sender, QueryEmlDataArgs e);
    public delegate void QueryEmlFinishHandler(object sender, QueryEmlFinishArgs e);
    /// <summary>
    /// A helper may pass EmsInvtSearchListEventArgs here, since it derives from
    /// SearchEmsInvtListArgs and adds the page's rows.
    /// </summary>
    public delegate void SearchEmsInvtListHandler(object sender, SearchEmsInvtListArgs e);
    public delegate void QueryEmsInvtDataHandler(object sender, EmsInvtDataArgs e);
    /// <summary>
    /// QueryEmsInvtFinishEventArgs derives from QueryEmsInvtFinishArgs, so a handler can cast e to
    /// read SeqNoList.
    /// </summary>
    public delegate void QueryEmsInvtFinishHandler(object sender, QueryEmsInvtFinishArgs e);
    public delegate void SearchTaxListHandler(object sender, SearchTaxListArgs e);
    public delegate void QueryTaxDataHandler(object sender, TaxDataArgs e);
    public delegate void QueryTaxFinishHandler(object sender, QueryTaxFinishArgs e);
    public delegate void SearchListHandler(object sender, QueryListArgs e);
    /// <summary>
    /// The generic pair carries the record type T through to its args, so one delegate shape fits
    /// every record type.
    /// </summary>
    public delegate void QueryDataHandler<T>(object sender, QueryDataArgs<T> e);
    public delegate void QueryFinishHandler<T>(object sender, QueryFinishArgs<T> e);
}
