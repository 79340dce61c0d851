namespace EasyTaxpayer.Framework;

using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

public partial class PersonAddForm : LocalForm
{
    /// <summary>
    /// Fills the form when it opens. The connection opened below stays open until the last step.
    /// Each reader is closed before the next command runs on that connection.
    /// </summary>
    private void PersonAddForm_Load(object sender, EventArgs e)
    {
        bo context = new();
        // The control Vuj9jnvVxEu applies only to these four softwares. For any other software it
        // is hidden and disabled, and the two controls below it move up one slot so no gap is
        // left.
        if (l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.Salary &&
           l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.SalaryPlus &&
           l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.AS &&
          l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.Guard)
        {
            Vuj9jnvVxEu.Visible = Vuj9jnvVxEu.Enabled = false;
            // This must run before the next line. sON9jOtYFhU takes the place P369jJJQKmj holds
            // now, and only then does P369jJJQKmj take the hidden control's place.
            sON9jOtYFhU.Location = P369jJJQKmj.Location;
            P369jJJQKmj.Location = Vuj9jnvVxEu.Location;
        }

        // These are the defaults for a new person. An existing record overwrites their Text
        // further down. Each index must exist in the list set up in the designer, or setting it
        // throws ArgumentOutOfRangeException.
        sgA9jGhgB9e.SelectedIndex = 0;
        E7T9I4dCV24.SelectedIndex = 0;
        YcU9IvQipgx.SelectedIndex = 0;
        pKy9It0Tkmr.SelectedIndex = 3;
        zfi9jDfr37e.SelectedIndex = 0;
        GuC9jP50BZN.SelectedIndex = 0;
        g8u9jdixDan.SelectedIndex = 0;
        gqe9jwOCOmg.SelectedIndex = 1;
        AJ39jlt1Gkx.SelectedIndex = 0;
        cT49jFk1XNq.SelectedIndex = 0;
        up79jeglFiD.SelectedIndex = 12;
        // When the date entry language setting is 1, the date picker does not use the Persian
        // format.
        if (Utils.DisplayData.EnterDateLanguage == 1)
        {
            Q9x9jS3IG6Y.UsePersianFormat = false;
        }

        string filter = "";
        // The filter is added only for a positive Yvg9fR6Hq3P. With zero or a negative value, the
        // query runs with an empty filter.
        if (Yvg9fR6Hq3P > 0)
        {
            filter = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -380807728) + Yvg9fR6Hq3P.ToString();
        }

