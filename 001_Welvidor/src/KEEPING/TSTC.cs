/*
 * Contact details (email, web and phone); Cmd.TSTCCmd holds one instance.
 */
using System;

namespace KEEPING
{
    public class TSTC
    {
        public String Email { get; set; }
        public string Web { get; set; }
        public string DienThoai { get; set; }
        
    }
}
