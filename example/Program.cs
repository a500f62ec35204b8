using System;
using System.IO;
using LansaTix.Global.Models;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Newtonsoft.Json;

namespace LansaTix.Example
{
    public static class Program
    {
        /// <summary>
        /// Reads an order request from the JSON file given, prints the document that would be stored
        /// in MongoDB, then the order reloaded from that document.
        /// </summary>
        public static void Main(string[] args)
        {
            var order = JsonConvert.DeserializeObject<FakeOrder>(File.ReadAllText(args[0]));
            var document = order.ToBsonDocument();
            Console.WriteLine(document.ToJson());
            var reloaded = BsonSerializer.Deserialize<FakeOrder>(document);
            Console.WriteLine(JsonConvert.SerializeObject(reloaded, Formatting.Indented));
        }
    }
}
