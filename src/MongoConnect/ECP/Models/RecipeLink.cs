/*
 * A MongoDB document whose _id is Code, linking it to RecipeId and DateName, both stored under
 * their property names.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace LansaTix.MongoConnect.ECP.Models
{
    public class RecipeLink
    {
        [BsonId]
        public string Code { get; set; }

        [BsonElement]
        public string DateName { get; set; }

        [BsonElement]
        public string RecipeId { get; set; }
    }
}
