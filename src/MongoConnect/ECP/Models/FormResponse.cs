using GARDELIARequests;

namespace LansaTix.MongoConnect.ECP.Models
{
    /// <summary>
    /// Ответ от ЕЦП на запрос в неё
    /// </summary>
    public class FormResponse
    {
        public string code { get; set; }

        /// <summary>
        /// Unless replaced, every reply carries a code "200" success alert.
        /// </summary>
        public Alert alert { get; set; } = new Alert()
        {
            code = "200",
            level = "success"
        };
    }
}
