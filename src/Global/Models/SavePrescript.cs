/*
 * Wraps a list of prescriptions with key, device and language fields for storage in MongoDB, and
 * defaults service to "5" and language to "ru".
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using UMKBRequests;

namespace LansaTix.Global.Models
{
    public class SavePrescript
    {
        [BsonRepresentation(BsonType.ObjectId)]
        public string _id { get; set; }
        public string key { get; set; }
        public string authkey { get; set; }
        public string device_id { get; set; }
        public string service { get; set; } = "5";
        public string active_language { get; set; } = "ru";
        /// <summary>
        /// Has no default, so it stays null unless set.
        /// </summary>
        public System.Collections.Generic.List<Prescript> order { get; set; }

        /// <summary>
        /// Not stored in MongoDB, and defaults to a new Alert.
        /// </summary>
        [BsonIgnore]
        public Alert Alert { get; set; } = new Alert();
    }
}
