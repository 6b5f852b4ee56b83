/*
 * Declares BelbevanHelper's private callbacks: a log writer; list, data and finish handlers for
 * the CkSh and JkFh queries, with each data/finish pair typed to its own result; and a converter
 * that takes two strings and returns one.
 */
using CalsaLia.Belbevan.Model;
using System;
namespace CalsaLia.Belbevan
{
	/// <summary>
	/// 关联类
	/// </summary>
	public partial class BelbevanHelper
	{
		private WriteLogHandler writeLog;
		private SearchListHandler ckShSearchList;
		private QueryDataHandler<CkShRequestResult> ckShQueryData;
		private QueryFinishHandler<CkShRequestResult> ckShQueryFinish;
		private SearchListHandler jkFhSearchList;
		private QueryDataHandler<JkFhRequestResult> jkFhQueryData;
		private QueryFinishHandler<JkFhRequestResult> jkFhQueryFinish;
		private Func<string, string, string> convert;
	}
}
