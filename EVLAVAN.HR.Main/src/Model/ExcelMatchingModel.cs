/*
 * Records one matching result: sequence number, source name, matched code and name, and custom and
 * success flags.
 */
using System;

namespace EVLAVAN.HR.Main.Model
{
    public class ExcelMatchingModel
    {
        public int num { get; set; }
        public String source_name { get; set; }
        public String match_code { get; set; }
        public String match_name { get; set; }
        public bool is_custom { get; set; }
        public bool is_success { get; set; }
    }
}
