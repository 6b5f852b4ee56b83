/*
 * Partial part of EmsHelper that stores its callbacks: handler delegates for writing logs,
 * searching the list, before download, data queries and finishing, plus one string converter.
 */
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
	public partial class EmsHelper
	{





		private WriteLogHandler _writeLog;

		private SearchEmsListHandler _searchEmsList;

		private DownLoadBeforeHandler _downLoadBefore;

		private QueryEmsDataHandler _queryEmsData;

		private QueryEmsFinishHandler _queryEmsFinish;

		/// <summary>
		/// Takes two strings and returns one. It is null until assigned.
		/// </summary>
		private Func<string, string, string> _convert;



	}
}
