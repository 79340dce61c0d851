/*
 * A plain holder pairing an integer SubID with a SubName; the empty constructor leaves them 0 and
 * null.
 */
namespace ValdaLor.Code;

public class DBField
{
	private int _subId;

	private string _subName;

	public int SubID
	{
		get
		{
			return _subId;
		}
		set
		{
			_subId = value;
		}
	}

	public string SubName
	{
		get
		{
			return _subName;
		}
		set
		{
			_subName = value;
		}
	}

	public DBField()
	{
	}

	public DBField(int id, string name)
	{
		SubID = id;
		SubName = name;
	}
}
