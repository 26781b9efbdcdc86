using DataDynamics.ActiveReports;

namespace MT2143
{
	public partial class RptMT2143_Out
	{
		#region ActiveReports Designer generated code
		/// <summary>
		/// Creates the sections and their controls; the designer writes this method.
		/// </summary>
		private void InitializeComponent()
		{
			this.GrpHTENPO = new GroupHeader();
			this.lblH_TENPO_CD = new Label();
			this.lblH_TENPO_NM = new Label();
			this.GrpHBUNRI = new GroupHeader();
			this.Detail = new Detail();
			this.txtTENPO_KEY = new TextBox();
			this.txtBUNRI_KEY = new TextBox();
			this.txtBUMON_CD = new TextBox();
			this.txtBUMON_NM = new TextBox();
			this.GrpFBUNRI = new GroupFooter();
			this.txtBUNRI_CD = new TextBox();
			this.txtBUNRI_NM = new TextBox();
			this.txtBUNRI = new TextBox();
			this.txtBUNRI_URKEI = new TextBox();
			this.txtBUNRI_URKEI_1 = new TextBox();
			this.txtBUNRI_URKEI_2 = new TextBox();
			this.txtBUNRI_URKEI_3 = new TextBox();
			this.txtBUNRI_URKEI_4 = new TextBox();
			this.txtBUNRI_URKEI_5 = new TextBox();
			this.txtBUNRI_URKEI_6 = new TextBox();
			this.txtBUNRI_URKEI_7 = new TextBox();
			this.txtBUNRI_URKEI_8 = new TextBox();
			this.txtBUNRI_URKEI_9 = new TextBox();
			this.txtBUNRI_URKEI_10 = new TextBox();
			this.txtBUNRI_URKEI_11 = new TextBox();
			this.txtBUNRI_URKEI_12 = new TextBox();
			this.txtBUNRI_YOSAN = new TextBox();
			this.txtBUNRI_YOSAN_1 = new TextBox();
			this.txtBUNRI_YOSAN_2 = new TextBox();
			this.txtBUNRI_YOSAN_3 = new TextBox();
			this.txtBUNRI_YOSAN_4 = new TextBox();
			this.txtBUNRI_YOSAN_5 = new TextBox();
			this.txtBUNRI_YOSAN_6 = new TextBox();
			this.txtBUNRI_YOSAN_7 = new TextBox();
			this.txtBUNRI_YOSAN_8 = new TextBox();
			this.txtBUNRI_YOSAN_9 = new TextBox();
			this.txtBUNRI_YOSAN_10 = new TextBox();
			this.txtBUNRI_YOSAN_11 = new TextBox();
			this.txtBUNRI_YOSAN_12 = new TextBox();
			this.txtBUNRI_TASSEI = new TextBox();
			this.txtBUNRI_TASSEI_1 = new TextBox();
			this.txtBUNRI_TASSEI_2 = new TextBox();
			this.txtBUNRI_TASSEI_3 = new TextBox();
			this.txtBUNRI_TASSEI_4 = new TextBox();
			this.txtBUNRI_TASSEI_5 = new TextBox();
			this.txtBUNRI_TASSEI_6 = new TextBox();
			this.txtBUNRI_TASSEI_7 = new TextBox();
			this.txtBUNRI_TASSEI_8 = new TextBox();
			this.txtBUNRI_TASSEI_9 = new TextBox();
			this.txtBUNRI_TASSEI_10 = new TextBox();
			this.txtBUNRI_TASSEI_11 = new TextBox();
			this.txtBUNRI_TASSEI_12 = new TextBox();
			this.GrpFTENPO = new GroupFooter();
			// 
			// GrpHTENPO
			// 
			this.GrpHTENPO.Controls.AddRange(new ARControl[] {
				this.lblH_TENPO_CD, this.lblH_TENPO_NM});
			this.GrpHTENPO.DataField = "TENPO_KEY";
			this.GrpHTENPO.Name = "GrpHTENPO";
			this.lblH_TENPO_CD.DataField = "TENPO_KEY";
			this.lblH_TENPO_NM.DataField = "TENPO_NM";
			// 
			// GrpHBUNRI
			// 
			this.GrpHBUNRI.DataField = "BUNRI_KEY";
			this.GrpHBUNRI.Name = "GrpHBUNRI";
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new ARControl[] {
				this.txtTENPO_KEY, this.txtBUNRI_KEY, this.txtBUMON_CD, this.txtBUMON_NM});
			this.Detail.Name = "Detail";
			this.txtTENPO_KEY.DataField = "TENPO_KEY";
			this.txtBUNRI_KEY.DataField = "BUNRI_KEY";
			this.txtBUMON_CD.DataField = "BUMON_CD";
			this.txtBUMON_NM.DataField = "BUMON_NM";
			// 
			// GrpFBUNRI
			// 
			this.GrpFBUNRI.Controls.AddRange(new ARControl[] {
				this.txtBUNRI_CD, this.txtBUNRI_NM, this.txtBUNRI,
				this.txtBUNRI_URKEI, this.txtBUNRI_URKEI_1, this.txtBUNRI_URKEI_2, this.txtBUNRI_URKEI_3, this.txtBUNRI_URKEI_4, this.txtBUNRI_URKEI_5, this.txtBUNRI_URKEI_6, this.txtBUNRI_URKEI_7, this.txtBUNRI_URKEI_8, this.txtBUNRI_URKEI_9, this.txtBUNRI_URKEI_10, this.txtBUNRI_URKEI_11, this.txtBUNRI_URKEI_12,
				this.txtBUNRI_YOSAN, this.txtBUNRI_YOSAN_1, this.txtBUNRI_YOSAN_2, this.txtBUNRI_YOSAN_3, this.txtBUNRI_YOSAN_4, this.txtBUNRI_YOSAN_5, this.txtBUNRI_YOSAN_6, this.txtBUNRI_YOSAN_7, this.txtBUNRI_YOSAN_8, this.txtBUNRI_YOSAN_9, this.txtBUNRI_YOSAN_10, this.txtBUNRI_YOSAN_11, this.txtBUNRI_YOSAN_12,
				this.txtBUNRI_TASSEI, this.txtBUNRI_TASSEI_1, this.txtBUNRI_TASSEI_2, this.txtBUNRI_TASSEI_3, this.txtBUNRI_TASSEI_4, this.txtBUNRI_TASSEI_5, this.txtBUNRI_TASSEI_6, this.txtBUNRI_TASSEI_7, this.txtBUNRI_TASSEI_8, this.txtBUNRI_TASSEI_9, this.txtBUNRI_TASSEI_10, this.txtBUNRI_TASSEI_11, this.txtBUNRI_TASSEI_12});
			this.GrpFBUNRI.Name = "GrpFBUNRI";
			this.txtBUNRI_CD.DataField = "BUNRI_KEY";
			this.txtBUNRI_URKEI.DataField = "URKEI";
			this.txtBUNRI_URKEI.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_1.DataField = "URKEI_1";
			this.txtBUNRI_URKEI_1.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_2.DataField = "URKEI_2";
			this.txtBUNRI_URKEI_2.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_3.DataField = "URKEI_3";
			this.txtBUNRI_URKEI_3.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_4.DataField = "URKEI_4";
			this.txtBUNRI_URKEI_4.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_5.DataField = "URKEI_5";
			this.txtBUNRI_URKEI_5.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_6.DataField = "URKEI_6";
			this.txtBUNRI_URKEI_6.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_7.DataField = "URKEI_7";
			this.txtBUNRI_URKEI_7.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_8.DataField = "URKEI_8";
			this.txtBUNRI_URKEI_8.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_9.DataField = "URKEI_9";
			this.txtBUNRI_URKEI_9.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_10.DataField = "URKEI_10";
			this.txtBUNRI_URKEI_10.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_11.DataField = "URKEI_11";
			this.txtBUNRI_URKEI_11.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_URKEI_12.DataField = "URKEI_12";
			this.txtBUNRI_URKEI_12.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN.DataField = "YOSAN";
			this.txtBUNRI_YOSAN.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_1.DataField = "YOSAN_1";
			this.txtBUNRI_YOSAN_1.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_2.DataField = "YOSAN_2";
			this.txtBUNRI_YOSAN_2.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_3.DataField = "YOSAN_3";
			this.txtBUNRI_YOSAN_3.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_4.DataField = "YOSAN_4";
			this.txtBUNRI_YOSAN_4.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_5.DataField = "YOSAN_5";
			this.txtBUNRI_YOSAN_5.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_6.DataField = "YOSAN_6";
			this.txtBUNRI_YOSAN_6.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_7.DataField = "YOSAN_7";
			this.txtBUNRI_YOSAN_7.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_8.DataField = "YOSAN_8";
			this.txtBUNRI_YOSAN_8.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_9.DataField = "YOSAN_9";
			this.txtBUNRI_YOSAN_9.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_10.DataField = "YOSAN_10";
			this.txtBUNRI_YOSAN_10.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_11.DataField = "YOSAN_11";
			this.txtBUNRI_YOSAN_11.SummaryType = SummaryType.SubTotal;
			this.txtBUNRI_YOSAN_12.DataField = "YOSAN_12";
			this.txtBUNRI_YOSAN_12.SummaryType = SummaryType.SubTotal;
			// 
			// GrpFTENPO
			// 
			this.GrpFTENPO.Name = "GrpFTENPO";
			// 
			// RptMT2143_Out
			// 
			this.Sections.Add(this.GrpHTENPO);
			this.Sections.Add(this.GrpHBUNRI);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GrpFBUNRI);
			this.Sections.Add(this.GrpFTENPO);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.GrpFBUNRI.Format += new System.EventHandler(this.GrpFBUNRI_Format);
		}
		#endregion

		private GroupHeader GrpHTENPO;
		private Label lblH_TENPO_CD;
		private Label lblH_TENPO_NM;
		private GroupHeader GrpHBUNRI;
		private Detail Detail;
		private TextBox txtTENPO_KEY;
		private TextBox txtBUNRI_KEY;
		private TextBox txtBUMON_CD;
		private TextBox txtBUMON_NM;
		private GroupFooter GrpFBUNRI;
		private TextBox txtBUNRI_CD;
		private TextBox txtBUNRI_NM;
		private TextBox txtBUNRI;
		private TextBox txtBUNRI_URKEI;
		private TextBox txtBUNRI_URKEI_1;
		private TextBox txtBUNRI_URKEI_2;
		private TextBox txtBUNRI_URKEI_3;
		private TextBox txtBUNRI_URKEI_4;
		private TextBox txtBUNRI_URKEI_5;
		private TextBox txtBUNRI_URKEI_6;
		private TextBox txtBUNRI_URKEI_7;
		private TextBox txtBUNRI_URKEI_8;
		private TextBox txtBUNRI_URKEI_9;
		private TextBox txtBUNRI_URKEI_10;
		private TextBox txtBUNRI_URKEI_11;
		private TextBox txtBUNRI_URKEI_12;
		private TextBox txtBUNRI_YOSAN;
		private TextBox txtBUNRI_YOSAN_1;
		private TextBox txtBUNRI_YOSAN_2;
		private TextBox txtBUNRI_YOSAN_3;
		private TextBox txtBUNRI_YOSAN_4;
		private TextBox txtBUNRI_YOSAN_5;
		private TextBox txtBUNRI_YOSAN_6;
		private TextBox txtBUNRI_YOSAN_7;
		private TextBox txtBUNRI_YOSAN_8;
		private TextBox txtBUNRI_YOSAN_9;
		private TextBox txtBUNRI_YOSAN_10;
		private TextBox txtBUNRI_YOSAN_11;
		private TextBox txtBUNRI_YOSAN_12;
		private TextBox txtBUNRI_TASSEI;
		private TextBox txtBUNRI_TASSEI_1;
		private TextBox txtBUNRI_TASSEI_2;
		private TextBox txtBUNRI_TASSEI_3;
		private TextBox txtBUNRI_TASSEI_4;
		private TextBox txtBUNRI_TASSEI_5;
		private TextBox txtBUNRI_TASSEI_6;
		private TextBox txtBUNRI_TASSEI_7;
		private TextBox txtBUNRI_TASSEI_8;
		private TextBox txtBUNRI_TASSEI_9;
		private TextBox txtBUNRI_TASSEI_10;
		private TextBox txtBUNRI_TASSEI_11;
		private TextBox txtBUNRI_TASSEI_12;
		private GroupFooter GrpFTENPO;
	}
}
