/*
 * DiaDIBase specialised with DiaInvoiceLine rows, adding FatID, an InvType that starts at 3 and a
 * PayPlanCode that starts as "ACIK".
 */
namespace BriveNor.Entity
{
	public class DiaInvoice : DiaDIBase<DiaInvoiceLine>
	{
		public string FatID { get; set; }

		public int InvType { get; set; } = 3;

		public string PayPlanCode { get; set; } = "ACIK";
	}

	public class DiaInvoiceLine : DiaDILineBase
	{

	}
}
