using System.Data;
using GalteZo.Common.Client;
using GalteZo.Tests.Shared;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>The stand-in server (tests/Shared/StandInFixture.cs), logged in through the login as the seeded admin.</summary>
    public sealed class StandIn : StandInFixture
    {
        public StandIn() : base("contract-tests")
        {
            Assert.Equal(1, new CallCommonService().Login("admin", "admin"));
            // The login's base-data loads: no customer, warehouse, port or store-type limits.
            GetBaseData.UserCs = new DataTable();
            GetBaseData.UserWhs = new DataTable();
            GetBaseData.UserPort = new DataTable();
            GetBaseData.UserStoretype = new DataTable();
        }
    }

    [CollectionDefinition("server")]
    public sealed class ServerCollection : ICollectionFixture<StandIn> { }
}
