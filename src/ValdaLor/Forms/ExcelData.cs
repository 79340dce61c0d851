/*
 * Holds the state of one spreadsheet import: the chosen file and sheet, a grid of sample cells,
 * the list of column definitions, the raw rows and the converted rows. A caller-supplied callback
 * receives the list of converted rows and a flag and returns a bool. Each ExcelField says how one
 * column is labelled, converted and defaulted. Each ExcelRow keeps a row's raw text next to its
 * converted values and its validity and database outcome.
 */
using System;
using System.Collections.Generic;

namespace ValdaLor.Forms
{
    public class ExcelData
    {
        public string FilePath;
        public bool UpdateExist;
        public bool ShamsiDate;
        public int SheetIndex;
        public string[,] SampleData;
        public List<ExcelField> Fields;
        public Func<List<ExcelRow>, bool, bool> AddToDB;
        public List<string[]> RawData;
        public List<ExcelRow> FieldsData;

        /// <summary>
        /// Only Fields and FieldsData start as empty lists, while RawData stays null until
        /// something assigns it.
        /// </summary>
        public ExcelData(string[,] samples, Func<List<ExcelRow>, bool, bool> addToDBFunction)
        {
            Fields = new List<ExcelField>();
            FieldsData = new List<ExcelRow>();
            SampleData = samples;
            AddToDB = addToDBFunction;
        }
    }

    public class ExcelField
    {
        public string NameFa;
        public bool Nullable;
        public string ValueDesc;
        public Func<string, object> Converter;
        public ExcelDataType DataType;
        public int Index;
        public object DefaultValue;

        /// <summary>
        /// Index is not set by the constructor, so a new field starts at 0 and counts as mapped
        /// until Index is set to -1.
        /// </summary>
        public bool Ignored => Index == -1;

        public ExcelField(string faName, bool canNull, string valuesDescribe, Func<string, object> valueConvert, ExcelDataType type, object @default)
        {
            NameFa = faName;
            Nullable = canNull;
            ValueDesc = valuesDescribe;
            Converter = valueConvert;
            DataType = type;
            DefaultValue = @default;
        }
    }

    public class ExcelRow
    {
        public List<object> Values;
        public List<string> RawValues;
        public bool IsValid;
        public AddDBResult AddResult;
        public string Desc;
        /// <summary>
        /// A new row starts valid, with AddResult NotChecked and an empty Desc.
        /// </summary>
        public ExcelRow()
        {
            Values = new List<object>();
            RawValues = new List<string>();
            IsValid = true;
            AddResult = AddDBResult.NotChecked;
            Desc = "";
        }
    }
}
