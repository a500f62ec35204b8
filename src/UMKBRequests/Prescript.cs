// UMKBRequests holds only the members that LansaTix uses.
namespace UMKBRequests
{
    public class Prescript
    {
    }
}
