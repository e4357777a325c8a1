// Part of the server stand-in (see Program.cs): the calls of folders and shared directories, in the shape each caller in 011 reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private void FolderCalls()
        {
        }
    }
}
