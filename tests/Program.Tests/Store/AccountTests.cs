using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class AccountTests
    {
        private readonly StoreFixture store;

        public AccountTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void JobSiteAccountsAndChannelsAreKept()
        {
            store.Run(AccountsAndChannels);
        }

        private static void AccountsAndChannels()
        {
            Zp_accountBLL accounts = new Zp_accountBLL();
            Assert.False(accounts.IsExist(91, 1, 74));
            Assert.True(accounts.Add(new Zp_account { uid = 91, gid = 74, type = 1, account = "hr-site", password = "p1", folder_id = 1 }));
            Assert.True(accounts.IsExist(91, 1, 74));
            Assert.True(accounts.Update(91, 1, "hr-site", "p2", 74));
            Assert.Equal("p2", accounts.GetAccount(91, 1, 74).password);
            Assert.True(accounts.Delete(91, 74));
            Assert.Null(accounts.GetAccount(91, 1, 74));

            UserChannelBLL channels = new UserChannelBLL();
            Assert.True(channels.Add(new MUserChannel { id = 5, source_id = 12, name = "校园招聘", folder_id = 3 }));
            Assert.Equal("校园招聘", channels.QueryBySourceId(12).name);
            Assert.Equal(5, Assert.Single(channels.QueryByFolderId(3)).id);
        }
    }
}
