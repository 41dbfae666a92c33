/*
 * Flat record of 56 string fields, grouped by prefix: acilis, fat, irs, kasa, kk, sip and taksit
 * come in _a/_b pairs, cek_ and snt_ share most suffixes, and the risk fields repeat five
 * suffixes. Every field is a string, so nothing is parsed or validated here, and any field not
 * assigned stays null.
 */
namespace BriveNor.Entity
{
	public class SelvaRaStatus
	{
		public string acilis_a { get; set; }
		public string acilis_b { get; set; }
		public string ba { get; set; }
		public string bakiye { get; set; }
		/// <summary>
		/// The cek_ group has ciro, iade, kcek, kryk, prtf, thse, thsh, thsv and tmnt; snt_ below
		/// reuses ciro, iade, prtf, thse, thsh, thsv and tmnt but has ksnd and prts in place of
		/// kcek and kryk.
		/// </summary>
		public string cek_ciro { get; set; }
		public string cek_iade { get; set; }
		public string cek_kcek { get; set; }
		public string cek_kryk { get; set; }
		public string cek_prtf { get; set; }
		public string cek_thse { get; set; }
		public string cek_thsh { get; set; }
		public string cek_thsv { get; set; }
		public string cek_tmnt { get; set; }
		public string fat_a { get; set; }
		public string fat_b { get; set; }
		public string irs_a { get; set; }
		public string irs_b { get; set; }
		public string kasa_a { get; set; }
		public string kasa_b { get; set; }
		public string kk_a { get; set; }
		public string kk_b { get; set; }
		/// <summary>
		/// Five suffixes (faturalanmamisirs, kendics, mustericirolucs, musterikendics,
		/// teslimolmamissip) repeat under riskbakiye, riskfark, riskislemi and risklimiti, giving a
		/// 4 by 5 grid of 20 fields; risklimiti and risklimitidovizi also stand alone.
		/// </summary>
		public string riskbakiye_faturalanmamisirs { get; set; }
		public string riskbakiye_kendics { get; set; }
		public string riskbakiye_mustericirolucs { get; set; }
		public string riskbakiye_musterikendics { get; set; }
		public string riskbakiye_teslimolmamissip { get; set; }
		public string riskfark_faturalanmamisirs { get; set; }
		public string riskfark_kendics { get; set; }
		public string riskfark_mustericirolucs { get; set; }
		public string riskfark_musterikendics { get; set; }
		public string riskfark_teslimolmamissip { get; set; }
		public string riskislemi_faturalanmamisirs { get; set; }
		public string riskislemi_kendics { get; set; }
		public string riskislemi_mustericirolucs { get; set; }
		public string riskislemi_musterikendics { get; set; }
		public string riskislemi_teslimolmamissip { get; set; }
		public string risklimiti { get; set; }
		public string risklimiti_faturalanmamisirs { get; set; }
		public string risklimiti_kendics { get; set; }
		public string risklimiti_mustericirolucs { get; set; }
		public string risklimiti_musterikendics { get; set; }
		public string risklimiti_teslimolmamissip { get; set; }
		public string risklimitidovizi { get; set; }
		public string sip_a { get; set; }
		public string sip_b { get; set; }
		public string snt_ciro { get; set; }
		public string snt_iade { get; set; }
		public string snt_ksnd { get; set; }
		public string snt_prtf { get; set; }
		public string snt_prts { get; set; }
		public string snt_thse { get; set; }
		public string snt_thsh { get; set; }
		public string snt_thsv { get; set; }
		public string snt_tmnt { get; set; }
		public string taksit_a { get; set; }
		public string taksit_b { get; set; }
	}
}
