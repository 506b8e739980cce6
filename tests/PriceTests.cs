/*
 * Tests the price quote, the low-balance reminder and Alipay recharge against the StandIn server.
 * The quote takes only a country name, while the other calls use the account key and are checked
 * through the matching Get or Search call. The reminder test turns the reminder off again in
 * finally. The recharge tests add only unpaid rows, and the balance check shows that these rows
 * leave the balance unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;
using Xunit;

namespace com.obdatra.sdk.tests
{
    [Collection("stand-in")]
    public class PriceTests
    {
        const string Key = StandIn.Key;

        [Fact]
        public void QuoteGivesTheTablePricesAndRefusesAnUnknownCountry()
        {
            QuotedPriceReturn quote = GetQuotedPriceAPI.GetQuotedPrice("China");
            Assert.Equal(0, quote.Code);
            Assert.Equal(0.08, quote.dataObject.Vtprice);
            Assert.Equal(0.05, quote.dataObject.Mtprice);

            Assert.NotEqual(0, GetQuotedPriceAPI.GetQuotedPrice("China1").Code);
        }

        [Fact]
        public void ReminderIsStoredAndABalanceNotAMultipleOf100ChangesNothing()
        {
            try
            {
                Assert.Equal(0, BalanceRemindApi.SetBalanceRemind(Key, "200", "8", "20").Code);
                BalanceRemindInfoReturn info = BalanceRemindApi.GetBalanceRemindInfo(Key);
                Assert.Equal(0, info.Code);
                Assert.Equal("13000000000", info.dataObject.LoginName);
                Assert.Equal(200, info.dataObject.RemindBalance);
                Assert.Equal("8", info.dataObject.StartTime);
                Assert.Equal("20", info.dataObject.EndTime);

                // 150 is not a multiple of 100, so the call is refused, and the stored amount and
                // start time stay at 200 and 8.
                Assert.NotEqual(0, BalanceRemindApi.SetBalanceRemind(Key, "150", "9", "21").Code);
                info = BalanceRemindApi.GetBalanceRemindInfo(Key);
                Assert.Equal(200, info.dataObject.RemindBalance);
                Assert.Equal("8", info.dataObject.StartTime);
            }
            finally
            {
                // Off again; empty times are stored as "0".
                Assert.Equal(0, BalanceRemindApi.SetBalanceRemind(Key, "0", "", "").Code);
            }
            BalanceRemindInfoCovert off = BalanceRemindApi.GetBalanceRemindInfo(Key).dataObject;
            Assert.Equal(0, off.RemindBalance);
            Assert.Equal("0", off.StartTime);
            Assert.Equal("0", off.EndTime);
        }

        [Fact]
        public void RechargeIsListedUnpaidAndLeavesTheBalanceAsItWas()
        {
            double balance = UserManageApi.GetUserBalance(Key).dataObject.Balance;
            RechargeAlipayReturn pay = RechargeApi.RechargeAlipay(Key, "100");
            Assert.Equal(0, pay.Code);

            RechargeReturn list = RechargeApi.RechargeSearch(Key, "0");
            Assert.Equal(0, list.Code);
            RechargeBean newest = list.dataObject.Recharges[0];
            // The newest row's recharge number appears in the returned payment HTML, which ties
            // the listed row to this request; status 0 and a null TradeNo show that it is still
            // unpaid.
            Assert.Contains(newest.RechargeNo, pay.dataObject.TextHtml);
            Assert.Contains("\"100\"", pay.dataObject.TextHtml);
            Assert.Equal(0, newest.Status);
            Assert.Equal(100, newest.TotalPrice);
            Assert.Null(newest.TradeNo);
            Assert.Equal(10, list.dataObject.Size);
            // Pages hold 10 rows, so the page count is the row count divided by 10 and rounded up:
            // 21 rows give (21 + 9) / 10 = 3 pages.
            Assert.Equal((list.dataObject.TotalElements + 9) / 10, list.dataObject.TotalPages);
            Assert.Equal(balance, UserManageApi.GetUserBalance(Key).dataObject.Balance);

            Assert.NotEqual(0, RechargeApi.RechargeAlipay(Key, "-5").Code);
            Assert.NotEqual(0, RechargeApi.RechargeAlipay(Key, "abc").Code);
        }

        [Fact]
        public void PagesHoldTenRowsNewestFirstAndAPageNoThatIsNoNumberIsTheFirst()
        {
            // Eleven new recharges make sure there are at least two pages, so the first page is
            // full and its first two Ids can be compared.
            for (int i = 0; i < 11; i++)
                RechargeApi.RechargeAlipay(Key, "1");
            RechargeCovert first = RechargeApi.RechargeSearch(Key, "0").dataObject;
            int total = first.TotalElements;
            Assert.Equal(10, first.Recharges.Count);
            Assert.True(first.Recharges[0].Id > first.Recharges[1].Id);

            IList<RechargeBean> last = RechargeApi.RechargeSearch(Key, (first.TotalPages - 1).ToString()).dataObject.Recharges;
            // Page numbers start at 0, and the last page holds the rows left after the full pages:
            // 23 rows on 3 pages leave 23 - 10 * 2 = 3.
            Assert.Equal(total - 10 * (first.TotalPages - 1), last.Count);
            Assert.Equal(first.Recharges.Select(r => r.Id), RechargeApi.RechargeSearch(Key, "x").dataObject.Recharges.Select(r => r.Id));
        }
    }
}
