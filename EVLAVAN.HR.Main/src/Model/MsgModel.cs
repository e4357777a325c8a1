/*
 * Wraps a list of integer IDs in a serializable class.
 */
using System;
using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model
{
    [Serializable]
    public class MsgModel
    {
        public List<int> idsList { get; set; }
    }
}
