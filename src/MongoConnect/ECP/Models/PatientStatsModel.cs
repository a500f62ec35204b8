/*
 * A MongoDB document keyed by a string _id, holding long values per string key.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using System.Collections.Generic;

namespace LansaTix.MongoConnect.ECP.Models
{
    public class PatientStatsModel
    {
        [BsonId]
        public string id { get; set; }

        /// <summary>
        /// Stored as [key, value] arrays, so keys need not be valid BSON field names.
        /// </summary>
        [BsonDictionaryOptions(DictionaryRepresentation.ArrayOfArrays)]
        public Dictionary<string, long> recipes { get; set; } = new Dictionary<string, long>();
    }
}
