/*
 * Provides the one server fixture all tests of the server collection share, logged in as admin
 * before the first test runs.
 */
using GalteZo.Tests.Shared;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>The stand-in server (tests/Shared/StandInFixture.cs), logged in as admin.</summary>
    public sealed class ServerFixture : StandInFixture
    {
        public ServerFixture() : base("financia-tests")
        {
            SetAdmin();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
