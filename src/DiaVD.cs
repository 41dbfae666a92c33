/*
 * Plain record pairing a long id with city and value strings.
 */
namespace BriveNor.Entity
{
	public class DiaVD
	{
		public long id { get; set; }

		public string city { get; set; }

		public string value { get; set; }
	}
}
