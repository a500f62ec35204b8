// UMKBRequests holds only the members that LansaTix uses.
namespace UMKBRequests
{
    public class Alert
    {
        public string code { get; set; }
        public string level { get; set; }
    }
}
