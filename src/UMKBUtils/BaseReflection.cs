// UMKBUtils holds only the members that LansaTix uses.
namespace UMKBUtils
{
    public class BaseReflection
    {
    }
}
