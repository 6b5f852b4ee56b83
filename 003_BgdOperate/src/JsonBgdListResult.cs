/*
 * Carries one paged list response: a main row list, two further row lists and a page count derived
 * from the main list's first row on each read.
 */
using System;
using System.Collections.Generic;

namespace BgdOperate;

public class JsonBgdListResult
{
	private List<BgdListRowInfo> _result;

	private List<BgdListRowInfo> _curGpeHeadJg;

	private List<BgdListRowInfo> _curGpiHeadJg;

	private int _totalPages;

	public List<BgdListRowInfo> result
	{
		get
		{
			return _result;
		}
		set
		{
			_result = value;
		}
	}

	public List<BgdListRowInfo> CurGpeHeadJg
	{
		get
		{
			return _curGpeHeadJg;
		}
		set
		{
			_curGpeHeadJg = value;
		}
	}

	public List<BgdListRowInfo> CurGpiHeadJg
	{
		get
		{
			return _curGpiHeadJg;
		}
		set
		{
			_curGpiHeadJg = value;
		}
	}

	public int totalPages
	{
		get
		{
			if (result != null && result.Count > 0)
			{
				// The first row's seqNo is taken as the row count and rounded up to tens: "23"
				// gives 2, remainder 3 adds one, so 3 pages; a null or empty list gives 0.
				_totalPages = Convert.ToInt32(Math.Floor(Convert.ToDouble(result[0].seqNo) / 10.0));
				if (Convert.ToDouble(result[0].seqNo) % 10.0 > 0.0)
				{
					_totalPages++;
				}
				return _totalPages;
			}
			return 0;
		}
		set
		{
			_totalPages = value;
		}
	}
}
