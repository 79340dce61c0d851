/*
 * Sorts ListView rows by the text of one sub-item column, comparing numerically when both texts
 * parse as numbers and as strings otherwise. UpdateComparer chooses the column and reverses the
 * direction when the same column is chosen again.
 */
using System.Collections;
using System.Windows.Forms;

namespace ValdaLor.Code {
   public class ListViewItemComparer : IComparer {
      int column;
      bool order=true;

      public ListViewItemComparer() {
         this.column = 0;
      }

      public ListViewItemComparer(int column) {
         this.order = true;
         this.column = column;
      }

      public void UpdateComparer(int column) {
         // Choosing the same column again flips between ascending and descending, while a new
         // column starts ascending.
         if (this.column == column) this.order = !this.order;
         else {
            this.order = true;
         }
         this.column = column;
      }

      public int Compare(object x, object y) {
         if (x == null && y == null) return 0;
         // A null item sorts before the others when ascending and after them when descending.
         if (x == null) {
            if (order) return -1;
            else return 1;
         }
         if (y == null) {
            if (!order) return -1;
            else return 1;
         }

         string a = ((ListViewItem)x).SubItems[column].Text;
         string b = ((ListViewItem)y).SubItems[column].Text;
         // A trailing minus is moved to the front, so "12-" parses as -12.
         if (a.Length > 0 && a[a.Length - 1] == '-') a = "-" + a.Remove(a.Length - 1);
         if (b.Length > 0 && b[b.Length - 1] == '-') b = "-" + b.Remove(b.Length - 1);
         double a1, b1;
         if (double.TryParse(a, out a1) && double.TryParse(b, out b1)) {
            int num = -1;
            if (a1 == b1) num = 0; else if (a1 > b1) num = 1;
            if (!order) return num * -1;
            else return num;
         } else {
            // The string fallback compares the original texts, not the minus-adjusted ones.
            int cp = string.Compare(((ListViewItem)x).SubItems[column].Text, ((ListViewItem)y).SubItems[column].Text);
            if (!order) return cp * -1;
            else return cp;
         }
      }
   }
}