        Utils.OpenConnection();
        // The filter goes between the two fixed parts of the query text.
        OleDbCommand command = new(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011384503) + filter + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 876795341), fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
        context.E5d9pELNNlJ = command.ExecuteReader();
        while (context.E5d9pELNNlJ.Read())
        {
            tlwOYE9pQ89KKpTdZY0E item = default;
            // The direct int cast throws if this column holds DBNull or any type other than Int32.
            item.bed9pORflCo = (int)context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626479257)];
            item.Kv39pJkEOfF = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340320209)].ToString();
            // This value goes through ToString before int.Parse. A DBNull becomes an empty string,
            // which makes int.Parse throw FormatException.
            item.iy49pnjBvi0 = int.Parse(context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1639654054 ^ -1639121578)].ToString());
            // jqJ9fLwdI0F and the combo items are filled in the same order, so a combo index
            // matches a list position.
            jqJ9fLwdI0F.Add(item);
            z3o9IShFHTo.Items.Add(context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -213064690)].ToString());
        }

        context.E5d9pELNNlJ.Close();
        // This throws ArgumentOutOfRangeException if the query returned no rows.
        z3o9IShFHTo.SelectedIndex = 0;
        // The second list is filled only for these six softwares. For all others C7Z9jpTZir9 stays
        // empty.
        if (l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.Rollcall ||
       l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.Salary ||
       l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.SalaryPlus ||
       l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.Loan ||
       l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.AS ||
       l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.Diskette)
        {
            command = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 896626492), fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
            context.E5d9pELNNlJ = command.ExecuteReader();
            while (context.E5d9pELNNlJ.Read())
            {
                tlwOYE9pQ89KKpTdZY0E entry = default;
                entry.bed9pORflCo = (int)context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 417753184)];
                entry.Kv39pJkEOfF = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87190560)].ToString();
                rcC9fzRUqXO.Add(entry);
                // The entry object itself is added to the combo, not a string, so its ToString
                // decides the text shown.
                C7Z9jpTZir9.Items.Add(entry);
            }

            context.E5d9pELNNlJ.Close();
        }

        // This default text comes from the Member factor pattern. When an existing person is
        // loaded, it is replaced by the stored value below.
        d359jAljg9L.Text = fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.eBiM7j1Fct(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735780790), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102576062), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800837265), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035878640), Constants.FactorPatterns.Member);
        // A nonzero HY59fv0tQ96 means an existing person is being edited, and all stored fields
        // are loaded.
        if (HY59fv0tQ96 != 0)
        {
            command = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943148108) + HY59fv0tQ96.ToString(), fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
            context.E5d9pELNNlJ = command.ExecuteReader();
            // The result of Read is not checked. If no row matches, the first indexer below
            // throws.
            context.E5d9pELNNlJ.Read();
            gCr9In5pG2l.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239308261)].ToString();
            iYN9IJNJZEk.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306293816)].ToString();
            Knk9IrYYhih.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398819412)].ToString();
            E7T9I4dCV24.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387304776)].ToString();
            KSg9IAWUQ5H.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1410942679)].ToString();
            XEn9ImYywGO.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877002544)].ToString();
            lqt9IiMunQe.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1010033789)].ToString();
            hXl9IIbVuYE.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897268968)].ToString();
            U2N9Io7ZBYH.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 134161996)].ToString();
            aub9IPffgIi.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831223727)].ToString();
            TYO9IKiN20f.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165856471)].ToString();
            rLT9IspCqOh.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 876879287)].ToString();
            RVS9IeaJo0e.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290761478)].ToString();
            hXy9IFB0mcT.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113729795)].ToString();
            Vgh9Iw7jjuE.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661516640)].ToString();
            yqD9j9Xy7qs.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1418854558 ^ 1418756580)].ToString();
            V5M9jvjJIFd.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(969286478 ^ 969187864)].ToString();
            d359jAljg9L.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703991352)].ToString();
            JNQ9IBUearx.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126469246)].ToString();
            rNT9IGQCFs1.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922742674)].ToString();
            YcU9IvQipgx.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306468738)].ToString();
            ((Control)Uf19IC7XRjZ).Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009981979)].ToString();
            bW79jXUUA0s.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1876964804)].ToString();
            pKy9It0Tkmr.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389978151)].ToString();
            m1L9IUhSZJ1.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408368237)].ToString();
            Cva9IgBFlh9.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389978113)].ToString();
            Xbt9Iu6bxuX.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670785216)].ToString();
            Fcn9I3U0F7S.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046416232)].ToString();
            MFg9jganxBs.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408368425)].ToString();
            zfi9jDfr37e.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424511319)].ToString();
            eBL9jmteYkU.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350841526)].ToString();
            bxn9jIxi4yD.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105371035)].ToString();
            XoY9jyE82FX.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179003670)].ToString();
            hec9jx0Tbbe.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800836549)].ToString();
            KUX9j4sVeSp.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1410971851)].ToString();
            GWM9jW35tZJ.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011763479)].ToString();
            C7Z9jpTZir9.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1787523734 ^ 1787424788)].ToString();
            dW39jNxd2c0.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-31300725 ^ -31398115)].ToString();
            GuC9jP50BZN.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689403415)].ToString();
            g8u9jdixDan.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543012998)].ToString();
            gqe9jwOCOmg.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 637885733)].ToString();
            nvc9jaOLnle.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(408218549 ^ 408316015)].ToString();
            AJ39jlt1Gkx.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(519227530 ^ 519064144)].ToString();
            cT49jFk1XNq.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589711770)].ToString();
            up79jeglFiD.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723071060)].ToString();
            irG9j63uhtN.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727124062)].ToString();
            ((Control)U9H9jcIaudg).Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530323199)].ToString();
            PTu9jL2Mgik.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 876878243)].ToString();
            sgA9jGhgB9e.Text = context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434158328)].ToString();
            // A stored date on or before 1900-01-02 counts as unset, and the picker keeps its
            // current value. Each cast below throws if the column holds DBNull.
            System.DateTime minDate = new(1900, 1, 2);
            if ((System.DateTime)context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 924969208)] > minDate)
            {
                Q9x9jS3IG6Y.Value = (System.DateTime)context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739356583)];
            }

            if ((System.DateTime)context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290230095)] > minDate)
            {
                tsp9jtyPmML.Value = (System.DateTime)context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831169254)];
            }

            if ((System.DateTime)context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1045341714 ^ -1045176880)] > minDate)
            {
                ESY9j0IaCMc.Value = (System.DateTime)context.E5d9pELNNlJ[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063859630)];
            }

            // The group name is looked up in jqJ9fLwdI0F using the predicate from context, not
            // read from the record.
            z3o9IShFHTo.Text = jqJ9fLwdI0F.Find(context.say9p5LDkUy).Kv39pJkEOfF;
            // The reader is closed before the file check so the connection can be closed at the
            // end.
            context.E5d9pELNNlJ.Close();
            // The photo path is the folder in LjsT4y8KqA, a fixed prefix, the person's id and a
            // fixed suffix. The picture box is pointed at it only when the file exists, so a
            // missing photo leaves the box as it is.
            if (File.Exists(l2GkdJTIgCocSnVhfPr.LjsT4y8KqA + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 139945686) + HY59fv0tQ96.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -112946845)))
            {
                oRi9j7Y2gZn.ImageLocation = l2GkdJTIgCocSnVhfPr.LjsT4y8KqA + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340819199) + HY59fv0tQ96.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87658606);
            }
        }

        // Closes the connection opened at the start of load. This is reached only if every step
        // above ran without throwing.
        fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2.Close();
    }
    
    private void CancelButton_Click(object sender, EventArgs e)
    {
        // The result is set before Close, so a caller waiting on ShowDialog receives Cancel.
        DialogResult = DialogResult.Cancel;
        Close();
    }
}
