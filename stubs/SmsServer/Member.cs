// The stand-in's in-memory state: the one demo member, what it owns, and the price table.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Serialization;

namespace SmsServer
{
    public class Member
    {
        public string LoginName = "13000000000";
        public string Password = Md5("123456");
        public decimal Balance = 100;
        public int UserType = 1;
        public string Company = "", Industry = "", BusinessLicence = "", BusinessLicenceImg = "", RealName = "", Idcard = "";
        public int IpEnable;
        public long RemindBalance;
        public string StartTime = "0", EndTime = "0";

        public readonly Table<UserApiKey> Keys = new Table<UserApiKey>();
        public readonly List<Signature> Signatures = new List<Signature>();
        public readonly Table<Template> Templates = new Table<Template>();
        public readonly Table<AllowedIp> Ips = new Table<AllowedIp>();
        public readonly Table<Blocked> Blacklist = new Table<Blocked>();
        public readonly List<SendRecord> Records = new List<SendRecord>();
        public readonly Table<Batch> Batches = new Table<Batch>();
        public readonly Table<Recharge> Recharges = new Table<Recharge>();

        public Member()
        {
            Keys.New().ApiKey = "YOUR_API_KEY";
        }

        public static string Md5(string text) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(text)));
    }

    public class Item
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Rows of one kind, whose ids count up from 1.
    /// </summary>
    public class Table<T> : List<T> where T : Item, new()
    {
        int lastId;

        public T New()
        {
            T item = new T { Id = ++lastId };
            Add(item);
            return item;
        }

        public T Find(string id) =>
            (int.TryParse(id, out int n) ? this.FirstOrDefault(x => x.Id == n) : null) ?? throw Refused.NotFound("unknown id '" + id + "'");

        /// <summary>An empty id adds a new row, any other must be a known one.</summary>
        public T Save(string id) => id == "" ? New() : Find(id);
    }

    public class UserApiKey : Item
    {
        public string ApiKey { get; set; }
        public string DrUrl { get; set; }
    }

    public class Signature
    {
        public string ApiKey { get; set; }
        public long SignApplyTime { get; set; } = Clock.Now();
        public long? SignAuditTime { get; set; }
        public string SignName { get; set; }
        public string SignStatus { get; set; } = "0";
    }

    public class Template : Item
    {
        public string ApiKey { get; set; }
        public string AppUrl { get; set; }
        public long ApplyTime { get; set; } = Clock.Now();
        public long? AuditTime { get; set; }
        public string Reason { get; set; }
        public int State { get; set; }
        public string TemplateContent { get; set; }
        public int? TemplateType { get; set; }
    }

    public class AllowedIp : Item
    {
        public long CreateTime { get; set; } = Clock.Now();
        public string Ip { get; set; }
        public string Remark { get; set; }
    }

    public class Blocked : Item
    {
        public long CreateTime { get; set; } = Clock.Now();
        public string Phone { get; set; }
        public string UserName { get; set; }
    }

    public class Recharge : Item
    {
        public long CreateTime { get; set; } = Clock.Now();
        public string RechargeNo { get; set; }
        public int Status { get; set; }
        public decimal TotalPrice { get; set; }
        public string TradeNo { get; set; }
    }

    /// <summary>
    /// One accepted message. The delivery-report fields stay null: there is no phone network here.
    /// </summary>
    public class SendRecord
    {
        [JsonIgnore]
        public int BatchId;
        public string ApiKey { get; set; }
        public string CountryCode { get; set; }
        public string DestAddr { get; set; }
        public string DrErrorcode { get; set; }
        public int? DrStatus { get; set; }
        public string DrStatuscode { get; set; }
        public int FeeCount { get; set; }
        public string LocalMsgid { get; set; } = Guid.NewGuid().ToString("N");
        public string LoginName { get; set; }
        public string MsgContent { get; set; }
        public int MtStatus { get; set; } = 1;
        public decimal Price { get; set; }
        public long SubmitTime { get; set; } = Clock.Now();
    }

    public class Batch : Item
    {
        public string ApiKey { get; set; }
        public string BatchName { get; set; }
        public string Content { get; set; }
        public int TotalNum { get; set; }
        public int SendSuccessNum { get; set; }
        public int SendFailNum { get; set; }
        public int UnSendNum { get; set; }
        public int Status { get; set; }
        public long SubmitTime { get; set; } = Clock.Now();
        public long SubmitTimeDt { get; set; }
        public long Timing { get; set; }
        public int UserBaseId { get; set; }
    }

    /// <summary>
    /// The quoted prices by country: mtprice is what one message part costs.
    /// </summary>
    public class Price
    {
        public static readonly Price[] Table =
        {
            new Price("China", "86", 0.05m, 0.08m),
            new Price("Japan", "81", 0.06m, 0.10m),
            new Price("Singapore", "65", 0.04m, 0.07m),
            new Price("United Kingdom", "44", 0.05m, 0.09m),
        };

        public readonly string Country, DialCode;
        public readonly decimal Mtprice, Vtprice;

        Price(string country, string dialCode, decimal mtprice, decimal vtprice)
        {
            Country = country;
            DialCode = dialCode;
            Mtprice = mtprice;
            Vtprice = vtprice;
        }

        public static Price Of(string country) =>
            Table.FirstOrDefault(p => p.Country.Equals(country, StringComparison.OrdinalIgnoreCase)) ?? throw Refused.NotFound("no price for country '" + country + "'");
    }
}
