using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;

namespace MT2143
{
	/// <summary>
	/// ModMT2143_Main: the program's globals, its name look-ups and its start.
	/// </summary>
	public static class ModMT2143_Main
	{
		#region 構造体
		/// <summary>
		/// The report's header names; the footer labels read row 2.
		/// </summary>
		public struct typ帳票ヘッダー項目
		{
			public string mstrHeaderNm3;
			public string mstrHeaderNm5;
			public string mstrHeaderNm7;
			public string mstrHeaderNm9;
		}
		#endregion

		#region 変数
		/// <summary>Subtotal type: 1 分類, 2 部門, 3 メーカー, 4 クラス.</summary>
		public static int gint小計Type;
		/// <summary>Rate type: 1 budget over sales, 3 sales over the store's budget, else sales over budget.</summary>
		public static int gintRituType;
		/// <summary>The store's budget: [0] the total, [1] to [12] the months.</summary>
		public static decimal[] gdecTotal = new decimal[13];
		public static typ帳票ヘッダー項目[] gudt帳票ヘッダー項目Data;
		/// <summary>The data file as loaded: HEADER, the masters and MT2143.</summary>
		public static DataSet gdsMT2143;
		#endregion

		#region Main
		/// <summary>
		/// MT2143 小計Type 率Type datafile: prints the report's sections, then its bookmarks.
		/// </summary>
		public static void Main(string[] args)
		{
			gint小計Type = Conversions.ToInteger(args[0]);
			gintRituType = Conversions.ToInteger(args[1]);
			gdsMT2143 = new DataSet();
			gdsMT2143.ReadXml(args[2]);

			DataTable dtHeader = gdsMT2143.Tables["HEADER"];
			gudt帳票ヘッダー項目Data = new typ帳票ヘッダー項目[dtHeader.Rows.Count];
			for (int intIdx = 0; intIdx < dtHeader.Rows.Count; intIdx++)
			{
				DataRow dr = dtHeader.Rows[intIdx];
				gudt帳票ヘッダー項目Data[intIdx].mstrHeaderNm3 = Conversions.ToString(dr["HeaderNm3"]);
				gudt帳票ヘッダー項目Data[intIdx].mstrHeaderNm5 = Conversions.ToString(dr["HeaderNm5"]);
				gudt帳票ヘッダー項目Data[intIdx].mstrHeaderNm7 = Conversions.ToString(dr["HeaderNm7"]);
				gudt帳票ヘッダー項目Data[intIdx].mstrHeaderNm9 = Conversions.ToString(dr["HeaderNm9"]);
			}

			RptMT2143_Out rpt = new RptMT2143_Out();
			rpt.DataSource = gdsMT2143.Tables["MT2143"];
			rpt.Run();
			rpt.Document.Lines.ForEach(Console.WriteLine);
			rpt.Document.Bookmarks.ForEach(Console.WriteLine);
		}
		#endregion

		#region 名称取得
		/// <summary>
		/// Returns NM of the row of the master strTable whose CD is intCd, or "" where there is none.
		/// </summary>
		private static string fnc名称取得(string strTable, int intCd)
		{
			DataTable dt = gdsMT2143.Tables[strTable];
			if (dt != null)
			{
				foreach (DataRow dr in dt.Rows)
				{
					if (Conversions.ToInteger(dr["CD"]) == intCd)
					{
						return Conversions.ToString(dr["NM"]);
					}
				}
			}
			return "";
		}

		public static string gFnc分類名称取得(int intCd)
		{
			return fnc名称取得("BUNRUI", intCd);
		}

		public static string gFnc部門名称取得(int intCd)
		{
			return fnc名称取得("BUMON", intCd);
		}

		public static string gFncメーカ名称取得(int intCd)
		{
			return fnc名称取得("MAKER", intCd);
		}

		public static string gFncクラス名称取得(int intCd)
		{
			return fnc名称取得("CLASS", intCd);
		}
		#endregion
	}
}
