using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class FolderTests
    {
        private readonly StoreFixture store;

        public FolderTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void LocalFolderIsCreatedRenamedListedAndDeleted()
        {
            store.Run(CreateRenameListDelete);
        }

        private static void CreateRenameListDelete()
        {
            BLocalFolder folders = BLocalFolder.GetInstance();
            Assert.True(folders.AddFolder(new MLocalFolder { id = 501, serverID = 501, folderID = "c501", uid = 11, gid = 7, type = 1, folderName = "新建文件夹", parentserverId = -1 }));

            MLocalFolder renamed = new MLocalFolder { id = 501, serverID = 501, folderID = "c501", uid = 11, gid = 7, type = 1, folderName = "Java", parentserverId = -1 };
            Assert.True(folders.UpdateLocalFolder(renamed));
            Assert.Equal(new[] { "Java" }, folders.QueryFolder(11, false).Select(k => k.folderName));

            Assert.True(folders.RemoveFolder(new List<int> { 501 }));
            Assert.Empty(folders.QueryFolder(11, false));
        }
    }
}
