  /*
   * Keeps the state of BgdHelper: static lock objects and flags shared by every instance,
   * per-instance lookup lists of string tuples, numeric settings, helper and client references,
   * and six callback delegate fields.
   */
  using System;
  using System.Collections.Generic;
  using System.Security.Cryptography;
  using System.Web;
  using CalsaLia.DaltatraLwJc;
  using ICSharpCode.SharpZipLib.Zip;
  using Newtonsoft.Json;
  using Newtonsoft.Json.Linq;
  using WebSocketSharp;
  
  namespace CalsaLia
  {
      public class BgdHelper
      {
          /// <summary>
          /// These four lock objects are static readonly, so they are the same for every BgdHelper
          /// instance. Anything locked on one of them is serialized across all instances and
          /// threads, not just within one helper.
          /// </summary>
          private static readonly object thread_Lock = new object();
          private static readonly object thread_Lock3 = new object();
          private static readonly object thread_Lock4 = new object();
          private static readonly object thread_Lock_ReadCrad = new object();
          private bool _isReadCrad = false;
          private bool _isCradError = false;
          private Random random = new Random();
          List<Tuple<string, string, string>> cusCurrList;
          List<Tuple<string, string>> cusTradeList;
          List<Tuple<string, string>> swPackTypeList;
          List<Tuple<string, string>> swCdsPortList;
          List<Tuple<string, string, string>> swCountryList;
          //单一窗口下载类型
          int _singleWindowDownType = 0;
          WebSite _webSite;
          LoginPar _loginPar;
          /// <summary>
          /// This flag and rdtime below are static, so a change made through one helper is seen by
          /// every other instance.
          /// </summary>
          private static bool _isEnterHWSB = false;
          private static string rdtime = "";
          DaltatraLwJcHelper _daltatraLwJcHelper;
          private CardClient _cardClient;
          private int readCount = 0;
          string _content = "";
          string _contentV = "";
          string _detailUrl = "";
          int _syncUsdPriceType = 0;
          int _downloadLevel = 0;
  
          /// <summary>
          /// All six handlers start as null, and invoking a delegate field while it is null throws
          /// NullReferenceException, so each one needs a null check or an assignment before it is
          /// called.
          /// </summary>
          private SearchBgdListHandler searchBgdListHandler = null;
          private DownLoadCompletedHandler downLoadCompletedHandler = null;
          private WriteLogHandler writeLogHandler = null;
          private DownLoadBeforeHandler downLoadBeforeHandler = null;
          private DownLoadFinishHandler downLoadFinishHandler = null;
          private DownLoadBgdPdfHandler downLoadBgdPdfHandler = null;
      }
  }
