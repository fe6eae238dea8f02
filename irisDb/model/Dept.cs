/*
 * Holds one sys_dept row as settable properties with no logic; Num is the only integer and the ids
 * are strings.
 */
namespace BrateTro.irisDb.model
{
    /// <summary>
    /// 警单位，对应sys_dept表
    /// </summary>
    public class Dept
    {
        public string Id { get; set; }

        public string Pid { get; set; }

        public string Simplename { get; set; }

        public string Fullname { get; set; }

        public string Pids { get; set; }

        public string Version { get; set; }

        public int Num { get; set; }

        public string Tips { get; set; }
    }
}
