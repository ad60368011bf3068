/*
 * One point-log entry; Cmd.LogDem_AddRecord copies each of its eight properties into the matching
 * LogDiem column, so their types must stay compatible with those columns.
 */
using System;

namespace KEEPING.AppCode
{
    public class ObjLogDiem
    {
        public int Diem { get; set; }
        public string ID { get; set; }
        public string IDPhieu { get; set; }
        public string UserIDCreate { get; set; }
        public string UserIDRevcie { get; set; }
        public int LoaiPhieuID { get; set; }
        public DateTime NgayTao { get; set; }
        public string NoiDung { get; set; }
    }
}
