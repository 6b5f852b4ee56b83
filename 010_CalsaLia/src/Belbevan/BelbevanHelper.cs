using CalsaLia.Belbevan.Model;
using System;
namespace CalsaLia.Belbevan
{
	/// <summary>
	/// 关联类
	/// </summary>
	public class BelbevanHelper
	{
		/// <summary>
		/// The static lock and entry flag are shared by every helper instance, so they coordinate
		/// across all of them.
		/// </summary>
		private static readonly object thread_Lock3;
		private static bool _isEnter;
		/// <summary>
		/// Each instance keeps its own site, login state and callbacks.
		/// </summary>
		private WebSite _webSite;
		private LoginPar _loginPar;
		private WriteLogHandler writeLog;
		/// <summary>
		/// There are two parallel callback sets, one for each query family: search list, per-item
		/// data, and finish.
		/// </summary>
		private SearchListHandler ckShSearchList;
		private QueryDataHandler<CkShRequestResult> ckShQueryData;
		private QueryFinishHandler<CkShRequestResult> ckShQueryFinish;
		private SearchListHandler jkFhSearchList;
		private QueryDataHandler<JkFhRequestResult> jkFhQueryData;
		private QueryFinishHandler<JkFhRequestResult> jkFhQueryFinish;
		/// <summary>
		/// This field holds a two-string to string function.
		/// </summary>
		private Func<string, string, string> convert;
	}
}
