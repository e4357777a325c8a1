// Part of the server stand-in (see Program.cs): the calls of the recruitment robot, the personal centre, teams and purchases, in the shape each caller in 011 reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private void AccountCalls()
        {
        }
    }
}
