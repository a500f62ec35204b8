// ECPLib holds only the members that LansaTix uses.
namespace ECPLib.Common.Drugs.Models
{
    public class Drug
    {
    }
}
