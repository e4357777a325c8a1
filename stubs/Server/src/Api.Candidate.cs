// Part of the server stand-in (see Program.cs): the calls of working a candidate: status, position, interview, offer, forward, schedule, call, report, scorecard, in the shape each caller in 011 reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private void CandidateCalls()
        {
        }
    }
}
