/*
 * Holds ten string values as properties over private fields, with no logic beyond get and set.
 * Unlike the other model classes here, its fields are lower case and its properties start with a
 * capital. Every member is a string, so numeric-looking values are kept as text and never parsed.
 */
namespace BrateTro.irisDb.model
{
    /// <summary>
    /// No access modifier is given, so the class is internal and can only be used inside its own
    /// assembly.
    /// </summary>
    class ResultParam
    {
        /// <summary>
        /// FlgResult accepts any string, including null; no fixed set of values is enforced.
        /// </summary>
        private string flgResult;
        public string FlgResult
        {
            get { return flgResult; }
            set { flgResult = value; }
        }
        private string ir_id;
        public string Ir_id
        {
            get { return ir_id; }
            set { ir_id = value; }
        }
        /// <summary>
        /// Hmzp_zy and Hmzp_yy are a matching pair of fields, and so are Zy_xxzlpf and Yy_xxzlpf.
        /// </summary>
        private string hmzp_zy;

        public string Hmzp_zy
        {
            get { return hmzp_zy; }
            set { hmzp_zy = value; }
        }
        private string hmzp_yy;

        public string Hmzp_yy
        {
            get { return hmzp_yy; }
            set { hmzp_yy = value; }
        }
        private string cjtphs;

        public string Cjtphs
        {
            get { return cjtphs; }
            set { cjtphs = value; }
        }
        private string sbxh;

        public string Sbxh
        {
            get { return sbxh; }
            set { sbxh = value; }
        }
        private string sbbh;

        public string Sbbh
        {
            get { return sbbh; }
            set { sbbh = value; }
        }
        private string zy_xxzlpf;

        public string Zy_xxzlpf
        {
            get { return zy_xxzlpf; }
            set { zy_xxzlpf = value; }
        }
        private string yy_xxzlpf;

        public string Yy_xxzlpf
        {
            get { return yy_xxzlpf; }
            set { yy_xxzlpf = value; }
        }
        private string sbcsdm;

        public string Sbcsdm
        {
            get { return sbcsdm; }
            set { sbcsdm = value; }
        }
    }
}
