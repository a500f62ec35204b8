/*
 * xUnit tests that check how the stored and request models map to MongoDB BSON and to JSON. Each
 * test builds or parses a model, converts it with the driver's default serializers or Json.NET,
 * and asserts on the resulting document or object. No test shares state with another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LansaTix.Global.Models;
using LansaTix.MongoConnect.ECP.Models;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Newtonsoft.Json;
using Xunit;

namespace LansaTix.Tests
{
    public class ModelTests
    {
        [Fact]
        public void OrderIsStoredWithoutKeysAndReloaded()
        {
            // The _id is 24 hex digits, so it can be written as an ObjectId; both keys are set so
            // the test can show that neither reaches the document.
            var order = new FakeOrder
            {
                _id = "0123456789abcdef01234567",
                authkey = "auth",
                key = "key",
                items = new List<Item> { new Item { qty = 2, price = 1.5 }, new Item { qty = 0, price = 30 } }
            };
            // The asserts below require that _id is stored as an ObjectId and that authkey and key
            // are left out.
            var document = order.ToBsonDocument();
            Assert.Equal(BsonType.ObjectId, document["_id"].BsonType);
            Assert.False(document.Contains("authkey") || document.Contains("key"));

            var reloaded = BsonSerializer.Deserialize<FakeOrder>(document);
            Assert.Equal(order._id, reloaded._id);
            // The zero quantity and the whole-number price are included to show that they come
            // back unchanged.
            Assert.Equal(new uint[] { 2, 0 }, reloaded.items.Select(i => i.qty));
            Assert.Equal(new[] { 1.5, 30 }, reloaded.items.Select(i => i.price));

            // "order-1" is not a hex ObjectId string, so serializing fails with a
            // BsonSerializationException that wraps a FormatException.
            var error = Assert.Throws<BsonSerializationException>(() => new FakeOrder { _id = "order-1" }.ToBsonDocument());
            Assert.IsType<FormatException>(error.InnerException);
        }

        [Fact]
        public void PrescriptionKeepsInheritedFieldsButNotItsAlert()
        {
            var prescript = new PrescriptToSave
            {
                _id = "0123456789abcdef01234567",
                IdDoc = "doc",
                DateStart = 1526067600000,
                Names = { ["first"] = "Aspirin", ["second"] = "Ibuprofen" }
            };
            // The alert is set to non-default values so the reload below can show they were never
            // stored.
            prescript.Alert.code = "500";
            prescript.Alert.level = "error";
            var document = prescript.ToBsonDocument();
            Assert.False(document.Contains("Alert"));

            var reloaded = BsonSerializer.Deserialize<PrescriptToSave>(document);
            Assert.Equal("doc", reloaded.IdDoc);
            Assert.Equal(1526067600000, reloaded.DateStart);
            // DateEnd was never set, so it must come back as null.
            Assert.Null(reloaded.DateEnd);
            Assert.Equal(prescript.Names, reloaded.Names);
            // Because Alert is not stored, the reloaded object has "200"/"success" rather than the
            // "500"/"error" set above.
            Assert.Equal(("200", "success"), (reloaded.Alert.code, reloaded.Alert.level));
        }

        [Fact]
        public void SavePrescriptRequestTakesDefaultsOnlyWhenOmitted()
        {
            // Two empty objects in order still count as two entries, while the omitted service and
            // language get "5" and "ru".
            var bare = JsonConvert.DeserializeObject<SavePrescript>("{\"order\":[{},{}]}");
            Assert.Equal(("5", "ru"), (bare.service, bare.active_language));
            Assert.Equal(2, bare.order.Count);
            Assert.False(bare.ToBsonDocument().Contains("Alert"));

            var given = JsonConvert.DeserializeObject<SavePrescript>("{\"service\":\"7\",\"active_language\":\"en\"}");
            Assert.Equal(("7", "en"), (given.service, given.active_language));
        }

        [Fact]
        public void PatientStatsStoreRecipesAsPairs()
        {
            // The keys contain "." and "$", which MongoDB limits in field names, so recipes must
            // be stored as an array of [key, value] pairs with Int64 counts, not as a subdocument.
            var stats = new PatientStatsModel { id = "patient", recipes = { ["a.b"] = 1, ["$c"] = 2 } };
            var document = stats.ToBsonDocument();
            Assert.Equal("patient", document["_id"]);
            Assert.Equal(new BsonArray { new BsonArray { "a.b", 1L }, new BsonArray { "$c", 2L } }, document["recipes"]);
            Assert.Equal(stats.recipes, BsonSerializer.Deserialize<PatientStatsModel>(document).recipes);
        }

        [Fact]
        public void RecipeLinkIsKeyedByCode()
        {
            // Code becomes the document's _id, so there is one link per code.
            var link = new RecipeLink { Code = "code", DateName = "2018-05-12", RecipeId = "recipe" };
            var document = link.ToBsonDocument();
            Assert.Equal("code", document["_id"]);

            var reloaded = BsonSerializer.Deserialize<RecipeLink>(document);
            Assert.Equal((link.Code, link.DateName, link.RecipeId), (reloaded.Code, reloaded.DateName, reloaded.RecipeId));
        }

        [Fact]
        public void EcpReplyAlertDefaultsToSuccess()
        {
            // A reply without an alert gets "200"/"success"; an alert in the reply replaces both
            // values.
            var plain = JsonConvert.DeserializeObject<FormResponse>("{\"code\":\"0\"}");
            Assert.Equal(("200", "success"), (plain.alert.code, plain.alert.level));

            var failed = JsonConvert.DeserializeObject<FormResponse>("{\"alert\":{\"code\":\"404\",\"level\":\"error\"}}");
            Assert.Equal(("404", "error"), (failed.alert.code, failed.alert.level));
        }

        [Fact]
        public void ScheduleKeepsAbsentFieldsNull()
        {
            var schedule = JsonConvert.DeserializeObject<Schedule>(
                "{\"dateStart\":1526067600000,\"finishAlternate\":\"until cancelled\"," +
                "\"interval\":[{\"type\":\"day\",\"x\":2,\"timesx\":\"1\"},{\"type\":\"week\",\"x\":0.5}]}");
            Assert.Null(schedule.once);
            Assert.Null(schedule.dateFinish);
            Assert.Equal("until cancelled", schedule.finishAlternate);
            Assert.Equal(new[] { 2, 0.5 }, schedule.interval.Select(i => i.x));
            // An explicit false must stay false and not become null, so an absent once can be told
            // apart from a false one.
            Assert.False(JsonConvert.DeserializeObject<Schedule>("{\"once\":false}").once);
        }

        [Fact]
        public void PrintTemplatesMatchBetweenEcpAndGalleLor()
        {
            // GetValue(null) reads static fields. The two dictionaries are equal only if both
            // classes have the same field names with equal values.
            var ecp = typeof(MongoConnect.ECP.Methods.Print).GetFields().ToDictionary(f => f.Name, f => f.GetValue(null));
            var galleLor = typeof(MongoConnect.GalleLor.Methods.Print).GetFields().ToDictionary(f => f.Name, f => f.GetValue(null));
            Assert.Equal(ecp, galleLor);
        }
    }
}
