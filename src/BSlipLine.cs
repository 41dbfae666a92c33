/*
 * Adds a BankSlipLineTypes value to the fields inherited from SlipLine.
 */
using Newtonsoft.Json;

namespace BriveNor.Entity
{
    public class BSlipLine : SlipLine
    {
        public BankSlipLineTypes SlipLineType { get; set; }
    }
}
