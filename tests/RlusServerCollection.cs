using RlusServer;
using Xunit;

namespace RLUS.Tests
{
	/// <summary>
	/// The tests that talk to the stand-in RLUS server, started once in-process and run one at a time.
	/// </summary>
	[CollectionDefinition("RLUS server")]
	public class RlusServerCollection : ICollectionFixture<RlusHost>
	{
	}
}
