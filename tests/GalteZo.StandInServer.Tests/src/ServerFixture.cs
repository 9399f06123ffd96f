using GalteZo.Tests.Shared;
using Xunit;

namespace GalteZo.StandInServer.Tests
{
	/// <summary>One stand-in server for the tests (tests/Shared/StandInFixture.cs).</summary>
	public sealed class ServerFixture : StandInFixture
	{
		public ServerFixture() : base("standin") { }
	}

	[CollectionDefinition("server")]
	public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
