/*
 * Plain holder of three contact strings, shared through Cmd.TSTCCmd.
 */
namespace dalsaTec.AppCode
{
    public class TSTC
    {
        public string Email { set; get; }
        public string Web { set; get; }
        public string DienThoai { set; get; }
    }
}
