/*
 * Formats an ActiveReports report: each detail row gets a table-of-contents bookmark and an
 * alternating background, and each group footer fills in the group's name, its total caption and
 * an achievement-rate text for each of twelve month columns plus a total column. Subtotal type and
 * rate type come from shared settings in ModMT2143_Main. Rate type 3 first swaps the footer's
 * budget figures for store-wide budget sums, which subTenpo_Total_Get builds in the shared
 * gdecTotal array. The footer then resets the row counter, so shading starts over in each group.
 */
using System;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MT2143
{
	/// <summary>
	/// RptMT2143.
	/// </summary>
	public partial class RptMT2143_Out : ActiveReport
	{
		/// <summary>
		/// Detail rows printed since the last group footer; it picks the shade.
		/// </summary>
		private int i = 0;

		#region コンストラクタ
		/// <summary>
		/// Lays out the report's sections and controls.
		/// </summary>
		public RptMT2143_Out()
		{
			InitializeComponent();
		}
		#endregion

		#region subTenpo_Total_Get
		/// <summary>
		/// Sets gdecTotal[0] to the store's YOSAN and gdecTotal[1] to [12] to its YOSAN_1 to
		/// YOSAN_12, each summed over every row of the DataSource whose TENPO_KEY is intTenpoCd.
		/// </summary>
		private void subTenpo_Total_Get(int intTenpoCd)
		{
			// gdecTotal is shared module state, and the loop below only adds to it. Clearing the
			// first 13 entries stops a previous footer's sums from carrying over. The array must
			// hold at least 13 elements.
			Array.Clear(ModMT2143_Main.gdecTotal, 0, 13);
			// DataSource must be a DataTable, or this cast throws. Every row is scanned, not just
			// the current group, so the sums cover the whole store.
			foreach (DataRow dr in ((DataTable)this.DataSource).Rows)
			{
				if (Conversions.ToInteger(dr["TENPO_KEY"]) == intTenpoCd)
				{
					for (int intIdx = 0; intIdx <= 12; intIdx++)
					{
						// Entry 0 reads column "YOSAN" and entry n reads "YOSAN_n". For example,
						// intIdx 5 adds the row's YOSAN_5 into gdecTotal[5].
						ModMT2143_Main.gdecTotal[intIdx] += Conversions.ToDecimal(dr[intIdx == 0 ? "YOSAN" : "YOSAN_" + intIdx]);
					}
				}
			}
		}
		#endregion

		#region ActiveReports イベント 
		
		#region Detail
		
		#region Detail_Format
		/// <summary>
		/// Detail_Format.
		/// </summary>
		private void Detail_Format(System.Object sender,EventArgs e)
		{
            // The key text must convert to an integer, or formatting this row throws. It is the
            // code shown inside the bookmark and passed to the name lookup.
            int intBUNRI_KEY = Conversions.ToInteger(txtBUNRI_KEY.Text);
            // Each backslash splits the bookmark into levels: store, then the grouping picked by
            // the subtotal type, then the item. Types 1 to 4 differ only in the grouping label and
            // the name lookup. Any other value adds no bookmark.
            switch (ModMT2143_Main.gint小計Type) 
            {
                case 1: 
                    // Format "#0" prints the key with no padding or decimals, so a key of 7 shows
                    // as "7".
                    Detail.AddBookmark("(店舗：" + txtTENPO_KEY.Text + ")" + this.lblH_TENPO_NM.Text + "\\(分類：" + Strings.Format(intBUNRI_KEY, "#0") + ")" + ModMT2143_Main.gFnc分類名称取得(intBUNRI_KEY) + "\\(商品：" + txtBUMON_CD.Text + ")" + txtBUMON_NM.Text);
                    break;
                case 2: 
                    Detail.AddBookmark("(店舗：" + txtTENPO_KEY.Text + ")" + this.lblH_TENPO_NM.Text + "\\(部門：" + Strings.Format(intBUNRI_KEY, "#0") + ")" + ModMT2143_Main.gFnc部門名称取得(intBUNRI_KEY) + "\\(商品：" + txtBUMON_CD.Text + ")" + txtBUMON_NM.Text);
                    break;
                case 3: 
                    Detail.AddBookmark("(店舗：" + txtTENPO_KEY.Text + ")" + this.lblH_TENPO_NM.Text + "\\(メーカー：" + Strings.Format(intBUNRI_KEY, "#0") + ")" + ModMT2143_Main.gFncメーカ名称取得(intBUNRI_KEY) + "\\(商品：" + txtBUMON_CD.Text + ")" + txtBUMON_NM.Text);
                    break;
                case 4: 
                    Detail.AddBookmark("(店舗：" + txtTENPO_KEY.Text + ")" + this.lblH_TENPO_NM.Text + "\\(クラス：" + Strings.Format(intBUNRI_KEY, "#0") + ")" + ModMT2143_Main.gFncクラス名称取得(intBUNRI_KEY) + "\\(商品：" + txtBUMON_CD.Text + ")" + txtBUMON_NM.Text);
                    break;
            }

			// The counter is reset to 0 in each group footer, so the first row of every group is
			// WhiteSmoke. Rows then alternate with White.
			if(i%2 == 0)
			{
                Detail.BackColor = Color.WhiteSmoke;
			}
			else
			{
                Detail.BackColor = Color.White;
			}
			// The checked add throws OverflowException instead of wrapping past int.MaxValue.
			i = checked(i + 1);
        }
		#endregion
        #region fnc月取得 
        private int fnc月取得(DateTime dtmDate, int intMonth)
        {
            // intMonth may be negative, which moves the date back.
            DateTime dtmFunc_Date = dtmDate.AddMonths(intMonth);
            // Gets the month from the date's text form. The text follows the current culture, and
            // only slashes are removed. With a "yyyy/MM/dd" culture, the remaining "yyyyMMdd…"
            // text gives characters 5 and 6, the two-digit month, so "03" becomes 3. Any other
            // date format yields other characters.
            return Conversions.ToInteger(Strings.Mid(Strings.Replace(Conversions.ToString(dtmFunc_Date), "/", ""), 5, 2));
        }
        #endregion
		#endregion Detail
		#region GrpFBUNRI
		private void GrpFBUNRI_Format(object sender,EventArgs e)
		{
            // Caption names come from header entry 2. Types 1, 2, 3 and 4 use header names 3, 5, 7
            // and 9. Any other type leaves the name and caption text unchanged.
            switch (ModMT2143_Main.gint小計Type) 
            {
                case 1: 
                    txtBUNRI_NM.Text = ModMT2143_Main.gFnc分類名称取得(Conversions.ToInteger(txtBUNRI_CD.Text));
                    txtBUNRI.Text = "[ " + ModMT2143_Main.gudt帳票ヘッダー項目Data[2].mstrHeaderNm3 + "計 ]";
                    break;
                case 2: 
                    txtBUNRI_NM.Text = ModMT2143_Main.gFnc部門名称取得(Conversions.ToInteger(txtBUNRI_CD.Text));
                    txtBUNRI.Text = "[ " + ModMT2143_Main.gudt帳票ヘッダー項目Data[2].mstrHeaderNm5 + "計 ]";
                    break;
                case 3: 
                    txtBUNRI_NM.Text = ModMT2143_Main.gFncメーカ名称取得(Conversions.ToInteger(txtBUNRI_CD.Text));
                    txtBUNRI.Text = "[ " + ModMT2143_Main.gudt帳票ヘッダー項目Data[2].mstrHeaderNm7 + "計 ]";
                    break;
                case 4: 
                    txtBUNRI_NM.Text = ModMT2143_Main.gFncクラス名称取得(Conversions.ToInteger(txtBUNRI_CD.Text));
                    txtBUNRI.Text = "[ " + ModMT2143_Main.gudt帳票ヘッダー項目Data[2].mstrHeaderNm9 + "計 ]";
                    break;
            }

            // Rate type 3 replaces the group's budget figures with the whole store's sums. This
            // must run before the rate block below, which reads the budget text boxes.
            if (ModMT2143_Main.gintRituType == 3)
            {
                // The store code label must convert to an integer. gdecTotal is refilled on each
                // call, so it only holds the current store's sums.
                this.subTenpo_Total_Get(Conversions.ToInteger(this.lblH_TENPO_CD.Text));
                // Format "#0" drops the decimals. The rates below divide by this displayed text,
                // not the exact decimal sum.
                txtBUNRI_YOSAN_12.Text = Strings.Format(ModMT2143_Main.gdecTotal[12], "#0");
                txtBUNRI_YOSAN_11.Text = Strings.Format(ModMT2143_Main.gdecTotal[11], "#0");
                txtBUNRI_YOSAN_10.Text = Strings.Format(ModMT2143_Main.gdecTotal[10], "#0");
                txtBUNRI_YOSAN_9.Text = Strings.Format(ModMT2143_Main.gdecTotal[9], "#0");
                txtBUNRI_YOSAN_8.Text = Strings.Format(ModMT2143_Main.gdecTotal[8], "#0");
                txtBUNRI_YOSAN_7.Text = Strings.Format(ModMT2143_Main.gdecTotal[7], "#0");
                txtBUNRI_YOSAN_6.Text = Strings.Format(ModMT2143_Main.gdecTotal[6], "#0");
                txtBUNRI_YOSAN_5.Text = Strings.Format(ModMT2143_Main.gdecTotal[5], "#0");
                txtBUNRI_YOSAN_4.Text = Strings.Format(ModMT2143_Main.gdecTotal[4], "#0");
                txtBUNRI_YOSAN_3.Text = Strings.Format(ModMT2143_Main.gdecTotal[3], "#0");
                txtBUNRI_YOSAN_2.Text = Strings.Format(ModMT2143_Main.gdecTotal[2], "#0");
                txtBUNRI_YOSAN_1.Text = Strings.Format(ModMT2143_Main.gdecTotal[1], "#0");
                txtBUNRI_YOSAN.Text = Strings.Format(ModMT2143_Main.gdecTotal[0], "#0");
            }

            // The non-short-circuit | converts both texts in every case. A zero in either sales or
            // budget leaves the rate blank, which also avoids dividing by zero.
            if (Conversions.ToDecimal(txtBUNRI_URKEI_12.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_12.Text) == 0)
            {
                txtBUNRI_TASSEI_12.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                // Rate type 1 divides budget by sales. Format "###0.00%" multiplies by 100, so
                // budget 150 over sales 120 prints "125.00%".
                txtBUNRI_TASSEI_12.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_12.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_12.Text), "###0.00%");
            }
            else
            {
                // Every rate type except 1, including type 3, divides sales by budget. For
                // example, sales 120 over budget 100 prints "120.00%".
                txtBUNRI_TASSEI_12.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_12.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_12.Text), "###0.00%");
            }
            // The same blank, budget-over-sales or sales-over-budget choice repeats for months 11
            // down to 1, then for the total column.
            if (Conversions.ToDecimal(txtBUNRI_URKEI_11.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_11.Text) == 0)
            {
                txtBUNRI_TASSEI_11.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI_11.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_11.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_11.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI_11.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_11.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_11.Text), "###0.00%");
            }
            if (Conversions.ToDecimal(txtBUNRI_URKEI_10.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_10.Text) == 0)
            {
                txtBUNRI_TASSEI_10.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI_10.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_10.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_10.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI_10.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_10.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_10.Text), "###0.00%");
            }

            if (Conversions.ToDecimal(txtBUNRI_URKEI_9.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_9.Text) == 0)
            {
                txtBUNRI_TASSEI_9.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI_9.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_9.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_9.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI_9.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_9.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_9.Text), "###0.00%");
            }
            if (Conversions.ToDecimal(txtBUNRI_URKEI_8.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_8.Text) == 0)
            {
                txtBUNRI_TASSEI_8.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI_8.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_8.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_8.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI_8.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_8.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_8.Text), "###0.00%");
            }
            if (Conversions.ToDecimal(txtBUNRI_URKEI_7.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_7.Text) == 0)
            {
                txtBUNRI_TASSEI_7.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI_7.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_7.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_7.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI_7.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_7.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_7.Text), "###0.00%");
            }
            if (Conversions.ToDecimal(txtBUNRI_URKEI_6.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_6.Text) == 0)
            {
                txtBUNRI_TASSEI_6.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI_6.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_6.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_6.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI_6.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_6.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_6.Text), "###0.00%");
            }
            if (Conversions.ToDecimal(txtBUNRI_URKEI_5.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_5.Text) == 0)
            {
                txtBUNRI_TASSEI_5.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI_5.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_5.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_5.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI_5.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_5.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_5.Text), "###0.00%");
            }
            if (Conversions.ToDecimal(txtBUNRI_URKEI_4.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_4.Text) == 0)
            {
                txtBUNRI_TASSEI_4.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI_4.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_4.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_4.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI_4.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_4.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_4.Text), "###0.00%");
            }
            if (Conversions.ToDecimal(txtBUNRI_URKEI_3.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_3.Text) == 0)
            {
                txtBUNRI_TASSEI_3.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI_3.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_3.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_3.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI_3.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_3.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_3.Text), "###0.00%");
            }
            if (Conversions.ToDecimal(txtBUNRI_URKEI_2.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_2.Text) == 0)
            {
                txtBUNRI_TASSEI_2.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI_2.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_2.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_2.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI_2.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_2.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_2.Text), "###0.00%");
            }
            if (Conversions.ToDecimal(txtBUNRI_URKEI_1.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN_1.Text) == 0)
            {
                txtBUNRI_TASSEI_1.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI_1.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN_1.Text) / Conversions.ToDecimal(txtBUNRI_URKEI_1.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI_1.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI_1.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN_1.Text), "###0.00%");
            }
            // The total column uses the text boxes without a month suffix. When rate type is 3,
            // these hold gdecTotal[0], the store's YOSAN sum.
            if (Conversions.ToDecimal(txtBUNRI_URKEI.Text) == 0 | Conversions.ToDecimal(txtBUNRI_YOSAN.Text) == 0)
            {
                txtBUNRI_TASSEI.Text = "";
            }
            else if (ModMT2143_Main.gintRituType == 1)
            {
                txtBUNRI_TASSEI.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_YOSAN.Text) / Conversions.ToDecimal(txtBUNRI_URKEI.Text), "###0.00%");
            }
            else
            {
                txtBUNRI_TASSEI.Text = Strings.Format(Conversions.ToDecimal(txtBUNRI_URKEI.Text) / Conversions.ToDecimal(txtBUNRI_YOSAN.Text), "###0.00%");
            }
            // This reset runs after the footer is formatted, so the next group's rows start again
            // at the WhiteSmoke shade.
            i = 0;
        }
		#endregion GrpFBUNRI
		#endregion ActiveReports イベント
	}
}
