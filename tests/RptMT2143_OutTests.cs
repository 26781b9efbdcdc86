using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace MT2143.Tests
{
	/// <summary>
	/// The report's two jobs, run through ModMT2143_Main.Main on src/MT2143.xml. One class, since
	/// the module holds static state.
	/// </summary>
	public class RptMT2143_OutTests
	{
		/// <summary>
		/// Runs the program and returns what it prints, one line an item.
		/// </summary>
		private static string[] Run(int int小計Type, int intRituType)
		{
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			StringWriter sw = new StringWriter();
			Console.SetOut(sw);
			ModMT2143_Main.Main(new[] { int小計Type.ToString(), intRituType.ToString(), Path.Combine(AppContext.BaseDirectory, "MT2143.xml") });
			return sw.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
		}

		private static string[] Bookmarks(string[] strLines) => strLines.Where(l => !l.Contains('\t')).ToArray();

		/// <summary>The first GrpFBUNRI line: store 1, group 10, split into its fields.</summary>
		private static string[] FirstFooter(string[] strLines) => strLines.First(l => l.StartsWith("GrpFBUNRI\t")).Split('\t');

		[Fact]
		public void Detail_bookmarks_each_row_by_subtotal_type()
		{
			Assert.Equal("(店舗：1)本店\\(分類：10)食品\\(商品：101)りんご", Bookmarks(Run(1, 2))[0]);
			Assert.Equal("(店舗：1)本店\\(部門：20)雑貨\\(商品：202)タオル", Bookmarks(Run(2, 2))[2]);
			Assert.Equal("(店舗：2)駅前店\\(メーカー：20)川口産業\\(商品：201)洗剤", Bookmarks(Run(3, 2))[3]);
			Assert.Equal(4, Bookmarks(Run(4, 2)).Count(b => b.Contains("(クラス：")));
		}

		[Fact]
		public void Detail_adds_no_bookmark_for_another_subtotal_type()
		{
			Assert.Empty(Bookmarks(Run(5, 2)));
		}

		[Fact]
		public void Detail_shading_starts_again_after_each_group_footer()
		{
			string[] strShades = Run(1, 2).Where(l => l.StartsWith("Detail\t")).Select(l => l.Split('\t')[1]).ToArray();
			Assert.Equal(new[] { "WhiteSmoke", "WhiteSmoke", "White", "WhiteSmoke" }, strShades);
		}

		[Fact]
		public void GroupFooter_shows_group_name_and_label_from_header_row_2()
		{
			Assert.Equal(new[] { "食品", "[ 分類計 ]" }, FirstFooter(Run(1, 2))[3..5]);
			Assert.Equal(new[] { "青果", "[ 部門計 ]" }, FirstFooter(Run(2, 2))[3..5]);
			Assert.Equal(new[] { "山田食品", "[ メーカー計 ]" }, FirstFooter(Run(3, 2))[3..5]);
			Assert.Equal(new[] { "定番", "[ クラス計 ]" }, FirstFooter(Run(4, 2))[3..5]);
		}

		[Fact]
		public void GroupFooter_rates_by_rate_type_blank_where_sales_or_budget_is_0()
		{
			// Fields 31 to 43: the total rate, then months 1 to 12; month 11 has no sales and
			// month 12 no budget.
			string[] strType1 = FirstFooter(Run(1, 1));
			string[] strType2 = FirstFooter(Run(1, 2));
			string[] strType3 = FirstFooter(Run(1, 3));
			Assert.Equal(new[] { "83.33%", "81.82%" }, strType1[31..33]);
			Assert.Equal(new[] { "120.00%", "122.22%" }, strType2[31..33]);
			// Store 1's whole budget: 1500 in all, 130 in month 1.
			Assert.Equal(new[] { "1500", "130" }, strType3[18..20]);
			Assert.Equal(new[] { "80.00%", "84.62%" }, strType3[31..33]);
			Assert.Equal(new[] { "", "" }, strType2[42..44]);
		}
	}
}
