/*
 * Wraps a single serializable int flag that reads 0 when never set.
 */
using System;

namespace EVLAVAN.HR.Main.Model
{
    [Serializable]
    public class AutomaticModel
    {
        public int flag { get; set; }
    }
}
