/*
 * Holds fixed key strings, a shared cryptography helper and a region constant.
 */
using UMKBUtils;

namespace LansaTix.Global.Consts
{
    public static class Keys
    {
        public const string DescriptionsDB = "<descriptions-db-key>";
        public const string ecpserv = "<ecp-service-key>";
        /// <summary>
        /// A settable static property, so replacing it changes the instance every later reader
        /// gets.
        /// </summary>
        public static BigIdCryptography Crypto { get; set; } = new BigIdCryptography("<crypto-key>");
    }

    public class Regions : BaseReflection
    {
        public const string Moscow = "255.255.255.255";
    }

}
