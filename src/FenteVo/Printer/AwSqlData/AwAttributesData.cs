namespace FenteVo.Printer.AwSqlData
{
    /// <summary>
    /// One row of FenteVo_ModelAttributes. PID and PCode point to a parent entry.
    /// </summary>
    public class AwAttributesData
    {
        public int ID { get; set; }

        public int PID { get; set; }

        public string Description { get; set; }

        public int IsRec { get; set; }

        public int Rank { get; set; }

        public string Name { get; set; }

        public int MaxUpdate { get; set; }

        public int UpdateType { get; set; }

        public int Value { get; set; }

        public string Code { get; set; }

        public string ContactName { get; set; }

        public string CreateTime { get; set; }

        public int Grade { get; set; }

        public int MemberLevels { get; set; }

        public string Memo { get; set; }

        public string PicPath { get; set; }

        public int Status { get; set; }

        public int Type { get; set; }

        public int UserType { get; set; }

        public string PCode { get; set; }
    }
}
