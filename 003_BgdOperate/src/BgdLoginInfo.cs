/*
 * Holds the values gathered for one login session, including the password, challenge randoms,
 * certificate serial, signed data, card, login type and start time, each behind a plain get and
 * set with no checks or derived values.
 */
using System;

namespace BgdOperate;

public class BgdLoginInfo
{
	private string _pwd;

	private string _randoms;

	private string _serverDate;

	private string _clientRandom;

	private string _certSeqNo;

	private string _randomSignData;

	private string _icCard;

	private string _loginType;

	private DateTime _beginTime;

	public string pwd
	{
		get
		{
			return _pwd;
		}
		set
		{
			_pwd = value;
		}
	}

	public string randoms
	{
		get
		{
			return _randoms;
		}
		set
		{
			_randoms = value;
		}
	}

	public string serverDate
	{
		get
		{
			return _serverDate;
		}
		set
		{
			_serverDate = value;
		}
	}

	public string clientRandom
	{
		get
		{
			return _clientRandom;
		}
		set
		{
			_clientRandom = value;
		}
	}

	public string certSeqNo
	{
		get
		{
			return _certSeqNo;
		}
		set
		{
			_certSeqNo = value;
		}
	}

	public string randomSignData
	{
		get
		{
			return _randomSignData;
		}
		set
		{
			_randomSignData = value;
		}
	}

	public string icCard
	{
		get
		{
			return _icCard;
		}
		set
		{
			_icCard = value;
		}
	}

	public string loginType
	{
		get
		{
			return _loginType;
		}
		set
		{
			_loginType = value;
		}
	}

	/// <summary>
	/// Until assigned, beginTime is DateTime.MinValue, the default value of the struct field.
	/// </summary>
	public DateTime beginTime
	{
		get
		{
			return _beginTime;
		}
		set
		{
			_beginTime = value;
		}
	}
}
