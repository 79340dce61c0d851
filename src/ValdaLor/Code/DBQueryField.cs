/*
 * Holds one named query value with its DBDataType and normalizes both whenever either one is set.
 */
using System;

namespace ValdaLor.Code;

public class DBQueryField
{
	public string Name;

	private object _value;

	private DBDataType _dataType;

	public object Value
	{
		get
		{
			return _value;
		}
		set
		{
			_value = value;
			Normalize();
		}
	}

	public DBDataType DataType
	{
		get
		{
			return _dataType;
		}
		set
		{
			_dataType = value;
			Normalize();
		}
	}

	public DBQueryField(string name, object value, DBDataType dataType)
	{
		Name = name;
		_value = value;
		_dataType = dataType;
		Normalize();
	}

	/// <summary>
	/// DBNull is left as is. A null string or a sentinel minimum value switches the type to Ignore,
	/// for example Integer with int.MinValue, and StringTrim trims its value, which must then be a
	/// string. Once the type is Ignore, setting a new value does not change it back.
	/// </summary>
	private void Normalize()
	{
		if (_value == DBNull.Value)
		{
			return;
		}
		switch (_dataType)
		{
		case DBDataType.String:
			if (_value == null)
			{
				_dataType = DBDataType.Ignore;
			}
			break;
		case DBDataType.StringTrim:
			if (_value == null)
			{
				_dataType = DBDataType.Ignore;
			}
			else
			{
				_value = ((string)_value).Trim();
			}
			break;
		case DBDataType.Integer:
			// The cast needs a boxed int exactly; another numeric type throws
			// InvalidCastException.
			if (_value != null && (int)_value == int.MinValue)
			{
				_dataType = DBDataType.Ignore;
			}
			break;
		case DBDataType.Double:
			// A Double counts as the sentinel when it lies within 1.0 of double.MinValue.
			if (_value != null && Math.Abs((double)_value - double.MinValue) < 1.0)
			{
				_dataType = DBDataType.Ignore;
			}
			break;
		case DBDataType.Date:
		case DBDataType.DateTime:
		case DBDataType.Now:
			if (_value != null && (DateTime)_value == DateTime.MinValue)
			{
				_dataType = DBDataType.Ignore;
			}
			break;
		case DBDataType.Boolean:
			break;
		default:
			break;
		}
	}
}
