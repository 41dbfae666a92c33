/*
 * DiaDIBase specialised with DiaDespatchoLine rows, adding Plaka, FisNo, DespID and PayPlan
 * strings and a DespType that starts at 3.
 */
namespace BriveNor.Entity
{
	public class DiaDespatcho: DiaDIBase<DiaDespatchoLine>
	{
		public string Plaka { get; set; }

		public string FisNo { get; set; }

		public string DespID { get; set; }

		public int DespType { get; set; } = 3;

		public string PayPlan { get; set; }
	}

	public class DiaDespatchoLine : DiaDILineBase
	{

	}
}
