// Part of the server stand-in (see Program.cs): the calls of the recruitment management page's calls: pipeline, positions, demand, collaborators, templates, rounds, scorecards, salary rules, in the shape each caller in 011 reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private void ManageCalls()
        {
        }
    }
}
