/*
 * One slip row: CariCardCode, Ex, an ExType that starts as "USD", ExRate, the decimal pairs
 * Alacak/AlacakCari and Borc/Borc_Cari, a long bankAccount and PayPlan.
 */
namespace BriveNor.Entity
{
	public class SlipLine
	{
		public string CariCardCode { get; set; }

		public string Ex { get; set; }

		public string ExType { get; set; } = "USD";

		public decimal Alacak { get; set; }

		public decimal AlacakCari { get; set; }

		public decimal Borc { get; set; }

		public decimal Borc_Cari { get; set; }

		public decimal ExRate { get; set; }

		public long bankAccount { get; set; }

		public string PayPlan { get; set; }
	}
}
