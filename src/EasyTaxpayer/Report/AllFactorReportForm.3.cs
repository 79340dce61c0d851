/*
 * Builds the detailed all-factor report. ShowDetailsReport turns the filter controls into SQL
 * condition fragments and matching title text, then reads joined Bill and BillDetail rows into
 * FactorReportRow values. It lays each row out in checklist column order and keeps only the
 * checked columns. It stores the headers in columnNames and the rows in reportRows, builds a
 * totals row from running sums, and renders everything as HTML in reportBrowser. btnExcel_Click
 * writes those same two lists to an Excel file, so it exports whatever the last query produced,
 * without the totals row.
 */
using System;
using System.Data.OleDb;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using System.Windows.Forms;
using System.Collections.Generic;

namespace EasyTaxpayer.Report
{
	/// <summary>
	/// 全要素报表
	/// </summary>
	public partial class AllFactorReportForm : LocalForm
	{
		/// <summary>
		/// 查询
		/// </summary>
		private void ShowDetailsReport()
		{
			// Every matching line is read into this list first; row text and totals are built from
			// it only after the connection is closed.
			List<FactorReportRow> _Data = new List<FactorReportRow>();
			
			// The checked count also gates every total cell below: with only one column checked,
			// no figures are written into the totals row.
			int _CheckedCount=this.detailColumnsCheckedListBox.CheckedItems.Count;
			

			if (_CheckedCount == 0)
			{
				MessageBoxFa.Show(("至少要选择一个字段"), ("提示"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			
			// A null date adds no bound fragment to the title.
			DateTime? _BillDate1 = this.fromDatePicker.Value;
			DateTime? _BillDate2 = this.toDatePicker.Value;
			
			// Fresh lists replace the previous query's headers and rows, which btnExcel_Click
			// later exports.
			columnNames = new List<string>();
			reportRows = new List<string[]>();
			
			//行业
			string _Industry="";
			string _IndustryEN="";
			
			// Index 0 leaves this filter off. Each filter yields an SQL fragment starting with "
			// and " that is appended to the WHERE clause, plus a bracketed title fragment. If the
			// cast fails, both strings stay empty and the filter is dropped.
			if (this.customerGroupComboBox.SelectedIndex>0)
			{
				try
				{
					//行业
					CodeItem _Item=(CodeItem)this.customerGroupComboBox.SelectedItem;
					
					_Industry=" and (a.Industry1="+_Item.Code.ToString()+")";
					_IndustryEN=(" [a.Industry1="+_Item.Title);

				}
				catch { }
			}
			
			//商品类型
			string _GoodsType ="";
			string _GoodsTypeEN ="";

			// Same pattern, but this condition tests the detail table b rather than the bill a.
			if (this.accountComboBox.SelectedIndex>0)
			{
				try
				{
					//商品类型
					CodeItem _Item=(CodeItem)this.accountComboBox.SelectedItem;
					
					_GoodsType=" and (b.GoodsType1="+_Item.Code.ToString()+")";
					_GoodsTypeEN=(" [b.GoodsType1="+_Item.Title);

				}
				catch { }
			}
			
			//供货方
			string _Supplier = "";
			string _SupplierEN = "";
			
			// This tests a.CustomerNo, the same column the customer condition below may also
			// restrict, so both conditions apply together.
			if (this.filterComboBox.SelectedIndex>0)
			{
				try
				{
					//供货方
					CodeItem _Item=(CodeItem)this.filterComboBox.SelectedItem;
				
					_Supplier=" and (a.CustomerNo="+_Item.Code.ToString()+")";
					_SupplierEN=(" [a.CustomerNo="+_Item.Title);
				}
				catch { }
			}
			
			//操作员
			string _Operator="";
			string _OperatorEN="";
			string _ExportFlagEN ="";

			// The operator filter is skipped entirely when reportKindComboBox is at index 3. If classComboBox
			// is also chosen, the query filters on the combined export flag and the operator
			// appears only in the title, not in the WHERE clause.
			if ((this.reportKindComboBox.SelectedIndex!=3) && (this.customerKindComboBox.SelectedIndex>0))
			{
				if (this.classComboBox.SelectedIndex>0)
				{
					try
					{
						ClassItem _Item=(ClassItem)this.classComboBox.SelectedItem;
						
						// For example, code 3 gives " and ((a.ExportFlag1+a.ExportFlag2)=3)".
						_Operator=" and ((a.ExportFlag1+a.ExportFlag2)="+_Item.Code.ToString()+")";
						_ExportFlagEN=(" [(a.ExportFlag1+a.ExportFlag2)="+_Item.Name);
					}
					catch { }

					try
					{
						//操作员
						ClassItem _Item=(ClassItem)this.customerKindComboBox.SelectedItem;
						
						_OperatorEN=(" [a.SalesOperator="+_Item.Name);
					}
					catch { }
				}
				else
				{
					try
					{
						//操作员
						ClassItem _Item=(ClassItem)this.customerKindComboBox.SelectedItem;
						
						_Operator=" and (a.SalesOperator="+_Item.Code.ToString()+")";
						_OperatorEN=(" [a.SalesOperator="+_Item.Name);
					}
					catch { }
				}
			}
			
			//客户类型
			string _CustomerType="";
			string _CustomerTypeEN="";
			
			// The customer condition comes from one of three sources picked by conditionComboBox1: index 0
			// uses conditionValueComboBox1, index 1 uses conditionValueComboBox2, and any other index uses the free-text
			// name in searchTextBox.
			if (this.conditionComboBox1.SelectedIndex==0)
			{
				if (this.conditionValueComboBox1.SelectedIndex>0)
				{
					try
					{
						CodeItem _Item=(CodeItem)this.conditionValueComboBox1.SelectedItem;
					
						_CustomerType=" and (a.CustomerNo="+_Item.Code.ToString()+")";
						_CustomerTypeEN=(" [a.CustomerNo="+_Item.Title);
					}
					catch { }
				}
			}
			else if (this.conditionComboBox1.SelectedIndex==1)
			{
				// conditionValueComboBox2 holds ClassItem entries and its title uses Name, while
				// conditionValueComboBox1 holds CodeItem entries and uses Title; both codes filter
				// a.CustomerNo.
				if (this.conditionValueComboBox2.SelectedIndex>0)
				{
					try
					{
						ClassItem _Item=(ClassItem)this.conditionValueComboBox2.SelectedItem;
					
						_CustomerType=" and (a.CustomerNo="+_Item.Code.ToString()+")";
						_CustomerTypeEN=(" [a.CustomerNo="+_Item.Name);
					}
					catch { }
				}
			}
			else if (!string.IsNullOrEmpty(this.searchTextBox.Text))
			{
				_CustomerTypeEN=(" [a.CustomerNo="+this.searchTextBox.Text.Trim());
				// The customer number is looked up by exact FullName. Single quotes are doubled,
				// so a name containing a quote stays one SQL string literal.
				_CustomerType=" and (a.CustomerNo=(select Number from Customer where FullName='"+this.searchTextBox.Text.Trim().Replace("'","''")+"'))";
			}
				
			// When no customer was chosen, reportKindComboBox index 2 or 3 still restricts the query to a
			// fixed customer number, 1 or 2.
			if (_CustomerType=="")
			{
				if(this.reportKindComboBox.SelectedIndex ==2)
				{
					_CustomerType=" and (a.CustomerNo=1)";
				}
				else if(this.reportKindComboBox.SelectedIndex ==3)
				{
					_CustomerType=" and (a.CustomerNo=2)";
				}
			}
			
			//标题
			string _Title = GetDocTypeNameFa() + _IndustryEN + _GoodsTypeEN + _OperatorEN + _ExportFlagEN + _CustomerTypeEN + _SupplierEN;
			
			if (_BillDate1.HasValue)
			{
				_Title = _Title + " [BillDate>=" + StringHelper.PrintText(EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(_BillDate1.Value));
			}
			
			if (_BillDate2.HasValue)
			{
				_Title = _Title + " [BillDate<=" + StringHelper.PrintText(EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(_BillDate2.Value));
			}
			
			bool _ShowPrintTitle = true;
			// Paper size index 1 turns off the printed title passed to BuildReport.
			if (this.paperSizeComboBox.SelectedIndex == 1)
			{
				_ShowPrintTitle = false;
			}
			
			// Headers come from the checked items' text in checklist order, the same order used
			// when each row is filtered below.
			foreach (object _CheckedItem in this.detailColumnsCheckedListBox.CheckedItems)
			{
				columnNames.Add(_CheckedItem.ToString());
			}
			
			Utils.OpenConnection();
			// Filter fragments are appended after the join condition. The date range on a.BillDate
			// is passed to GetDateCmd separately rather than written into the string.
			OleDbDataReader _Reader = Utils.GetDateCmd("select " + GetDetailSelectFields() + " from Bill a, BillDetail b where (a.BillNo=b.BillNo)" + _Industry + _GoodsType + _Operator + _CustomerType + _Supplier + " order by " + GetDetailOrderBy(), "a.BillDate", _BillDate1, _BillDate2).ExecuteReader();
			
			while (_Reader.Read())
			{
				// Field writes on default(FactorReportRow) work only for a value type, so each Add
				// stores its own copy.
				FactorReportRow _Record = default(FactorReportRow);
				// Reader columns map onto fields with different names, for example CustomerAddress
				// into TaxId and TaxRate into Discount. The positional writes into _Rows below
				// depend on this mapping.
				_Record.SubjectType = _Reader["IndustryName"].ToString();
				_Record.BuyerName = _Reader["CustomerName"].ToString();
				_Record.BuyerCode = _Reader["CustomerTaxNo"].ToString();
				_Record.TaxId = _Reader["CustomerAddress"].ToString();
				_Record.PaymentMethod = _Reader["CustomerBank"].ToString();
				_Record.SellerName = StringTools.AddHiddenChar(_Reader["SupplierName"].ToString());
				_Record.SellerCode = StringTools.AddHiddenChar(_Reader["SupplierTaxNo"].ToString());
				_Record.Unit = _Reader["Unit"].ToString();
				_Record.FactorType = _Reader["BillType"].ToString();
				// Numeric and date columns go through ToString and then Parse, so they must hold
				// text that Parse accepts; a DBNull becomes an empty string and Parse throws.
				_Record.Quantity = double.Parse(_Reader["Quantity"].ToString());
				_Record.UnitPrice = double.Parse(_Reader["Price"].ToString());
				_Record.OtherCharges = double.Parse(_Reader["TaxPrice"].ToString());
				_Record.Amount = double.Parse(_Reader["SumPrice"].ToString());
				_Record.Discount = double.Parse(_Reader["TaxRate"].ToString());
				_Record.Tax = double.Parse(_Reader["TaxAmount"].ToString());
				_Record.AmountAfterDiscount = double.Parse(_Reader["Amount"].ToString());
				_Record.Total = double.Parse(_Reader["TotalAmount"].ToString());
				_Record.PeriodStart = DateTime.Parse(_Reader["OperateTime"].ToString());
				_Record.PeriodEnd = DateTime.Parse(_Reader["InputDate"].ToString());
				_Record.FactorDate = DateTime.Parse(_Reader["InvoiceDate"].ToString());
				_Record.Status = _Reader["ExportFlag"].ToString();
				_Record.PatternType = _Reader["CreditLevel"].ToString();
				_Record.FactorNumber = _Reader["InvoiceNo"].ToString();
				_Record.Note = _Reader["Brand"].ToString();
				_Record.Description = _Reader["SupplierAddress"].ToString();
				_Record.FactorSerial = _Reader["InvoiceCode"].ToString();
				_Record.ReferenceNumber = _Reader["BillNo"].ToString();
				_Data.Add(_Record);
			}
			
			// The reader is closed before the connection.
			_Reader.Close();
			DataAccess.Connection.Close();

			// _Count sums Quantity, not rows. It is the divisor for the per-quantity averages in
			// the totals row.
			double _Count =0;
			
			double _TotalAmountNotTax=0;
			double _TotalAmount=0;
			double _TotalTax=0;
			double _TotalSum=0;

			// _IfSame stays true only while every row has the same Unit as the first. Mixed units
			// switch to the shorter totals row, which has no quantity, unit or averages.
			bool _IfSame=true;
			bool _IfFirst=true;
			string _FirstRate="";

			for (int i=0;i<_Data.Count;i++)
			{
				int _No=0;
				// The row has one slot for each column in detailColumnsCheckedListBox. The assignments below fill
				// it by position, so they must follow the order of the checklist items, and the
				// list must hold at least the 28 values written.
				string[] _Rows=new string[ detailColumnsCheckedListBox.Items.Count];
				// Slot 0 is the 1-based line number, so the first row shows 1.
				_Rows[_No++] = (i+1).ToString();
				_Rows[_No++] = (_Data[i].ReferenceNumber);
				_Rows[_No++] = (EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(_Data[i].PeriodStart));
				_Rows[_No++] = (_Data[i].Note);
				_Rows[_No++] = (_Data[i].Status);
				_Rows[_No++] = (_Data[i].PatternType);
				_Rows[_No++] = (_Data[i].FactorType);
				_Rows[_No++] = (_Data[i].FactorSerial);
				_Rows[_No++] = (_Data[i].FactorNumber);
				_Rows[_No++] = (EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(_Data[i].FactorDate));
				// PeriodEnd uses ToDisplayDate, not ToPersianDateString like the other dates.
				_Rows[_No++] = (EasyTaxpayer.Utilities.PersianConvert.ToDisplayDate(_Data[i].PeriodEnd));
				_Rows[_No++] = (_Data[i].SubjectType);
				_Rows[_No++] = (_Data[i].BuyerName);
				_Rows[_No++] = (_Data[i].BuyerCode);
				_Rows[_No++] = (_Data[i].TaxId);
				_Rows[_No++] = (_Data[i].PaymentMethod);
				_Rows[_No++] = (_Data[i].SellerName);
				_Rows[_No++] = (_Data[i].SellerCode);
				_Rows[_No++] = (_Data[i].Description);
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].Quantity,false));
				_Rows[_No++] = (_Data[i].Unit);
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].UnitPrice,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].OtherCharges,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].Amount,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].AmountAfterDiscount,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].Discount,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].Tax,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].Total,true));
		
				int _ColumnNo=0;
				string[] _ExportRows=new string[columnNames.Count];
				// Only checked columns are copied, in checklist order. The export row therefore
				// lines up with the header list columnNames built from the same checked items.
				for (int j=0;j< detailColumnsCheckedListBox.Items.Count;j++)
				{
					if (detailColumnsCheckedListBox.GetItemChecked(j)==true)
					{
						// Example: if items 0, 1 and 19 are checked, _ExportRows holds _Rows[0],
						// _Rows[1] and _Rows[19] in slots 0 to 2.
						_ExportRows[_ColumnNo]=_Rows[j];
						_ColumnNo++;
					}
				}
						
				reportRows.Add(_ExportRows);
				
				//运行合计
				_Count=_Count+ _Data[i].Quantity;
				_TotalAmountNotTax=_TotalAmountNotTax+_Data[i].AmountAfterDiscount;
				// _TotalAmount accumulates the Discount field, which was read from the TaxRate
				// column.
				_TotalAmount=_TotalAmount+_Data[i].Discount;
				_TotalTax=_TotalTax+_Data[i].Tax;
				_TotalSum=_TotalSum+_Data[i].Total;

				//判断是否相同
				if (_IfFirst==true)
				{
					// The first row's Unit becomes the reference that every later row is compared
					// with.
					_FirstRate=_Data[i].Unit;
					_IfFirst=false;
				}
				
				if (_FirstRate!=_Data[i].Unit)
				{
					_IfSame=false;
				}
			}

			// Only a positive quantity sum takes this branch. An empty result leaves _Count at 0
			// and goes to the else branch, so the averages here never divide by zero.
			if ((_IfSame==true) && (_Count>0))
			{
				
				//合计
				string[] _TotalRow=new string[]{("合计"),"","","","","","","","",""};

				// With the 28 items written above, Items.Count-9 is the Quantity column, and its
				// slot gets the quantity sum.
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-9))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[1] = (Utils.ToNumberString(_Count,false));
					}
				}
				
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-8))
				{
					if (_CheckedCount>1)
					{
						// Every row shares this unit, so the first row's unit stands for all of
						// them.
						_TotalRow[2] = (_FirstRate);

					}
				}

                if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-7))
				{
					if (_CheckedCount>1)
					{
						// Slot 3 is the AmountAfterDiscount sum divided by the quantity sum:
						// quantities 2 and 3 with amounts 100 and 200 give 300 / 5 = 60.
						_TotalRow[3]=(Utils.ToNumberString(_TotalAmountNotTax / _Count,true));

					}
				}
				
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-6))
				{
					if (_CheckedCount>1)
					{
						// Slots 4 and 5 divide the Discount sum and the Total sum by the quantity
						// sum in the same way.
						_TotalRow[4]=(Utils.ToNumberString(_TotalAmount / _Count,true));

					}
				}
				
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-5))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[5]=(Utils.ToNumberString(_TotalSum / _Count,true));

					}
				}
				
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-4))
				{
					if (_CheckedCount>1)
					{
						// Slots 6 to 9 hold plain sums of AmountAfterDiscount, Discount, Tax and
						// Total.
						_TotalRow[6]=(Utils.ToNumberString(_TotalAmountNotTax,true));
					}
				}
				
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-3))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[7]=(Utils.ToNumberString(_TotalAmount,true));

					}
				}
				
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-2))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[8]=(Utils.ToNumberString(_TotalTax,true));

					}
				}
				
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-1))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[9]=(Utils.ToNumberString(_TotalSum,true));

					}
				}
				
				// When the quantity and all plain sums are empty, the label switches to "统 计 ：";
				// averages alone can still fill the row.
				if (_TotalRow[1]=="" && _TotalRow[6]=="" && _TotalRow[7]=="" && _TotalRow[8]=="" && _TotalRow[9]=="")
				{
					_TotalRow[0] = ("统 计 ：");
				}

				// The unit in slot 2 is not tested, so a row holding only the unit is dropped. A
				// null row means BuildReport gets no totals row.
				if (_TotalRow[1]=="" && _TotalRow[3]=="" && _TotalRow[4]=="" && _TotalRow[5]=="" && _TotalRow[6]=="" && _TotalRow[7]=="" && _TotalRow[8]=="" && _TotalRow[9]=="")
				{
					_TotalRow=null;
				}
			
				this.reportBrowser.Refresh();

				// The totals row goes only into the HTML; reportRows keeps the data rows alone, so
				// the Excel export has no totals.
				this.reportBrowser.DocumentText =Printing.ReportHtml.BuildReport(_Title, columnNames, reportRows, _TotalRow,_ShowPrintTitle, null);
			}
			else
			{

				//合计总计
				string[] _TotalRow=new string[]{("统 计 ："),"","","",""};
				
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-4))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[1]=(Utils.ToNumberString(_TotalAmountNotTax,true));
					}
				}
				
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-3))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[2]=(Utils.ToNumberString(_TotalAmount,true));

					}
				}
				
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-2))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[3]=(Utils.ToNumberString(_TotalTax,true));

					}
				}
				
				//总计
				if (detailColumnsCheckedListBox.GetItemChecked(detailColumnsCheckedListBox.Items.Count-1))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[4]=(Utils.ToNumberString(_TotalSum,true));

					}
				}
				
				// If none of the last four columns is checked, or only one column is checked in
				// total, the row is dropped.
				if (_TotalRow[1]=="" && _TotalRow[2]=="" && _TotalRow[3]=="" && _TotalRow[4]=="")
				{
					_TotalRow=null;
				}
				
				//不一致
				this.reportBrowser.Refresh();
				this.reportBrowser.DocumentText =Printing.ReportHtml.BuildReport(_Title, columnNames,reportRows,_TotalRow,_ShowPrintTitle, null);

			}
			

		}

		
		/// <summary>
		/// 导出按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnExcel_Click(object sender, EventArgs e)
		{
			// An empty DocumentText or no headers means no query has produced a report yet.
			if (this.reportBrowser.DocumentText=="" || columnNames.Count==0)
			{
				MessageBoxFa.Show(("※※※对不起，还没有需要导出的记录※※※"), ("错误"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			
			if (this.saveFileDialog.ShowDialog()==DialogResult.OK)
			{
				// Exports the lists from the last ShowDetailsReport run; the report title is not
				// passed along.
				Utils.ExportExcel (this.saveFileDialog.FileName,columnNames,reportRows);
			}
			
		}

		
	}
}
