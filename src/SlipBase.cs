/*
 * Header that KKSlip extends, holding Ex, PosNo and BranchCode, with time kept as a TimeSpan apart
 * from the DateTime date.
 */
using System;

namespace BriveNor.Entity
{
	public class SlipBase
	{
		public string Ex { get; set; }

		public TimeSpan time { get; set; }

		public DateTime date { get; set; }

		public string PosNo { get; set; }

		public long BranchCode { get; set; }
	}
}
