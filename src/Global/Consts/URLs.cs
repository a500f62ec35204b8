/*
 * Gathers the service addresses, the MongoDB connection string, the database and collection names,
 * and the QR image file name.
 */
namespace LansaTix.Global.Consts
{
    public static class URLs
    {
        /// <summary>
        /// Ends with "?" so query parameters can be appended directly.
        /// </summary>
        public const string PhTReceiptUrl = "https://orders.example/order?";
        public const string ECP_dev_Url = "https://service-dev.example:9007/FindPatFilter";

        /// <summary>
        /// A mutable static field rather than a const, so it can be reassigned at run time.
        /// </summary>
        public static string Reciepes_Connect = "mongodb://<user>:<password>@mongodb.example:27027/";
        public const string Reciepes_DataBase_old = "ECP_Protocols";
        public const string Reciepes_DataBase = "ECP_Recipes";
        public const string ECP_DataBase = "ECP";
        public const string RecipeCol = "Patients";
        public const string Pharms_DataBase = "Pharms";
        public const string Pharms = "pharms";
        public const string Orders_DataBase = "PHTForSLF";
        /// <summary>
        /// Holds the same value as Orders_DataBase, so both names reach one database.
        /// </summary>
        public const string Stupid_Front_DataBase = "PHTForSLF";

        public const string URLSelf = "https://service.example:9004";

        public const string GetReceiptJson = "http://service-dev.example:9004/Prescript/RecipeCore";

        public static string ImageFilePath { get; set; } = "qr.png";
    }
}
