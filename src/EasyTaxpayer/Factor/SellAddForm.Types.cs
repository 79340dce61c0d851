using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace EasyTaxpayer.Factor
{
	public partial class SellAddForm : LocalForm
	{
		/// <summary>
		/// Each predicate is an exact, case-sensitive match against the current text of
		/// personNameTextBox, so an empty box matches products whose barcode is empty.
		/// </summary>
		private bool BarcodeEquals1(Prd c) { return c.Barcode == personNameTextBox.Text; }
		private bool BarcodeEquals2(Prd c) { return c.Barcode == personNameTextBox.Text; }
		
		private bool UnitBarcodeEquals1(Prd c) { return c.UnitBarcode == personNameTextBox.Text; }
		private bool UnitBarcodeEquals2(Prd c) { return c.UnitBarcode == personNameTextBox.Text; }
		private bool BarcodeEquals3(Prd c) { return c.Barcode == personNameTextBox.Text; }
		private bool BarcodeEquals4(Prd c) { return c.Barcode == personNameTextBox.Text; }
		
		private bool UnitBarcodeEquals3(Prd c) { return c.UnitBarcode == personNameTextBox.Text; }
		private bool UnitBarcodeEquals4(Prd c) { return c.UnitBarcode == personNameTextBox.Text; }
		
		/// <summary>
		/// This reads the tag of the first selected item on every call. It throws if nothing is
		/// selected or the tag is not an integer.
		/// </summary>
		private bool IsSelectedProduct1(Prd c) { return c.ID == int.Parse(itemsListView.SelectedItems[0].Tag.ToString()); }
		private bool IsSelectedProduct2(Prd c) { return c.ID == int.Parse(itemsListView.SelectedItems[0].Tag.ToString()); }
		private bool IsCompanyMatch(Prd c) { return c.Company == otherPersonComboBox.Text; }
		/// <summary>
		/// This is a value type, so any instance taken from a list is a copy, and changing it
		/// leaves the list entry unchanged.
		/// </summary>
		private struct Prd {
			public int ID;
			public string Name;
			public double Count;
			public string Company;
			public string Barcode;
			public string UnitBarcode;
			public double FCost;
			public double FSell;
			public string Unit;
			public int BUId;
			public string DOnSale;
			public string CComment;
			public string ExtraInfo1;
			public string ExtraInfo2;
/// <summary>
/// List and combo controls show Name as this item's display text.
/// </summary>
public override string ToString() {
				return Name;
			}
		}
	
		// The lookup objects the stock-exit and load code builds: each matches a product by id.
		private class ReaderMatchClosure
		{
			public OleDbDataReader Reader;
			public bool MatchesReaderProduct(ProductCombo p) { return p.idProduct.ToString() == Reader["TList1_Code"].ToString(); }
		}
		private class CreateExitMatch { public int ProductId; public bool MatchesProductId(ProductCombo p) { return p.idProduct == ProductId; } }
		private class CreateExitRowMatch { public int ProductId; public bool MatchesProductId(ProductCombo p) { return p.idProduct == ProductId; } }
		private class UpdateExitMatch { public int ProductId; public bool MatchesProductId(ProductCombo p) { return p.idProduct == ProductId; } }
		private class UpdateExitRowMatch { public int ProductId; public bool MatchesProductId(ProductCombo p) { return p.idProduct == ProductId; } }

		// Wired by the layout; no body for them stands anywhere in src.
		private void SaveAndNewButtonClick(object sender, System.EventArgs e) { }
		private void AddDetailToolButtonClick(object sender, System.EventArgs e) { }
		private void DeleteDetailToolButtonClick(object sender, System.EventArgs e) { }
}
}
