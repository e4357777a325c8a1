using System.Collections.Generic;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class UploadQueueTests
    {
        private readonly StoreFixture store;

        public UploadQueueTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void FileIsQueuedListedAndMarkedDone()
        {
            store.Run(QueueListDone);
        }

        private static void QueueListDone()
        {
            UploadFileInfoBLL queue = new UploadFileInfoBLL();
            var file = new MDistinguish { client_file_id = "up-1", file_name = "李四", extension = ".docx", uid = 21, gid = 71, client_folder_id = "c1", source_path = "/tmp/李四.docx" };
            Assert.True(queue.InsertIntoUploadFileInfo(new List<MDistinguish> { file }, "", "", "", "", ""));

            UploadFileInfo waiting = queue.GetWaitingFile("21", 71);
            Assert.Equal("up-1", waiting.fileid);
            Assert.Equal("/tmp/李四.docx", waiting.source_path);

            waiting.state = 1;
            waiting.keyFile = "oss/up-1.docx";
            Assert.Equal(1, queue.Update(waiting));
            Assert.Null(queue.GetWaitingFile("21", 71));
            // Stored but not yet sent with Add_file: the submit thread's list.
            Assert.Equal("oss/up-1.docx", Assert.Single(queue.GetUploadedFile("21", 71)).keyFile);
            Assert.Equal(new[] { 0, 1, 0, 0 }, queue.GetProgressCountK18(21, 71));
            Assert.True(queue.UpdateState(new List<UploadFileInfo> { waiting }, 3));
            Assert.Empty(queue.GetUploadedFile("21", 71));
            // waiting, uploading, uploaded, failed
            Assert.Equal(new[] { 0, 0, 1, 0 }, queue.GetProgressCountK18(21, 71));
        }
    }
}
