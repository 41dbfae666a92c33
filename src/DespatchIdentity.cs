/*
 * Holds two string identifiers, belgeno2 and __carikartkodu, with no logic.
 */
namespace BriveNor.Entity
{
    public class DespatchIdentity
    {
        public string belgeno2 { get; set; }
        public string __carikartkodu { get; set; }
    }
}
