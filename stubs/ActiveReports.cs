// A plain stand-in for the ActiveReports section report engine, not the product: it holds only
// the members that MT2143 calls. Run() walks the DataSource's rows, breaks the groups, sums the
// subtotal text boxes and "prints" each section as one tab-separated line of Document.Lines.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace DataDynamics.ActiveReports
{
	public enum SummaryType { None, SubTotal }

	public class ARControl
	{
		public string DataField;
		public string Text;
	}

	public class TextBox : ARControl
	{
		public SummaryType SummaryType;
		internal decimal decSum;
	}

	public class Label : ARControl
	{
	}

	public class Section
	{
		public string Name;
		public Color BackColor = Color.Transparent;
		public List<ARControl> Controls = new List<ARControl>();
		public event EventHandler Format;
		internal global::DataDynamics.ActiveReports.Document.Document docOut;

		/// <summary>
		/// Adds a bookmark to the document being printed.
		/// </summary>
		public void AddBookmark(string strText)
		{
			docOut.Bookmarks.Add(strText);
		}

		/// <summary>
		/// Raises Format, then writes the section's name, shade and control texts as one line.
		/// </summary>
		internal void Print()
		{
			Format?.Invoke(this, EventArgs.Empty);
			docOut.Lines.Add(string.Join("\t", new[] { Name, BackColor.Name }.Concat(Controls.Select(c => c.Text))));
		}
	}

	public class Detail : Section
	{
	}

	public class GroupHeader : Section
	{
		public string DataField;
	}

	public class GroupFooter : Section
	{
		/// <summary>
		/// Shows each subtotal as its text box's Text, starts the sums again from 0, then prints.
		/// </summary>
		internal void PrintTotals()
		{
			foreach (TextBox txt in Controls.OfType<TextBox>().Where(c => c.SummaryType == SummaryType.SubTotal))
			{
				txt.Text = txt.decSum.ToString();
				txt.decSum = 0;
			}
			Print();
		}
	}

	public class ActiveReport
	{
		public List<Section> Sections = new List<Section>();
		public object DataSource;
		public global::DataDynamics.ActiveReports.Document.Document Document = new global::DataDynamics.ActiveReports.Document.Document();

		/// <summary>
		/// Prints the report over the rows of DataSource, a DataTable, in their order.
		/// </summary>
		public void Run()
		{
			List<GroupHeader> lstHeaders = Sections.OfType<GroupHeader>().ToList();
			// The last footer closes the first header.
			List<GroupFooter> lstFooters = Sections.OfType<GroupFooter>().Reverse().ToList();
			Sections.ForEach(s => s.docOut = Document);
			DataRow drPrev = null;
			foreach (DataRow dr in ((DataTable)DataSource).Rows)
			{
				int intBreak = drPrev == null ? 0 : lstHeaders.FindIndex(h => !Equals(dr[h.DataField], drPrev[h.DataField]));
				if (drPrev != null && intBreak >= 0)
				{
					for (int intIdx = lstHeaders.Count - 1; intIdx >= intBreak; intIdx--) lstFooters[intIdx].PrintTotals();
				}
				foreach (ARControl ctl in Sections.SelectMany(s => s.Controls).Where(c => c.DataField != null))
				{
					if (ctl is TextBox txt && txt.SummaryType == SummaryType.SubTotal)
						txt.decSum += Conversions.ToDecimal(dr[ctl.DataField]);
					else
						ctl.Text = dr[ctl.DataField].ToString();
				}
				if (intBreak >= 0)
				{
					for (int intIdx = intBreak; intIdx < lstHeaders.Count; intIdx++) lstHeaders[intIdx].Print();
				}
				Sections.OfType<Detail>().ToList().ForEach(s => s.Print());
				drPrev = dr;
			}
			if (drPrev != null)
			{
				for (int intIdx = lstHeaders.Count - 1; intIdx >= 0; intIdx--) lstFooters[intIdx].PrintTotals();
			}
		}
	}
}

namespace DataDynamics.ActiveReports.Document
{
	public class Document
	{
		public List<string> Bookmarks = new List<string>();
		public List<string> Lines = new List<string>();
	}
}
