using System;
using System.Drawing;
using System.Threading;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Folders
{
    /// <summary>
    /// The folder tree's nodes share their icons: MLocalFolder.GetFolderIcon gives every folder of a kind the same image.
    /// A node the GC collects (the folder manager drops its nodes at a new sign-in) must leave that image to the others.
    /// </summary>
    public class FolderIconTests
    {
        [Fact]
        public void CollectedNodeLeavesTheSharedFolderIconDrawable()
        {
            Image icon = new MLocalFolder { type = 1 }.GetFolderIcon(true);
            int width = icon.Width;
            // Made on a thread that ends, so no stack slot keeps them from the collector.
            var make = new Thread(() => { for (int i = 0; i < 100; i++) new FolderTreeNode_new { nor_icon = icon, sel_icon = icon }; });
            make.Start();
            make.Join();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // A disposed image throws here.
            Assert.Equal(width, icon.Width);
        }
    }
}
