/*
 * Plain data holder carrying an error flag and a message text.
 */
namespace INOUTALIMENTI.Class
{
    public class MsgObject
    {
        public bool Error { get; set; }
        public string Msg { get; set; }
    }
}
