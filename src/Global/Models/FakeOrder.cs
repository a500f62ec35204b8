/*
 * Describes an order kept in MongoDB together with its drug line items, where each Item pairs one
 * drug with a quantity and a price.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;
using ECPLib.Common.Drugs.Models;

namespace LansaTix.Global.Models
{
    public class FakeOrder
    {
        /// <summary>
        /// BsonIgnore keeps authkey and key out of the stored document, so an order read back from
        /// the database has both null.
        /// </summary>
        [BsonIgnore]
        public string authkey { get; set; }

        [BsonIgnore]
        public string key { get; set; }

        /// <summary>
        /// Kept as a string in code but written and read as a BSON ObjectId.
        /// </summary>
        [BsonRepresentation(BsonType.ObjectId)]
        public string _id { get; set; }
        public uint pharm_id {  get; set; }
        public string user_id { get; set; }
        public string order_id { get; set; }
        public string recipe { get; set; }
        public bool IsActive { get; set; }
        public long CreationDate { get; set; }
        public long IssueDate { get; set; }
        public bool Delivery { get; set; }
        public string DeliveryAddress { get; set; }
        public short status { get; set; }
        public List<Item> items { get; set; }
    }

    public class Item
    {
        public Drug drug { get; set; }
        public uint qty  {  get; set; }
        public double price { get; set; }
    }
}
