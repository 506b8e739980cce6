/*
 * Sends messages through the single, submit and batch calls, then checks the resulting records,
 * batch status, batch search and balance against the StandIn server. Balance and ChinaPrice read
 * the current values on every call, so each expected charge is computed from the current price and
 * is not a fixed number. A refused send is shown to have no effect because the record count and
 * the balance stay the same.
 */
using System;
using System.Linq;
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace com.obdatra.sdk.tests
{
    [Collection("stand-in")]
    public class SendTests
    {
        const string Key = StandIn.Key;
        /// <summary>
        /// Format of the start and end filters for the record search; the response echoes them back
        /// as the same strings.
        /// </summary>
        const string Time = "yyyy-MM-dd HH:mm:ss";

        static double Balance() => UserManageApi.GetUserBalance(Key).dataObject.Balance;

        static double ChinaPrice() => GetQuotedPriceAPI.GetQuotedPrice("China").dataObject.Mtprice;

        [Fact]
        public void OneMessageIsRecordedAndPricedPerSeventyCharactersAndAnUnknownCountryIsRefused()
        {
            double balance = Balance();
            Assert.Equal(0, SendSmsApi.QuickSendSingleSms(new SendSingleSmsParm(Key, "China", "13800000010", "domestic", "abc")).Code);
            // 71 characters is one more than fits in a 70-character part, so this message is
            // billed as two parts.
            Assert.Equal(0, SendSmsApi.Submit(Key, "8613800000011", new string('x', 71)).Code);

            SmsSendRecordBean single = SmsSearchAPI.RecordEexport(Key).dataObject.List.Single(r => r.DestAddr == "13800000010");
            Assert.Equal("86", single.CountryCode);
            Assert.Equal("abc", single.MsgContent);
            Assert.Equal(1, single.FeeCount);
            Assert.Equal(ChinaPrice(), single.Price);
            Assert.Equal(1, single.MtStatus);
            SmsSendRecordBean submitted = SmsSearchAPI.RecordEexport(Key).dataObject.List.Single(r => r.DestAddr == "13800000011");
            Assert.Equal(2, submitted.FeeCount);
            // The price is FeeCount times the unit price, compared to 6 decimal places because it
            // is a product of doubles; the balance then drops by 1 + 2 = 3 parts.
            Assert.Equal(2 * ChinaPrice(), submitted.Price.Value, 6);
            Assert.Equal(balance - 3 * ChinaPrice(), Balance(), 6);

            Assert.NotEqual(0, SendSmsApi.QuickSendSingleSms(new SendSingleSmsParm(Key, "China1", "13800000010", "domestic", "abc")).Code);
            Assert.NotEqual(0, SendSmsApi.Submit(Key, "99913800000011", "abc").Code);
            Assert.Equal(balance - 3 * ChinaPrice(), Balance(), 6);
        }

        [Fact]
        public void ATooSmallBalanceOrAnEmptyNumberOrTextRecordsNothing()
        {
            double balance = Balance();
            int records = SmsSearchAPI.RecordEexport(Key).dataObject.List?.Count ?? 0;
            // Builds a text with more parts than the balance can pay for: a balance of 10 at price
            // 0.5 gives (20 + 2) * 70 characters, which is 22 parts costing 11; the + 2 covers the
            // truncation of the cast.
            string tooLong = new string('x', ((int)(balance / ChinaPrice()) + 2) * 70);

            Assert.NotEqual(0, SendSmsApi.Submit(Key, "8613800000012", tooLong).Code);
            Assert.NotEqual(0, SendSmsApi.Submit(Key, "8613800000012", "").Code);
            // A number that is only the country code is refused, and so is a batch whose number
            // list ends in an empty entry after the comma.
            Assert.NotEqual(0, SendSmsApi.Submit(Key, "86", "abc").Code);
            Assert.NotEqual(0, SendSmsApi.QuickSendBatchSms(new SendBatchSmsParm(Key, Key, "empty", "13800000012,", "abc", "")).Code);
            Assert.Equal(records, SmsSearchAPI.RecordEexport(Key).dataObject.List?.Count ?? 0);
            Assert.Equal(balance, Balance());
        }

        [Fact]
        public void BatchRecordsEachNumberAndItsStatusListsThemAndAnUnknownBatchIsRefused()
        {
            ReturnModel sent = SendSmsApi.QuickSendBatchSms(new SendBatchSmsParm(Key, Key, "status_test", "13800000020,13800000021", "abc", "2030-01-01 08:00"));
            Assert.Equal(0, sent.Code);
            // The batch id comes back in the untyped data field as JSON and is read here through a
            // JObject.
            string id = ((JObject)sent.data)["id"].ToString();

            ReturnModel status = SendSmsApi.BatchStatus(Key, id, "1");
            Assert.Equal(0, status.Code);
            // Status filter 1 returns both numbers in the order they were given, while filter 0
            // returns none.
            Assert.Equal(new[] { "13800000020", "13800000021" }, ((JArray)status.data).Select(r => (string)r["destAddr"]));
            Assert.Empty((JArray)SendSmsApi.BatchStatus(Key, id, "0").data);

            Assert.NotEqual(0, SendSmsApi.BatchStatus(Key, "999", "1").Code);
            Assert.NotEqual(0, SendSmsApi.QuickSendBatchSms(new SendBatchSmsParm(Key, Key, "status_test", "13800000022", "abc", "2030/01/01")).Code);
        }

        [Fact]
        public void RecordsAreFoundByTimeAndNumberWithTheFiltersEchoedAndExported()
        {
            // The window opens a minute before the sends and closes a minute after them, so both
            // records fall inside even if the clock moves on between calls.
            string start = DateTime.Now.AddMinutes(-1).ToString(Time);
            SendSmsApi.Submit(Key, "8613800000030", "记录一");
            SendSmsApi.QuickSendSingleSms(new SendSingleSmsParm(Key, "China", "13800000030", "domestic", "记录二"));
            string end = DateTime.Now.AddMinutes(1).ToString(Time);

            SmsSendRecordReturn found = SmsSearchAPI.records(new SmsSendRecordParm(Key, Key, start, end, "13800000030", "0"));
            Assert.Equal(0, found.Code);
            Assert.Equal(new[] { "记录一", "记录二" }, found.dataObject.Smsrecords.Select(r => r.MsgContent));
            Assert.Equal(Key, found.dataObject.SelectApiKey);
            Assert.Equal(start, found.dataObject.CreateTimeStart);
            Assert.Equal(end, found.dataObject.CreateTimeEnd);
            Assert.Equal("13800000030", found.dataObject.DestAddr);
            Assert.Equal(2, found.dataObject.TotalElements);
            Assert.Equal(1, found.dataObject.TotalPages);
            Assert.Equal(10, found.dataObject.Size);

            Assert.Empty(SmsSearchAPI.records(new SmsSendRecordParm(Key, Key, "2017-08-22 00:00:00", "2017-08-28 23:59:59", "13800000030", "0")).dataObject.Smsrecords);
            Assert.Equal(2, SmsSearchAPI.records(new SmsSendRecordParm(Key, "", "", "", "13800000030", "0")).dataObject.TotalElements);
            Assert.Equal(2, SmsSearchAPI.RecordEexport(Key).dataObject.List.Count(r => r.DestAddr == "13800000030"));
        }

        [Fact]
        public void BatchIsFoundByPartOfItsNameOnItsDayWithItsCountsAndTimes()
        {
            long now = DateTimeOffset.Now.ToUnixTimeMilliseconds();
            Assert.Equal(0, SendSmsApi.QuickSendBatchSms(new SendBatchSmsParm(Key, Key, "20261213_records", "13800000040,13800000041", "abc", "")).Code);

            SmsBatchRecordReturn found = SmsSearchAPI.batchRecords(Key, "_records", DateTime.Now.ToString("yyyy-MM-dd"));
            Assert.Equal(0, found.Code);
            SmsBatchRecordBean batch = Assert.Single(found.dataObject.BatchDtos);
            Assert.Equal("20261213_records", batch.BatchName);
            Assert.Equal("abc", batch.Content);
            Assert.Equal(2, batch.TotalNum);
            Assert.Equal(2, batch.SendSuccessNum);
            Assert.Equal(0, batch.SendFailNum);
            Assert.Equal(0, batch.UnSendNum);
            // SubmitTime and Timing are in Unix milliseconds and must fall between one second
            // before and one minute after the send, even though no timing value was given.
            Assert.InRange(batch.SubmitTime.Value, now - 1000, now + 60000);
            Assert.InRange(batch.Timing.Value, now - 1000, now + 60000);
            Assert.Equal(1, found.dataObject.TotalElements);

            // The date filter matches only the batch's own day, so yesterday's date finds nothing.
            Assert.Empty(SmsSearchAPI.batchRecords(Key, "_records", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")).dataObject.BatchDtos);
        }
    }
}
