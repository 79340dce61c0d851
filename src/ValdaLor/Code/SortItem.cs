/*
 * Pairs a database field name with a display title and an Enable flag; the two-argument
 * constructor leaves Enable false.
 */
namespace ValdaLor.Code;

public class SortItem
{
	public string DBName;

	public string FaName;

	public bool Enable;

	public SortItem()
	{
	}

	public SortItem(string field, string title)
		: this(field, title, en: false)
	{
	}

	public SortItem(string field, string title, bool en)
	{
		DBName = field;
		FaName = title;
		Enable = en;
	}
}
