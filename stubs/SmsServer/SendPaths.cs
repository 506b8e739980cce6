// The stand-in's sending, send record, batch and export paths.
using System.Collections.Generic;
using System.Linq;

namespace SmsServer
{
    public static class SendPaths
    {
        public static void Map(Paths p)
        {
            Member m = p.M;
            p.Post("/v1/admin/quickSendSingleSms.json", c => Send(m, c.Key, Price.Of(c["countryEn"]), new[] { c["mobile"] }, c["smscontent"])[0]);
            // da is the number behind its dial code ("86...").
            p.Post("/v1/submit.json", c =>
            {
                string da = c["da"];
                Price price = Price.Table.FirstOrDefault(x => da.StartsWith(x.DialCode)) ?? throw Refused.NotFound("no known dial code at the start of '" + da + "'");
                return Send(m, c.Key, price, new[] { da.Substring(price.DialCode.Length) }, c["msg"])[0];
            });
            // das are domestic numbers, comma-separated; an empty timing means now.
            p.Post("/v1/admin/batch/submit.json", c =>
            {
                string key = c.Select("selectApiKey");
                long timing = c["timing"] == "" ? Clock.Now() : Clock.Parse(c["timing"], "yyyy-MM-dd HH:mm");
                List<SendRecord> records = Send(m, key, Price.Of("China"), c["das"].Split(','), c["msg"]);
                Batch batch = m.Batches.New();
                batch.ApiKey = key;
                batch.BatchName = c["batchName"];
                batch.Content = c["msg"];
                batch.TotalNum = batch.SendSuccessNum = records.Count;
                batch.Status = 1;
                batch.SubmitTimeDt = batch.SubmitTime;
                batch.Timing = timing;
                batch.UserBaseId = 1;
                records.ForEach(r => r.BatchId = batch.Id);
                return batch;
            });
            p.Post("/v1/admin/batch/status.json", c =>
            {
                Batch batch = m.Batches.Find(c["id"]);
                return m.Records.Where(r => r.BatchId == batch.Id && r.MtStatus.ToString() == c["status"]).ToList();
            });

            // Either time bound may be empty, which leaves that side open.
            p.Post("/v1/admin/records.json", c =>
            {
                string key = c.Select("selectApiKey");
                long start = c["createTimeStart"] == "" ? long.MinValue : Clock.Parse(c["createTimeStart"], "yyyy-MM-dd HH:mm:ss");
                long end = c["createTimeEnd"] == "" ? long.MaxValue : Clock.Parse(c["createTimeEnd"], "yyyy-MM-dd HH:mm:ss") + 999;
                Dictionary<string, object> page = Call.Page(m.Records.Where(r => r.ApiKey == key && r.SubmitTime >= start && r.SubmitTime <= end
                    && (c["destAddr"] == "" || r.DestAddr == c["destAddr"])), c["pageNo"], "smsrecords");
                foreach (string echoed in new[] { "selectApiKey", "createTimeStart", "createTimeEnd", "destAddr" })
                    page[echoed] = c[echoed];
                return page;
            });
            p.Post("/v1/admin/batch.json", c =>
            {
                string day = c["submitTime"];
                return Call.Page(m.Batches.Where(b => b.BatchName.Contains(c["batchName"]) && (day == "" || Clock.Day(b.SubmitTime) == day)), "", "batchDtos");
            });
            p.Post("/v1/admin/records/export.json", c => new { list = m.Records });
        }

        /// <summary>
        /// Records one message per number, each of 70-character parts at the country's mtprice,
        /// and takes the price from the balance; a balance too small records nothing.
        /// </summary>
        static List<SendRecord> Send(Member m, string key, Price price, string[] numbers, string text)
        {
            if (text == "" || numbers.Any(n => n == ""))
                throw Refused.Invalid("empty number or text");
            int parts = (text.Length + 69) / 70;
            decimal cost = price.Mtprice * parts * numbers.Length;
            if (cost > m.Balance)
                throw Refused.NoBalance("the balance is too small");
            m.Balance -= cost;
            List<SendRecord> records = numbers.Select(n => new SendRecord
            {
                ApiKey = key,
                CountryCode = price.DialCode,
                DestAddr = n,
                FeeCount = parts,
                LoginName = m.LoginName,
                MsgContent = text,
                Price = price.Mtprice * parts,
            }).ToList();
            m.Records.AddRange(records);
            return records;
        }
    }
}
