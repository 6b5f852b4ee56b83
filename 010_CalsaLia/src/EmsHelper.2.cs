using CalsaLia.Helper;
using CalsaLia.Model;
using CalsaLia.Model.Ems;
using ICSharpCode.SharpZipLib.GZip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Web;

namespace CalsaLia
{
	/// <summary>
	/// Instances carry their own handlers and login state. The locks, page size, flag and rdtime
	/// are static, so every instance shares them.
	/// </summary>
	public class EmsHelper
	{
		/// <summary>
		/// The three lock objects are static, so a lock taken through one helper also blocks every
		/// other instance.
		/// </summary>
		private static readonly object thread_Lock_1;

		private static readonly object thread_Lock_2;

		private static readonly object thread_Lock_3;

		private static int _detailPageSize;

		private static bool _isEnterJGMYZC;

		private WriteLogHandler _writeLog;

		private SearchEmsListHandler _searchEmsList;

		private DownLoadBeforeHandler _downLoadBefore;

		private QueryEmsDataHandler _queryEmsData;

		private QueryEmsFinishHandler _queryEmsFinish;

		/// <summary>
		/// Takes two strings and returns one.
		/// </summary>
		private Func<string, string, string> _convert;

		/// <summary>
		/// This field is static, so a value set by one instance is seen by all.
		/// </summary>
		private static string rdtime;

		private WebSite _webSite;

		private LoginPar _loginPar;
	}
}
