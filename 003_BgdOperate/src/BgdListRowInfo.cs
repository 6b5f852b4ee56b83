/*
 * Holds one declaration list row as plain string fields; only the status getter has logic, turning
 * the seqNo code into a display label.
 */
using System;
using BgdQuerySql.my;

namespace BgdOperate;

public class BgdListRowInfo
{
	private string _entryId;

	private string _opMode;

	private string _flagDec;

	private string _flagConta;

	private string _cardType;

	private string _seqNo;

	private string _taxId;

	private string _customId;

	private string _taxyRgNo;

	private string _okFlag;

	private string _daysSFlag;

	private string _checkFlag;

	public string entryId
	{
		get
		{
			return _entryId;
		}
		set
		{
			_entryId = value;
		}
	}

	public string opMode
	{
		get
		{
			return _opMode;
		}
		set
		{
			_opMode = value;
		}
	}

	public string flagDec
	{
		get
		{
			return _flagDec;
		}
		set
		{
			_flagDec = value;
		}
	}

	public string flagConta
	{
		get
		{
			return _flagConta;
		}
		set
		{
			_flagConta = value;
		}
	}

	public string cardType
	{
		get
		{
			return _cardType;
		}
		set
		{
			_cardType = value;
		}
	}

	public string status
	{
		get
		{
			// The seqNo code is the index into this array, so "0" maps to the first label and "4"
			// to the last.
			string[] statusLabels = new string[5] { "待提交", "待审核", "退回", "作废", "入库" };
			// A null or empty seqNo falls through and is returned unchanged.
			if (_seqNo != null)
			{
				if (!(_seqNo == ""))
				{
					// A non-numeric seqNo makes Convert.ToInt32 throw FormatException here.
					if (Convert.ToInt32(_seqNo) <= 4)
					{
						return statusLabels[Convert.ToInt32(_seqNo)];
					}
					// Codes above 4 pass a message carrying the raw seqNo to JgPubInfo.sqwYsData
					// with frmMain.bougouJgWno and yield an empty label.
					JgPubInfo.sqwYsData("错误！返回状态不正确!seqNo=" + seqNo, frmMain.bougouJgWno);
					return "";
				}
			}
			return _seqNo;
		}
	}

	/// <summary>
	/// The same string backs status, and JsonBgdListResult reads the first row's value as a row
	/// count.
	/// </summary>
	public string seqNo
	{
		get
		{
			return _seqNo;
		}
		set
		{
			_seqNo = value;
		}
	}

	public string taxId
	{
		get
		{
			return _taxId;
		}
		set
		{
			_taxId = value;
		}
	}

	public string customId
	{
		get
		{
			return _customId;
		}
		set
		{
			_customId = value;
		}
	}

	public string taxyRgNo
	{
		get
		{
			return _taxyRgNo;
		}
		set
		{
			_taxyRgNo = value;
		}
	}

	public string okFlag
	{
		get
		{
			return _okFlag;
		}
		set
		{
			_okFlag = value;
		}
	}

	public string daysSFlag
	{
		get
		{
			return _daysSFlag;
		}
		set
		{
			_daysSFlag = value;
		}
	}

	public string checkFlag
	{
		get
		{
			return _checkFlag;
		}
		set
		{
			_checkFlag = value;
		}
	}
}
