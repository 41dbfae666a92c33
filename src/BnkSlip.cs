/*
 * Adds a typed slip kind and a list of BSlipLine lines to SlipBase; lines starts null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BriveNor.Entity
{
    public class BnkSlip : SlipBase
    {
        public List<BSlipLine> lines { get; set; }
        public BankSlipTypes SlipType { get; set; }
    }
}
