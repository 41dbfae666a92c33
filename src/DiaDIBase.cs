/*
 * Shared header and line shapes for the Dia documents: DiaDIBase<T> holds party, currency, date,
 * branch and warehouse data plus a list of T lines, and DiaDILineBase is the common row type.
 */
using System;
using System.Collections.Generic;

namespace BriveNor.Entity
{
	public class DiaDIBase <T>
	{
		public string CariCardCode { get; set; }

		public string ExType { get; set; } = "USD";

		public string Ex1 { get; set; }

		public string Time { get; set; }	

		public string Date { get; set; }

		public string Addres { get; set; }

		/// <summary>
		/// Date takes the current culture's calendar with a yyyy-MM-dd pattern and Time the
		/// TimeSpan constant form, so 9:05:30 gives "09:05:30" and a nonzero fraction adds seven
		/// digits.
		/// </summary>
		public void SetDateTime(DateTime dt)
		{
			Date = dt.Date.ToString("yyyy-MM-dd");
			Time = dt.TimeOfDay.ToString();
		}

		public long BranchCode { get; set; }

		public string WareCode { get; set; }

		public decimal ExRate { get; set; }

		public string ETTN { get; set; }

		public List<T> Lines { get; set; }

	}

	public class DiaDILineBase
	{
		public decimal? Price { get; set; }

		public string LineCode { get; set; }

		public string Unit { get; set; }

		public decimal Quantity { get; set; }

		public bool MLZM { get; set; }

		public decimal? KDV { get; set; }

		public decimal? KDVPrice { get; set; }

	}
}
