/*
 * KKSlip adds a list of SlipLine rows to the SlipBase header; KKSlipIdentity pairs belgeno and
 * carikodu strings.
 */
using System.Collections.Generic;

namespace BriveNor.Entity
{
	public class KKSlip : SlipBase
	{
		public List<SlipLine> lines { get; set; }
	}

	public class KKSlipIdentity
	{
		public string belgeno { get; set; }

		public string carikodu { get; set; }
	}
}
