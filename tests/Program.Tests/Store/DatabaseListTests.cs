using System.Linq;
using EVLAVAN.HR.BLL;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class DatabaseListTests
    {
        private readonly StoreFixture store;

        public DatabaseListTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void PickersOfferCitiesIndustriesAndJobs()
        {
            store.Run(Lists);
        }

        private static void Lists()
        {
            DatabaseBLL database = new DatabaseBLL();
            Assert.Equal(1, database.GetVer());
            var provinces = database.QueryCityByPid("-1");
            Assert.Contains("北京", provinces.Select(k => k.name));
            string guangdong = provinces.Single(k => k.name == "广东").id;
            Assert.Contains("深圳市", database.QueryCityByPid(guangdong).Select(k => k.name));
            Assert.Equal("广东", database.QueryCity(guangdong).name);
            Assert.NotEmpty(database.QueryIndustry());
            Assert.Equal("软件工程师", database.GetJob(database.QueryJob()[0].id.ToString()).name);
        }
    }
}
