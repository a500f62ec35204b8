// GARDELIARequests holds only the members that LansaTix uses.
namespace GARDELIARequests
{
    public class Alert : UMKBRequests.Alert
    {
    }
}
