/*
 * Holds an item's display text, a value and an extra string list, all starting empty rather than
 * null.
 */
namespace ValdaLor.Controls
{
	using System.Collections.Generic;

	public class ComboBoxItem
	{
		private string text;
		private string value;
		private List<string> itemData;
		public string Text { get => text; set => text = value; }
		public string Value { get => this.value; set => this.value = value; }
		public List<string> ItemData { get => itemData; set => itemData = value; }
		public ComboBoxItem()
		{
			Text = "";
			Value = "";
			ItemData = new List<string>();
		}
		/// <summary>
		/// List controls show Text.
		/// </summary>
		public override string ToString()
		{
			return Text;
		}
	}
}
