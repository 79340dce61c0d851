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
		private void QueryData()
		{
			List<N589oZ9UzJuwlYhT0CZL> _Data = new List<N589oZ9UzJuwlYhT0CZL>();
			
			int _CheckedCount=this.PM0XVBrFpK.CheckedItems.Count;
			

			// At least one column must be checked, otherwise the report would have no headers and
			// the export rows would be empty arrays.
			if (_CheckedCount == 0)
			{
				MessageBoxFa.Show(("至少要选择一个字段"), ("提示"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			
			DateTime? _BillDate1 = this.BDjZGkAMqY.Value;
			DateTime? _BillDate2 = this.N0iZRB5vco.Value;
			
			// The header and row lists are rebuilt on every query, so a later export always writes
			// the columns and rows of the last query shown.
			IVZZyCiWV0 = new List<string>();
			RrTZVCAhLp = new List<string[]>();
			
			//行业
			string _Industry="";
			string _IndustryEN="";
			
			// Index 0 of each filter combo box means "no filter"; only a later entry adds a
			// condition to the query and a tag to the title.
			if (this.h0RZuawEs3.SelectedIndex>0)
			{
				try
				{
					//行业
					Erp6d99gMxEUDAM7QvWK _Item=(Erp6d99gMxEUDAM7QvWK)this.h0RZuawEs3.SelectedItem;
					
					_Industry=" and (a.Industry1="+_Item.AuS9glcW7cO.ToString()+")";
					_IndustryEN=(" [a.Industry1="+_Item.JhH9gwhmFx9);

				}
				catch { }
			}
			
			//商品类型
			string _GoodsType ="";
			string _GoodsTypeEN ="";

			if (this.iOIZ0fmFps.SelectedIndex>0)
			{
				try
				{
					//商品类型
					Erp6d99gMxEUDAM7QvWK _Item=(Erp6d99gMxEUDAM7QvWK)this.iOIZ0fmFps.SelectedItem;
					
					_GoodsType=" and (b.GoodsType1="+_Item.AuS9glcW7cO.ToString()+")";
					_GoodsTypeEN=(" [b.GoodsType1="+_Item.JhH9gwhmFx9);

				}
				catch { }
			}
			
			//供货方
			string _Supplier = "";
			string _SupplierEN = "";
			
			if (this.YcuXeyYF62.SelectedIndex>0)
			{
				try
				{
					//供货方
					Erp6d99gMxEUDAM7QvWK _Item=(Erp6d99gMxEUDAM7QvWK)this.YcuXeyYF62.SelectedItem;
				
					_Supplier=" and (a.CustomerNo="+_Item.AuS9glcW7cO.ToString()+")";
					_SupplierEN=(" [a.CustomerNo="+_Item.JhH9gwhmFx9);
				}
				catch { }
			}
			
			//操作员
			string _Operator="";
			string _OperatorEN="";
			string _ExportFlagEN ="";

			// The operator filter is skipped entirely when ImxZtr3upS is at index 3. If U6HZ8cRpaU
			// is also chosen, the query filters on the combined export flag and the operator
			// appears only in the title, not in the WHERE clause.
			if ((this.ImxZtr3upS.SelectedIndex!=3) && (this.BLSZ3fMoAL.SelectedIndex>0))
			{
				if (this.U6HZ8cRpaU.SelectedIndex>0)
				{
					try
					{
						m6XwxH9gsXahltctJu0e _Item=(m6XwxH9gsXahltctJu0e)this.U6HZ8cRpaU.SelectedItem;
						
						_Operator=" and ((a.ExportFlag1+a.ExportFlag2)="+_Item.COW9gT9fnPT.ToString()+")";
						_ExportFlagEN=(" [(a.ExportFlag1+a.ExportFlag2)="+_Item.u9K9gep170Q);
					}
					catch { }

					try
					{
						//操作员
						m6XwxH9gsXahltctJu0e _Item=(m6XwxH9gsXahltctJu0e)this.BLSZ3fMoAL.SelectedItem;
						
						_OperatorEN=(" [a.SalesOperator="+_Item.u9K9gep170Q);
					}
					catch { }
				}
				else
				{
					try
					{
						//操作员
						m6XwxH9gsXahltctJu0e _Item=(m6XwxH9gsXahltctJu0e)this.BLSZ3fMoAL.SelectedItem;
						
						_Operator=" and (a.SalesOperator="+_Item.COW9gT9fnPT.ToString()+")";
						_OperatorEN=(" [a.SalesOperator="+_Item.u9K9gep170Q);
					}
					catch { }
				}
			}
			
			//客户类型
			string _CustomerType="";
			string _CustomerTypeEN="";
			
			// The customer condition comes from one of three sources picked by qWEX764khn: index 0
			// uses it4ZzqUsqX, index 1 uses iEGX9TB64W, and any other index uses the free-text
			// name in tkSXkvZcxL.
			if (this.qWEX764khn.SelectedIndex==0)
			{
				if (this.it4ZzqUsqX.SelectedIndex>0)
				{
					try
					{
						Erp6d99gMxEUDAM7QvWK _Item=(Erp6d99gMxEUDAM7QvWK)this.it4ZzqUsqX.SelectedItem;
					
						_CustomerType=" and (a.CustomerNo="+_Item.AuS9glcW7cO.ToString()+")";
						_CustomerTypeEN=(" [a.CustomerNo="+_Item.JhH9gwhmFx9);
					}
					catch { }
				}
			}
			else if (this.qWEX764khn.SelectedIndex==1)
			{
				if (this.iEGX9TB64W.SelectedIndex>0)
				{
					try
					{
						m6XwxH9gsXahltctJu0e _Item=(m6XwxH9gsXahltctJu0e)this.iEGX9TB64W.SelectedItem;
					
						_CustomerType=" and (a.CustomerNo="+_Item.COW9gT9fnPT.ToString()+")";
						_CustomerTypeEN=(" [a.CustomerNo="+_Item.u9K9gep170Q);
					}
					catch { }
				}
			}
			else if (!string.IsNullOrEmpty(this.tkSXkvZcxL.Text))
			{
				_CustomerTypeEN=(" [a.CustomerNo="+this.tkSXkvZcxL.Text.Trim());
				// Doubling single quotes keeps a typed name such as O'Neil inside the SQL string
				// literal as O''Neil.
				_CustomerType=" and (a.CustomerNo=(select Number from Customer where FullName='"+this.tkSXkvZcxL.Text.Trim().Replace("'","''")+"'))";
			}
				
			// When no customer was chosen, ImxZtr3upS index 2 or 3 still restricts the query to a
			// fixed customer number, 1 or 2.
			if (_CustomerType=="")
			{
				if(this.ImxZtr3upS.SelectedIndex ==2)
				{
					_CustomerType=" and (a.CustomerNo=1)";
				}
				else if(this.ImxZtr3upS.SelectedIndex ==3)
				{
					_CustomerType=" and (a.CustomerNo=2)";
				}
			}
			
			//标题
			string _Title = NJvtvLLITb() + _IndustryEN + _GoodsTypeEN + _OperatorEN + _ExportFlagEN + _CustomerTypeEN + _SupplierEN;
			
			if (_BillDate1.HasValue)
			{
				_Title = _Title + " [BillDate>=" + JA2vALMzwF8eWaHVwvu.NbgkwAMLvMX5h8g54wv.QWZlxKbpe1(JA2vALMzwF8eWaHVwvu.NbgkwAMLvMX5h8g54wv.cbslfLH1FD(_BillDate1.Value));
			}
			
			if (_BillDate2.HasValue)
			{
				_Title = _Title + " [BillDate<=" + JA2vALMzwF8eWaHVwvu.NbgkwAMLvMX5h8g54wv.QWZlxKbpe1(JA2vALMzwF8eWaHVwvu.NbgkwAMLvMX5h8g54wv.cbslfLH1FD(_BillDate2.Value));
			}
			
			bool _ShowPrintTitle = true;
			if (this.VSxZ65Sluk.SelectedIndex == 1)
			{
				_ShowPrintTitle = false;
			}
			
			foreach (object _CheckedItem in this.PM0XVBrFpK.CheckedItems)
			{
				IVZZyCiWV0.Add(_CheckedItem.ToString());
			}
			
			Utils.OpenConnection();
			// The date bounds are passed to GetDateCmd together with the a.BillDate column rather
			// than joined into the SQL text here.
			OleDbDataReader _Reader = Utils.GetDateCmd("select " + hfDtLId18d() + " from Bill a, BillDetail b where (a.BillNo=b.BillNo)" + _Industry + _GoodsType + _Operator + _CustomerType + _Supplier + " order by " + l0XtHhQ3cf(), "a.BillDate", _BillDate1, _BillDate2).ExecuteReader();
			
			while (_Reader.Read())
			{
				N589oZ9UzJuwlYhT0CZL _Record = default(N589oZ9UzJuwlYhT0CZL);
				_Record.wD39gEuHRbF = _Reader["IndustryName"].ToString();
				_Record.q8r9gAafSB0 = _Reader["CustomerName"].ToString();
				_Record.dRD9grUOjOt = _Reader["CustomerTaxNo"].ToString();
				_Record.Ccm9g2KspKG = _Reader["CustomerAddress"].ToString();
				_Record.oAu9gDJOcqi = _Reader["CustomerBank"].ToString();
				_Record.Rkb9gmcVjCP = StringTools.AddHiddenChar(_Reader["SupplierName"].ToString());
				_Record.VZT9gfOGO9G = StringTools.AddHiddenChar(_Reader["SupplierTaxNo"].ToString());
				_Record.yLG9gIaSQNC = _Reader["Unit"].ToString();
				_Record.uG59gOwjo81 = _Reader["BillType"].ToString();
				// double.Parse and DateTime.Parse throw on an empty or non-numeric value, so these
				// columns need a value in every row.
				_Record.HLt9gjUQhxS = double.Parse(_Reader["Quantity"].ToString());
				_Record.YIC9gx2q4x3 = double.Parse(_Reader["Price"].ToString());
				_Record.pUl9gbtYOux = double.Parse(_Reader["TaxPrice"].ToString());
				_Record.IHT9gSO4CEr = double.Parse(_Reader["SumPrice"].ToString());
				_Record.fag9gW57a4O = double.Parse(_Reader["TaxRate"].ToString());
				_Record.VvM9g4R73Yf = double.Parse(_Reader["TaxAmount"].ToString());
				_Record.n9S9gyHbgF7 = double.Parse(_Reader["Amount"].ToString());
				_Record.YlG9gYDs17v = double.Parse(_Reader["TotalAmount"].ToString());
				_Record.OlT9g7yfx9g = DateTime.Parse(_Reader["OperateTime"].ToString());
				_Record.PNA9g9kSuux = DateTime.Parse(_Reader["InputDate"].ToString());
				_Record.kdd9gnOamVH = DateTime.Parse(_Reader["InvoiceDate"].ToString());
				_Record.VH59gkYN5Wj = _Reader["ExportFlag"].ToString();
				_Record.tBM9gQFBJ8n = _Reader["CreditLevel"].ToString();
				_Record.abk9gJ3o4Fu = _Reader["InvoiceNo"].ToString();
				_Record.kAY9g5ZTZcy = _Reader["Brand"].ToString();
				_Record.lV69gVbcU3L = _Reader["SupplierAddress"].ToString();
				_Record.wHI9gijHWDl = _Reader["InvoiceCode"].ToString();
				_Record.Qbw9gh5Ir9E = _Reader["BillNo"].ToString();
				_Data.Add(_Record);
			}
			
			// The reader and the connection are closed before the HTML is built, so the rows are
			// already in _Data when the report is rendered.
			_Reader.Close();
			fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2.Close();

			double _Count =0;
			
			double _TotalAmountNotTax=0;
			double _TotalAmount=0;
			double _TotalTax=0;
			double _TotalSum=0;

			bool _IfSame=true;
			bool _IfFirst=true;
			string _FirstRate="";

			for (int i=0;i<_Data.Count;i++)
			{
				int _No=0;
				// The row has one slot for each column in PM0XVBrFpK. The assignments below fill
				// it by position, so they must follow the order of the checklist items, and the
				// list must hold at least the 28 values written.
				string[] _Rows=new string[ PM0XVBrFpK.Items.Count];
				_Rows[_No++] = (i+1).ToString();
				_Rows[_No++] = (_Data[i].Qbw9gh5Ir9E);
				_Rows[_No++] = (JA2vALMzwF8eWaHVwvu.NbgkwAMLvMX5h8g54wv.uPclIMfmua(_Data[i].OlT9g7yfx9g));
				_Rows[_No++] = (_Data[i].kAY9g5ZTZcy);
				_Rows[_No++] = (_Data[i].VH59gkYN5Wj);
				_Rows[_No++] = (_Data[i].tBM9gQFBJ8n);
				_Rows[_No++] = (_Data[i].uG59gOwjo81);
				_Rows[_No++] = (_Data[i].wHI9gijHWDl);
				_Rows[_No++] = (_Data[i].abk9gJ3o4Fu);
				_Rows[_No++] = (JA2vALMzwF8eWaHVwvu.NbgkwAMLvMX5h8g54wv.cbslfLH1FD(_Data[i].kdd9gnOamVH));
				_Rows[_No++] = (JA2vALMzwF8eWaHVwvu.NbgkwAMLvMX5h8g54wv.YmJljbWU9s(_Data[i].PNA9g9kSuux));
				_Rows[_No++] = (_Data[i].wD39gEuHRbF);
				_Rows[_No++] = (_Data[i].q8r9gAafSB0);
				_Rows[_No++] = (_Data[i].dRD9grUOjOt);
				_Rows[_No++] = (_Data[i].Ccm9g2KspKG);
				_Rows[_No++] = (_Data[i].oAu9gDJOcqi);
				_Rows[_No++] = (_Data[i].Rkb9gmcVjCP);
				_Rows[_No++] = (_Data[i].VZT9gfOGO9G);
				_Rows[_No++] = (_Data[i].lV69gVbcU3L);
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].HLt9gjUQhxS,false));
				_Rows[_No++] = (_Data[i].yLG9gIaSQNC);
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].YIC9gx2q4x3,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].pUl9gbtYOux,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].IHT9gSO4CEr,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].n9S9gyHbgF7,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].fag9gW57a4O,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].VvM9g4R73Yf,true));
				_Rows[_No++] = (Utils.ToNumberString(_Data[i].YlG9gYDs17v,true));
		
				int _ColumnNo=0;
				string[] _ExportRows=new string[IVZZyCiWV0.Count];
				// Only checked columns are copied, in checklist order. The export row therefore
				// lines up with the header list IVZZyCiWV0 built from the same checked items.
				for (int j=0;j< PM0XVBrFpK.Items.Count;j++)
				{
					if (PM0XVBrFpK.GetItemChecked(j)==true)
					{
						_ExportRows[_ColumnNo]=_Rows[j];
						_ColumnNo++;
					}
				}
						
				RrTZVCAhLp.Add(_ExportRows);
				
				//运行合计
				_Count=_Count+ _Data[i].HLt9gjUQhxS;
				_TotalAmountNotTax=_TotalAmountNotTax+_Data[i].n9S9gyHbgF7;
				_TotalAmount=_TotalAmount+_Data[i].fag9gW57a4O;
				_TotalTax=_TotalTax+_Data[i].VvM9g4R73Yf;
				_TotalSum=_TotalSum+_Data[i].YlG9gYDs17v;

				//判断是否相同
				if (_IfFirst==true)
				{
					// The unit of the first row becomes the reference; any later row with a
					// different unit clears _IfSame.
					_FirstRate=_Data[i].yLG9gIaSQNC;
					_IfFirst=false;
				}
				
				if (_FirstRate!=_Data[i].yLG9gIaSQNC)
				{
					_IfSame=false;
				}
			}

			// Per-unit averages are shown only when every row has the same unit and the total
			// quantity is above zero, which also keeps the divisions below from dividing by zero.
			// For example, amounts totalling 1000 over a quantity of 40 give an average of 25.
			if ((_IfSame==true) && (_Count>0))
			{
				
				//合计
				string[] _TotalRow=new string[]{("合计"),"","","","","","","","",""};

				// The total cells are found by counting back from the end of the checklist, so the
				// last nine items must stay the quantity, unit, price and amount columns in this
				// order.
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-9))
				{
					// With only one column checked, no total cells are filled and the total row
					// ends up as null below.
					if (_CheckedCount>1)
					{
						_TotalRow[1] = (Utils.ToNumberString(_Count,false));
					}
				}
				
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-8))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[2] = (_FirstRate);

					}
				}

                if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-7))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[3]=(Utils.ToNumberString(_TotalAmountNotTax / _Count,true));

					}
				}
				
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-6))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[4]=(Utils.ToNumberString(_TotalAmount / _Count,true));

					}
				}
				
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-5))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[5]=(Utils.ToNumberString(_TotalSum / _Count,true));

					}
				}
				
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-4))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[6]=(Utils.ToNumberString(_TotalAmountNotTax,true));
					}
				}
				
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-3))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[7]=(Utils.ToNumberString(_TotalAmount,true));

					}
				}
				
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-2))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[8]=(Utils.ToNumberString(_TotalTax,true));

					}
				}
				
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-1))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[9]=(Utils.ToNumberString(_TotalSum,true));

					}
				}
				
				// When no summed column is filled, so that only averages or the unit remain, the
				// label changes from "合计" to "统 计 ：".
				if (_TotalRow[1]=="" && _TotalRow[6]=="" && _TotalRow[7]=="" && _TotalRow[8]=="" && _TotalRow[9]=="")
				{
					_TotalRow[0] = ("统 计 ：");
				}

				// A null total row tells the report builder to draw no total row.
				if (_TotalRow[1]=="" && _TotalRow[3]=="" && _TotalRow[4]=="" && _TotalRow[5]=="" && _TotalRow[6]=="" && _TotalRow[7]=="" && _TotalRow[8]=="" && _TotalRow[9]=="")
				{
					_TotalRow=null;
				}
			
				this.f6vZqKP1DV.Refresh();

				this.f6vZqKP1DV.DocumentText =Printing.ReportHtml.BuildReport(_Title, IVZZyCiWV0, RrTZVCAhLp, _TotalRow,_ShowPrintTitle, null);
			}
			else
			{

				//合计总计
				string[] _TotalRow=new string[]{("统 计 ："),"","","",""};
				
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-4))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[1]=(Utils.ToNumberString(_TotalAmountNotTax,true));
					}
				}
				
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-3))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[2]=(Utils.ToNumberString(_TotalAmount,true));

					}
				}
				
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-2))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[3]=(Utils.ToNumberString(_TotalTax,true));

					}
				}
				
				//总计
				if (PM0XVBrFpK.GetItemChecked(PM0XVBrFpK.Items.Count-1))
				{
					if (_CheckedCount>1)
					{
						_TotalRow[4]=(Utils.ToNumberString(_TotalSum,true));

					}
				}
				
				if (_TotalRow[1]=="" && _TotalRow[2]=="" && _TotalRow[3]=="" && _TotalRow[4]=="")
				{
					_TotalRow=null;
				}
				
				//不一致
				this.f6vZqKP1DV.Refresh();
				this.f6vZqKP1DV.DocumentText =Printing.ReportHtml.BuildReport(_Title, IVZZyCiWV0,RrTZVCAhLp,_TotalRow,_ShowPrintTitle, null);

			}
			

		}

		
		/// <summary>
		/// 导出按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnExcel_Click(object sender, EventArgs e)
		{
			// Export needs a query that has already been shown. An empty document or empty header
			// list means there is nothing to write.
			if (this.f6vZqKP1DV.DocumentText=="" || IVZZyCiWV0.Count==0)
			{
				MessageBoxFa.Show(("※※※对不起，还没有需要导出的记录※※※"), ("错误"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			
			if (this.OmlZFdJFLS.ShowDialog()==DialogResult.OK)
			{
				Utils.ExportExcel (this.OmlZFdJFLS.FileName,IVZZyCiWV0,RrTZVCAhLp);
			}
			
		}

		
	}
}
