/*
 * Plain property bag with no logic. state, error_flag, source and cate are bare ints, so what
 * their codes mean is set only by the code that fills and reads them.
 */
namespace EVLAVAN.HR.Model
{
    public class MDistinguish
    {
        public string batch { get; set; }
        public string client_file_id { get; set; }
        public int uid { get; set; }
        public int gid { get; set; }
        public string client_folder_id { get; set; }
        public string md5_value { get; set; }
        public int state { get; set; }
        public int error_flag { get; set; }
        /// <summary>
        /// addTime and modifyTime are longs, and the class fixes no time unit or epoch for them.
        /// </summary>
        public long addTime { get; set; }
        public long modifyTime { get; set; }
        public string extension { get; set; }
        public string file_name { get; set; }
        public long file_size { get; set; }
        public int source { get; set; }
        public int cate { get; set; }
        public string source_path { get; set; }
        public string remark { get; set; }
        public string errormsg { get; set; }
        public int rid { get; set; }
    }
}
