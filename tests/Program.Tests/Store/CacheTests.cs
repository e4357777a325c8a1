using System;
using System.Threading;
using EVLAVAN.HR.BLL;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class CacheTests
    {
        private readonly StoreFixture store;

        public CacheTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void RememberedLoginAndCachedSettingsAreKept()
        {
            store.Run(RememberAndCache);
        }

        /// <summary>Cache writes go through the store's write queue.</summary>
        private static void Eventually(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        private static void RememberAndCache()
        {
            CacheBLL cache = new CacheBLL();
            Assert.True(cache.AddUserTempData(0, "Remember_UserName", "{\"Username\":\"hr1\"}"));
            Assert.True(cache.AddUserTempData(0, "Remember_UserName", "{\"Username\":\"hr2\"}"));
            Eventually(() => new CacheBLL().GetUserTempData(0, "Remember_UserName") == "{\"Username\":\"hr2\"}");

            Assert.True(cache.DeleteUserTempData(0, "Remember_UserName"));
            Eventually(() => cache.GetUserTempData(0, "Remember_UserName") == string.Empty);

            Assert.False(cache.GetUserPopup(51, "guide"));
            Assert.True(cache.AddUserPopup(51, "guide"));
            Eventually(() => cache.GetUserPopup(51, "guide"));
        }
    }
}
