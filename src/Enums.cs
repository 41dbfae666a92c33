/*
 * Two code lists; with no explicit values, each member's integer is its position counted from 0,
 * so reordering changes stored numbers.
 */
namespace BriveNor.Entity
{
	public enum BankSlipTypes
	{
		BNK,
		VRM,
		GEHVL,
		GOHVL,
		KF,
		ACLS
	}

	public enum BankSlipLineTypes
	{
		CHSP,
		TSNT,
		TCEK,
		KCEK,
		HZMT
	}
}
