// UMKBUtils holds only the members that LansaTix uses.
namespace UMKBUtils
{
    public class BigIdCryptography
    {
        private readonly string key;

        public BigIdCryptography(string key)
        {
            this.key = key;
        }
    }
}
