using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace EasyTaxpayer.Framework;

/// <summary>
/// PersonListForm's Excel buttons (the class is not in the source): Export writes the persons to an Excel file the
/// user picks through Utils.ExportExcel; Import reads persons from one through the Excel import wizard. Both use
/// the list's headings (the first 28, or all in the AS-family editions, as PersonListForm.CreateColumns adds them)
/// and their columns in people (ColumnFields).
/// </summary>
internal static class ExcelHelper
{
    private static readonly string[] Headings =
    {
        "序号", "纳税人编号", "纳税人姓名", "证件类型", "证件号", "手机号", "固定电话", "性别", "民族", "出生日期", "文化程度", "学历",
        "职业类别", "职业代码", "职业名称", "国籍", "地区", "居民类型", "纳税人类别", "户籍所在乡镇", "座落位置", "实际居住地", "是否有韩侨属性",
        "人员标签", "常驻地址", "常驻地址国标编码", "人员状态", "投资者类型",
        "法定代表人", "职工编号", "联系人姓名", "电子邮箱", "是否残疾", "残疾证件号", "残疾情况", "是否烈属", "是否孤老", "是否独生子女",
        "是否从事井下、高温、高空、特鉏工种", "所属街道", "行业", "职务", "涉税专业类别", "上级报税人纳税人编码", "个人扣除类型", "资料来源",
        "发证日期", "生效日期", "失效日期", "固话区号", "证件有效期"
    };

    private static List<string> ListHeadings() => Headings.Take(Software.HasAs() ? Headings.Length : 28).ToList();

    public static void Export()
    {
        using SaveFileDialog dialog = new() { Filter = "Excel|*.xlsx" };
        if (dialog.ShowDialog() != DialogResult.OK)
            return;
        List<string> headings = ListHeadings();
        List<string[]> rows = new();
        Utils.OpenConnection();
        OleDbDataReader reader = new OleDbCommand("SELECT * FROM people ORDER BY id", DataAccess.Connection).ExecuteReader();
        while (reader.Read())
            rows.Add(headings.Select(h => reader[ColumnFields.Get(h)].ToString()).ToArray());
        reader.Close();
        DataAccess.Connection.Close();
        Utils.ExportExcel(dialog.FileName, headings, rows);
    }

    public static void Import()
    {
        List<string> headings = ListHeadings();
        ExcelImportWizardForm wizard = new(new ExcelData(new string[1, headings.Count], AddToDB));
        foreach (string h in headings)
        {
            bool date = ColumnFields.Get(h) != h;
            wizard.Fields.Add(new ExcelField(h, h != "纳税人姓名", "", null, date ? ExcelDataType.Date : ExcelDataType.String,
                date ? new DateTime(1900, 1, 1) : ""));
        }
        wizard.ShowDialog();
    }

    /// <summary>Adds each valid row as a new person, its values in the order of the headings.</summary>
    private static bool AddToDB(List<ExcelRow> rows, bool updateExist)
    {
        List<string> columns = ListHeadings().Select(h => "[" + ColumnFields.Get(h) + "]").ToList();
        string sql = "INSERT INTO people (" + string.Join(",", columns) + ") VALUES (" + string.Join(",", columns.Select(c => "?")) + ")";
        Utils.OpenConnection();
        foreach (ExcelRow row in rows.Where(r => r.IsValid))
        {
            try
            {
                OleDbCommand cmd = new(sql, DataAccess.Connection);
                foreach (object value in row.Values)
                    cmd.Parameters.AddWithValue("?", value);
                cmd.ExecuteNonQuery();
                row.AddResult = AddDBResult.Insert;
            }
            catch
            {
                row.AddResult = AddDBResult.Fail;
            }
        }
        DataAccess.Connection.Close();
        return true;
    }
}
