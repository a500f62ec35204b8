/*
 * Holds prescription data: RecipeLSModel carries shared fields and fills its members with
 * non-empty defaults, PrescriptToSave extends it with a MongoDB id, user, recipe text and drug
 * list, and Schedule with Interval describes intake dates and repetitions.
 */
using ECPLib.Common.Drugs.Models;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.Collections.Generic;
using UMKBRequests;

namespace LansaTix.Global.Models
{
    /// <summary>
    /// Inherits every RecipeLSModel field and default, so a new instance already has a success
    /// Alert, one LS entry and an empty Patient.
    /// </summary>
    public class PrescriptToSave : RecipeLSModel
    {
        [BsonRepresentation(BsonType.ObjectId)]
        public string _id { get; set; }
        public string UserID { get; set; }
        public string recipe { get; set; }
        public bool IsActive {  get; set; }
        public List<Drug> drugs {  get; set; } = new List<Drug>();
    }

    public class MedKitDrug
    {
        public string proto {  get; set; }
        public string proto_date {  get; set; }
        public string proto_key { get; set; }
    }

    public class RecipeLSModel
    {
        public string IdDoc { get; set; }
        public string IdUser { get; set;}
        public string IdDep { get; set; }
        public string IdClinic { get; set;}
        public long DateStart { get; set;}
        /// <summary>
        /// Nullable, unlike DateStart, so it can be left unset, while DateStart is 0 when unset.
        /// </summary>
        public long? DateEnd { get; set;}
        /// <summary>
        /// Not stored in MongoDB; each new instance starts with code "200" and level "success"
        /// until code replaces them.
        /// </summary>
        [BsonIgnore]
        public Alert Alert { get; set; } = new Alert
        {
            code = "200",
            level = "success"
        };

        /// <summary>
        /// Starts with one LS holding an empty Drug and no drugs, so a model that was never filled
        /// in still has one entry here, not an empty list.
        /// </summary>
        public List<LS> Liquids { get; set; } = new List<LS>() { new LS() };
        public Dictionary<string, string> Names { get; set; } = new Dictionary<string, string>();
        public Patient Patient { get; set; } = new Patient();
    }

    public class LS
    {
        public Drug Liquid { get; set; } = new Drug();
        public List<Drug> Drugs { get; set; } = new List<Drug>();
    }

    #region BillformModels

    public class Schedule
    {

        /// <summary>
        /// Дата начала Unix timestamp Например 1526067600000
        /// </summary>
        public long? dateStart { get; set; }

        /// <summary>
        /// Дата финиша Unix timestamp Например 1526067600000
        /// </summary>
        public long? dateFinish { get; set; }

        /// <summary>
        /// Если не указан dateFinish , то вместо дата финиша можно указать "до отмены"
        /// </summary>
        public string finishAlternate { get; set; }

        /// <summary>
        /// Расписание приема
        /// </summary>
        public List<Interval> interval { get; set; }
        /// <summary>
        /// Nullable, so null means unset rather than false.
        /// </summary>
        public bool? once {  get; set; }

    }

    public class Interval
    {
        public string type { get; set; }
        public double x { get; set; }
        public string timesx { get; set; }
    }

    #endregion
}
