// Part of the server stand-in (see Program.cs): the calls of the main window's shell: team, tray, system menu, open platform, messages, in the shape each caller in 011 reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private void ShellCalls()
        {
        }
    }
}
