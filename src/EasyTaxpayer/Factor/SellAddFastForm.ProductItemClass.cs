/*
 * Holds one product's row data in a nested struct and supplies predicates that test a product
 * against the form's current input. Each predicate takes a ProductItemClass and returns bool,
 * matching one of three things: a barcode against textBox1's text, the ID against the Tag of the
 * first selected row in itemsListView, or the brand against productDetailComboBox's text.
 */
using ValdaLor;
using ValdaLor.Classes;
using System.Media;
using System.Windows.Forms;
namespace EasyTaxpayer.Factor
{
    /// <summary>
    /// فرم فروش سریع
    /// </summary>
    public partial class SellAddFastForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Because this is a struct, assigning it copies every field, so editing a copy leaves the
        /// original element unchanged.
        /// </summary>
        struct ProductItemClass
        {
            /// <summary>
            /// ردیف از جدول کالاها
            /// </summary>
            public int ID;
            /// <summary>
            /// نام کالا
            /// </summary>
            public string Name;
            /// <summary>
            /// تعداد
            /// </summary>
            public double Count;
            /// <summary>
            /// برند
            /// </summary>
            public string BrandName;
            /// <summary>
            /// بارکد تولیدکننده
            /// </summary>
            public string ProduceBarcode;
            /// <summary>
            /// بارکد داخلی
            /// </summary>
            public string InternalBarcode;
            /// <summary>
            /// مبلغ واحد
            /// </summary>
            public double PriceOne;
            /// <summary>
            /// درصد تخفیف
            /// </summary>
            public double BuyDiscountRate;
            /// <summary>
            /// واحد
            /// </summary>
            public string Unit;
            /// <summary>
            /// نوع مالیات
            /// </summary>
            public int TaxKind;
            /// <summary>
            /// ساختار بهای کالا و خدمت
            /// </summary>
            public string StructureTaxValue;
            /// <summary>
            /// الگوریتم محاسبه مالیات ارزش افزوده
            /// </summary>
            public string CalculateTaxValue;
            public string ExtraInfo1;
            public string ExtraInfo2;
            /// <summary>
            /// نمایش جزئیات
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                // Windows Forms lists and combo boxes show an item through ToString, so the
                // product name is what appears.
                return Name;
            }
        }

        /// <summary>
        /// This is an exact, case-sensitive string match, so a barcode typed with a leading space
        /// or different letter case does not match.
        /// </summary>
        bool FindByProduceBarcode1(ProductItemClass c)
        {
            return c.ProduceBarcode == textBox1.Text;
        }

        /// <summary>
        /// Same test as FindByProduceBarcode1.
        /// </summary>
        bool FindByProduceBarcode2(ProductItemClass c)
        {
            return c.ProduceBarcode == textBox1.Text;
        }

        /// <summary>
        /// Matches only the internal barcode, with the same exact comparison as the
        /// producer-barcode checks.
        /// </summary>
        bool FindByInternalBarcode1(ProductItemClass c)
        {
            return c.InternalBarcode == textBox1.Text;
        }

        bool FindByInternalBarcode2(ProductItemClass c)
        {
            return c.InternalBarcode == textBox1.Text;
        }

        bool FindByProduceBarcode3(ProductItemClass c)
        {
            return c.ProduceBarcode == textBox1.Text;
        }

        bool FindByProduceBarcode4(ProductItemClass c)
        {
            return c.ProduceBarcode == textBox1.Text;
        }

        bool FindByInternalBarcode3(ProductItemClass c)
        {
            return c.InternalBarcode == textBox1.Text;
        }

        bool FindByInternalBarcode4(ProductItemClass c)
        {
            return c.InternalBarcode == textBox1.Text;
        }
        
         bool FindBySelectedReceipt1(ProductItemClass c)
        {
            // This needs at least one selected item whose Tag text parses as an int; otherwise
            // indexing or int.Parse throws. The Tag is parsed again for every product tested.
            return c.ID == int.Parse(itemsListView.SelectedItems[0].Tag.ToString());
        }

        bool FindBySelectedReceipt2(ProductItemClass c)
        {
            return c.ID == int.Parse(itemsListView.SelectedItems[0].Tag.ToString());
        }

        bool FindByBrand(ProductItemClass c)
        {
            // Compares the brand with the combo box's displayed text, not with a selected value.
            return c.BrandName == productDetailComboBox.Text;
        }

    }
}
